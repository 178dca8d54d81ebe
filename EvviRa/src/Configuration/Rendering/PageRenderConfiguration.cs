/*
 * Exposes a Java page-rendering configuration object and its Builder to C# through JNI. The
 * PageRenderConfiguration properties read and write the Java instance's fields directly, so a read
 * always returns what the Java object currently holds. Each property caches its JNI field ID in a
 * static the first time it is used. Builder wraps a Java builder whose setter-style methods each
 * return a builder, so calls can be chained, and Build turns it into a PageRenderConfiguration
 * wrapper. Both types find their Java class lazily through class_ref, and the n_* static methods
 * route calls that arrive from Java back into the managed Builder methods.
 */
using System;
using Android.Runtime;

namespace EvviRa.Configuration.Rendering {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.configuration.rendering']/class[@name='PageRenderConfiguration']"
	[global::Android.Runtime.Register ("com/evvira/configuration/rendering/PageRenderConfiguration", DoNotGenerateAcw=true)]
	public partial class PageRenderConfiguration : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.configuration.rendering']/class[@name='PageRenderConfiguration']/field[@name='invertColors']"
		[Register ("invertColors")]
		public bool InvertColors {
			// The field ID is looked up once, using the JNI signature "Z" for boolean. The value
			// itself is fetched from the Java object on every read, so nothing is cached on the
			// managed side.
			get {
				if (invertColors_jfieldId == IntPtr.Zero)
					invertColors_jfieldId = JNIEnv.GetFieldID (class_ref, "invertColors", "Z");
				return JNIEnv.GetBooleanField (Handle, invertColors_jfieldId);
			}
			// Getter and setter share one cached field ID, and whichever runs first does the
			// lookup. The value is written straight into the Java field.
			set {
				if (invertColors_jfieldId == IntPtr.Zero)
					invertColors_jfieldId = JNIEnv.GetFieldID (class_ref, "invertColors", "Z");
				try {
					JNIEnv.SetField (Handle, invertColors_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Static because a JNI field ID belongs to the class, not to one object, so every instance
		/// reuses it. Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr invertColors_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.configuration.rendering']/class[@name='PageRenderConfiguration']/field[@name='paperColor']"
		[Register ("paperColor")]
		public int PaperColor {
			// "I" is the JNI signature for a Java int. The lookup is lazy, like the boolean
			// properties above.
			get {
				if (paperColor_jfieldId == IntPtr.Zero)
					paperColor_jfieldId = JNIEnv.GetFieldID (class_ref, "paperColor", "I");
				return JNIEnv.GetIntField (Handle, paperColor_jfieldId);
			}
			// Writes go directly to the Java object, so other Java code reading paperColor sees
			// the new value at once.
			set {
				if (paperColor_jfieldId == IntPtr.Zero)
					paperColor_jfieldId = JNIEnv.GetFieldID (class_ref, "paperColor", "I");
				try {
					JNIEnv.SetField (Handle, paperColor_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr paperColor_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.configuration.rendering']/class[@name='PageRenderConfiguration']/field[@name='regionFullPageHeight']"
		[Register ("regionFullPageHeight")]
		public int RegionFullPageHeight {
			// The same lazy field-ID pattern, applied to the Java int field regionFullPageHeight.
			get {
				if (regionFullPageHeight_jfieldId == IntPtr.Zero)
					regionFullPageHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "regionFullPageHeight", "I");
				return JNIEnv.GetIntField (Handle, regionFullPageHeight_jfieldId);
			}
			set {
				if (regionFullPageHeight_jfieldId == IntPtr.Zero)
					regionFullPageHeight_jfieldId = JNIEnv.GetFieldID (class_ref, "regionFullPageHeight", "I");
				try {
					JNIEnv.SetField (Handle, regionFullPageHeight_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr regionFullPageHeight_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.configuration.rendering']/class[@name='PageRenderConfiguration']/field[@name='regionFullPageWidth']"
		[Register ("regionFullPageWidth")]
		public int RegionFullPageWidth {
			get {
				if (regionFullPageWidth_jfieldId == IntPtr.Zero)
					regionFullPageWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "regionFullPageWidth", "I");
				return JNIEnv.GetIntField (Handle, regionFullPageWidth_jfieldId);
			}
			set {
				if (regionFullPageWidth_jfieldId == IntPtr.Zero)
					regionFullPageWidth_jfieldId = JNIEnv.GetFieldID (class_ref, "regionFullPageWidth", "I");
				try {
					JNIEnv.SetField (Handle, regionFullPageWidth_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr regionFullPageWidth_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.configuration.rendering']/class[@name='PageRenderConfiguration']/field[@name='regionX']"
		[Register ("regionX")]
		public int RegionX {
			// regionX is read live from the Java object; its meaning relative to the other region
			// fields is set on the Java side.
			get {
				if (regionX_jfieldId == IntPtr.Zero)
					regionX_jfieldId = JNIEnv.GetFieldID (class_ref, "regionX", "I");
				return JNIEnv.GetIntField (Handle, regionX_jfieldId);
			}
			set {
				if (regionX_jfieldId == IntPtr.Zero)
					regionX_jfieldId = JNIEnv.GetFieldID (class_ref, "regionX", "I");
				try {
					JNIEnv.SetField (Handle, regionX_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr regionX_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.configuration.rendering']/class[@name='PageRenderConfiguration']/field[@name='regionY']"
		[Register ("regionY")]
		public int RegionY {
			get {
				if (regionY_jfieldId == IntPtr.Zero)
					regionY_jfieldId = JNIEnv.GetFieldID (class_ref, "regionY", "I");
				return JNIEnv.GetIntField (Handle, regionY_jfieldId);
			}
			set {
				if (regionY_jfieldId == IntPtr.Zero)
					regionY_jfieldId = JNIEnv.GetFieldID (class_ref, "regionY", "I");
				try {
					JNIEnv.SetField (Handle, regionY_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr regionY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.configuration.rendering']/class[@name='PageRenderConfiguration']/field[@name='renderRegion']"
		[Register ("renderRegion")]
		public bool RenderRegion {
			// renderRegion is a Java boolean ("Z"), read the same way as invertColors.
			get {
				if (renderRegion_jfieldId == IntPtr.Zero)
					renderRegion_jfieldId = JNIEnv.GetFieldID (class_ref, "renderRegion", "Z");
				return JNIEnv.GetBooleanField (Handle, renderRegion_jfieldId);
			}
			set {
				if (renderRegion_jfieldId == IntPtr.Zero)
					renderRegion_jfieldId = JNIEnv.GetFieldID (class_ref, "renderRegion", "Z");
				try {
					JNIEnv.SetField (Handle, renderRegion_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr renderRegion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.configuration.rendering']/class[@name='PageRenderConfiguration']/field[@name='reuseBitmap']"
		[Register ("reuseBitmap")]
		public global::Android.Graphics.Bitmap ReuseBitmap {
			// An object field needs the full JNI class signature, here the Android Bitmap class in
			// L...; form.
			get {
				if (reuseBitmap_jfieldId == IntPtr.Zero)
					reuseBitmap_jfieldId = JNIEnv.GetFieldID (class_ref, "reuseBitmap", "Landroid/graphics/Bitmap;");
				// GetObjectField hands back a JNI local reference, which has to be released by
				// someone.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, reuseBitmap_jfieldId);
				// TransferLocalRef passes ownership of that local reference to the wrapper, which
				// releases it, so this getter must not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (reuseBitmap_jfieldId == IntPtr.Zero)
					reuseBitmap_jfieldId = JNIEnv.GetFieldID (class_ref, "reuseBitmap", "Landroid/graphics/Bitmap;");
				// Creates a fresh local reference for the managed Bitmap so that it can be passed
				// to SetField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, reuseBitmap_jfieldId, native_value);
				} finally {
					// Deleted after SetField because the Java field keeps its own reference to the
					// bitmap. Without this, every set would leave a local reference alive until
					// the native frame returns, and repeated sets in a loop could fill the local
					// reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr reuseBitmap_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.configuration.rendering']/class[@name='PageRenderConfiguration']/field[@name='toGrayscale']"
		[Register ("toGrayscale")]
		public bool ToGrayscale {
			// toGrayscale is another boolean field, looked up lazily and read live.
			get {
				if (toGrayscale_jfieldId == IntPtr.Zero)
					toGrayscale_jfieldId = JNIEnv.GetFieldID (class_ref, "toGrayscale", "Z");
				return JNIEnv.GetBooleanField (Handle, toGrayscale_jfieldId);
			}
			set {
				if (toGrayscale_jfieldId == IntPtr.Zero)
					toGrayscale_jfieldId = JNIEnv.GetFieldID (class_ref, "toGrayscale", "Z");
				try {
					JNIEnv.SetField (Handle, toGrayscale_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr toGrayscale_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evvira.configuration.rendering']/class[@name='PageRenderConfiguration']/field[@name='useCache']"
		[Register ("useCache")]
		public bool UseCache {
			// useCache follows the same pattern. Builder.Cache is what sets it when a
			// configuration is built.
			get {
				if (useCache_jfieldId == IntPtr.Zero)
					useCache_jfieldId = JNIEnv.GetFieldID (class_ref, "useCache", "Z");
				return JNIEnv.GetBooleanField (Handle, useCache_jfieldId);
			}
			set {
				if (useCache_jfieldId == IntPtr.Zero)
					useCache_jfieldId = JNIEnv.GetFieldID (class_ref, "useCache", "Z");
				try {
					JNIEnv.SetField (Handle, useCache_jfieldId, value);
				} finally {
				}
			}
		}
		static IntPtr useCache_jfieldId;
		/// <summary>
		/// Holds the class reference that FindClass stores on its first call, and reuses it
		/// afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass takes java_class_handle by ref, so the first access fills it and later
		/// accesses return it without searching for the class again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/evvira/configuration/rendering/PageRenderConfiguration", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base uses ThresholdClass and ThresholdType to tell an exact
		/// PageRenderConfiguration from a managed subclass when it chooses how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PageRenderConfiguration); }
		}

		/// <summary>
		/// Used when wrapping an existing Java object, for example the result of Builder.Build. The
		/// transfer argument says whether the wrapper takes over the JNI reference it is given.
		/// </summary>
		protected PageRenderConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.evvira.configuration.rendering']/class[@name='PageRenderConfiguration.Builder']"
		[Register ("com/evvira/configuration/rendering/PageRenderConfiguration$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Caches the method ID of the no-argument Java constructor, signature "()V".
			/// </summary>
			static IntPtr id_ctor;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evvira.configuration.rendering']/class[@name='PageRenderConfiguration.Builder']/constructor[@name='PageRenderConfiguration.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java object is already attached to this wrapper, so
				// creating a second one would orphan it.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// For a managed subclass, the Java object is created from the subclass's own
					// Java type, so that Java calls on it reach the subclass.
					if (GetType () != typeof (Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// On the exact-type path, the constructor ID is looked up once and then reused
					// for later builders.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance only allocates the object; FinishCreateInstance runs the
					// constructor on it. Both steps are needed before the builder can be used.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Redeclared inside Builder so that Builder code resolves java_class_handle to its own
			/// slot and not to the enclosing class's static of the same name.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Without this shadowing declaration, class_ref inside Builder would name the outer
			/// PageRenderConfiguration class, and every method lookup below would search the wrong
			/// Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/evvira/configuration/rendering/PageRenderConfiguration$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Returns the $Builder class, so dispatch decisions for builders use the nested Java
			/// class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java builder, such as the one each setter method returns.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Holds the delegate for n_Build once it has been created, so the same delegate is
			/// reused and stays reachable while native code refers to it.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate lazily on the first request and returns the cached one after
			/// that.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Entry point for a call from Java. It finds the managed Builder for native__this,
			/// without taking ownership of that reference, calls Build, and returns the result as a
			/// new local JNI handle.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::EvviRa.Configuration.Rendering.PageRenderConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Rendering.PageRenderConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Caches the method ID of Java build(), which is used only when the instance is
			/// exactly Builder.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evvira.configuration.rendering']/class[@name='PageRenderConfiguration.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/evvira/configuration/rendering/PageRenderConfiguration;", "GetBuildHandler")]
			public virtual unsafe global::EvviRa.Configuration.Rendering.PageRenderConfiguration Build ()
			{
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/evvira/configuration/rendering/PageRenderConfiguration;");
				try {
					// An exact Builder calls build virtually. A managed subclass instead calls the
					// Java implementation non-virtually on ThresholdClass, so a subclass override
					// of Build that calls base.Build reaches Java's build rather than dispatching
					// back into itself.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Rendering.PageRenderConfiguration> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Rendering.PageRenderConfiguration> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/evvira/configuration/rendering/PageRenderConfiguration;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_cache_Z;
#pragma warning disable 0169
			/// <summary>
			/// The same lazy delegate caching as GetBuildHandler, here for the boolean cache
			/// setter.
			/// </summary>
			static Delegate GetCache_ZHandler ()
			{
				if (cb_cache_Z == null)
					cb_cache_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Cache_Z);
				return cb_cache_Z;
			}

			/// <summary>
			/// Turns the Java caller's boolean into a call to Cache. The returned builder goes back
			/// to Java as a new local reference.
			/// </summary>
			static IntPtr n_Cache_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::EvviRa.Configuration.Rendering.PageRenderConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Rendering.PageRenderConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Cache (p0));
			}
#pragma warning restore 0169

			static IntPtr id_cache_Z;

			static Delegate cb_invertColors_Z;
#pragma warning disable 0169
			static Delegate GetInvertColors_ZHandler ()
			{
				if (cb_invertColors_Z == null)
					cb_invertColors_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_InvertColors_Z);
				return cb_invertColors_Z;
			}

			/// <summary>
			/// The same bridge for invertColors: it looks up the wrapper without taking ownership,
			/// calls the managed method, and returns a local handle.
			/// </summary>
			static IntPtr n_InvertColors_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::EvviRa.Configuration.Rendering.PageRenderConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Rendering.PageRenderConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.InvertColors (p0));
			}
#pragma warning restore 0169

			static IntPtr id_invertColors_Z;

			static Delegate cb_paperColor_I;
#pragma warning disable 0169
			static Delegate GetPaperColor_IHandler ()
			{
				if (cb_paperColor_I == null)
					cb_paperColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_PaperColor_I);
				return cb_paperColor_I;
			}

			/// <summary>
			/// Bridges Java's paperColor(int); the int comes through unchanged.
			/// </summary>
			static IntPtr n_PaperColor_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::EvviRa.Configuration.Rendering.PageRenderConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Rendering.PageRenderConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.PaperColor (p0));
			}
#pragma warning restore 0169

			static IntPtr id_paperColor_I;

			static Delegate cb_region_IIII;
#pragma warning disable 0169
			static Delegate GetRegion_IIIIHandler ()
			{
				if (cb_region_IIII == null)
					cb_region_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_Region_IIII);
				return cb_region_IIII;
			}

			/// <summary>
			/// The four ints are passed to Region in the order Java sent them, p0 through p3.
			/// </summary>
			static IntPtr n_Region_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
			{
				global::EvviRa.Configuration.Rendering.PageRenderConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Rendering.PageRenderConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Region (p0, p1, p2, p3));
			}
#pragma warning restore 0169

			static IntPtr id_region_IIII;

			static Delegate cb_reuseBitmap_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
			static Delegate GetReuseBitmap_Landroid_graphics_Bitmap_Handler ()
			{
				if (cb_reuseBitmap_Landroid_graphics_Bitmap_ == null)
					cb_reuseBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ReuseBitmap_Landroid_graphics_Bitmap_);
				return cb_reuseBitmap_Landroid_graphics_Bitmap_;
			}

			/// <summary>
			/// The Bitmap argument also has to be turned back into a managed wrapper before
			/// Region-style forwarding.
			/// </summary>
			static IntPtr n_ReuseBitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::EvviRa.Configuration.Rendering.PageRenderConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Rendering.PageRenderConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer because native_p0 belongs to the Java caller's frame and must stay
				// valid after this method returns.
				global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReuseBitmap (p0));
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_reuseBitmap_Landroid_graphics_Bitmap_;

			static Delegate cb_toGrayscale_Z;
#pragma warning disable 0169
			static Delegate GetToGrayscale_ZHandler ()
			{
				if (cb_toGrayscale_Z == null)
					cb_toGrayscale_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ToGrayscale_Z);
				return cb_toGrayscale_Z;
			}

			/// <summary>
			/// Forwards toGrayscale from Java and returns the resulting builder as a local handle.
			/// </summary>
			static IntPtr n_ToGrayscale_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::EvviRa.Configuration.Rendering.PageRenderConfiguration.Builder __this = global::Java.Lang.Object.GetObject<global::EvviRa.Configuration.Rendering.PageRenderConfiguration.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ToGrayscale (p0));
			}
#pragma warning restore 0169

			static IntPtr id_toGrayscale_Z;


			/// <summary>
			/// Looks up the method ID on every call, passes the flag as a JValue, and wraps the
			/// builder that Java returns. TransferLocalRef gives that reference to the wrapper, so
			/// chained calls do not leak local references.
			/// </summary>
			[Register ("cache", "(Z)Lcom/evvira/configuration/rendering/PageRenderConfiguration$Builder;", "")]
			public virtual unsafe PageRenderConfiguration.Builder Cache (bool p0)
			{
				return global::Java.Lang.Object.GetObject<PageRenderConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "cache", "(Z)Lcom/evvira/configuration/rendering/PageRenderConfiguration$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			[Register ("invertColors", "(Z)Lcom/evvira/configuration/rendering/PageRenderConfiguration$Builder;", "")]
			public virtual unsafe PageRenderConfiguration.Builder InvertColors (bool p0)
			{
				return global::Java.Lang.Object.GetObject<PageRenderConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "invertColors", "(Z)Lcom/evvira/configuration/rendering/PageRenderConfiguration$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The int is passed as-is inside a JValue; no range is checked on the managed side.
			/// </summary>
			[Register ("paperColor", "(I)Lcom/evvira/configuration/rendering/PageRenderConfiguration$Builder;", "")]
			public virtual unsafe PageRenderConfiguration.Builder PaperColor (int p0)
			{
				return global::Java.Lang.Object.GetObject<PageRenderConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "paperColor", "(I)Lcom/evvira/configuration/rendering/PageRenderConfiguration$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The four ints go to Java's region(IIII) in argument order, each packed in its own
			/// JValue. Swapping them here would silently change which region field receives each
			/// value on the Java side.
			/// </summary>
			[Register ("region", "(IIII)Lcom/evvira/configuration/rendering/PageRenderConfiguration$Builder;", "")]
			public virtual unsafe PageRenderConfiguration.Builder Region (int p0, int p1, int p2, int p3)
			{
				return global::Java.Lang.Object.GetObject<PageRenderConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "region", "(IIII)Lcom/evvira/configuration/rendering/PageRenderConfiguration$Builder;"), new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The JValue for a Java object carries the Bitmap's handle, so Java receives the same
			/// bitmap object, not a copy made on the managed side.
			/// </summary>
			[Register ("reuseBitmap", "(Landroid/graphics/Bitmap;)Lcom/evvira/configuration/rendering/PageRenderConfiguration$Builder;", "")]
			public virtual unsafe PageRenderConfiguration.Builder ReuseBitmap (global::Android.Graphics.Bitmap p0)
			{
				return global::Java.Lang.Object.GetObject<PageRenderConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "reuseBitmap", "(Landroid/graphics/Bitmap;)Lcom/evvira/configuration/rendering/PageRenderConfiguration$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The final chained setter. After setting flags, call Build to obtain a
			/// PageRenderConfiguration wrapper for the Java result.
			/// </summary>
			[Register ("toGrayscale", "(Z)Lcom/evvira/configuration/rendering/PageRenderConfiguration$Builder;", "")]
			public virtual unsafe PageRenderConfiguration.Builder ToGrayscale (bool p0)
			{
				return global::Java.Lang.Object.GetObject<PageRenderConfiguration.Builder> (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (class_ref, "toGrayscale", "(Z)Lcom/evvira/configuration/rendering/PageRenderConfiguration$Builder;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
