// Stand-in for Mono.Android (Java.Lang): the java.lang types the bindings name.
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract partial class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed partial class Class : Object
	{
		public Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// The managed type behind the class; there is no Java class object here.
		public Type ManagedType { get; private set; }
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed partial class Integer : Object
	{
		public Integer (int value) { Value = value; }
		public Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public int Value { get; }
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed partial class Double : Object
	{
		public Double (double value) { Value = value; }
		public Double (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public double Value { get; }
	}

	// As in Xamarin.Android, a Java throwable is a managed exception too.
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject
	{
		public Throwable () { }
		public Throwable (string message) : base (message) { }
		public Throwable (IntPtr javaReference, JniHandleOwnership transfer) { Handle = javaReference; }
		public IntPtr Handle { get; private set; }
		public void Dispose () { Handle = IntPtr.Zero; }
	}
}
