// Stand-in for Mono.Android (Android.OS): bundle and parcelable types named by the bindings.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : Java.Lang.Object
	{
		/// <summary>
		/// Makes no Java bundle, unlike Mono.Android, so Handle stays zero.
		/// </summary>
		public Bundle () { }
		internal Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed partial class Parcel : Java.Lang.Object
	{
		internal Parcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/os/Parcelable", "", "")]
	public partial interface IParcelable : IJavaObject
	{
	}

	[Register ("android/os/Parcelable$Creator", "", "")]
	public partial interface IParcelableCreator : IJavaObject
	{
	}
}
