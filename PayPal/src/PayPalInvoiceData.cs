/*
 * Lets managed code use a Java invoice-data object: it reads and writes the invoice item list,
 * shipping amount and tax amount, and appends single items. Calls from C# go out through JNI. Each
 * member looks up its Java method ID once, keeps it in a static field, and invokes it on Handle.
 * Calls from Java come back through static handler methods. Each handler builds and caches a
 * delegate. The delegate's n_ method finds the managed wrapper for the native pointer and forwards
 * to the virtual member, so managed overrides run. All lookups resolve against class_ref, which
 * must be found before any member or constructor can work.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Paypal.Android.MEP {
	[global::Android.Runtime.RegisterAttribute ("com/paypal/android/MEP/PayPalInvoiceData", DoNotGenerateAcw=true)]
	public class PayPalInvoiceData : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Holds the class reference that FindClass fills in on the first read of class_ref; it is
		/// passed by ref, so later reads reuse it instead of searching again.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID in this type is resolved against this class, including the constructor
		/// IDs used before any instance exists.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/paypal/android/MEP/PayPalInvoiceData", ref java_class_handle);
			}
		}

		/// <summary>
		/// When GetType() equals ThresholdType, members call Java virtually through the cached IDs.
		/// Otherwise they call this class's Java implementation non-virtually, so a managed
		/// subclass reaching the base does not dispatch back into its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PayPalInvoiceData); }
		}

		/// <summary>
		/// Used when wrapping a Java instance that already exists; transfer says whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected PayPalInvoiceData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Method ID of the no-argument Java constructor, looked up only the first time the base
		/// type itself is constructed.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public PayPalInvoiceData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example when
			// construction started on the Java side, so no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass must be created from its own Java type, found through GetType(),
			// so that Java sees its overrides. The cached base ID would build a plain base
			// instance instead.
			if (GetType () != typeof (PayPalInvoiceData)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				// Creation takes two steps, and the handle is assigned between them, before
				// FinishCreateInstance runs the Java constructor.
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new local reference to this wrapper, so the code does not
			// delete it here.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		static IntPtr id_ctor_Ljava_math_BigDecimal_Ljava_math_BigDecimal_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/math/BigDecimal;Ljava/math/BigDecimal;)V", "")]
		public unsafe PayPalInvoiceData (global::Java.Math.BigDecimal p0, global::Java.Math.BigDecimal p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The two arguments are packed on the stack before the subclass check, so both
			// creation paths pass them in signature order, p0 then p1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () != typeof (PayPalInvoiceData)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/math/BigDecimal;Ljava/math/BigDecimal;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/math/BigDecimal;Ljava/math/BigDecimal;)V", __args);
				return;
			}

			// This cache is separate from id_ctor because the two constructors have different JNI
			// signatures.
			if (id_ctor_Ljava_math_BigDecimal_Ljava_math_BigDecimal_ == IntPtr.Zero)
				id_ctor_Ljava_math_BigDecimal_Ljava_math_BigDecimal_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/math/BigDecimal;Ljava/math/BigDecimal;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_math_BigDecimal_Ljava_math_BigDecimal_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_math_BigDecimal_Ljava_math_BigDecimal_, __args);
		}

		/// <summary>
		/// The delegate is created at most once per process and then reused by every Java instance
		/// that routes getInvoiceItems into managed code.
		/// </summary>
		static Delegate cb_getInvoiceItems;
		/// <summary>
		/// The getter's RegisterAttribute names this method, which supplies the delegate that Java
		/// invokes.
		/// </summary>
		static Delegate GetGetInvoiceItemsHandler ()
		{
			if (cb_getInvoiceItems == null)
				cb_getInvoiceItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInvoiceItems);
			return cb_getInvoiceItems;
		}

		/// <summary>
		/// The pointer belongs to the Java caller, so it is not taken over (DoNotTransfer). The
		/// virtual InvoiceItems is read so that overrides apply, and the list is converted into a
		/// new local handle returned to Java.
		/// </summary>
		static IntPtr n_GetInvoiceItems (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::Com.Paypal.Android.MEP.PayPalInvoiceItem>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalInvoiceData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InvoiceItems);
		}
		static Delegate cb_setInvoiceItems_Ljava_util_ArrayList_;
		static Delegate GetSetInvoiceItems_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setInvoiceItems_Ljava_util_ArrayList_ == null)
				cb_setInvoiceItems_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInvoiceItems_Ljava_util_ArrayList_);
			return cb_setInvoiceItems_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// The incoming ArrayList is wrapped without taking ownership, and the assignment goes
		/// through the virtual setter.
		/// </summary>
		static void n_SetInvoiceItems_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paypal.Android.MEP.PayPalInvoiceData __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalInvoiceData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Paypal.Android.MEP.PayPalInvoiceItem> p0 = global::Android.Runtime.JavaList<global::Com.Paypal.Android.MEP.PayPalInvoiceItem>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InvoiceItems = p0;
		}
		/// <summary>
		/// Both IDs start as zero and are filled on first use by the getter and setter
		/// respectively.
		/// </summary>
		static IntPtr id_getInvoiceItems;
		static IntPtr id_setInvoiceItems_Ljava_util_ArrayList_;
		/// <summary>
		/// Values cross as java.util.ArrayList, so the getter returns a list that wraps the Java
		/// list rather than a managed copy.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Paypal.Android.MEP.PayPalInvoiceItem> InvoiceItems {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalInvoiceData']/method[@name='getInvoiceItems' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getInvoiceItems", "()Ljava/util/ArrayList;", "GetGetInvoiceItemsHandler")]
			get {
				if (id_getInvoiceItems == IntPtr.Zero)
					id_getInvoiceItems = JNIEnv.GetMethodID (class_ref, "getInvoiceItems", "()Ljava/util/ArrayList;");
				// The returned local reference is handed to FromJniHandle with TransferLocalRef,
				// so this code does not free it.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Paypal.Android.MEP.PayPalInvoiceItem>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getInvoiceItems), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Paypal.Android.MEP.PayPalInvoiceItem>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInvoiceItems", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalInvoiceData']/method[@name='setInvoiceItems' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
			[global::Android.Runtime.RegisterAttribute ("setInvoiceItems", "(Ljava/util/ArrayList;)V", "GetSetInvoiceItems_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setInvoiceItems_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setInvoiceItems_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setInvoiceItems", "(Ljava/util/ArrayList;)V");
			// The setter creates a local reference it owns; the finally block deletes it whether
			// or not the Java call throws, so repeated sets do not fill the local reference table.
			IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Paypal.Android.MEP.PayPalInvoiceItem>.ToLocalJniHandle (value);
					try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setInvoiceItems_Ljava_util_ArrayList_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInvoiceItems", "(Ljava/util/ArrayList;)V"), __args);
			} finally {
						JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

		/// <summary>
		/// Caches the delegate behind getShipping callbacks from Java.
		/// </summary>
		static Delegate cb_getShipping;
		static Delegate GetGetShippingHandler ()
		{
			if (cb_getShipping == null)
				cb_getShipping = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShipping);
			return cb_getShipping;
		}

		/// <summary>
		/// The pointer is looked up without taking ownership, and the virtual Shipping is read.
		/// ToLocalJniHandle gives Java a fresh local reference to the BigDecimal.
		/// </summary>
		static IntPtr n_GetShipping (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalInvoiceData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Shipping);
		}
		static Delegate cb_setShipping_Ljava_math_BigDecimal_;
		static Delegate GetSetShipping_Ljava_math_BigDecimal_Handler ()
		{
			if (cb_setShipping_Ljava_math_BigDecimal_ == null)
				cb_setShipping_Ljava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetShipping_Ljava_math_BigDecimal_);
			return cb_setShipping_Ljava_math_BigDecimal_;
		}

		/// <summary>
		/// The Java BigDecimal is wrapped without taking ownership and then assigned through the
		/// virtual setter.
		/// </summary>
		static void n_SetShipping_Ljava_math_BigDecimal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paypal.Android.MEP.PayPalInvoiceData __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalInvoiceData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigDecimal p0 = global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Shipping = p0;
		}
		static IntPtr id_getShipping;
		static IntPtr id_setShipping_Ljava_math_BigDecimal_;
		/// <summary>
		/// Amounts stay as Java BigDecimal objects, so there is no conversion to decimal and no
		/// rounding in this wrapper.
		/// </summary>
		public virtual unsafe global::Java.Math.BigDecimal Shipping {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalInvoiceData']/method[@name='getShipping' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getShipping", "()Ljava/math/BigDecimal;", "GetGetShippingHandler")]
			get {
				if (id_getShipping == IntPtr.Zero)
					id_getShipping = JNIEnv.GetMethodID (class_ref, "getShipping", "()Ljava/math/BigDecimal;");
				// The result's local reference is transferred into the wrapper that GetObject
				// returns.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (JNIEnv.CallObjectMethod (Handle, id_getShipping), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShipping", "()Ljava/math/BigDecimal;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalInvoiceData']/method[@name='setShipping' and count(parameter)=1 and parameter[1][@type='java.math.BigDecimal']]"
			[global::Android.Runtime.RegisterAttribute ("setShipping", "(Ljava/math/BigDecimal;)V", "GetSetShipping_Ljava_math_BigDecimal_Handler")]
			set {
				if (id_setShipping_Ljava_math_BigDecimal_ == IntPtr.Zero)
					id_setShipping_Ljava_math_BigDecimal_ = JNIEnv.GetMethodID (class_ref, "setShipping", "(Ljava/math/BigDecimal;)V");
				// JValue wraps the existing handle of value, so no new local reference is made and
				// nothing needs deleting afterwards, unlike in the InvoiceItems setter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setShipping_Ljava_math_BigDecimal_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShipping", "(Ljava/math/BigDecimal;)V"), __args);
			}
		}

		/// <summary>
		/// Caches the delegate behind getTax callbacks from Java.
		/// </summary>
		static Delegate cb_getTax;
		static Delegate GetGetTaxHandler ()
		{
			if (cb_getTax == null)
				cb_getTax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTax);
			return cb_getTax;
		}

		/// <summary>
		/// Returns a new local reference to the Tax value, read through the virtual property.
		/// </summary>
		static IntPtr n_GetTax (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalInvoiceData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Tax);
		}
		static Delegate cb_setTax_Ljava_math_BigDecimal_;
		static Delegate GetSetTax_Ljava_math_BigDecimal_Handler ()
		{
			if (cb_setTax_Ljava_math_BigDecimal_ == null)
				cb_setTax_Ljava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTax_Ljava_math_BigDecimal_);
			return cb_setTax_Ljava_math_BigDecimal_;
		}

		/// <summary>
		/// Mirrors the shipping callback, but forwards to the Tax setter.
		/// </summary>
		static void n_SetTax_Ljava_math_BigDecimal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paypal.Android.MEP.PayPalInvoiceData __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalInvoiceData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigDecimal p0 = global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Tax = p0;
		}
		static IntPtr id_getTax;
		static IntPtr id_setTax_Ljava_math_BigDecimal_;
		/// <summary>
		/// Follows the same call pattern as Shipping, with its own cached method IDs.
		/// </summary>
		public virtual unsafe global::Java.Math.BigDecimal Tax {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalInvoiceData']/method[@name='getTax' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute ("getTax", "()Ljava/math/BigDecimal;", "GetGetTaxHandler")]
			get {
				if (id_getTax == IntPtr.Zero)
					id_getTax = JNIEnv.GetMethodID (class_ref, "getTax", "()Ljava/math/BigDecimal;");
				// The choice of call mirrors the Shipping getter: a virtual call for the base
				// type, otherwise a non-virtual call on ThresholdClass.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (JNIEnv.CallObjectMethod (Handle, id_getTax), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTax", "()Ljava/math/BigDecimal;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalInvoiceData']/method[@name='setTax' and count(parameter)=1 and parameter[1][@type='java.math.BigDecimal']]"
			[global::Android.Runtime.RegisterAttribute ("setTax", "(Ljava/math/BigDecimal;)V", "GetSetTax_Ljava_math_BigDecimal_Handler")]
			set {
				// The ID is fetched once; a non-virtual call from a subclass looks up its ID again
				// on every call.
				if (id_setTax_Ljava_math_BigDecimal_ == IntPtr.Zero)
					id_setTax_Ljava_math_BigDecimal_ = JNIEnv.GetMethodID (class_ref, "setTax", "(Ljava/math/BigDecimal;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTax_Ljava_math_BigDecimal_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTax", "(Ljava/math/BigDecimal;)V"), __args);
			}
		}

		/// <summary>
		/// Caches the delegate that lets Java's add reach a managed override of Add.
		/// </summary>
		static Delegate cb_add_Lcom_paypal_android_MEP_PayPalInvoiceItem_;
		static Delegate GetAdd_Lcom_paypal_android_MEP_PayPalInvoiceItem_Handler ()
		{
			if (cb_add_Lcom_paypal_android_MEP_PayPalInvoiceItem_ == null)
				cb_add_Lcom_paypal_android_MEP_PayPalInvoiceItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lcom_paypal_android_MEP_PayPalInvoiceItem_);
			return cb_add_Lcom_paypal_android_MEP_PayPalInvoiceItem_;
		}

		/// <summary>
		/// Wraps the incoming item without taking ownership and forwards it to the virtual Add.
		/// </summary>
		static void n_Add_Lcom_paypal_android_MEP_PayPalInvoiceItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paypal.Android.MEP.PayPalInvoiceData __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalInvoiceData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Paypal.Android.MEP.PayPalInvoiceItem p0 = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalInvoiceItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Add (p0);
		}
		static IntPtr id_add_Lcom_paypal_android_MEP_PayPalInvoiceItem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalInvoiceData']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.paypal.android.MEP.PayPalInvoiceItem']]"
		[global::Android.Runtime.RegisterAttribute ("add", "(Lcom/paypal/android/MEP/PayPalInvoiceItem;)V", "GetAdd_Lcom_paypal_android_MEP_PayPalInvoiceItem_Handler")]
		public virtual unsafe void Add (global::Com.Paypal.Android.MEP.PayPalInvoiceItem p0)
		{
			// Add takes one item, whereas InvoiceItems replaces the whole list; both calls act on
			// the Java object behind Handle.
			if (id_add_Lcom_paypal_android_MEP_PayPalInvoiceItem_ == IntPtr.Zero)
				id_add_Lcom_paypal_android_MEP_PayPalInvoiceItem_ = JNIEnv.GetMethodID (class_ref, "add", "(Lcom/paypal/android/MEP/PayPalInvoiceItem;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A managed subclass that calls base.Add ends up on this non-virtual branch, which
			// invokes Java's own add instead of re-entering the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_add_Lcom_paypal_android_MEP_PayPalInvoiceItem_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "add", "(Lcom/paypal/android/MEP/PayPalInvoiceItem;)V"), __args);
		}
	}
}
