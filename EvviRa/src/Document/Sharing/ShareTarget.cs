/*
 * Wraps a Java ShareTarget object so managed code can create one and read its icon, label, package
 * name and share action. Each property getter looks up a JNI method ID once, caches it in a static
 * field, and then calls into Java. Plain ShareTarget instances get a virtual call; managed
 * subclasses get a nonvirtual call on the ShareTarget Java class. The n_ callbacks run in the
 * other direction: Java calls them, and they return the managed property value as a JNI handle
 * through delegates that the handler methods build and cache. The constructor makes the Java
 * object in two steps and binds its handle to this wrapper.
 */
using System;
using Android.Runtime;

namespace EvviRa.Document.Sharing
{
	/// <summary>
	/// <para>The class is used to describe a share target. A target is usually an app which can handle a request to share something.</para>
	/// </summary>
	/// <java-name>com/evvira/document/sharing/ShareTarget</java-name>
	[global::Android.Runtime.Register ("com/evvira/document/sharing/ShareTarget", DoNotGenerateAcw = true)]
	public partial class ShareTarget : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class reference that class_ref fills on first use; zero means the class
		/// has not been looked up yet.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class by its JNI name through JNIEnv.FindClass, which stores the
		/// result in java_class_handle so later reads reuse it. Every method ID lookup in this
		/// class goes through this reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/document/sharing/ShareTarget", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class the getters call nonvirtually when this object is a managed subclass
		/// rather than exactly ShareTarget.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each getter compares GetType() with this. When they are equal the object is exactly
		/// ShareTarget, and an ordinary virtual Java call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ShareTarget); }
		}

		// Constructors ---------------------------------------------------------

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_drawable_Drawable_Lcom_evvira_document_sharing_ShareAction_;

		// Metadata.xml XPath constructor reference: path="/package[@name='com.evvira.document.sharing']/class[@name='ShareTarget']/constructor[@name='ShareTarget' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.graphics.drawable.Drawable'] and parameter[4][@type='com.evvira.document.sharing.ShareAction']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Landroid/graphics/drawable/Drawable;Lcom/evvira/document/sharing/ShareAction;)V", "")]
		public unsafe ShareTarget (string declaredPackageName, string label, global::Android.Graphics.Drawables.Drawable icon, global::EvviRa.Document.Sharing.ShareAction shareAction)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call attached no Java object. A nonzero handle here means a Java peer is
			// already bound to this instance, so the constructor stops without creating a second
			// one.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own registered Java type.
			// StartCreateInstance is therefore given the runtime type instead of class_ref, and it
			// resolves the constructor from the signature string.
			if (GetType () != typeof (ShareTarget)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/String;Landroid/graphics/drawable/Drawable;Lcom/evvira/document/sharing/ShareAction;)V",
								new JValue (JNIEnv.NewString (declaredPackageName)), new JValue (JNIEnv.NewString (label)), new JValue (icon), new JValue (shareAction)),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two. StartCreateInstance allocates the object and SetHandle
				// binds it, then FinishCreateInstance runs the Java constructor, so the handle is
				// already set when that constructor runs. The four arguments are passed again for
				// this second call.
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/String;Landroid/graphics/drawable/Drawable;Lcom/evvira/document/sharing/ShareAction;)V",
						new JValue (JNIEnv.NewString (declaredPackageName)), new JValue (JNIEnv.NewString (label)), new JValue (icon), new JValue (shareAction));
				return;
			}

			// The constructor method ID is resolved only once and kept in the static field; zero
			// means it has not been resolved yet.
			if (id_ctor_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_drawable_Drawable_Lcom_evvira_document_sharing_ShareAction_ == IntPtr.Zero)
				id_ctor_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_drawable_Drawable_Lcom_evvira_document_sharing_ShareAction_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;Landroid/graphics/drawable/Drawable;Lcom/evvira/document/sharing/ShareAction;)V");
			// TransferLocalRef hands the local reference returned by StartCreateInstance to this
			// wrapper, which owns it from then on.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_drawable_Drawable_Lcom_evvira_document_sharing_ShareAction_,
							new JValue (JNIEnv.NewString (declaredPackageName)), new JValue (JNIEnv.NewString (label)), new JValue (icon), new JValue (shareAction)),
					JniHandleOwnership.TransferLocalRef);
			// Runs the ShareTarget Java constructor on the object that has already been allocated,
			// using the cached method ID.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_Landroid_graphics_drawable_Drawable_Lcom_evvira_document_sharing_ShareAction_,
					new JValue (JNIEnv.NewString (declaredPackageName)), new JValue (JNIEnv.NewString (label)), new JValue (icon), new JValue (shareAction));
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether this wrapper takes
		/// over javaReference or leaves it with the caller.
		/// </summary>
		protected ShareTarget (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Dispatchers ----------------------------------------------------------


		static IntPtr id_getIcon;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for n_GetIcon. It is created once by GetGetIconHandler and reused after that.
		/// </summary>
		static Delegate cb_getIcon;
		/// <summary>
		/// This handler is named in the Register attribute on Icon, so it supplies the delegate
		/// Java uses to call into the managed getter. JNINativeWrapper.CreateDelegate wraps
		/// n_GetIcon so it can be called from native code.
		/// </summary>
		static Delegate GetGetIconHandler ()
		{
			if (cb_getIcon == null)
				cb_getIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIcon);
			return cb_getIcon;
		}

		/// <summary>
		/// Called from Java. It finds the managed object behind native__this without taking
		/// ownership of that reference, then reads Icon, which may be a managed override. The
		/// Drawable goes back to Java as a new local JNI handle.
		/// </summary>
		static IntPtr n_GetIcon (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Document.Sharing.ShareTarget __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Sharing.ShareTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Icon);
		}
#pragma warning restore 0169

		/// <summary>
		/// For a subclass, the getter calls Java getIcon nonvirtually on ThresholdClass. This runs
		/// the Java base implementation instead of going back through n_GetIcon into the override,
		/// which could loop. The returned reference is wrapped with TransferLocalRef, so the
		/// Drawable wrapper owns it.
		/// </summary>
		public unsafe virtual global::Android.Graphics.Drawables.Drawable Icon {
			// Metadata.xml XPath method reference: path="/package[@name='com.evvira.document.sharing']/class[@name='ShareTarget']/method[@name='getIcon' and count(parameter)=0]"
			[Register ("getIcon", "()Landroid/graphics/drawable/Drawable;", "GetGetIconHandler")]
			get {
				// The first read resolves the method ID; later reads skip the lookup.
				if (id_getIcon == IntPtr.Zero)
					id_getIcon = JNIEnv.GetMethodID (class_ref, "getIcon", "()Landroid/graphics/drawable/Drawable;");
				try {
					// In the subclass branch the method ID is looked up on ThresholdClass on every
					// call, not taken from the cache.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod  (Handle, id_getIcon), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIcon", "()Landroid/graphics/drawable/Drawable;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for getLabel, filled on the first read of Label.
		/// </summary>
		static IntPtr id_getLabel;
#pragma warning disable 0169
		static Delegate cb_getLabel;
		/// <summary>
		/// Builds and caches the delegate for n_GetLabel, in the same way as GetGetIconHandler.
		/// </summary>
		static Delegate GetGetLabelHandler ()
		{
			if (cb_getLabel == null)
				cb_getLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLabel);
			return cb_getLabel;
		}

		/// <summary>
		/// Called from Java for getLabel. It reads the managed Label, which may be an override, and
		/// returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Document.Sharing.ShareTarget __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Sharing.ShareTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Label);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the label through Java getLabel. JNIEnv.GetString turns the returned Java string
		/// into a managed string and takes over the local reference.
		/// </summary>
		public unsafe virtual string Label {
			// Metadata.xml XPath method reference: path="/package[@name='com.evvira.document.sharing']/class[@name='ShareTarget']/method[@name='getLabel' and count(parameter)=0]"
			[Register ("getLabel", "()Ljava/lang/String;", "GetGetLabelHandler")]
			get {
				if (id_getLabel == IntPtr.Zero)
					id_getLabel = JNIEnv.GetMethodID (class_ref, "getLabel", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLabel), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLabel", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for getPackageName, filled on the first read of PackageName.
		/// </summary>
		static IntPtr id_getPackageName;
#pragma warning disable 0169
		static Delegate cb_getPackageName;
		static Delegate GetGetPackageNameHandler ()
		{
			if (cb_getPackageName == null)
				cb_getPackageName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPackageName);
			return cb_getPackageName;
		}

		/// <summary>
		/// Called from Java for getPackageName. It returns the managed PackageName value as a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetPackageName (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Document.Sharing.ShareTarget __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Sharing.ShareTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PackageName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same virtual and nonvirtual split as Icon. The Java string result is converted
		/// with GetString, which also releases the local reference.
		/// </summary>
		public unsafe virtual string PackageName {
			// Metadata.xml XPath method reference: path="/package[@name='com.evvira.document.sharing']/class[@name='ShareTarget']/method[@name='getPackageName' and count(parameter)=0]"
			[Register ("getPackageName", "()Ljava/lang/String;", "GetGetPackageNameHandler")]
			get {
				if (id_getPackageName == IntPtr.Zero)
					id_getPackageName = JNIEnv.GetMethodID (class_ref, "getPackageName", "()Ljava/lang/String;");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPackageName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPackageName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID for getShareAction, filled on the first read of ShareAction.
		/// </summary>
		static IntPtr id_getShareAction;
#pragma warning disable 0169
		static Delegate cb_getShareAction;
		static Delegate GetGetShareActionHandler ()
		{
			if (cb_getShareAction == null)
				cb_getShareAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShareAction);
			return cb_getShareAction;
		}

		/// <summary>
		/// Called from Java for getShareAction. It returns the managed ShareAction value as a new
		/// local JNI handle.
		/// </summary>
		static IntPtr n_GetShareAction (IntPtr jnienv, IntPtr native__this)
		{
			global::EvviRa.Document.Sharing.ShareTarget __this = global::Java.Lang.Object.GetObject<global::EvviRa.Document.Sharing.ShareTarget> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ShareAction);
		}
#pragma warning restore 0169

		/// <summary>
		/// GetObject wraps the returned Java object as a ShareAction and takes ownership of the
		/// local reference.
		/// </summary>
		public unsafe virtual global::EvviRa.Document.Sharing.ShareAction ShareAction {
			// Metadata.xml XPath method reference: path="/package[@name='com.evvira.document.sharing']/class[@name='ShareTarget']/method[@name='getShareAction' and count(parameter)=0]"
			[Register ("getShareAction", "()Lcom/evvira/document/sharing/ShareAction;", "GetGetShareActionHandler")]
			get {
				if (id_getShareAction == IntPtr.Zero)
					id_getShareAction = JNIEnv.GetMethodID (class_ref, "getShareAction", "()Lcom/evvira/document/sharing/ShareAction;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Sharing.ShareAction> (JNIEnv.CallObjectMethod  (Handle, id_getShareAction), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Document.Sharing.ShareAction> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShareAction", "()Lcom/evvira/document/sharing/ShareAction;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
