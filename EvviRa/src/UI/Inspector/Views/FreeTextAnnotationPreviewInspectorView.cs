/*
 * Wraps a Java view class, a TextView that acts as a property inspector panel and listens for
 * annotation creation settings changes, so managed code can call it through JNI. Calls from
 * managed code resolve a Java method ID and invoke it on Handle. Calls from Java arrive through
 * the n_ methods, whose delegates the Get...Handler methods build lazily when the runtime asks for
 * them by the names in the Register attributes. Class handles, method IDs and delegates live in
 * static fields shared by every instance.
 */
using System;
using Android.Runtime;
using EvviRa.UI.SpecialMode.Controller;
using EvviRa.UI.SpecialMode.Manager;
using Android.Widget;
using Android.Views;

namespace EvviRa.UI.Inspector.Views
{
	[Register("com/evvira/ui/inspector/views/FreeTextAnnotationPreviewInspectorView", DoNotGenerateAcw = true)]
	public partial class FreeTextAnnotationPreviewInspectorView : TextView, IPropertyInspectorView, IPSPDFAnnotationManagerOnAnnotationCreationModeSettingsChangeListener, IJavaObject, IDisposable
	{
		/// <summary>
		/// Java class handle, filled in by class_ref on its first read and reused by later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		private static IntPtr id_ctor_Landroid_content_Context_Lcom_evvira_ui_special_mode_controller_AnnotationCreationController_;
		/// <summary>
		/// For the three height getters, View and UnbindController, the cb_ field caches the
		/// delegate its handler builds for calls from Java, and the id_ field caches the method ID
		/// for calls to Java; both stay null or zero until first use.
		/// </summary>
		private static Delegate cb_getPropertyInspectorMaxHeight;
		private static IntPtr id_getPropertyInspectorMaxHeight;
		private static Delegate cb_getPropertyInspectorMinHeight;
		private static IntPtr id_getPropertyInspectorMinHeight;
		private static Delegate cb_getSuggestedHeight;
		private static IntPtr id_getSuggestedHeight;
		private static Delegate cb_getView;
		private static IntPtr id_getView;
		private static Delegate cb_bindController_Lcom_evvira_ui_inspector_PropertyInspectorController_;
		private static IntPtr id_bindController_Lcom_evvira_ui_inspector_PropertyInspectorController_;
		private static Delegate cb_onAnnotationCreationModeSettingsChange_Lcom_evvira_ui_special_mode_controller_AnnotationCreationController_;
		private static IntPtr id_onAnnotationCreationModeSettingsChange_Lcom_evvira_ui_special_mode_controller_AnnotationCreationController_;
		private static Delegate cb_unbindController;
		private static IntPtr id_unbindController;

		/// <summary>
		/// The runtime uses this to wrap an existing Java instance; transfer tells whether this
		/// wrapper takes ownership of the JNI reference in javaReference.
		/// </summary>
		protected FreeTextAnnotationPreviewInspectorView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Resolves the Java class by its JNI name; passing java_class_handle by ref lets FindClass
		/// store the handle there, so the lookup runs once.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return JNIEnv.FindClass("com/evvira/ui/inspector/views/FreeTextAnnotationPreviewInspectorView", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base type and the dispatch checks below tell an
		/// exact instance of this binding from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get
			{
				return class_ref;
			}
		}

		protected override Type ThresholdType
		{
			get
			{
				return typeof(FreeTextAnnotationPreviewInspectorView);
			}
		}

		/// <summary>
		/// The runtime calls this through the name in the getter's Register attribute; the delegate
		/// over n_GetPropertyInspectorMaxHeight is built on the first request and cached for reuse.
		/// </summary>
		private static Delegate GetGetPropertyInspectorMaxHeightHandler()
		{
			if (cb_getPropertyInspectorMaxHeight == null)
			{
				cb_getPropertyInspectorMaxHeight = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetPropertyInspectorMaxHeight));
			}
			return cb_getPropertyInspectorMaxHeight;
		}

		/// <summary>
		/// Java-side entry point: it fetches the managed peer of native__this without taking
		/// ownership of the reference, then reads the virtual property so that a managed override
		/// supplies the value if one exists.
		/// </summary>
		private static int n_GetPropertyInspectorMaxHeight(IntPtr jnienv, IntPtr native__this)
		{
			FreeTextAnnotationPreviewInspectorView view = Java.Lang.Object.GetObject<FreeTextAnnotationPreviewInspectorView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return view.PropertyInspectorMaxHeight;
		}

		public virtual int PropertyInspectorMaxHeight
		{
			[Register("getPropertyInspectorMaxHeight", "()I", "GetGetPropertyInspectorMaxHeightHandler")]
			get
			{
				// The method ID is resolved on the first read and reused afterwards.
				if (id_getPropertyInspectorMaxHeight == IntPtr.Zero)
				{
					id_getPropertyInspectorMaxHeight = JNIEnv.GetMethodID(class_ref, "getPropertyInspectorMaxHeight", "()I");
				}
				// An exact instance can use an ordinary virtual call. For a managed subclass that
				// call could land back in its own override, so the non-virtual call below runs
				// this class's Java implementation, which is what a base call from an override
				// needs.
				if (GetType() == ThresholdType)
				{
					return JNIEnv.CallIntMethod(Handle, id_getPropertyInspectorMaxHeight);
				}
				// This path resolves the method ID against ThresholdClass on every call rather
				// than using the cached field.
				return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPropertyInspectorMaxHeight", "()I"));
			}
		}

		/// <summary>
		/// Builds and caches the delegate lazily, as the max-height handler does, here for
		/// getPropertyInspectorMinHeight.
		/// </summary>
		private static Delegate GetGetPropertyInspectorMinHeightHandler()
		{
			if (cb_getPropertyInspectorMinHeight == null)
			{
				cb_getPropertyInspectorMinHeight = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetPropertyInspectorMinHeight));
			}
			return cb_getPropertyInspectorMinHeight;
		}

		/// <summary>
		/// Forwards a Java call to the managed PropertyInspectorMinHeight, so an override in a
		/// subclass takes effect.
		/// </summary>
		private static int n_GetPropertyInspectorMinHeight(IntPtr jnienv, IntPtr native__this)
		{
			FreeTextAnnotationPreviewInspectorView view = Java.Lang.Object.GetObject<FreeTextAnnotationPreviewInspectorView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return view.PropertyInspectorMinHeight;
		}

		public virtual int PropertyInspectorMinHeight
		{
			[Register("getPropertyInspectorMinHeight", "()I", "GetGetPropertyInspectorMinHeightHandler")]
			get
			{
				if (id_getPropertyInspectorMinHeight == IntPtr.Zero)
				{
					id_getPropertyInspectorMinHeight = JNIEnv.GetMethodID(class_ref, "getPropertyInspectorMinHeight", "()I");
				}
				if (GetType() == ThresholdType)
				{
					return JNIEnv.CallIntMethod(Handle, id_getPropertyInspectorMinHeight);
				}
				return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPropertyInspectorMinHeight", "()I"));
			}
		}

		private static Delegate GetGetSuggestedHeightHandler()
		{
			if (cb_getSuggestedHeight == null)
			{
				cb_getSuggestedHeight = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetSuggestedHeight));
			}
			return cb_getSuggestedHeight;
		}

		/// <summary>
		/// The peer lookup with DoNotTransfer leaves the JNI reference owned by the caller; the int
		/// result goes back to Java unchanged.
		/// </summary>
		private static int n_GetSuggestedHeight(IntPtr jnienv, IntPtr native__this)
		{
			FreeTextAnnotationPreviewInspectorView view = Java.Lang.Object.GetObject<FreeTextAnnotationPreviewInspectorView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return view.SuggestedHeight;
		}

		public virtual int SuggestedHeight
		{
			[Register("getSuggestedHeight", "()I", "GetGetSuggestedHeightHandler")]
			get
			{
				if (id_getSuggestedHeight == IntPtr.Zero)
				{
					id_getSuggestedHeight = JNIEnv.GetMethodID(class_ref, "getSuggestedHeight", "()I");
				}
				if (GetType() == ThresholdType)
				{
					return JNIEnv.CallIntMethod(Handle, id_getSuggestedHeight);
				}
				return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSuggestedHeight", "()I"));
			}
		}

		private static Delegate GetGetViewHandler()
		{
			if (cb_getView == null)
			{
				cb_getView = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetView));
			}
			return cb_getView;
		}

		/// <summary>
		/// Returns a new local JNI reference to the managed View result, which is the form Java
		/// expects back from getView.
		/// </summary>
		private static IntPtr n_GetView(IntPtr jnienv, IntPtr native__this)
		{
			FreeTextAnnotationPreviewInspectorView view = Java.Lang.Object.GetObject<FreeTextAnnotationPreviewInspectorView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(view.View);
		}

		public virtual Android.Views.View View
		{
			[Register("getView", "()Landroid/view/View;", "GetGetViewHandler")]
			get
			{
				if (id_getView == IntPtr.Zero)
				{
					id_getView = JNIEnv.GetMethodID(class_ref, "getView", "()Landroid/view/View;");
				}
				if (GetType() == ThresholdType)
				{
					// TransferLocalRef hands the local reference returned by the call to the
					// wrapper, so the managed side owns and releases it.
					return Java.Lang.Object.GetObject<Android.Views.View>(JNIEnv.CallObjectMethod(Handle, id_getView), JniHandleOwnership.TransferLocalRef);
				}
				return Java.Lang.Object.GetObject<Android.Views.View>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getView", "()Landroid/view/View;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetBindController_Lcom_evvira_ui_inspector_PropertyInspectorController_Handler()
		{
			if (cb_bindController_Lcom_evvira_ui_inspector_PropertyInspectorController_ == null)
			{
				cb_bindController_Lcom_evvira_ui_inspector_PropertyInspectorController_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_BindController_Lcom_evvira_ui_inspector_PropertyInspectorController_));
			}
			return cb_bindController_Lcom_evvira_ui_inspector_PropertyInspectorController_;
		}

		/// <summary>
		/// Wraps the view and the controller argument without taking ownership of either reference,
		/// then passes the controller to the virtual BindController.
		/// </summary>
		private static void n_BindController_Lcom_evvira_ui_inspector_PropertyInspectorController_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FreeTextAnnotationPreviewInspectorView view = Java.Lang.Object.GetObject<FreeTextAnnotationPreviewInspectorView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IPropertyInspectorController controller = Java.Lang.Object.GetObject<IPropertyInspectorController>(native_p0, JniHandleOwnership.DoNotTransfer);
			view.BindController(controller);
		}

		private static Delegate GetOnAnnotationCreationModeSettingsChange_Lcom_evvira_ui_special_mode_controller_AnnotationCreationController_Handler()
		{
			if (cb_onAnnotationCreationModeSettingsChange_Lcom_evvira_ui_special_mode_controller_AnnotationCreationController_ == null)
			{
				cb_onAnnotationCreationModeSettingsChange_Lcom_evvira_ui_special_mode_controller_AnnotationCreationController_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnAnnotationCreationModeSettingsChange_Lcom_evvira_ui_special_mode_controller_AnnotationCreationController_));
			}
			return cb_onAnnotationCreationModeSettingsChange_Lcom_evvira_ui_special_mode_controller_AnnotationCreationController_;
		}

		/// <summary>
		/// Wraps its arguments as the bind callback does and delivers the
		/// AnnotationCreationController argument to the virtual
		/// OnAnnotationCreationModeSettingsChange.
		/// </summary>
		private static void n_OnAnnotationCreationModeSettingsChange_Lcom_evvira_ui_special_mode_controller_AnnotationCreationController_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			FreeTextAnnotationPreviewInspectorView view = Java.Lang.Object.GetObject<FreeTextAnnotationPreviewInspectorView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IAnnotationCreationController controller = Java.Lang.Object.GetObject<IAnnotationCreationController>(native_p0, JniHandleOwnership.DoNotTransfer);
			view.OnAnnotationCreationModeSettingsChange(controller);
		}

		private static Delegate GetUnbindControllerHandler()
		{
			if (cb_unbindController == null)
			{
				cb_unbindController = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_UnbindController));
			}
			return cb_unbindController;
		}

		/// <summary>
		/// Forwards a Java unbindController call to the managed virtual method, so a subclass
		/// override runs.
		/// </summary>
		private static void n_UnbindController(IntPtr jnienv, IntPtr native__this)
		{
			FreeTextAnnotationPreviewInspectorView view = Java.Lang.Object.GetObject<FreeTextAnnotationPreviewInspectorView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			view.UnbindController();
		}

		[Register("unbindController", "()V", "GetUnbindControllerHandler")]
		public virtual void UnbindController()
		{
			if (id_unbindController == IntPtr.Zero)
			{
				id_unbindController = JNIEnv.GetMethodID(class_ref, "unbindController", "()V");
			}
			// Dispatches like the property getters: a virtual call for an exact instance, and a
			// non-virtual call against ThresholdClass for a managed subclass.
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_unbindController);
			}
			else
			{
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "unbindController", "()V"));
			}
		}

		[Register ("bindController", "(Lcom/evvira/ui/inspector/PropertyInspectorController;)V", "")]
		public virtual unsafe void BindController (global::EvviRa.UI.Inspector.IPropertyInspectorController p0)
		{
			// Unlike UnbindController, this resolves the method ID on every call and always makes
			// a virtual call; the JValue carries the controller as the single JNI argument.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "bindController", "(Lcom/evvira/ui/inspector/PropertyInspectorController;)V"), new JValue (p0));
		}

		[Register ("onAnnotationCreationModeSettingsChange", "(Lcom/evvira/ui/special_mode/controller/AnnotationCreationController;)V", "")]
		public virtual unsafe void OnAnnotationCreationModeSettingsChange (global::EvviRa.UI.SpecialMode.Controller.IAnnotationCreationController p0)
		{
			// Resolved and called the same way as BindController: a fresh method ID lookup and a
			// virtual call, with the controller wrapped in a JValue.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onAnnotationCreationModeSettingsChange", "(Lcom/evvira/ui/special_mode/controller/AnnotationCreationController;)V"), new JValue (p0));
		}
	}
}
