/*
 * Exposes Java payment classes to C# over JNI, with one sealed wrapper per Java class. Each
 * wrapper finds its Java class on first use through class_ref and keeps the handle in
 * java_class_handle. Each member likewise looks up its Java method ID once and keeps it in its own
 * static field. A call packs its arguments into a stack array of JValue in the order of the Java
 * signature and invokes the method on Handle, or on class_ref for static methods. Strings are
 * copied into Java local references that are deleted afterwards, and Java objects handed back are
 * wrapped with GetObject.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Paypal.Android.MEP {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPal']"
	[global::Android.Runtime.Register ("com/paypal/android/MEP/PayPal", DoNotGenerateAcw=true)]
	public sealed class PayPal : global::Java.Lang.Object {

		/// <summary>
		/// Holds the Java class reference once it has been found; new hides the base class's member
		/// of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle through the ref on the first call and returns the
		/// stored handle afterwards, so the lookup by name happens once.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/paypal/android/MEP/PayPal", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this wrapper binds; it is paired with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; the two must name the same class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PayPal); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned by Instance or
		/// InitWithAppID; transfer states whether the wrapper takes over the reference.
		/// </summary>
		internal PayPal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Zero until the setter first runs, then the cached ID of setLanguage.
		/// </summary>
		static IntPtr id_setLanguage_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPal']/method[@name='setLanguage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe string Language {
			// The JNI signature names one String parameter and a void result, and GetMethodID must
			// find exactly this name and signature on the Java class.
			[Register ("setLanguage", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setLanguage_Ljava_lang_String_ == IntPtr.Zero)
					id_setLanguage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLanguage", "(Ljava/lang/String;)V");
				// The Java copy of value lives as a local reference, which the finally deletes
				// even if the call throws, so repeated sets don't pile up local references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One slot per Java parameter, filled in signature order; stack memory needs
					// no freeing.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Called on Handle, the Java object this wrapper stands for, so the setter
					// needs a live instance.
					JNIEnv.CallVoidMethod  (Handle, id_setLanguage_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// An int crosses as a primitive JValue, so unlike the string setters no reference is
		/// created or deleted.
		/// </summary>
		static IntPtr id_setFeesPayer_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPal']/method[@name='setFeesPayer' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int FeesPayer {
			[Register ("setFeesPayer", "(I)V", "")]
			set {
				if (id_setFeesPayer_I == IntPtr.Zero)
					id_setFeesPayer_I = JNIEnv.GetMethodID (class_ref, "setFeesPayer", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setFeesPayer_I, __args);
			}
		}

		static IntPtr id_setShippingEnabled_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPal']/method[@name='setShippingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe bool ShippingEnabled {
			// Z in the signature is the JNI code for boolean; the C# bool maps to it through
			// JValue.
			[Register ("setShippingEnabled", "(Z)V", "")]
			set {
				if (id_setShippingEnabled_Z == IntPtr.Zero)
					id_setShippingEnabled_Z = JNIEnv.GetMethodID (class_ref, "setShippingEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setShippingEnabled_Z, __args);
			}
		}

		/// <summary>
		/// Same single-boolean pattern as ShippingEnabled, with its own cached method ID.
		/// </summary>
		static IntPtr id_setDynamicAmountCalculationEnabled_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPal']/method[@name='setDynamicAmountCalculationEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe bool DynamicAmountCalculationEnabled {
			[Register ("setDynamicAmountCalculationEnabled", "(Z)V", "")]
			set {
				if (id_setDynamicAmountCalculationEnabled_Z == IntPtr.Zero)
					id_setDynamicAmountCalculationEnabled_Z = JNIEnv.GetMethodID (class_ref, "setDynamicAmountCalculationEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setDynamicAmountCalculationEnabled_Z, __args);
			}
		}

		static IntPtr id_getInstance;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPal']/method[@name='getInstance' and count(parameter)=0]"
		public static global::Com.Paypal.Android.MEP.PayPal Instance {
			// A static Java method, so the lookup uses GetStaticMethodID and the call goes to
			// class_ref rather than to an instance handle.
			[Register ("getInstance", "()Lcom/paypal/android/MEP/PayPal;", "")]
			get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/paypal/android/MEP/PayPal;");
				// TransferLocalRef hands the returned local reference to the wrapper; a null Java
				// result gives null, which lets the example fall back with ??.
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPal> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the three-argument initWithAppID lookup.
		/// </summary>
		static IntPtr id_initWithAppID_Landroid_content_Context_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPal']/method[@name='initWithAppID' and count(parameter)=3]"
		[Register ("initWithAppID", "(Landroid/content/Context;Ljava/lang/String;I)Lcom/paypal/android/MEP/PayPal;", "")]
		public static unsafe global::Com.Paypal.Android.MEP.PayPal InitWithAppID (global::Android.Content.Context p0, string p1, int p2)
		{
			// Static like Instance; p0, p1 and p2 fill the three JValue slots in that order, and
			// only p1 needs a Java string.
			if (id_initWithAppID_Landroid_content_Context_Ljava_lang_String_I == IntPtr.Zero)
				id_initWithAppID_Landroid_content_Context_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "initWithAppID", "(Landroid/content/Context;Ljava/lang/String;I)Lcom/paypal/android/MEP/PayPal;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// The result is wrapped before the finally deletes native_p1, so freeing the
				// string cannot touch the returned object.
				return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPal> (JNIEnv.CallStaticObjectMethod (class_ref, id_initWithAppID_Landroid_content_Context_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_getCheckoutButton_Landroid_content_Context_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPal']/method[@name='getCheckoutButton' and count(parameter)=3]"
		[Register ("getCheckoutButton", "(Landroid/content/Context;II)Lcom/paypal/android/MEP/CheckoutButton;", "")]
		public unsafe global::Com.Paypal.Android.MEP.CheckoutButton GetCheckoutButton (global::Android.Content.Context p0, int p1, int p2)
		{
			// An instance method, so the lookup uses GetMethodID and the call runs on Handle; the
			// two int arguments pass straight through as primitives.
			if (id_getCheckoutButton_Landroid_content_Context_II == IntPtr.Zero)
				id_getCheckoutButton_Landroid_content_Context_II = JNIEnv.GetMethodID (class_ref, "getCheckoutButton", "(Landroid/content/Context;II)Lcom/paypal/android/MEP/CheckoutButton;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// GetObject builds the CheckoutButton wrapper through its internal constructor and
			// takes over the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.CheckoutButton> (JNIEnv.CallObjectMethod (Handle, id_getCheckoutButton_Landroid_content_Context_II, __args), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_checkout_Lcom_paypal_android_MEP_PayPalPayment_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPal']/method[@name='checkout' and count(parameter)=2]"
		[Register ("checkout", "(Lcom/paypal/android/MEP/PayPalPayment;Landroid/content/Context;)Landroid/content/Intent;", "")]
		public unsafe global::Android.Content.Intent Checkout (global::Com.Paypal.Android.MEP.PayPalPayment p0, global::Android.Content.Context p1)
		{
			// Looks up checkout, whose signature takes the payment and a Context and returns an
			// Intent.
			if (id_checkout_Lcom_paypal_android_MEP_PayPalPayment_Landroid_content_Context_ == IntPtr.Zero)
				id_checkout_Lcom_paypal_android_MEP_PayPalPayment_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "checkout", "(Lcom/paypal/android/MEP/PayPalPayment;Landroid/content/Context;)Landroid/content/Intent;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Both arguments go across as the handles of their wrappers; the returned Intent is
			// what the example passes to StartActivityForResult.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod (Handle, id_checkout_Lcom_paypal_android_MEP_PayPalPayment_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPayment']"
	[global::Android.Runtime.Register ("com/paypal/android/MEP/PayPalPayment", DoNotGenerateAcw=true)]
	public sealed class PayPalPayment : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// A cache separate from the one in PayPal, since each wrapper binds a different Java
		/// class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/paypal/android/MEP/PayPalPayment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PayPalPayment); }
		}

		/// <summary>
		/// Used when Java hands a payment to C#; C# code creates a new one with the public
		/// constructor below.
		/// </summary>
		internal PayPalPayment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPayment']/constructor[@name='PayPalPayment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PayPalPayment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base is called with a zero handle, so Handle is nonzero here only when the
			// object is already bound to a Java instance, and then no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// "<init>" with ()V is the JNI name and signature of the Java no-argument constructor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// SetHandle takes ownership of the new reference, and FinishCreateInstance completes
			// construction on it; every setter below calls through this Handle.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_setCurrencyType_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPayment']/method[@name='setCurrencyType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe string CurrencyType {
			[Register ("setCurrencyType", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setCurrencyType_Ljava_lang_String_ == IntPtr.Zero)
					id_setCurrencyType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCurrencyType", "(Ljava/lang/String;)V");
				// value goes over as a new Java string and its local reference is released in the
				// finally; deleting a local reference does not free a string the Java object has
				// stored.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod  (Handle, id_setCurrencyType_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same string pattern as CurrencyType, with its own cached method ID.
		/// </summary>
		static IntPtr id_setRecipient_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPayment']/method[@name='setRecipient' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe string Recipient {
			[Register ("setRecipient", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setRecipient_Ljava_lang_String_ == IntPtr.Zero)
					id_setRecipient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRecipient", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod  (Handle, id_setRecipient_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The int is passed unchanged and nothing here checks its range, so any value reaches the
		/// Java setter.
		/// </summary>
		static IntPtr id_setPaymentType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPayment']/method[@name='setPaymentType' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int PaymentType {
			[Register ("setPaymentType", "(I)V", "")]
			set {
				if (id_setPaymentType_I == IntPtr.Zero)
					id_setPaymentType_I = JNIEnv.GetMethodID (class_ref, "setPaymentType", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setPaymentType_I, __args);
			}
		}

		/// <summary>
		/// A Java object argument: JValue carries the wrapper's handle, so the invoice has to be
		/// created through its own wrapper first.
		/// </summary>
		static IntPtr id_setInvoiceData_Lcom_paypal_android_MEP_PayPalInvoiceData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPayment']/method[@name='setInvoiceData' and count(parameter)=1 and parameter[1][@type='com.paypal.android.MEP.PayPalInvoiceData']]"
		public unsafe global::Com.Paypal.Android.MEP.PayPalInvoiceData InvoiceData {
			[Register ("setInvoiceData", "(Lcom/paypal/android/MEP/PayPalInvoiceData;)V", "")]
			set {
				if (id_setInvoiceData_Lcom_paypal_android_MEP_PayPalInvoiceData_ == IntPtr.Zero)
					id_setInvoiceData_Lcom_paypal_android_MEP_PayPalInvoiceData_ = JNIEnv.GetMethodID (class_ref, "setInvoiceData", "(Lcom/paypal/android/MEP/PayPalInvoiceData;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setInvoiceData_Lcom_paypal_android_MEP_PayPalInvoiceData_, __args);
			}
		}

		static IntPtr id_setMerchantName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPayment']/method[@name='setMerchantName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe string MerchantName {
			[Register ("setMerchantName", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setMerchantName_Ljava_lang_String_ == IntPtr.Zero)
					id_setMerchantName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMerchantName", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod  (Handle, id_setMerchantName_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// A BigDecimal already lives in Java, so only its handle is passed and nothing is freed
		/// afterwards. Nothing here checks the subtotal against the invoice lines, so callers sum
		/// them, as the example does.
		/// </summary>
		static IntPtr id_setSubtotal_Ljava_math_BigDecimal_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPayment']/method[@name='setSubtotal' and count(parameter)=1 and parameter[1][@type='java.math.BigDecimal']]"
		public unsafe global::Java.Math.BigDecimal Subtotal {
			[Register ("setSubtotal", "(Ljava/math/BigDecimal;)V", "")]
			set {
				if (id_setSubtotal_Ljava_math_BigDecimal_ == IntPtr.Zero)
					id_setSubtotal_Ljava_math_BigDecimal_ = JNIEnv.GetMethodID (class_ref, "setSubtotal", "(Ljava/math/BigDecimal;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setSubtotal_Ljava_math_BigDecimal_, __args);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalInvoiceItem']"
	[global::Android.Runtime.Register ("com/paypal/android/MEP/PayPalInvoiceItem", DoNotGenerateAcw=true)]
	public sealed class PayPalInvoiceItem : global::Java.Lang.Object, global::Java.IO.ISerializable {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/paypal/android/MEP/PayPalInvoiceItem", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PayPalInvoiceItem); }
		}

		/// <summary>
		/// Wraps invoice items that Java hands back; new items come from the public constructor.
		/// </summary>
		internal PayPalInvoiceItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalInvoiceItem']/constructor[@name='PayPalInvoiceItem' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PayPalInvoiceItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same two-step creation as the payment constructor, skipped when a handle is already
			// bound.
			if (Handle != IntPtr.Zero)
				return;

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Passed as a Java string through a local reference that the finally frees.
		/// </summary>
		static IntPtr id_setID_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalInvoiceItem']/method[@name='setID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe string ID {
			[Register ("setID", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setID_Ljava_lang_String_ == IntPtr.Zero)
					id_setID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setID", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod  (Handle, id_setID_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static IntPtr id_setName_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalInvoiceItem']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public unsafe string Name {
			[Register ("setName", "(Ljava/lang/String;)V", "")]
			set {
				if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
					id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod  (Handle, id_setName_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Sets only the count; nothing here derives the total from it, so UnitPrice and TotalPrice
		/// must be set to match, e.g. quantity 2 at 22 needs a total of 44.
		/// </summary>
		static IntPtr id_setQuantity_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalInvoiceItem']/method[@name='setQuantity' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int Quantity {
			[Register ("setQuantity", "(I)V", "")]
			set {
				if (id_setQuantity_I == IntPtr.Zero)
					id_setQuantity_I = JNIEnv.GetMethodID (class_ref, "setQuantity", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setQuantity_I, __args);
			}
		}

		/// <summary>
		/// Passed as its Java handle like the other BigDecimal setters, with no reference to
		/// delete.
		/// </summary>
		static IntPtr id_setUnitPrice_Ljava_math_BigDecimal_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalInvoiceItem']/method[@name='setUnitPrice' and count(parameter)=1 and parameter[1][@type='java.math.BigDecimal']]"
		public unsafe global::Java.Math.BigDecimal UnitPrice {
			[Register ("setUnitPrice", "(Ljava/math/BigDecimal;)V", "")]
			set {
				if (id_setUnitPrice_Ljava_math_BigDecimal_ == IntPtr.Zero)
					id_setUnitPrice_Ljava_math_BigDecimal_ = JNIEnv.GetMethodID (class_ref, "setUnitPrice", "(Ljava/math/BigDecimal;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setUnitPrice_Ljava_math_BigDecimal_, __args);
			}
		}

		/// <summary>
		/// Stored as given; a total that differs from quantity times unit price is not caught here.
		/// </summary>
		static IntPtr id_setTotalPrice_Ljava_math_BigDecimal_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalInvoiceItem']/method[@name='setTotalPrice' and count(parameter)=1 and parameter[1][@type='java.math.BigDecimal']]"
		public unsafe global::Java.Math.BigDecimal TotalPrice {
			[Register ("setTotalPrice", "(Ljava/math/BigDecimal;)V", "")]
			set {
				if (id_setTotalPrice_Ljava_math_BigDecimal_ == IntPtr.Zero)
					id_setTotalPrice_Ljava_math_BigDecimal_ = JNIEnv.GetMethodID (class_ref, "setTotalPrice", "(Ljava/math/BigDecimal;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setTotalPrice_Ljava_math_BigDecimal_, __args);
			}
		}

	}

	// The button that GetCheckoutButton hands back; the app adds it to a layout and handles its clicks.
	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='CheckoutButton']"
	[global::Android.Runtime.Register ("com/paypal/android/MEP/CheckoutButton", DoNotGenerateAcw=true)]
	public sealed class CheckoutButton : global::Android.Widget.LinearLayout {

		/// <summary>
		/// Derives from the LinearLayout wrapper, so the button can be placed in an Android layout
		/// like any view.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/paypal/android/MEP/CheckoutButton", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CheckoutButton); }
		}

		/// <summary>
		/// The only constructor is internal, so buttons come only from wrapping Java references, as
		/// GetCheckoutButton does.
		/// </summary>
		internal CheckoutButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalReceiverDetails']"
	[global::Android.Runtime.Register ("com/paypal/android/MEP/PayPalReceiverDetails", DoNotGenerateAcw=true)]
	public sealed class PayPalReceiverDetails : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// This wrapper and the two after it carry only the class plumbing and no bound methods, so
		/// C# code can hold and pass them but set nothing on them.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/paypal/android/MEP/PayPalReceiverDetails", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PayPalReceiverDetails); }
		}

		/// <summary>
		/// Internal, so an instance appears only when Java hands one back.
		/// </summary>
		internal PayPalReceiverDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='MEPAddress']"
	[global::Android.Runtime.Register ("com/paypal/android/MEP/MEPAddress", DoNotGenerateAcw=true)]
	public sealed class MEPAddress : global::Java.Lang.Object, global::Java.IO.ISerializable {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/paypal/android/MEP/MEPAddress", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MEPAddress); }
		}

		/// <summary>
		/// Internal, like the other wrappers that have no public constructor.
		/// </summary>
		internal MEPAddress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='MEPAmounts']"
	[global::Android.Runtime.Register ("com/paypal/android/MEP/MEPAmounts", DoNotGenerateAcw=true)]
	public sealed class MEPAmounts : global::Java.Lang.Object, global::Java.IO.ISerializable {

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/paypal/android/MEP/MEPAmounts", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MEPAmounts); }
		}

		/// <summary>
		/// Same handle-wrapping constructor as the classes above, with no public way to create one.
		/// </summary>
		internal MEPAmounts (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
