/*
 * Presents a Java enum to managed code. Its three constants are read from Java static fields on
 * each access. Its instance field transmitKey is read and written directly with JNI field access,
 * not through methods. ValueOf and Values call the matching Java static methods, and every access
 * finds its Java member through the shared _members table.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace DE.Beltavio.Android.Tracking {
	// Metadata.xml XPath class reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TargetRule']"
	[global::Android.Runtime.Register ("de/beltavio/android/tracking/TargetRule", DoNotGenerateAcw=true)]
	public sealed class TargetRule : global::Java.Lang.Enum {
		/// <summary>
		/// Shared member table for the Java enum class, used for all static and instance field
		/// access and static method calls here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("de/beltavio/android/tracking/TargetRule", typeof (global::DE.Beltavio.Android.Tracking.TargetRule));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TargetRule']/field[@name='transmitKey']"
		[Register ("transmitKey")]
		public string TransmitKey {
			get {
				const string __id = "transmitKey.Ljava/lang/String;";
				// Reads the field directly, with no Java getter involved. GetString takes the
				// returned local reference, copies the text and releases it.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "transmitKey.Ljava/lang/String;";
				// The new Java string is stored into the field, and then the local reference made
				// here is deleted in the finally. The field holds its own reference after
				// SetValue.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TargetRule']/field[@name='ALL']"
		[Register ("ALL")]
		public static global::DE.Beltavio.Android.Tracking.TargetRule All {
			get {
				const string __id = "ALL.Lde/beltavio/android/tracking/TargetRule;";
				// The static field is read from Java on every access, not cached in managed code.
				// GetObject wraps the returned local reference as a TargetRule and takes ownership
				// of it.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DE.Beltavio.Android.Tracking.TargetRule> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TargetRule']/field[@name='USE_MONITOR_DEFAULT_SETTINGS']"
		[Register ("USE_MONITOR_DEFAULT_SETTINGS")]
		public static global::DE.Beltavio.Android.Tracking.TargetRule UseMonitorDefaultSettings {
			get {
				const string __id = "USE_MONITOR_DEFAULT_SETTINGS.Lde/beltavio/android/tracking/TargetRule;";
				// Same lookup as All, for a different static field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DE.Beltavio.Android.Tracking.TargetRule> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TargetRule']/field[@name='USE_ONLY_FIRST_FROM_SESSION']"
		[Register ("USE_ONLY_FIRST_FROM_SESSION")]
		public static global::DE.Beltavio.Android.Tracking.TargetRule UseOnlyFirstFromSession {
			get {
				const string __id = "USE_ONLY_FIRST_FROM_SESSION.Lde/beltavio/android/tracking/TargetRule;";
				// Same lookup as All, for the third static field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::DE.Beltavio.Android.Tracking.TargetRule> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The runtime wraps existing Java constants through this constructor. There is no public
		/// constructor, so instances come from the static properties, ValueOf or Values.
		/// </summary>
		internal TargetRule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TargetRule']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lde/beltavio/android/tracking/TargetRule;", "")]
		public static unsafe global::DE.Beltavio.Android.Tracking.TargetRule ValueOf (string p0)
		{
			// Java enum rules apply: valueOf matches a constant name exactly, and throws for an
			// unknown name or for null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lde/beltavio/android/tracking/TargetRule;", __args);
				return global::Java.Lang.Object.GetObject<global::DE.Beltavio.Android.Tracking.TargetRule> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TargetRule']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lde/beltavio/android/tracking/TargetRule;", "")]
		public static unsafe global::DE.Beltavio.Android.Tracking.TargetRule[] Values ()
		{
			const string __id = "values.()[Lde/beltavio/android/tracking/TargetRule;";
			// Java values returns a new array of all constants in declaration order. GetArray
			// converts it to a managed TargetRule array and releases the local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::DE.Beltavio.Android.Tracking.TargetRule[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::DE.Beltavio.Android.Tracking.TargetRule));
		}

	}
}
