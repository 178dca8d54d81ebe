/*
 * Wraps the Java Events class and its nested abstract Event type. The nested type carries the
 * Events$Event class string and its own class cache.
 */
using System;
using Android.Runtime;

namespace EvviRa.EventsSdk
{
	[Register ("com/evvira/events/Events", DoNotGenerateAcw=true)]
	public partial class Events : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/evvira/events/Events", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Events); }
		}

		protected Events (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/evvira/events/Events$Event", DoNotGenerateAcw=true)]
		public abstract partial class Event : global::Java.Lang.Object
		{
			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/evvira/events/Events$Event", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Event); }
			}

			/// <summary>
			/// Because Event is abstract, this constructor is reached only from a subclass
			/// constructor that passes an existing Java handle.
			/// </summary>
			protected Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
