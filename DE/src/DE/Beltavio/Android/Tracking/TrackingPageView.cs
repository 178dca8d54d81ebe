/*
 * Wraps a Java class that extends org.json.JSONObject, so managed code can call its add methods
 * and Java code can reach managed overrides of them. Outbound calls go through the public virtual
 * Add methods: each turns its managed arguments into JNI values, invokes the Java method by name
 * and signature through the shared _members table, then releases the local references it made.
 * Inbound calls arrive at the static n_ methods, whose delegates the runtime fetches by the
 * connector names in each Register attribute and which are cached in the cb_ fields. Instance
 * creation, method calls and the threshold queries all go through the one _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DE.Beltavio.Android.Tracking {
	// Metadata.xml XPath class reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TrackingPageView']"
	[global::Android.Runtime.Register ("de/beltavio/android/tracking/TrackingPageView", DoNotGenerateAcw=true)]
	public class TrackingPageView : global::Org.Json.JSONObject {
		/// <summary>
		/// One peer-member table bound to the Java class name
		/// "de/beltavio/android/tracking/TrackingPageView" and to this managed type. It resolves
		/// and caches the Java class and method IDs used by the constructor and every Add method,
		/// so the class string must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("de/beltavio/android/tracking/TrackingPageView", typeof (TrackingPageView));

		/// <summary>
		/// Hides the base JSONObject class_ref with this type's own Java class handle. Without it,
		/// code in this type would get the handle for org.json.JSONObject instead of the subclass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this type's member table, so virtual-call lookups on an instance use
		/// the TrackingPageView Java class rather than the base JSONObject one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the invoke helpers compare against when they choose between a virtual
		/// and a non-virtual JNI call for an instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass. When an instance's runtime type differs from it
		/// (a managed subclass), calls into the base Java method can be made non-virtually, so an
		/// override that calls base does not loop back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object. The transfer value says whether
		/// this wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected TrackingPageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TrackingPageView']/constructor[@name='TrackingPageView' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TrackingPageView () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no Java peer. A handle that is already set means a peer
			// exists for this instance, so creating another Java object would give it two.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Passing GetType() rather than the fixed class lets a managed subclass get a Java
				// object of its own peer class. The "()V" descriptor selects the no-argument Java
				// constructor.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes over the local reference from StartCreateInstance. After this step the
				// wrapper owns the handle and the local reference must not be used again.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object that now backs this wrapper. It has to
				// follow SetHandle, because the call needs the instance's handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the inbound addBilling callback. It stays null until the runtime
		/// first asks for the handler.
		/// </summary>
		static Delegate cb_addBilling_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AddBilling names this method, so the runtime reaches it by
		/// that string, not through any direct call. It builds the delegate once, through
		/// JNINativeWrapper so exceptions are wrapped for the JNI boundary, and then returns the
		/// cached one.
		/// </summary>
		static Delegate GetAddBilling_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addBilling_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addBilling_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLL_V) n_AddBilling_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_addBilling_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls addBilling on an object backed by a managed subclass. It
		/// receives the six arguments as raw JNI references, and the jnienv pointer comes first as
		/// JNI requires.
		/// </summary>
		static void n_AddBilling_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, IntPtr native_p5)
		{
			// DoNotTransfer because the Java caller owns these local references. The
			// null-forgiving mark assumes a live receiver is always passed for an instance call.
			TrackingPageView __this = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.TrackingPageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Unlike the five strings, the third argument is a boxed java.lang.Double, so it is
			// looked up as a Java object wrapper instead of being read as a string.
			global::Java.Lang.Double? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string? p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			string? p5 = JNIEnv.GetString (native_p5, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override runs with the converted arguments.
			__this.AddBilling (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TrackingPageView']/method[@name='addBilling' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Double'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register ("addBilling", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Double;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetAddBilling_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Double_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void AddBilling (string? p0, string? p1, global::Java.Lang.Double? p2, string? p3, string? p4, string? p5)
		{
			// One new Java string local reference per string argument. The Double argument gets
			// none here, which is why the numbering skips jnp2 and why only these five are deleted
			// afterwards.
			IntPtr jnp0 = JNIEnv.NewString (p0);
			IntPtr jnp1 = JNIEnv.NewString (p1);
			IntPtr jnp3 = JNIEnv.NewString (p3);
			IntPtr jnp4 = JNIEnv.NewString (p4);
			IntPtr jnp5 = JNIEnv.NewString (p5);
			try {
				// Six stack slots, one per parameter in the JNI descriptor. The slot order has to
				// follow the descriptor's parameter order exactly.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (jnp0);
				__args [1] = new JniArgumentValue (jnp1);
				// A null Double becomes a null Java reference. Otherwise the existing handle of
				// the wrapper is passed, and no new reference is made.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (jnp3);
				__args [4] = new JniArgumentValue (jnp4);
				__args [5] = new JniArgumentValue (jnp5);
				// The lookup key is the Java method name plus its signature. The helper uses
				// ThresholdClass and ThresholdType to choose between a virtual and a non-virtual
				// call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addBilling.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Double;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs in finally, so the string local references are freed even when the Java
				// method throws. Otherwise they would pile up in the calling JNI frame.
				JNIEnv.DeleteLocalRef (jnp0);
				JNIEnv.DeleteLocalRef (jnp1);
				JNIEnv.DeleteLocalRef (jnp3);
				JNIEnv.DeleteLocalRef (jnp4);
				JNIEnv.DeleteLocalRef (jnp5);
				// Keeps the Double wrapper reachable until the Java call is done, so its handle is
				// not released while Java is still using it.
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate cache for the inbound addContact callback. It is filled on first request by the
		/// handler method below.
		/// </summary>
		static Delegate cb_addContact_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddContact_Ljava_lang_String_Handler ()
		{
			// Lazy creation: the first request builds the delegate and later ones reuse it.
			if (cb_addContact_Ljava_lang_String_ == null)
				cb_addContact_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddContact_Ljava_lang_String_);
			return cb_addContact_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound path for addContact: it converts the single Java string and then dispatches to
		/// the virtual managed method.
		/// </summary>
		static void n_AddContact_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TrackingPageView __this = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.TrackingPageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java string into a managed string without taking over the caller's local
			// reference.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddContact (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TrackingPageView']/method[@name='addContact' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addContact", "(Ljava/lang/String;)V", "GetAddContact_Ljava_lang_String_Handler")]
		public virtual unsafe void AddContact (string? p0)
		{
			// Makes a Java string local reference that the finally block below frees.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// "(Ljava/lang/String;)V" is one String parameter and a void return. It must match
				// the Java method, or the method lookup fails.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addContact.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the string reference whether or not the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the inbound addContent callback. It follows the same lazy pattern as
		/// the other cb_ fields.
		/// </summary>
		static Delegate cb_addContent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddContent_Ljava_lang_String_Handler ()
		{
			if (cb_addContent_Ljava_lang_String_ == null)
				cb_addContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddContent_Ljava_lang_String_);
			return cb_addContent_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound addContent path: it wraps the receiver and the string argument, then calls the
		/// managed virtual method.
		/// </summary>
		static void n_AddContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TrackingPageView __this = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.TrackingPageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddContent (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TrackingPageView']/method[@name='addContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addContent", "(Ljava/lang/String;)V", "GetAddContent_Ljava_lang_String_Handler")]
		public virtual unsafe void AddContent (string? p0)
		{
			// The string argument becomes a local reference that lives only for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Same single-String descriptor as addContact; only the method name differs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addContent.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the inbound addCountryId callback.
		/// </summary>
		static Delegate cb_addCountryId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddCountryId_Ljava_lang_String_Handler ()
		{
			if (cb_addCountryId_Ljava_lang_String_ == null)
				cb_addCountryId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddCountryId_Ljava_lang_String_);
			return cb_addCountryId_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound addCountryId path: it converts one Java string and dispatches to the managed
		/// virtual method.
		/// </summary>
		static void n_AddCountryId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TrackingPageView __this = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.TrackingPageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddCountryId (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TrackingPageView']/method[@name='addCountryId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addCountryId", "(Ljava/lang/String;)V", "GetAddCountryId_Ljava_lang_String_Handler")]
		public virtual unsafe void AddCountryId (string? p0)
		{
			// The local reference made here is released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addCountryId.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the inbound addDownload callback.
		/// </summary>
		static Delegate cb_addDownload_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddDownload_Ljava_lang_String_Handler ()
		{
			if (cb_addDownload_Ljava_lang_String_ == null)
				cb_addDownload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddDownload_Ljava_lang_String_);
			return cb_addDownload_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound addDownload path: the same one-string conversion and dispatch as the other
		/// single-String callbacks.
		/// </summary>
		static void n_AddDownload_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TrackingPageView __this = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.TrackingPageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddDownload (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TrackingPageView']/method[@name='addDownload' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addDownload", "(Ljava/lang/String;)V", "GetAddDownload_Ljava_lang_String_Handler")]
		public virtual unsafe void AddDownload (string? p0)
		{
			// The string argument becomes a local reference that is freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addDownload.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the inbound addLangId callback.
		/// </summary>
		static Delegate cb_addLangId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddLangId_Ljava_lang_String_Handler ()
		{
			if (cb_addLangId_Ljava_lang_String_ == null)
				cb_addLangId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddLangId_Ljava_lang_String_);
			return cb_addLangId_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound addLangId path: it converts one Java string and calls the managed virtual
		/// method.
		/// </summary>
		static void n_AddLangId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TrackingPageView __this = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.TrackingPageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddLangId (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TrackingPageView']/method[@name='addLangId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addLangId", "(Ljava/lang/String;)V", "GetAddLangId_Ljava_lang_String_Handler")]
		public virtual unsafe void AddLangId (string? p0)
		{
			// The local reference made here is freed in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addLangId.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_addLogin_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetAddLogin_Ljava_lang_String_IHandler ()
		{
			if (cb_addLogin_Ljava_lang_String_I == null)
				cb_addLogin_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_AddLogin_Ljava_lang_String_I);
			return cb_addLogin_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int argument arrives as a plain value, not as a reference, so only the string needs
		/// converting.
		/// </summary>
		static void n_AddLogin_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			TrackingPageView __this = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.TrackingPageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddLogin (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TrackingPageView']/method[@name='addLogin' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("addLogin", "(Ljava/lang/String;I)V", "GetAddLogin_Ljava_lang_String_IHandler")]
		public virtual unsafe void AddLogin (string? p0, int p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The int goes straight into its argument slot. There is no reference to create or
				// free for it.
				__args [1] = new JniArgumentValue (p1);
				// "(Ljava/lang/String;I)V" is a String followed by an int; the slot order above
				// follows it.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addLogin.(Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the inbound addMarketingChannel callback.
		/// </summary>
		static Delegate cb_addMarketingChannel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddMarketingChannel_Ljava_lang_String_Handler ()
		{
			if (cb_addMarketingChannel_Ljava_lang_String_ == null)
				cb_addMarketingChannel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddMarketingChannel_Ljava_lang_String_);
			return cb_addMarketingChannel_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound addMarketingChannel path: one string is converted and then dispatched.
		/// </summary>
		static void n_AddMarketingChannel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TrackingPageView __this = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.TrackingPageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddMarketingChannel (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TrackingPageView']/method[@name='addMarketingChannel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addMarketingChannel", "(Ljava/lang/String;)V", "GetAddMarketingChannel_Ljava_lang_String_Handler")]
		public virtual unsafe void AddMarketingChannel (string? p0)
		{
			// The string argument becomes a local reference that is freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addMarketingChannel.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the inbound addOrderProcess callback.
		/// </summary>
		static Delegate cb_addOrderProcess_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddOrderProcess_Ljava_lang_String_Handler ()
		{
			if (cb_addOrderProcess_Ljava_lang_String_ == null)
				cb_addOrderProcess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOrderProcess_Ljava_lang_String_);
			return cb_addOrderProcess_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound addOrderProcess path: it converts one Java string and calls the managed virtual
		/// method.
		/// </summary>
		static void n_AddOrderProcess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TrackingPageView __this = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.TrackingPageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddOrderProcess (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TrackingPageView']/method[@name='addOrderProcess' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addOrderProcess", "(Ljava/lang/String;)V", "GetAddOrderProcess_Ljava_lang_String_Handler")]
		public virtual unsafe void AddOrderProcess (string? p0)
		{
			// The local reference made here is released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addOrderProcess.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the inbound addPageId callback.
		/// </summary>
		static Delegate cb_addPageId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddPageId_Ljava_lang_String_Handler ()
		{
			if (cb_addPageId_Ljava_lang_String_ == null)
				cb_addPageId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddPageId_Ljava_lang_String_);
			return cb_addPageId_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound addPageId path: the same one-string conversion and dispatch.
		/// </summary>
		static void n_AddPageId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TrackingPageView __this = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.TrackingPageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddPageId (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TrackingPageView']/method[@name='addPageId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addPageId", "(Ljava/lang/String;)V", "GetAddPageId_Ljava_lang_String_Handler")]
		public virtual unsafe void AddPageId (string? p0)
		{
			// The string argument becomes a local reference that lives only for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addPageId.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for addProductAddToBasket, whose single parameter is a BasketItem object
		/// rather than a string.
		/// </summary>
		static Delegate cb_addProductAddToBasket_Lde_beltavio_android_tracking_BasketItem_;
#pragma warning disable 0169
		static Delegate GetAddProductAddToBasket_Lde_beltavio_android_tracking_BasketItem_Handler ()
		{
			if (cb_addProductAddToBasket_Lde_beltavio_android_tracking_BasketItem_ == null)
				cb_addProductAddToBasket_Lde_beltavio_android_tracking_BasketItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddProductAddToBasket_Lde_beltavio_android_tracking_BasketItem_);
			return cb_addProductAddToBasket_Lde_beltavio_android_tracking_BasketItem_;
		}

		static void n_AddProductAddToBasket_Lde_beltavio_android_tracking_BasketItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TrackingPageView __this = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.TrackingPageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gets or makes the managed wrapper for the Java BasketItem, leaving the caller's
			// reference with the caller.
			BasketItem? p0 = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.BasketItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddProductAddToBasket (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TrackingPageView']/method[@name='addProductAddToBasket' and count(parameter)=1 and parameter[1][@type='de.beltavio.android.tracking.BasketItem']]"
		[Register ("addProductAddToBasket", "(Lde/beltavio/android/tracking/BasketItem;)V", "GetAddProductAddToBasket_Lde_beltavio_android_tracking_BasketItem_Handler")]
		public virtual unsafe void AddProductAddToBasket (global::DE.Beltavio.Android.Tracking.BasketItem? p0)
		{
			// No string is converted here, so the finally block has no local reference to delete;
			// it only keeps the argument alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null BasketItem is passed to Java as a null reference; otherwise the wrapper's
				// existing handle is used.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addProductAddToBasket.(Lde/beltavio/android/tracking/BasketItem;)V", this, __args);
			} finally {
				// Keeps the BasketItem wrapper alive until the Java call has returned, so its
				// handle stays valid throughout.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the inbound addProductBuy callback.
		/// </summary>
		static Delegate cb_addProductBuy_Lde_beltavio_android_tracking_BasketItem_;
#pragma warning disable 0169
		static Delegate GetAddProductBuy_Lde_beltavio_android_tracking_BasketItem_Handler ()
		{
			if (cb_addProductBuy_Lde_beltavio_android_tracking_BasketItem_ == null)
				cb_addProductBuy_Lde_beltavio_android_tracking_BasketItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddProductBuy_Lde_beltavio_android_tracking_BasketItem_);
			return cb_addProductBuy_Lde_beltavio_android_tracking_BasketItem_;
		}

		static void n_AddProductBuy_Lde_beltavio_android_tracking_BasketItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TrackingPageView __this = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.TrackingPageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The BasketItem is wrapped in the same way as in addProductAddToBasket before the
			// managed method runs.
			BasketItem? p0 = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.BasketItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddProductBuy (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TrackingPageView']/method[@name='addProductBuy' and count(parameter)=1 and parameter[1][@type='de.beltavio.android.tracking.BasketItem']]"
		[Register ("addProductBuy", "(Lde/beltavio/android/tracking/BasketItem;)V", "GetAddProductBuy_Lde_beltavio_android_tracking_BasketItem_Handler")]
		public virtual unsafe void AddProductBuy (global::DE.Beltavio.Android.Tracking.BasketItem? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null item becomes a null Java reference, and the existing handle is passed
				// otherwise.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addProductBuy.(Lde/beltavio/android/tracking/BasketItem;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for addProductCustomEvent, which takes a BasketItem and a string.
		/// </summary>
		static Delegate cb_addProductCustomEvent_Lde_beltavio_android_tracking_BasketItem_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddProductCustomEvent_Lde_beltavio_android_tracking_BasketItem_Ljava_lang_String_Handler ()
		{
			if (cb_addProductCustomEvent_Lde_beltavio_android_tracking_BasketItem_Ljava_lang_String_ == null)
				cb_addProductCustomEvent_Lde_beltavio_android_tracking_BasketItem_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddProductCustomEvent_Lde_beltavio_android_tracking_BasketItem_Ljava_lang_String_);
			return cb_addProductCustomEvent_Lde_beltavio_android_tracking_BasketItem_Ljava_lang_String_;
		}

		static void n_AddProductCustomEvent_Lde_beltavio_android_tracking_BasketItem_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			TrackingPageView __this = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.TrackingPageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The object argument is wrapped as a BasketItem; the string is converted on the next
			// line.
			BasketItem? p0 = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.BasketItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddProductCustomEvent (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TrackingPageView']/method[@name='addProductCustomEvent' and count(parameter)=2 and parameter[1][@type='de.beltavio.android.tracking.BasketItem'] and parameter[2][@type='java.lang.String']]"
		[Register ("addProductCustomEvent", "(Lde/beltavio/android/tracking/BasketItem;Ljava/lang/String;)V", "GetAddProductCustomEvent_Lde_beltavio_android_tracking_BasketItem_Ljava_lang_String_Handler")]
		public virtual unsafe void AddProductCustomEvent (global::DE.Beltavio.Android.Tracking.BasketItem? p0, string? p1)
		{
			// Only the string argument needs a new local reference; the BasketItem passes its
			// existing handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addProductCustomEvent.(Lde/beltavio/android/tracking/BasketItem;Ljava/lang/String;)V", this, __args);
			} finally {
				// The string reference is freed and the BasketItem is kept alive, covering each of
				// the two argument kinds.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the inbound addProductRemoveFromBasket callback.
		/// </summary>
		static Delegate cb_addProductRemoveFromBasket_Lde_beltavio_android_tracking_BasketItem_;
#pragma warning disable 0169
		static Delegate GetAddProductRemoveFromBasket_Lde_beltavio_android_tracking_BasketItem_Handler ()
		{
			if (cb_addProductRemoveFromBasket_Lde_beltavio_android_tracking_BasketItem_ == null)
				cb_addProductRemoveFromBasket_Lde_beltavio_android_tracking_BasketItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddProductRemoveFromBasket_Lde_beltavio_android_tracking_BasketItem_);
			return cb_addProductRemoveFromBasket_Lde_beltavio_android_tracking_BasketItem_;
		}

		static void n_AddProductRemoveFromBasket_Lde_beltavio_android_tracking_BasketItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TrackingPageView __this = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.TrackingPageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming BasketItem without taking over the Java reference.
			BasketItem? p0 = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.BasketItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddProductRemoveFromBasket (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TrackingPageView']/method[@name='addProductRemoveFromBasket' and count(parameter)=1 and parameter[1][@type='de.beltavio.android.tracking.BasketItem']]"
		[Register ("addProductRemoveFromBasket", "(Lde/beltavio/android/tracking/BasketItem;)V", "GetAddProductRemoveFromBasket_Lde_beltavio_android_tracking_BasketItem_Handler")]
		public virtual unsafe void AddProductRemoveFromBasket (global::DE.Beltavio.Android.Tracking.BasketItem? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null item is sent as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addProductRemoveFromBasket.(Lde/beltavio/android/tracking/BasketItem;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for the inbound addProductView callback.
		/// </summary>
		static Delegate cb_addProductView_Lde_beltavio_android_tracking_BasketItem_;
#pragma warning disable 0169
		static Delegate GetAddProductView_Lde_beltavio_android_tracking_BasketItem_Handler ()
		{
			if (cb_addProductView_Lde_beltavio_android_tracking_BasketItem_ == null)
				cb_addProductView_Lde_beltavio_android_tracking_BasketItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddProductView_Lde_beltavio_android_tracking_BasketItem_);
			return cb_addProductView_Lde_beltavio_android_tracking_BasketItem_;
		}

		static void n_AddProductView_Lde_beltavio_android_tracking_BasketItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TrackingPageView __this = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.TrackingPageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same BasketItem wrapping as the other product callbacks.
			BasketItem? p0 = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.BasketItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddProductView (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TrackingPageView']/method[@name='addProductView' and count(parameter)=1 and parameter[1][@type='de.beltavio.android.tracking.BasketItem']]"
		[Register ("addProductView", "(Lde/beltavio/android/tracking/BasketItem;)V", "GetAddProductView_Lde_beltavio_android_tracking_BasketItem_Handler")]
		public virtual unsafe void AddProductView (global::DE.Beltavio.Android.Tracking.BasketItem? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null item is sent as a null reference; otherwise the existing handle is
				// passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addProductView.(Lde/beltavio/android/tracking/BasketItem;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate cache for addRegister, which has the same String-plus-int shape as addLogin.
		/// </summary>
		static Delegate cb_addRegister_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetAddRegister_Ljava_lang_String_IHandler ()
		{
			if (cb_addRegister_Ljava_lang_String_I == null)
				cb_addRegister_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_AddRegister_Ljava_lang_String_I);
			return cb_addRegister_Ljava_lang_String_I;
		}

		/// <summary>
		/// The int comes in by value beside the string reference.
		/// </summary>
		static void n_AddRegister_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			TrackingPageView __this = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.TrackingPageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddRegister (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TrackingPageView']/method[@name='addRegister' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("addRegister", "(Ljava/lang/String;I)V", "GetAddRegister_Ljava_lang_String_IHandler")]
		public virtual unsafe void AddRegister (string? p0, int p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addRegister.(Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for addSearch, which also has the String-plus-int shape.
		/// </summary>
		static Delegate cb_addSearch_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetAddSearch_Ljava_lang_String_IHandler ()
		{
			if (cb_addSearch_Ljava_lang_String_I == null)
				cb_addSearch_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_AddSearch_Ljava_lang_String_I);
			return cb_addSearch_Ljava_lang_String_I;
		}

		/// <summary>
		/// Inbound addSearch path: it converts the string, passes the int through unchanged, and
		/// dispatches.
		/// </summary>
		static void n_AddSearch_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			TrackingPageView __this = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.TrackingPageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddSearch (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TrackingPageView']/method[@name='addSearch' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("addSearch", "(Ljava/lang/String;I)V", "GetAddSearch_Ljava_lang_String_IHandler")]
		public virtual unsafe void AddSearch (string? p0, int p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The int is passed by value in the slot after the string.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addSearch.(Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the inbound addSiteId callback.
		/// </summary>
		static Delegate cb_addSiteId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddSiteId_Ljava_lang_String_Handler ()
		{
			if (cb_addSiteId_Ljava_lang_String_ == null)
				cb_addSiteId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddSiteId_Ljava_lang_String_);
			return cb_addSiteId_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound addSiteId path: it converts one Java string and calls the managed virtual
		/// method.
		/// </summary>
		static void n_AddSiteId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TrackingPageView __this = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.TrackingPageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddSiteId (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TrackingPageView']/method[@name='addSiteId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addSiteId", "(Ljava/lang/String;)V", "GetAddSiteId_Ljava_lang_String_Handler")]
		public virtual unsafe void AddSiteId (string? p0)
		{
			// The local reference made here is freed in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addSiteId.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for addTarget, whose signature mixes two strings, a primitive double (D)
		/// and a TargetRule object.
		/// </summary>
		static Delegate cb_addTarget_Ljava_lang_String_Ljava_lang_String_DLde_beltavio_android_tracking_TargetRule_;
#pragma warning disable 0169
		static Delegate GetAddTarget_Ljava_lang_String_Ljava_lang_String_DLde_beltavio_android_tracking_TargetRule_Handler ()
		{
			if (cb_addTarget_Ljava_lang_String_Ljava_lang_String_DLde_beltavio_android_tracking_TargetRule_ == null)
				cb_addTarget_Ljava_lang_String_Ljava_lang_String_DLde_beltavio_android_tracking_TargetRule_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLDL_V) n_AddTarget_Ljava_lang_String_Ljava_lang_String_DLde_beltavio_android_tracking_TargetRule_);
			return cb_addTarget_Ljava_lang_String_Ljava_lang_String_DLde_beltavio_android_tracking_TargetRule_;
		}

		/// <summary>
		/// The double arrives by value, unlike the boxed Double in addBilling, so it needs no
		/// conversion.
		/// </summary>
		static void n_AddTarget_Ljava_lang_String_Ljava_lang_String_DLde_beltavio_android_tracking_TargetRule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, double p2, IntPtr native_p3)
		{
			TrackingPageView __this = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.TrackingPageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Wraps the TargetRule reference for the managed method, leaving ownership with the
			// Java caller.
			TargetRule? p3 = global::Java.Lang.Object.GetObject<DE.Beltavio.Android.Tracking.TargetRule> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.AddTarget (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='TrackingPageView']/method[@name='addTarget' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='double'] and parameter[4][@type='de.beltavio.android.tracking.TargetRule']]"
		[Register ("addTarget", "(Ljava/lang/String;Ljava/lang/String;DLde/beltavio/android/tracking/TargetRule;)V", "GetAddTarget_Ljava_lang_String_Ljava_lang_String_DLde_beltavio_android_tracking_TargetRule_Handler")]
		public virtual unsafe void AddTarget (string? p0, string? p1, double p2, global::DE.Beltavio.Android.Tracking.TargetRule? p3)
		{
			// Local references for the two string arguments. The double and the TargetRule need
			// none.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The primitive double fills the third slot directly, matching D in the
				// descriptor.
				__args [2] = new JniArgumentValue (p2);
				// The TargetRule is cast to Java.Lang.Object to read its handle. A null rule is
				// passed to Java as a null reference.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addTarget.(Ljava/lang/String;Ljava/lang/String;DLde/beltavio/android/tracking/TargetRule;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the TargetRule wrapper alive until the Java call has finished with its
				// handle.
				GC.KeepAlive (p3);
			}
		}
	}
}
