/*
 * Exposes a Java object holding a double price, an int quantity and six strings to managed code as
 * a peer, with eight properties that read and write the Java instance through JNI. Managed getters
 * and setters name the Java method in an __id string (method name plus JNI signature) and call it
 * through the shared _members table. Calls from Java come in the other way, through the static n_
 * methods. Their delegates are built lazily by the Get…Handler methods named in each Register
 * attribute. The n_ methods forward to the virtual properties, so overrides in a managed subclass
 * answer Java callers. Strings are copied across the boundary, and the local references made for
 * them are freed.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace DE.Beltavio.Android.Tracking {
	// Metadata.xml XPath class reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='BasketItem']"
	[global::Android.Runtime.Register ("de/beltavio/android/tracking/BasketItem", DoNotGenerateAcw=true)]
	public class BasketItem : global::Java.Lang.Object {
		/// <summary>
		/// Holds the getPrice callback delegate. It stays null until GetGetPriceHandler first runs,
		/// and later calls return this same delegate.
		/// </summary>
		static Delegate cb_getPrice;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named as the third argument of the Register attribute on Price, and the
		/// runtime looks it up by that name. The runtime needs it when Java's getPrice must reach
		/// managed code, such as when a managed subclass overrides Price.
		/// </summary>
		static Delegate GetGetPriceHandler ()
		{
			if (cb_getPrice == null)
				cb_getPrice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetPrice);
			return cb_getPrice;
		}

		/// <summary>
		/// Entry point when Java invokes getPrice on an object backed by a managed peer. It finds
		/// that peer and reads the virtual Price, so an override in a subclass supplies the value.
		/// </summary>
		static double n_GetPrice (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this untouched, because the JNI caller owns that
			// reference and this method must not delete it.
			global::DE.Beltavio.Android.Tracking.BasketItem __this = global::Java.Lang.Object.GetObject<global::DE.Beltavio.Android.Tracking.BasketItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Price;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the setPrice callback delegate, which GetSetPrice_DHandler fills on its first
		/// call.
		/// </summary>
		static Delegate cb_setPrice_D;
#pragma warning disable 0169
		static Delegate GetSetPrice_DHandler ()
		{
			if (cb_setPrice_D == null)
				cb_setPrice_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetPrice_D);
			return cb_setPrice_D;
		}

		/// <summary>
		/// Path from Java into managed code for setPrice. The double arrives by value in p0 and is
		/// assigned through the virtual Price setter.
		/// </summary>
		static void n_SetPrice_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::DE.Beltavio.Android.Tracking.BasketItem __this = global::Java.Lang.Object.GetObject<global::DE.Beltavio.Android.Tracking.BasketItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Price = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='BasketItem']/method[@name='getPrice' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPrice", "()D", "GetGetPriceHandler")]
		public virtual unsafe double Price {
			// Reads the value by calling Java getPrice on this object's Java instance. _members
			// uses the __id string to find the method.
			get {
				const string __id = "getPrice.()D";

			// getPrice takes no arguments, so the argument pointer is null.
			var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='BasketItem']/method[@name='setPrice' and count(parameter)=1 and parameter[1][@type='double']]"
			[global::Android.Runtime.Register ("setPrice", "(D)V", "GetSetPrice_DHandler")]
			set {
				// A double passes by value, so no local reference is created and the finally block
				// has nothing to release.
				const string __id = "setPrice.(D)V";
				
				try {
					// The one-slot argument buffer is on the stack and is valid only for the
					// duration of this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the getProductGroup callback delegate, created once by GetGetProductGroupHandler.
		/// </summary>
		static Delegate cb_getProductGroup;
#pragma warning disable 0169
		static Delegate GetGetProductGroupHandler ()
		{
			if (cb_getProductGroup == null)
				cb_getProductGroup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProductGroup);
			return cb_getProductGroup;
		}

		/// <summary>
		/// Path from Java into managed code for getProductGroup. It returns a new Java string built
		/// from the managed property, and the JNI caller receives it as a local reference.
		/// </summary>
		static IntPtr n_GetProductGroup (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Beltavio.Android.Tracking.BasketItem __this = global::Java.Lang.Object.GetObject<global::DE.Beltavio.Android.Tracking.BasketItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProductGroup);
		}
#pragma warning restore 0169

		static Delegate cb_setProductGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProductGroup_Ljava_lang_String_Handler ()
		{
			if (cb_setProductGroup_Ljava_lang_String_ == null)
				cb_setProductGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProductGroup_Ljava_lang_String_);
			return cb_setProductGroup_Ljava_lang_String_;
		}

		static void n_SetProductGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DE.Beltavio.Android.Tracking.BasketItem __this = global::Java.Lang.Object.GetObject<global::DE.Beltavio.Android.Tracking.BasketItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming Java string into a managed string. DoNotTransfer is used because
			// the reference belongs to the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProductGroup = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='BasketItem']/method[@name='getProductGroup' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getProductGroup", "()Ljava/lang/String;", "GetGetProductGroupHandler")]
		public virtual unsafe string ProductGroup {
			get {
				const string __id = "getProductGroup.()Ljava/lang/String;";

			// The Java getter returns a local reference to a Java string object.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands that local reference to GetString, which copies the text
				// and releases the reference, so repeated reads do not pile up local references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='BasketItem']/method[@name='setProductGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setProductGroup", "(Ljava/lang/String;)V", "GetSetProductGroup_Ljava_lang_String_Handler")]
			set {
				const string __id = "setProductGroup.(Ljava/lang/String;)V";
				// The Java string is created before the try. The finally deletes its local
				// reference whether setProductGroup returns normally or throws, and the Java
				// object keeps its own reference if it stores the value.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The string reference is the single argument, at slot 0.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// ProductID repeats the ProductGroup pattern: a cached getter and setter delegate, and
		/// managed accessors that copy strings across JNI.
		/// </summary>
		static Delegate cb_getProductID;
#pragma warning disable 0169
		static Delegate GetGetProductIDHandler ()
		{
			if (cb_getProductID == null)
				cb_getProductID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProductID);
			return cb_getProductID;
		}

		static IntPtr n_GetProductID (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Beltavio.Android.Tracking.BasketItem __this = global::Java.Lang.Object.GetObject<global::DE.Beltavio.Android.Tracking.BasketItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new Java string's local reference goes back to the Java caller, which then owns
			// it.
			return JNIEnv.NewString (__this.ProductID);
		}
#pragma warning restore 0169

		static Delegate cb_setProductID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProductID_Ljava_lang_String_Handler ()
		{
			if (cb_setProductID_Ljava_lang_String_ == null)
				cb_setProductID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProductID_Ljava_lang_String_);
			return cb_setProductID_Ljava_lang_String_;
		}

		static void n_SetProductID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DE.Beltavio.Android.Tracking.BasketItem __this = global::Java.Lang.Object.GetObject<global::DE.Beltavio.Android.Tracking.BasketItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is a copy, so later changes on the Java side do not reach the
			// value assigned to ProductID.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProductID = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='BasketItem']/method[@name='getProductID' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getProductID", "()Ljava/lang/String;", "GetGetProductIDHandler")]
		public virtual unsafe string ProductID {
			get {
				const string __id = "getProductID.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned reference is consumed by GetString, as in the ProductGroup getter.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='BasketItem']/method[@name='setProductID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setProductID", "(Ljava/lang/String;)V", "GetSetProductID_Ljava_lang_String_Handler")]
			set {
				const string __id = "setProductID.(Ljava/lang/String;)V";
				// Each call makes a fresh Java string from value, even if the property already
				// holds equal text.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Without this delete, each call would leave a local reference alive in the
					// current JNI frame until control returns to Java.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the getProductName callback delegate. Like the others, it is created on first
		/// request and then reused.
		/// </summary>
		static Delegate cb_getProductName;
#pragma warning disable 0169
		static Delegate GetGetProductNameHandler ()
		{
			if (cb_getProductName == null)
				cb_getProductName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProductName);
			return cb_getProductName;
		}

		static IntPtr n_GetProductName (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Beltavio.Android.Tracking.BasketItem __this = global::Java.Lang.Object.GetObject<global::DE.Beltavio.Android.Tracking.BasketItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads ProductName through the virtual property, so a subclass override, and not the
			// Java getter, decides what Java receives.
			return JNIEnv.NewString (__this.ProductName);
		}
#pragma warning restore 0169

		static Delegate cb_setProductName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProductName_Ljava_lang_String_Handler ()
		{
			if (cb_setProductName_Ljava_lang_String_ == null)
				cb_setProductName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProductName_Ljava_lang_String_);
			return cb_setProductName_Ljava_lang_String_;
		}

		static void n_SetProductName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DE.Beltavio.Android.Tracking.BasketItem __this = global::Java.Lang.Object.GetObject<global::DE.Beltavio.Android.Tracking.BasketItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller's string reference stays valid after this method, because DoNotTransfer
			// leaves it to the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProductName = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='BasketItem']/method[@name='getProductName' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getProductName", "()Ljava/lang/String;", "GetGetProductNameHandler")]
		public virtual unsafe string ProductName {
			get {
				const string __id = "getProductName.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Ownership of the returned local reference passes to GetString, which frees it
				// after copying.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='BasketItem']/method[@name='setProductName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setProductName", "(Ljava/lang/String;)V", "GetSetProductName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setProductName.(Ljava/lang/String;)V";
				// The local reference created here is released in the finally below, after
				// setProductName has run.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the getQuantity callback delegate. Quantity, like Price, is a primitive, so no
		/// references are involved in either direction.
		/// </summary>
		static Delegate cb_getQuantity;
#pragma warning disable 0169
		static Delegate GetGetQuantityHandler ()
		{
			if (cb_getQuantity == null)
				cb_getQuantity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetQuantity);
			return cb_getQuantity;
		}

		static int n_GetQuantity (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Beltavio.Android.Tracking.BasketItem __this = global::Java.Lang.Object.GetObject<global::DE.Beltavio.Android.Tracking.BasketItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the int unchanged. Quantity is a 32-bit int on both sides, so no conversion
			// or range check happens here.
			return __this.Quantity;
		}
#pragma warning restore 0169

		static Delegate cb_setQuantity_I;
#pragma warning disable 0169
		static Delegate GetSetQuantity_IHandler ()
		{
			if (cb_setQuantity_I == null)
				cb_setQuantity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetQuantity_I);
			return cb_setQuantity_I;
		}

		static void n_SetQuantity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DE.Beltavio.Android.Tracking.BasketItem __this = global::Java.Lang.Object.GetObject<global::DE.Beltavio.Android.Tracking.BasketItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming int is assigned as is, so zero and negative values reach the setter
			// unfiltered.
			__this.Quantity = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='BasketItem']/method[@name='getQuantity' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getQuantity", "()I", "GetGetQuantityHandler")]
		public virtual unsafe int Quantity {
			get {
				const string __id = "getQuantity.()I";

			// InvokeVirtualInt32Method returns the Java int directly as a managed int.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='BasketItem']/method[@name='setQuantity' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setQuantity", "(I)V", "GetSetQuantity_IHandler")]
			set {
				const string __id = "setQuantity.(I)V";
				
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is wrapped directly into the argument slot. Like the Price setter,
					// nothing needs releasing afterwards.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Variant1, Variant2 and Variant3 repeat the ProductGroup pattern, each with its own
		/// cached delegates and its own Java getter and setter names.
		/// </summary>
		static Delegate cb_getVariant1;
#pragma warning disable 0169
		static Delegate GetGetVariant1Handler ()
		{
			if (cb_getVariant1 == null)
				cb_getVariant1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVariant1);
			return cb_getVariant1;
		}

		static IntPtr n_GetVariant1 (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Beltavio.Android.Tracking.BasketItem __this = global::Java.Lang.Object.GetObject<global::DE.Beltavio.Android.Tracking.BasketItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a new Java string for the caller from the managed Variant1 value.
			return JNIEnv.NewString (__this.Variant1);
		}
#pragma warning restore 0169

		static Delegate cb_setVariant1_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetVariant1_Ljava_lang_String_Handler ()
		{
			if (cb_setVariant1_Ljava_lang_String_ == null)
				cb_setVariant1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVariant1_Ljava_lang_String_);
			return cb_setVariant1_Ljava_lang_String_;
		}

		static void n_SetVariant1_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DE.Beltavio.Android.Tracking.BasketItem __this = global::Java.Lang.Object.GetObject<global::DE.Beltavio.Android.Tracking.BasketItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The copied managed string goes through the virtual Variant1 setter, so a subclass
			// override receives it.
			__this.Variant1 = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='BasketItem']/method[@name='getVariant1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getVariant1", "()Ljava/lang/String;", "GetGetVariant1Handler")]
		public virtual unsafe string Variant1 {
			get {
				const string __id = "getVariant1.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='BasketItem']/method[@name='setVariant1' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setVariant1", "(Ljava/lang/String;)V", "GetSetVariant1_Ljava_lang_String_Handler")]
			set {
				const string __id = "setVariant1.(Ljava/lang/String;)V";
				// The Java string for Variant1 is released in the finally once setVariant1 returns
				// or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the getVariant2 callback delegate, built on first request by
		/// GetGetVariant2Handler.
		/// </summary>
		static Delegate cb_getVariant2;
#pragma warning disable 0169
		static Delegate GetGetVariant2Handler ()
		{
			if (cb_getVariant2 == null)
				cb_getVariant2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVariant2);
			return cb_getVariant2;
		}

		static IntPtr n_GetVariant2 (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Beltavio.Android.Tracking.BasketItem __this = global::Java.Lang.Object.GetObject<global::DE.Beltavio.Android.Tracking.BasketItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Variant2);
		}
#pragma warning restore 0169

		static Delegate cb_setVariant2_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetVariant2_Ljava_lang_String_Handler ()
		{
			if (cb_setVariant2_Ljava_lang_String_ == null)
				cb_setVariant2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVariant2_Ljava_lang_String_);
			return cb_setVariant2_Ljava_lang_String_;
		}

		static void n_SetVariant2_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DE.Beltavio.Android.Tracking.BasketItem __this = global::Java.Lang.Object.GetObject<global::DE.Beltavio.Android.Tracking.BasketItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property, matching the other string setters' callback
			// path.
			__this.Variant2 = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='BasketItem']/method[@name='getVariant2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getVariant2", "()Ljava/lang/String;", "GetGetVariant2Handler")]
		public virtual unsafe string Variant2 {
			get {
				const string __id = "getVariant2.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='BasketItem']/method[@name='setVariant2' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setVariant2", "(Ljava/lang/String;)V", "GetSetVariant2_Ljava_lang_String_Handler")]
			set {
				const string __id = "setVariant2.(Ljava/lang/String;)V";
				// The same create, call, delete sequence as the other string setters.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the getVariant3 callback delegate, the last of the eight property callback caches.
		/// </summary>
		static Delegate cb_getVariant3;
#pragma warning disable 0169
		static Delegate GetGetVariant3Handler ()
		{
			if (cb_getVariant3 == null)
				cb_getVariant3 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVariant3);
			return cb_getVariant3;
		}

		static IntPtr n_GetVariant3 (IntPtr jnienv, IntPtr native__this)
		{
			global::DE.Beltavio.Android.Tracking.BasketItem __this = global::Java.Lang.Object.GetObject<global::DE.Beltavio.Android.Tracking.BasketItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java caller receives a new local reference built from Variant3.
			return JNIEnv.NewString (__this.Variant3);
		}
#pragma warning restore 0169

		static Delegate cb_setVariant3_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetVariant3_Ljava_lang_String_Handler ()
		{
			if (cb_setVariant3_Ljava_lang_String_ == null)
				cb_setVariant3_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVariant3_Ljava_lang_String_);
			return cb_setVariant3_Ljava_lang_String_;
		}

		static void n_SetVariant3_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DE.Beltavio.Android.Tracking.BasketItem __this = global::Java.Lang.Object.GetObject<global::DE.Beltavio.Android.Tracking.BasketItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Variant3 = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='BasketItem']/method[@name='getVariant3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getVariant3", "()Ljava/lang/String;", "GetGetVariant3Handler")]
		public virtual unsafe string Variant3 {
			get {
				const string __id = "getVariant3.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString consumes the returned local reference for Variant3, as in the other
				// getters.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='BasketItem']/method[@name='setVariant3' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setVariant3", "(Ljava/lang/String;)V", "GetSetVariant3_Ljava_lang_String_Handler")]
			set {
				const string __id = "setVariant3.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// This delete completes the string setter pattern for Variant3.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='BasketItem']/constructor[@name='BasketItem' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BasketItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is non-zero here only if a
			// Java instance was already bound during base construction. In that case no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance is given GetType(), so when a managed subclass runs this
			// constructor, the Java instance is created for that subclass and not for BasketItem.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// SetHandle takes over the returned local reference. It must run before
			// FinishCreateInstance so the peer is already bound to its Java object when
			// construction completes.
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature. The no-argument constructor passes
			// no arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='de.beltavio.android.tracking']/class[@name='BasketItem']/constructor[@name='BasketItem' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='double'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;DLjava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe BasketItem (string p0, string p1, double p2, string p3, int p4, string p5, string p6, string p7) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor: an already bound handle skips Java
			// construction.
			if (Handle != IntPtr.Zero)
				return;

			// The six string parameters are converted to Java strings before the call. p2 (double)
			// and p4 (int) need no conversion.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			IntPtr native_p7 = JNIEnv.NewString (p7);
			try {
				// Slot order must follow the JNI signature String, String, double, String, int,
				// String, String, String, so slot 2 holds p2 and slot 4 holds p4. Swapping two
				// slots would change which Java parameter receives which value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (native_p5);
				__args [6] = new JniArgumentValue (native_p6);
				__args [7] = new JniArgumentValue (native_p7);
				// This signature picks the eight-argument Java constructor and must agree with the
				// Register attribute above.
				const string __id = "(Ljava/lang/String;Ljava/lang/String;DLjava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
				// The arguments pass to both StartCreateInstance and FinishCreateInstance, so the
				// buffer must remain valid through both calls.
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Each of the six string local references is released after construction, whether
				// it succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p6);
				JNIEnv.DeleteLocalRef (native_p7);
			}
		}

		/// <summary>
		/// One member table for the Java class, shared by all instances and every property above.
		/// It resolves each __id string to a method and reuses the result.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("de/beltavio/android/tracking/BasketItem", typeof (global::DE.Beltavio.Android.Tracking.BasketItem));
		/// <summary>
		/// The JNI handle of the Java class, taken from _members. It hides the base class's
		/// class_ref of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the Java.Lang.Object base use this class's member table instead of the base one.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class of BasketItem to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that _members was created for, BasketItem, to the base.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object. transfer decides
		/// whether this peer takes ownership of javaReference.
		/// </summary>
		protected BasketItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
