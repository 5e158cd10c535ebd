/*
 * Exposes a Java payment object to .NET code by forwarding every property and method to its Java
 * instance over JNI. Each Java member has three parts: a cached JNI method ID used when .NET calls
 * into Java, a static n_ callback that Java calls when a managed subclass overrides the member,
 * and a handler getter that builds and caches the delegate for that callback. Every call first
 * resolves the Java class through class_ref and caches the method ID lazily. Each call then
 * compares the runtime type with ThresholdType to decide between a virtual and a non-virtual Java
 * call. String and list arguments become JNI local references, which are released in finally
 * blocks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Paypal.Android.MEP {
	/// <summary>
	/// DoNotGenerateAcw marks this type as a view of an existing Java class, so no Java wrapper
	/// class is emitted for it; only managed subclasses get one.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/paypal/android/MEP/PayPalAdvancedPayment", DoNotGenerateAcw=true)]
	public class PayPalAdvancedPayment : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Holds the Java class reference after the first lookup; class_ref passes it by ref so
		/// FindClass fills it once and returns the cached value afterwards.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Each method-ID lookup and constructor call in this class goes through this property, so
		/// the Java class must be loadable by the time any member is first used.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/paypal/android/MEP/PayPalAdvancedPayment", ref java_class_handle);
			}
		}

		/// <summary>
		/// The binding runtime uses this pair to tell where managed overrides stop: calls from the
		/// exact bound type dispatch virtually, calls from subclasses are sent non-virtually to
		/// this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every accessor below; a mismatch means a managed subclass
		/// is making the call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PayPalAdvancedPayment); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists, for example one returned by GetObject;
		/// transfer says whether this wrapper takes over the given reference or leaves it with the
		/// caller.
		/// </summary>
		protected PayPalAdvancedPayment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the no-argument Java constructor; it is filled on the first plain
		/// construction and reused after that.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public PayPalAdvancedPayment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime builds this object as the peer of a
			// Java-created instance, so creating a second Java object here would orphan one of
			// them.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance must be of the subclass's own Java wrapper
			// type so that overridden methods route back to .NET; passing the managed type lets
			// the runtime find that class instead of using class_ref.
			if (((object) this).GetType () != typeof (PayPalAdvancedPayment)) {
				// TransferLocalRef gives the new local reference to this object, which then holds
				// the Java instance for its lifetime.
				SetHandle (JNIEnv.StartCreateInstance (((object) this).GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// The exact type builds a plain instance of the bound Java class with the cached
			// constructor ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation happens in two steps, allocation and then the constructor call, so the
			// handle is already attached to this wrapper if the Java constructor calls back into
			// overridden members.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// Lazily built delegate for n_GetCurrencyType; the static field keeps it alive so the
		/// native method registered from it stays valid.
		/// </summary>
		private static Delegate cb_getCurrencyType;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the getter below; the runtime calls it only when it
		/// registers native methods for a managed subclass, which is why the unused-member warning
		/// is turned off around it.
		/// </summary>
		static Delegate GetGetCurrencyTypeHandler ()
		{
			if (cb_getCurrencyType == null)
				cb_getCurrencyType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrencyType);
			return cb_getCurrencyType;
		}

		/// <summary>
		/// Entry point when Java calls getCurrencyType on an instance whose managed type overrides
		/// CurrencyType; it finds the managed peer and returns the result as a new Java string.
		/// </summary>
		static IntPtr n_GetCurrencyType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to the Java object still belongs to the calling
			// Java frame.
			global::Com.Paypal.Android.MEP.PayPalAdvancedPayment __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalAdvancedPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new string is a local reference handed back to Java, which frees it when the
			// native call returns.
			return JNIEnv.NewString (__this.CurrencyType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for the Java-to-.NET setter callback, created once and cached in the same way
		/// as the getter's delegate.
		/// </summary>
		private static Delegate cb_setCurrencyType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCurrencyType_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrencyType_Ljava_lang_String_ == null)
				cb_setCurrencyType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCurrencyType_Ljava_lang_String_);
			return cb_setCurrencyType_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls setCurrencyType(String) on an overriding subclass; the Java string
		/// is converted and assigned through the managed property so any override runs.
		/// </summary>
		static void n_SetCurrencyType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paypal.Android.MEP.PayPalAdvancedPayment __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalAdvancedPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the incoming string reference with Java, so it is not freed
			// here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CurrencyType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the getter and setter, each filled on its first use and then shared by
		/// all instances.
		/// </summary>
		static IntPtr id_getCurrencyType;
		static IntPtr id_setCurrencyType_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalAdvancedPayment']/property[@name='CurrencyType']"
		public unsafe virtual string CurrencyType {
			[Register ("getCurrencyType", "()Ljava/lang/String;", "GetGetCurrencyTypeHandler")]
			get {
				// A method ID stays valid for as long as its class is loaded, so looking it up
				// once is enough.
				if (id_getCurrencyType == IntPtr.Zero)
					id_getCurrencyType = JNIEnv.GetMethodID (class_ref, "getCurrencyType", "()Ljava/lang/String;");
				// With the exact type, a virtual call is safe. A managed subclass instead takes
				// the non-virtual call on ThresholdClass, which runs the Java implementation
				// directly. Otherwise, a subclass override that calls the base property would be
				// sent back to itself without end.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrencyType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrencyType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCurrencyType", "(Ljava/lang/String;)V", "GetSetCurrencyType_Ljava_lang_String_Handler")]
			set {
				if (id_setCurrencyType_Ljava_lang_String_ == IntPtr.Zero)
					id_setCurrencyType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCurrencyType", "(Ljava/lang/String;)V");
				// Creates a Java local reference for the value; it must be released after the call
				// because local references in a long-running native frame count toward a fixed
				// limit.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Space for a single JNI argument on the stack; it holds only the string
					// reference and lives until the setter returns.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCurrencyType_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrencyType", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even if the Java setter throws, so the local reference is released on
					// every path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for the read-only hasPrimaryReceiever member; the spelling matches the
		/// Java method name, which must match exactly for the lookup to succeed.
		/// </summary>
		private static Delegate cb_hasPrimaryReceiever;
#pragma warning disable 0169
		static Delegate GetHasPrimaryReceieverHandler ()
		{
			if (cb_hasPrimaryReceiever == null)
				cb_hasPrimaryReceiever = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPrimaryReceiever);
			return cb_hasPrimaryReceiever;
		}

		/// <summary>
		/// A Java boolean crosses JNI directly as a value, so no reference needs to be created or
		/// freed.
		/// </summary>
		static bool n_HasPrimaryReceiever (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalAdvancedPayment __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalAdvancedPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasPrimaryReceiever;
		}
#pragma warning restore 0169

		/// <summary>
		/// This property has only a getter, so only one method ID is cached.
		/// </summary>
		static IntPtr id_hasPrimaryReceiever;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalAdvancedPayment']/property[@name='HasPrimaryReceiever']"
		public virtual bool HasPrimaryReceiever {
			[Register ("hasPrimaryReceiever", "()Z", "GetHasPrimaryReceieverHandler")]
			get {
				if (id_hasPrimaryReceiever == IntPtr.Zero)
					id_hasPrimaryReceiever = JNIEnv.GetMethodID (class_ref, "hasPrimaryReceiever", "()Z");
				// Same threshold dispatch as CurrencyType: virtual for the exact type, non-virtual
				// on ThresholdClass for subclasses.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasPrimaryReceiever);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasPrimaryReceiever", "()Z"));
			}
		}

		/// <summary>
		/// Callback plumbing for IpnUrl follows the same getter and setter pattern as CurrencyType.
		/// </summary>
		private static Delegate cb_getIpnUrl;
#pragma warning disable 0169
		static Delegate GetGetIpnUrlHandler ()
		{
			if (cb_getIpnUrl == null)
				cb_getIpnUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIpnUrl);
			return cb_getIpnUrl;
		}

		static IntPtr n_GetIpnUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalAdvancedPayment __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalAdvancedPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string built from the managed property's result; Java frees the
			// reference after the call.
			return JNIEnv.NewString (__this.IpnUrl);
		}
#pragma warning restore 0169

		private static Delegate cb_setIpnUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIpnUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setIpnUrl_Ljava_lang_String_ == null)
				cb_setIpnUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIpnUrl_Ljava_lang_String_);
			return cb_setIpnUrl_Ljava_lang_String_;
		}

		static void n_SetIpnUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paypal.Android.MEP.PayPalAdvancedPayment __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalAdvancedPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming string is read without taking ownership, then assigned through the
			// managed property.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IpnUrl = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the IpnUrl accessors, cached on first use.
		/// </summary>
		static IntPtr id_getIpnUrl;
		static IntPtr id_setIpnUrl_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalAdvancedPayment']/property[@name='IpnUrl']"
		public unsafe virtual string IpnUrl {
			[Register ("getIpnUrl", "()Ljava/lang/String;", "GetGetIpnUrlHandler")]
			get {
				if (id_getIpnUrl == IntPtr.Zero)
					id_getIpnUrl = JNIEnv.GetMethodID (class_ref, "getIpnUrl", "()Ljava/lang/String;");
				// Virtual call for the exact type and non-virtual for subclasses, so a base call
				// from an override reaches the Java code.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIpnUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIpnUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIpnUrl", "(Ljava/lang/String;)V", "GetSetIpnUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setIpnUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setIpnUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIpnUrl", "(Ljava/lang/String;)V");
				// The string local reference is created here and always deleted in the finally
				// below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setIpnUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIpnUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the argument reference even when setIpnUrl throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback for the read-only isValid member; the result comes entirely from the Java
		/// object, and this wrapper only reads it.
		/// </summary>
		private static Delegate cb_isValid;
#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalAdvancedPayment __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalAdvancedPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed property, so a subclass override decides what Java receives.
			return __this.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isValid; the value is computed again by the Java side on each read.
		/// </summary>
		static IntPtr id_isValid;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalAdvancedPayment']/property[@name='IsValid']"
		public virtual bool IsValid {
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				// Exact type calls virtually; a subclass calls the Java implementation
				// non-virtually through ThresholdClass.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isValid);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValid", "()Z"));
			}
		}

		/// <summary>
		/// Memo callbacks follow the same string getter and setter pattern as CurrencyType and
		/// IpnUrl.
		/// </summary>
		private static Delegate cb_getMemo;
#pragma warning disable 0169
		static Delegate GetGetMemoHandler ()
		{
			if (cb_getMemo == null)
				cb_getMemo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMemo);
			return cb_getMemo;
		}

		static IntPtr n_GetMemo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalAdvancedPayment __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalAdvancedPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Memo value is sent back to Java as a new local string reference.
			return JNIEnv.NewString (__this.Memo);
		}
#pragma warning restore 0169

		private static Delegate cb_setMemo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMemo_Ljava_lang_String_Handler ()
		{
			if (cb_setMemo_Ljava_lang_String_ == null)
				cb_setMemo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMemo_Ljava_lang_String_);
			return cb_setMemo_Ljava_lang_String_;
		}

		static void n_SetMemo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paypal.Android.MEP.PayPalAdvancedPayment __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalAdvancedPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string argument without taking ownership before assigning it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Memo = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Memo getter and setter IDs, each cached independently on first use.
		/// </summary>
		static IntPtr id_getMemo;
		static IntPtr id_setMemo_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalAdvancedPayment']/property[@name='Memo']"
		public unsafe virtual string Memo {
			[Register ("getMemo", "()Ljava/lang/String;", "GetGetMemoHandler")]
			get {
				if (id_getMemo == IntPtr.Zero)
					id_getMemo = JNIEnv.GetMethodID (class_ref, "getMemo", "()Ljava/lang/String;");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMemo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMemo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMemo", "(Ljava/lang/String;)V", "GetSetMemo_Ljava_lang_String_Handler")]
			set {
				if (id_setMemo_Ljava_lang_String_ == IntPtr.Zero)
					id_setMemo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMemo", "(Ljava/lang/String;)V");
				// The local reference created for the new memo text is freed in the finally below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMemo_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMemo", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Always releases the argument reference, even if the Java call fails.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// MerchantName callbacks follow the same string accessor pattern as the other string
		/// properties.
		/// </summary>
		private static Delegate cb_getMerchantName;
#pragma warning disable 0169
		static Delegate GetGetMerchantNameHandler ()
		{
			if (cb_getMerchantName == null)
				cb_getMerchantName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMerchantName);
			return cb_getMerchantName;
		}

		static IntPtr n_GetMerchantName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalAdvancedPayment __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalAdvancedPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a fresh string built from the managed MerchantName value.
			return JNIEnv.NewString (__this.MerchantName);
		}
#pragma warning restore 0169

		private static Delegate cb_setMerchantName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMerchantName_Ljava_lang_String_Handler ()
		{
			if (cb_setMerchantName_Ljava_lang_String_ == null)
				cb_setMerchantName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMerchantName_Ljava_lang_String_);
			return cb_setMerchantName_Ljava_lang_String_;
		}

		static void n_SetMerchantName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paypal.Android.MEP.PayPalAdvancedPayment __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalAdvancedPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MerchantName = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for the MerchantName accessors, looked up lazily and shared across instances.
		/// </summary>
		static IntPtr id_getMerchantName;
		static IntPtr id_setMerchantName_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalAdvancedPayment']/property[@name='MerchantName']"
		public unsafe virtual string MerchantName {
			[Register ("getMerchantName", "()Ljava/lang/String;", "GetGetMerchantNameHandler")]
			get {
				if (id_getMerchantName == IntPtr.Zero)
					id_getMerchantName = JNIEnv.GetMethodID (class_ref, "getMerchantName", "()Ljava/lang/String;");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMerchantName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMerchantName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMerchantName", "(Ljava/lang/String;)V", "GetSetMerchantName_Ljava_lang_String_Handler")]
			set {
				if (id_setMerchantName_Ljava_lang_String_ == IntPtr.Zero)
					id_setMerchantName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMerchantName", "(Ljava/lang/String;)V");
				// The new merchant name becomes a local Java string that is freed after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMerchantName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMerchantName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deletion in finally keeps local references from building up if
					// setMerchantName throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback for the read-only getPrimaryReceiver member, which returns a
		/// PayPalReceiverDetails object.
		/// </summary>
		private static Delegate cb_getPrimaryReceiver;
#pragma warning disable 0169
		static Delegate GetGetPrimaryReceiverHandler ()
		{
			if (cb_getPrimaryReceiver == null)
				cb_getPrimaryReceiver = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrimaryReceiver);
			return cb_getPrimaryReceiver;
		}

		static IntPtr n_GetPrimaryReceiver (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalAdvancedPayment __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalAdvancedPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the managed object's Java
			// instance.
			return JNIEnv.ToLocalJniHandle (__this.PrimaryReceiver);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter exists, so Java exposes no setter for the primary receiver through this
		/// binding.
		/// </summary>
		static IntPtr id_getPrimaryReceiver;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalAdvancedPayment']/property[@name='PrimaryReceiver']"
		public virtual global::Com.Paypal.Android.MEP.PayPalReceiverDetails PrimaryReceiver {
			[Register ("getPrimaryReceiver", "()Lcom/paypal/android/MEP/PayPalReceiverDetails;", "GetGetPrimaryReceiverHandler")]
			get {
				if (id_getPrimaryReceiver == IntPtr.Zero)
					id_getPrimaryReceiver = JNIEnv.GetMethodID (class_ref, "getPrimaryReceiver", "()Lcom/paypal/android/MEP/PayPalReceiverDetails;");
				// GetObject takes over the returned local reference and gives back a managed
				// wrapper for that Java object.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Com.Paypal.Android.MEP.PayPalReceiverDetails> (JNIEnv.CallObjectMethod  (Handle, id_getPrimaryReceiver), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Com.Paypal.Android.MEP.PayPalReceiverDetails> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrimaryReceiver", "()Lcom/paypal/android/MEP/PayPalReceiverDetails;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Receivers callbacks turn a Java ArrayList into a .NET IList and back again.
		/// </summary>
		private static Delegate cb_getReceivers;
#pragma warning disable 0169
		static Delegate GetGetReceiversHandler ()
		{
			if (cb_getReceivers == null)
				cb_getReceivers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReceivers);
			return cb_getReceivers;
		}

		static IntPtr n_GetReceivers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalAdvancedPayment __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalAdvancedPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle turns the managed list into a Java list reference that
			// Java can use as the return value.
			return JavaList<global::Com.Paypal.Android.MEP.PayPalReceiverDetails>.ToLocalJniHandle (__this.Receivers);
		}
#pragma warning restore 0169

		private static Delegate cb_setReceivers_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetReceivers_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setReceivers_Ljava_util_ArrayList_ == null)
				cb_setReceivers_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetReceivers_Ljava_util_ArrayList_);
			return cb_setReceivers_Ljava_util_ArrayList_;
		}

		static void n_SetReceivers_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paypal.Android.MEP.PayPalAdvancedPayment __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalAdvancedPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming ArrayList reference stays owned by Java; FromJniHandle only builds an
			// IList view over it for the managed setter.
			global::System.Collections.Generic.IList<global::Com.Paypal.Android.MEP.PayPalReceiverDetails> p0 = JavaList<global::Com.Paypal.Android.MEP.PayPalReceiverDetails>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Receivers = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// IDs for getReceivers and setReceivers; both use java.util.ArrayList in their JNI
		/// signatures, not List.
		/// </summary>
		static IntPtr id_getReceivers;
		static IntPtr id_setReceivers_Ljava_util_ArrayList_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalAdvancedPayment']/property[@name='Receivers']"
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Paypal.Android.MEP.PayPalReceiverDetails> Receivers {
			[Register ("getReceivers", "()Ljava/util/ArrayList;", "GetGetReceiversHandler")]
			get {
				if (id_getReceivers == IntPtr.Zero)
					id_getReceivers = JNIEnv.GetMethodID (class_ref, "getReceivers", "()Ljava/util/ArrayList;");
				// TransferLocalRef lets the returned list wrapper take over the local reference
				// from the Java call.
				if (((object) this).GetType () == ThresholdType)
					return JavaList<global::Com.Paypal.Android.MEP.PayPalReceiverDetails>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getReceivers), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<global::Com.Paypal.Android.MEP.PayPalReceiverDetails>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReceivers", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setReceivers", "(Ljava/util/ArrayList;)V", "GetSetReceivers_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setReceivers_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setReceivers_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setReceivers", "(Ljava/util/ArrayList;)V");
				// Converts the managed list into a Java list local reference for the single
				// argument.
				IntPtr native_value = JavaList<Com.Paypal.Android.MEP.PayPalReceiverDetails>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setReceivers_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReceivers", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					// Frees the list reference after setReceivers returns or throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The four BigDecimal totals (Total, TotalShipping, TotalSubtotal, TotalTax) are read-only
		/// and share this same getter pattern.
		/// </summary>
		private static Delegate cb_getTotal;
#pragma warning disable 0169
		static Delegate GetGetTotalHandler ()
		{
			if (cb_getTotal == null)
				cb_getTotal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTotal);
			return cb_getTotal;
		}

		static IntPtr n_GetTotal (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalAdvancedPayment __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalAdvancedPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the Java BigDecimal that backs the managed value.
			return JNIEnv.ToLocalJniHandle (__this.Total);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getTotal; the amount is computed by the Java object and is not stored on
		/// the managed side.
		/// </summary>
		static IntPtr id_getTotal;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalAdvancedPayment']/property[@name='Total']"
		public virtual global::Java.Math.BigDecimal Total {
			[Register ("getTotal", "()Ljava/math/BigDecimal;", "GetGetTotalHandler")]
			get {
				if (id_getTotal == IntPtr.Zero)
					id_getTotal = JNIEnv.GetMethodID (class_ref, "getTotal", "()Ljava/math/BigDecimal;");
				// The result stays a Java BigDecimal wrapper, so its decimal precision is kept and
				// no conversion to a .NET numeric type happens.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (JNIEnv.CallObjectMethod  (Handle, id_getTotal), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotal", "()Ljava/math/BigDecimal;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TotalShipping uses the same read-only BigDecimal pattern as Total.
		/// </summary>
		private static Delegate cb_getTotalShipping;
#pragma warning disable 0169
		static Delegate GetGetTotalShippingHandler ()
		{
			if (cb_getTotalShipping == null)
				cb_getTotalShipping = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTotalShipping);
			return cb_getTotalShipping;
		}

		static IntPtr n_GetTotalShipping (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalAdvancedPayment __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalAdvancedPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TotalShipping);
		}
#pragma warning restore 0169

		static IntPtr id_getTotalShipping;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalAdvancedPayment']/property[@name='TotalShipping']"
		public virtual global::Java.Math.BigDecimal TotalShipping {
			[Register ("getTotalShipping", "()Ljava/math/BigDecimal;", "GetGetTotalShippingHandler")]
			get {
				if (id_getTotalShipping == IntPtr.Zero)
					id_getTotalShipping = JNIEnv.GetMethodID (class_ref, "getTotalShipping", "()Ljava/math/BigDecimal;");
				// Exact type calls virtually; a subclass reaches the Java getter non-virtually.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (JNIEnv.CallObjectMethod  (Handle, id_getTotalShipping), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotalShipping", "()Ljava/math/BigDecimal;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TotalSubtotal uses the same read-only BigDecimal pattern as Total.
		/// </summary>
		private static Delegate cb_getTotalSubtotal;
#pragma warning disable 0169
		static Delegate GetGetTotalSubtotalHandler ()
		{
			if (cb_getTotalSubtotal == null)
				cb_getTotalSubtotal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTotalSubtotal);
			return cb_getTotalSubtotal;
		}

		static IntPtr n_GetTotalSubtotal (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalAdvancedPayment __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalAdvancedPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TotalSubtotal);
		}
#pragma warning restore 0169

		static IntPtr id_getTotalSubtotal;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalAdvancedPayment']/property[@name='TotalSubtotal']"
		public virtual global::Java.Math.BigDecimal TotalSubtotal {
			[Register ("getTotalSubtotal", "()Ljava/math/BigDecimal;", "GetGetTotalSubtotalHandler")]
			get {
				if (id_getTotalSubtotal == IntPtr.Zero)
					id_getTotalSubtotal = JNIEnv.GetMethodID (class_ref, "getTotalSubtotal", "()Ljava/math/BigDecimal;");
				// The returned reference is wrapped as a Java BigDecimal, and the wrapper takes
				// over the reference.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (JNIEnv.CallObjectMethod  (Handle, id_getTotalSubtotal), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotalSubtotal", "()Ljava/math/BigDecimal;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// TotalTax uses the same read-only BigDecimal pattern as Total.
		/// </summary>
		private static Delegate cb_getTotalTax;
#pragma warning disable 0169
		static Delegate GetGetTotalTaxHandler ()
		{
			if (cb_getTotalTax == null)
				cb_getTotalTax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTotalTax);
			return cb_getTotalTax;
		}

		static IntPtr n_GetTotalTax (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalAdvancedPayment __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalAdvancedPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TotalTax);
		}
#pragma warning restore 0169

		static IntPtr id_getTotalTax;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalAdvancedPayment']/property[@name='TotalTax']"
		public virtual global::Java.Math.BigDecimal TotalTax {
			[Register ("getTotalTax", "()Ljava/math/BigDecimal;", "GetGetTotalTaxHandler")]
			get {
				if (id_getTotalTax == IntPtr.Zero)
					id_getTotalTax = JNIEnv.GetMethodID (class_ref, "getTotalTax", "()Ljava/math/BigDecimal;");
				// Same threshold dispatch as the other totals, with the method ID cached on first
				// use.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (JNIEnv.CallObjectMethod  (Handle, id_getTotalTax), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Java.Math.BigDecimal> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTotalTax", "()Ljava/math/BigDecimal;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This delegate belongs to a second Java setCurrencyType overload that takes
		/// java.util.Currency instead of a String. It is exposed as a method because the
		/// CurrencyType property is already bound to the String overload.
		/// </summary>
		private static Delegate cb_setCurrencyType_Ljava_util_Currency_;
#pragma warning disable 0169
		static Delegate GetSetCurrencyType_Ljava_util_Currency_Handler ()
		{
			if (cb_setCurrencyType_Ljava_util_Currency_ == null)
				cb_setCurrencyType_Ljava_util_Currency_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCurrencyType_Ljava_util_Currency_);
			return cb_setCurrencyType_Ljava_util_Currency_;
		}

		static void n_SetCurrencyType_Ljava_util_Currency_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paypal.Android.MEP.PayPalAdvancedPayment __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalAdvancedPayment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Currency reference without taking ownership, then calls the
			// managed method so any override runs.
			global::Java.Util.Currency p0 = global::Java.Lang.Object.GetObject<Java.Util.Currency> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCurrencyType (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept apart from the String setter's ID because the two overloads have different JNI
		/// signatures.
		/// </summary>
		static IntPtr id_setCurrencyType_Ljava_util_Currency_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalAdvancedPayment']/method[@name='setCurrencyType' and count(parameter)=1 and parameter[1][@type='java.util.Currency']]"
		[Register ("setCurrencyType", "(Ljava/util/Currency;)V", "GetSetCurrencyType_Ljava_util_Currency_Handler")]
		public unsafe virtual void SetCurrencyType (global::Java.Util.Currency p0)
		{
			// The signature string picks the Currency overload; if it were wrong, the lookup would
			// find the String overload or fail.
			if (id_setCurrencyType_Ljava_util_Currency_ == IntPtr.Zero)
				id_setCurrencyType_Ljava_util_Currency_ = JNIEnv.GetMethodID (class_ref, "setCurrencyType", "(Ljava/util/Currency;)V");
			JValue* __args = stackalloc JValue [1];
			// The argument uses the Currency object's existing handle, so nothing is created here
			// and there is no local reference to free afterwards.
			__args [0] = new JValue (p0);
			// Uses the same dispatch rule as the properties: a virtual call for the exact type, or
			// a non-virtual call on ThresholdClass from a managed subclass.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setCurrencyType_Ljava_util_Currency_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrencyType", "(Ljava/util/Currency;)V"), __args);
		}
	}
}
