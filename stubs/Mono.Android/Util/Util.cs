// Stand-in for Mono.Android (Java.Util): the java.util collections the bindings name.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public partial class HashSet : Java.Lang.Object
	{
		/// <summary>
		/// Creates no Java set, so Handle stays zero.
		/// </summary>
		public HashSet () { }
		public HashSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/util/EnumSet", DoNotGenerateAcw = true)]
	public abstract partial class EnumSet : Java.Lang.Object
	{
		protected EnumSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
