/*
 * Wraps a Java class that is itself an Android View, acting as a property inspector panel and a
 * listener for annotation creation settings, so managed code can call it through JNI. Managed
 * calls resolve a Java method ID and invoke it on Handle. Java reaches managed code through the n_
 * methods, whose delegates the Get...Handler methods create lazily when the runtime asks for them
 * by the names in the Register attributes. Class handles, method IDs and delegates sit in static
 * fields shared by all instances.
 */
using System;
using Android.Runtime;
using EvviRa.UI.SpecialMode.Controller;
using EvviRa.UI.SpecialMode.Manager;
using Android.Views;

namespace EvviRa.UI.Inspector.Views
{
	[Register("com/evvira/ui/inspector/views/InkAnnotationPreviewInspectorView", DoNotGenerateAcw = true)]
	public partial class InkAnnotationPreviewInspectorView : Android.Views.View, IPropertyInspectorView, IPSPDFAnnotationManagerOnAnnotationCreationModeSettingsChangeListener, IJavaObject, IDisposable
	{
		/// <summary>
		/// Holds the Java class handle that class_ref stores on first lookup, so later lookups skip
		/// the search.
		/// </summary>
		internal static IntPtr java_class_handle;
		private static IntPtr id_ctor_Landroid_content_Context_Lcom_evvira_ui_special_mode_controller_AnnotationCreationController_;
		/// <summary>
		/// The height getters, View and UnbindController each pair a cb_ delegate cache for calls
		/// arriving from Java with an id_ method-ID cache for calls going to Java; both start null
		/// or zero and are set on first use.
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
		/// Wraps an already existing Java object; transfer decides whether the new wrapper owns the
		/// reference in javaReference.
		/// </summary>
		protected InkAnnotationPreviewInspectorView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// FindClass fills java_class_handle through the ref argument on the first call, so the
		/// class name is searched once.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return JNIEnv.FindClass("com/evvira/ui/inspector/views/InkAnnotationPreviewInspectorView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType, this identifies the Java class that the non-virtual calls
		/// below target when the object is a managed subclass.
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
				return typeof(InkAnnotationPreviewInspectorView);
			}
		}

		/// <summary>
		/// The runtime finds this method by the name in the getter's Register attribute; the
		/// delegate is created on the first request and the cached one is returned afterwards.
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
		/// Called from Java: it looks up the managed peer without taking over the reference, then
		/// reads the virtual property so that any managed override answers.
		/// </summary>
		private static int n_GetPropertyInspectorMaxHeight(IntPtr jnienv, IntPtr native__this)
		{
			InkAnnotationPreviewInspectorView view = Java.Lang.Object.GetObject<InkAnnotationPreviewInspectorView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return view.PropertyInspectorMaxHeight;
		}

		public virtual int PropertyInspectorMaxHeight
		{
			[Register("getPropertyInspectorMaxHeight", "()I", "GetGetPropertyInspectorMaxHeightHandler")]
			get
			{
				// The method ID is looked up once and kept in the static field.
				if (id_getPropertyInspectorMaxHeight == IntPtr.Zero)
				{
					id_getPropertyInspectorMaxHeight = JNIEnv.GetMethodID(class_ref, "getPropertyInspectorMaxHeight", "()I");
				}
				// Only an exact instance takes the virtual call. A managed subclass gets a
				// non-virtual call to this class's Java method, so a base call from its override
				// does not re-enter the override.
				if (GetType() == ThresholdType)
				{
					return JNIEnv.CallIntMethod(Handle, id_getPropertyInspectorMaxHeight);
				}
				// This branch looks the method ID up against ThresholdClass on each call instead
				// of reusing the cached one.
				return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPropertyInspectorMaxHeight", "()I"));
			}
		}

		/// <summary>
		/// Lazily builds and caches the delegate for getPropertyInspectorMinHeight, as the
		/// max-height handler does.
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
		/// Routes a Java getPropertyInspectorMinHeight call to the managed property, letting a
		/// subclass override supply the value.
		/// </summary>
		private static int n_GetPropertyInspectorMinHeight(IntPtr jnienv, IntPtr native__this)
		{
			InkAnnotationPreviewInspectorView view = Java.Lang.Object.GetObject<InkAnnotationPreviewInspectorView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// Creates the getSuggestedHeight delegate on its first request and returns the cached one
		/// after that.
		/// </summary>
		private static Delegate GetGetSuggestedHeightHandler()
		{
			if (cb_getSuggestedHeight == null)
			{
				cb_getSuggestedHeight = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_GetSuggestedHeight));
			}
			return cb_getSuggestedHeight;
		}

		/// <summary>
		/// DoNotTransfer leaves ownership of native__this with Java; the height is returned as a
		/// plain int.
		/// </summary>
		private static int n_GetSuggestedHeight(IntPtr jnienv, IntPtr native__this)
		{
			InkAnnotationPreviewInspectorView view = Java.Lang.Object.GetObject<InkAnnotationPreviewInspectorView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
				// Chooses virtual or non-virtual dispatch by the same exact-type test as the other
				// getters.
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
		/// Converts the managed View result into a new local JNI reference, the form Java receives
		/// as the return value of getView.
		/// </summary>
		private static IntPtr n_GetView(IntPtr jnienv, IntPtr native__this)
		{
			InkAnnotationPreviewInspectorView view = Java.Lang.Object.GetObject<InkAnnotationPreviewInspectorView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
					// With TransferLocalRef the wrapper takes ownership of the local reference the
					// call returned, so it is released by the managed side.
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
		/// Wraps the view and the incoming controller without owning either reference and hands the
		/// controller to the virtual BindController.
		/// </summary>
		private static void n_BindController_Lcom_evvira_ui_inspector_PropertyInspectorController_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			InkAnnotationPreviewInspectorView view = Java.Lang.Object.GetObject<InkAnnotationPreviewInspectorView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Wraps its arguments as the bind callback does and passes the
		/// AnnotationCreationController to the virtual OnAnnotationCreationModeSettingsChange.
		/// </summary>
		private static void n_OnAnnotationCreationModeSettingsChange_Lcom_evvira_ui_special_mode_controller_AnnotationCreationController_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			InkAnnotationPreviewInspectorView view = Java.Lang.Object.GetObject<InkAnnotationPreviewInspectorView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Routes a Java unbindController call to the managed virtual method, so a subclass
		/// override runs.
		/// </summary>
		private static void n_UnbindController(IntPtr jnienv, IntPtr native__this)
		{
			InkAnnotationPreviewInspectorView view = Java.Lang.Object.GetObject<InkAnnotationPreviewInspectorView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			view.UnbindController();
		}

		[Register("unbindController", "()V", "GetUnbindControllerHandler")]
		public virtual void UnbindController()
		{
			if (id_unbindController == IntPtr.Zero)
			{
				id_unbindController = JNIEnv.GetMethodID(class_ref, "unbindController", "()V");
			}
			// Uses the same split as the getters: a virtual call for an exact instance, and a
			// non-virtual call on ThresholdClass for a managed subclass.
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_unbindController);
			}
			else
			{
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "unbindController", "()V"));
			}
		}

		[Register ("onAnnotationCreationModeSettingsChange", "(Lcom/evvira/ui/special_mode/controller/AnnotationCreationController;)V", "")]
		public virtual unsafe void OnAnnotationCreationModeSettingsChange (global::EvviRa.UI.SpecialMode.Controller.IAnnotationCreationController p0)
		{
			// Looks the method ID up on every call and always uses a virtual call; the controller
			// is passed as the single JNI argument through a JValue.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "onAnnotationCreationModeSettingsChange", "(Lcom/evvira/ui/special_mode/controller/AnnotationCreationController;)V"), new JValue (p0));
		}

		[Register ("bindController", "(Lcom/evvira/ui/inspector/PropertyInspectorController;)V", "")]
		public virtual unsafe void BindController (global::EvviRa.UI.Inspector.IPropertyInspectorController p0)
		{
			// Binds the controller the same way: a fresh method ID lookup and a virtual call, with
			// the controller wrapped in a JValue.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "bindController", "(Lcom/evvira/ui/inspector/PropertyInspectorController;)V"), new JValue (p0));
		}
	}
}
