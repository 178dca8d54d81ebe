// Stand-in for Mono.Android (Android.Runtime): the JNI runtime types the bindings call; no Java objects exist behind them.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public partial interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public partial struct JValue
	{
		readonly long value;

		public JValue (bool value) { this.value = value ? 1 : 0; }
		public JValue (int value) { this.value = value; }
		public JValue (long value) { this.value = value; }
		public JValue (float value) { this.value = BitConverter.SingleToInt32Bits (value); }
		public JValue (double value) { this.value = BitConverter.DoubleToInt64Bits (value); }
		public JValue (IntPtr value) { this.value = (long) value; }
		public JValue (IJavaObject value) : this (value == null ? IntPtr.Zero : value.Handle) { }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed partial class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name) { Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public static partial class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged. Mono.Android wraps it so that managed exceptions do not
		/// cross into Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public static partial class TypeManager
	{
		static readonly List<string[]> packages = new List<string[]> ();

		/// <summary>
		/// Keeps only the package names and ignores the lookups.
		/// </summary>
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			TypeManager.packages.Add (packages);
		}

		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var m in mappings) {
				int i = m.IndexOf (':');
				if (i > 0 && m.Substring (0, i) == javaType)
					return m.Substring (i + 1);
			}
			return null;
		}
	}

	public partial class JavaList<T> : Java.Lang.Object
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) { return handle == IntPtr.Zero ? null : new List<T> (); }
		public static IntPtr ToLocalJniHandle (IList<T> items) { return IntPtr.Zero; }
	}

	public partial class JavaSet<T> : Java.Lang.Object
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) { return handle == IntPtr.Zero ? null : new HashSet<T> (); }
		public static IntPtr ToLocalJniHandle (ICollection<T> items) { return IntPtr.Zero; }
	}

	public static partial class Extensions
	{
		/// <summary>
		/// This is a managed cast only, so a mismatch gives null. Mono.Android checks the Java type
		/// and throws InvalidCastException.
		/// </summary>
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
		{
			return instance as TResult;
		}
	}

	public partial class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}
}
