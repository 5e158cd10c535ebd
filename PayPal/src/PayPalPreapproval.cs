/*
 * Lets managed code read and write the fields of a Java preapproval object through JNI, and lets
 * Java call back into managed overrides of the same members. Each property accessor caches a JNI
 * method ID, then calls the Java method virtually on an exact wrapper. On a managed subclass it
 * instead calls the Java class's own method non-virtually, so an override that calls base does not
 * loop back into itself. Each static cb_ delegate and n_ method pair forms the reverse path: the
 * runtime gets the delegate through the handler named in a Register attribute, and Java calls the
 * n_ method, which finds the managed object and runs the managed member. Strings cross as JNI
 * local references that are created and released around each call, and the integer constants copy
 * the Java class's static fields for days, periods and types.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content;
using Java.Math;

namespace Com.Paypal.Android.MEP {
	/// <summary>
	/// Register binds this type to the Java class path, so the runtime maps handles of that class
	/// to this wrapper. DoNotGenerateAcw stops a Java callable wrapper from being built for this
	/// type itself, because the Java class already exists. Implementing Java.IO.ISerializable lets
	/// the wrapper go wherever Java expects a Serializable.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/paypal/android/MEP/PayPalPreapproval", DoNotGenerateAcw=true)]
	public class PayPalPreapproval : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// JNI class reference shared by all instances. It starts as IntPtr.Zero and is filled by
		/// the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass does the lookup only while java_class_handle is still zero and stores the
		/// result through the ref argument, so later reads return the cached handle. Every method
		/// ID lookup in this type goes through this property.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/paypal/android/MEP/PayPalPreapproval", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that non-virtual calls are made against when the runtime type is a
		/// managed subclass. Here it is the same reference as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor. Equality means the object is exactly this
		/// wrapper, so a normal virtual JNI call is safe; any other type takes the non-virtual
		/// branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PayPalPreapproval); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, so no Java object is
		/// created here. transfer says whether this wrapper takes over the given JNI reference or
		/// leaves it with the caller.
		/// </summary>
		protected PayPalPreapproval (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		/// <summary>
		/// JNI ID of the no-argument Java constructor. The public constructor resolves it on first
		/// use and every later instance of the exact type reuses it.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/constructor[@name='PayPalPreapproval' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public PayPalPreapproval () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero here. If the
			// runtime has already attached a Java peer before this body runs, the constructor
			// returns without creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass must instantiate its own Java callable wrapper class, not the
			// plain Java class, so that Java calls to overridden methods reach the subclass. The
			// instance is therefore created from GetType() with the no-argument signature.
			if (GetType () != typeof (PayPalPreapproval)) {
				// StartCreateInstance returns a local reference, and TransferLocalRef hands
				// ownership of it to SetHandle for this wrapper.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor on the object that
				// StartCreateInstance allocated. Splitting the two steps sets Handle before any
				// Java constructor code can call back into managed code.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up once per process; a JNI method ID stays valid while
			// its class is loaded.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The same two-step creation as the subclass branch, but against the Java class itself
			// and using the cached constructor ID.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Day values run from DaySunday at 0 to DaySaturday at 6 in calendar order, and DayNone is
		/// 7, one past the last day. These are compile-time constants copied into each caller's
		/// code, so they must stay equal to the Java fields named in each Register attribute.
		/// </summary>
		[Register ("DAY_FRIDAY")]
		public const int DayFriday = 5;
		[Register ("DAY_MONDAY")]
		public const int DayMonday = 1;
		[Register ("DAY_NONE")]
		public const int DayNone = 7;
		[Register ("DAY_SATURDAY")]
		public const int DaySaturday = 6;
		[Register ("DAY_SUNDAY")]
		public const int DaySunday = 0;
		[Register ("DAY_THURSDAY")]
		public const int DayThursday = 4;
		[Register ("DAY_TUESDAY")]
		public const int DayTuesday = 2;
		[Register ("DAY_WEDNESDAY")]
		public const int DayWednesday = 3;
		/// <summary>
		/// Period values go from PeriodDaily at 0 through PeriodWeekly 1, PeriodBiweekly 2,
		/// PeriodSemimonthly 3 and PeriodMonthly 4 to PeriodAnnually at 5. PeriodNone is 6 and
		/// comes after all of them.
		/// </summary>
		[Register ("PERIOD_ANNUALLY")]
		public const int PeriodAnnually = 5;
		[Register ("PERIOD_BIWEEKLY")]
		public const int PeriodBiweekly = 2;
		[Register ("PERIOD_DAILY")]
		public const int PeriodDaily = 0;
		[Register ("PERIOD_MONTHLY")]
		public const int PeriodMonthly = 4;
		[Register ("PERIOD_NONE")]
		public const int PeriodNone = 6;
		[Register ("PERIOD_SEMIMONTHLY")]
		public const int PeriodSemimonthly = 3;
		[Register ("PERIOD_WEEKLY")]
		public const int PeriodWeekly = 1;
		/// <summary>
		/// Type values: TypeAgree is 0 and TypeAgreeAndPay is 1. The Type setter passes its int to
		/// Java unchanged, so nothing on the managed side rejects other numbers.
		/// </summary>
		[Register ("TYPE_AGREE")]
		public const int TypeAgree = 0;
		[Register ("TYPE_AGREE_AND_PAY")]
		public const int TypeAgreeAndPay = 1;

		/// <summary>
		/// Delegate for Java's getCurrencyType callback. It is created lazily and held in a static
		/// so it stays reachable, and is not collected, while native code may still call it.
		/// </summary>
		static Delegate cb_getCurrencyType;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getter's Register attribute. The runtime calls it
		/// when it registers native methods for a managed subclass, and the null check makes every
		/// registration share one delegate.
		/// </summary>
		static Delegate GetGetCurrencyTypeHandler ()
		{
			// CreateDelegate wraps n_GetCurrencyType so that a managed exception thrown inside it
			// is handled by the runtime instead of unwinding through native JNI frames.
			if (cb_getCurrencyType == null)
				cb_getCurrencyType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrencyType);
			return cb_getCurrencyType;
		}

		/// <summary>
		/// Java calls this with the JNI environment and the receiving object's reference. It
		/// resolves the managed peer and reads the managed CurrencyType, which runs any managed
		/// override.
		/// </summary>
		static IntPtr n_GetCurrencyType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the calling Java frame, and
			// the managed wrapper must not delete it.
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string, and that local reference is
			// returned to Java as the method's result.
			return JNIEnv.NewString (__this.CurrencyType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java's setCurrencyType callback, cached the same way as the getter's
		/// delegate.
		/// </summary>
		static Delegate cb_setCurrencyType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCurrencyType_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrencyType_Ljava_lang_String_ == null)
				cb_setCurrencyType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCurrencyType_Ljava_lang_String_);
			return cb_setCurrencyType_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string into a managed string without taking its reference, then
		/// assigns it through the managed property so a subclass override sees the new value.
		/// </summary>
		static void n_SetCurrencyType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.String p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CurrencyType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter method IDs. Each is resolved by the first call that needs it and then
		/// shared by all instances.
		/// </summary>
		static IntPtr id_getCurrencyType;
		static IntPtr id_setCurrencyType_Ljava_lang_String_;
		/// <summary>
		/// Every get and set runs a Java method on Handle. The value lives in the Java object, and
		/// nothing is stored on the managed side.
		/// </summary>
		public virtual unsafe string CurrencyType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='getCurrencyType' and count(parameter)=0]"
			[Register ("getCurrencyType", "()Ljava/lang/String;", "GetGetCurrencyTypeHandler")]
			get {
				// The ID is fetched only while the field is zero. A JNI method ID stays valid
				// while its class is loaded, so one lookup serves every later call.
				if (id_getCurrencyType == IntPtr.Zero)
					id_getCurrencyType = JNIEnv.GetMethodID (class_ref, "getCurrencyType", "()Ljava/lang/String;");
				// An exact wrapper calls getCurrencyType virtually. A subclass calls the Java
				// class's version non-virtually, because a virtual call would reach the subclass's
				// Java override, go back into the managed override and, if that calls base, return
				// here without end. The non-virtual branch looks up the method ID on every call
				// instead of using the cached field.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCurrencyType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrencyType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='setCurrencyType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCurrencyType", "(Ljava/lang/String;)V", "GetSetCurrencyType_Ljava_lang_String_Handler")]
			set {
				// The setter ID is resolved before the value is converted, so a failed lookup
				// throws before any Java string has been allocated.
				if (id_setCurrencyType_Ljava_lang_String_ == IntPtr.Zero)
					id_setCurrencyType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCurrencyType", "(Ljava/lang/String;)V");

				// Copies the managed string into a new Java string. This setter owns the local
				// reference created here.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try ensures the local reference is deleted even when the Java call throws,
				// so repeated failing sets do not fill the local reference table.
				try {
					// A one-slot argument array on the stack holds the string reference. It needs
					// the unsafe context declared on the property and lasts only for this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// The same virtual or non-virtual choice as the getter, here for the void
					// setter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCurrencyType_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrencyType", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deleting the local reference right after the call is enough, because the
					// Java object keeps its own reference if it stores the string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getDayOfMonth callback. An int crosses JNI as a plain value, so this
		/// path needs no reference handling.
		/// </summary>
		static Delegate cb_getDayOfMonth;
#pragma warning disable 0169
		static Delegate GetGetDayOfMonthHandler ()
		{
			if (cb_getDayOfMonth == null)
				cb_getDayOfMonth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDayOfMonth);
			return cb_getDayOfMonth;
		}

		/// <summary>
		/// Returns the managed DayOfMonth to Java as a plain int, after resolving the peer without
		/// taking its reference.
		/// </summary>
		static int n_GetDayOfMonth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DayOfMonth;
		}
#pragma warning restore 0169

		static Delegate cb_setDayOfMonth_I;
#pragma warning disable 0169
		static Delegate GetSetDayOfMonth_IHandler ()
		{
			if (cb_setDayOfMonth_I == null)
				cb_setDayOfMonth_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDayOfMonth_I);
			return cb_setDayOfMonth_I;
		}

		/// <summary>
		/// Assigns the int from Java through the managed property. The value is not range-checked
		/// here.
		/// </summary>
		static void n_SetDayOfMonth_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DayOfMonth = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for getDayOfMonth and setDayOfMonth. They are filled lazily and shared
		/// by all instances.
		/// </summary>
		static IntPtr id_getDayOfMonth;
		static IntPtr id_setDayOfMonth_I;
		/// <summary>
		/// Int property kept in the Java object. The managed side passes any int through, so any
		/// limit on the day number comes from the Java side.
		/// </summary>
		public virtual unsafe int DayOfMonth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='getDayOfMonth' and count(parameter)=0]"
			[Register ("getDayOfMonth", "()I", "GetGetDayOfMonthHandler")]
			get {
				if (id_getDayOfMonth == IntPtr.Zero)
					id_getDayOfMonth = JNIEnv.GetMethodID (class_ref, "getDayOfMonth", "()I");
				// CallIntMethod returns the value itself, not a reference, so there is no
				// ownership to hand over, unlike the string getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getDayOfMonth);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDayOfMonth", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='setDayOfMonth' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDayOfMonth", "(I)V", "GetSetDayOfMonth_IHandler")]
			set {
				if (id_setDayOfMonth_I == IntPtr.Zero)
					id_setDayOfMonth_I = JNIEnv.GetMethodID (class_ref, "setDayOfMonth", "(I)V");

				// The int is placed in the stack argument slot by value. No local reference is
				// created, so no try/finally is needed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDayOfMonth_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDayOfMonth", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getDayOfWeek callback, cached after it is first created.
		/// </summary>
		static Delegate cb_getDayOfWeek;
#pragma warning disable 0169
		static Delegate GetGetDayOfWeekHandler ()
		{
			if (cb_getDayOfWeek == null)
				cb_getDayOfWeek = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDayOfWeek);
			return cb_getDayOfWeek;
		}

		/// <summary>
		/// Reads the managed DayOfWeek, so a subclass override decides the value Java sees.
		/// </summary>
		static int n_GetDayOfWeek (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DayOfWeek;
		}
#pragma warning restore 0169

		static Delegate cb_setDayOfWeek_I;
#pragma warning disable 0169
		static Delegate GetSetDayOfWeek_IHandler ()
		{
			if (cb_setDayOfWeek_I == null)
				cb_setDayOfWeek_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDayOfWeek_I);
			return cb_setDayOfWeek_I;
		}

		/// <summary>
		/// Writes the int from Java through the managed DayOfWeek property.
		/// </summary>
		static void n_SetDayOfWeek_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DayOfWeek = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDayOfWeek;
		static IntPtr id_setDayOfWeek_I;
		/// <summary>
		/// Day of the week as an int. The setter forwards any int to Java unchanged, and nothing
		/// here checks it against the Day constants.
		/// </summary>
		public virtual unsafe int DayOfWeek {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='getDayOfWeek' and count(parameter)=0]"
			[Register ("getDayOfWeek", "()I", "GetGetDayOfWeekHandler")]
			get {
				if (id_getDayOfWeek == IntPtr.Zero)
					id_getDayOfWeek = JNIEnv.GetMethodID (class_ref, "getDayOfWeek", "()I");
				// An exact wrapper calls getDayOfWeek virtually; a subclass calls the Java class's
				// version non-virtually so it does not recurse into its own override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getDayOfWeek);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDayOfWeek", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='setDayOfWeek' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDayOfWeek", "(I)V", "GetSetDayOfWeek_IHandler")]
			set {
				if (id_setDayOfWeek_I == IntPtr.Zero)
					id_setDayOfWeek_I = JNIEnv.GetMethodID (class_ref, "setDayOfWeek", "(I)V");

				// The int goes into the stack argument slot by value, so no reference needs
				// releasing afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDayOfWeek_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDayOfWeek", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getEndDate callback, kept alive in a static field.
		/// </summary>
		static Delegate cb_getEndDate;
#pragma warning disable 0169
		static Delegate GetGetEndDateHandler ()
		{
			if (cb_getEndDate == null)
				cb_getEndDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndDate);
			return cb_getEndDate;
		}

		/// <summary>
		/// Returns a fresh Java string holding the managed EndDate. The text is passed as it is,
		/// with no date parsing.
		/// </summary>
		static IntPtr n_GetEndDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EndDate);
		}
#pragma warning restore 0169

		static Delegate cb_setEndDate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetEndDate_Ljava_lang_String_Handler ()
		{
			if (cb_setEndDate_Ljava_lang_String_ == null)
				cb_setEndDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEndDate_Ljava_lang_String_);
			return cb_setEndDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies Java's string argument into a managed string and assigns it through the managed
		/// EndDate.
		/// </summary>
		static void n_SetEndDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.String p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EndDate = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved method IDs for the end date getter and setter.
		/// </summary>
		static IntPtr id_getEndDate;
		static IntPtr id_setEndDate_Ljava_lang_String_;
		/// <summary>
		/// The end date is exchanged as a string. This wrapper neither parses nor checks its
		/// format.
		/// </summary>
		public virtual unsafe string EndDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='getEndDate' and count(parameter)=0]"
			[Register ("getEndDate", "()Ljava/lang/String;", "GetGetEndDateHandler")]
			get {
				if (id_getEndDate == IntPtr.Zero)
					id_getEndDate = JNIEnv.GetMethodID (class_ref, "getEndDate", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local reference returned by Java
				// after copying its characters, so repeated reads do not build up references.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEndDate), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEndDate", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='setEndDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setEndDate", "(Ljava/lang/String;)V", "GetSetEndDate_Ljava_lang_String_Handler")]
			set {
				if (id_setEndDate_Ljava_lang_String_ == IntPtr.Zero)
					id_setEndDate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEndDate", "(Ljava/lang/String;)V");

				// The same marshalling as the other string setters: create a local Java string,
				// pass it, and delete it in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setEndDate_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEndDate", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs whether or not the setter call succeeded, so the Java string reference
					// never outlives this call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getIpnUrl callback.
		/// </summary>
		static Delegate cb_getIpnUrl;
#pragma warning disable 0169
		static Delegate GetGetIpnUrlHandler ()
		{
			if (cb_getIpnUrl == null)
				cb_getIpnUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIpnUrl);
			return cb_getIpnUrl;
		}

		/// <summary>
		/// Gives Java a new string copy of the managed IpnUrl as a local reference.
		/// </summary>
		static IntPtr n_GetIpnUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.IpnUrl);
		}
#pragma warning restore 0169

		static Delegate cb_setIpnUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetIpnUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setIpnUrl_Ljava_lang_String_ == null)
				cb_setIpnUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIpnUrl_Ljava_lang_String_);
			return cb_setIpnUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Stores the Java string argument into the managed IpnUrl property, so a managed override
		/// runs.
		/// </summary>
		static void n_SetIpnUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.String p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.IpnUrl = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getIpnUrl;
		static IntPtr id_setIpnUrl_Ljava_lang_String_;
		/// <summary>
		/// String property held by the Java object. Each read returns a new managed string copied
		/// from Java, so changing the returned string does not affect the Java object.
		/// </summary>
		public virtual unsafe string IpnUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='getIpnUrl' and count(parameter)=0]"
			[Register ("getIpnUrl", "()Ljava/lang/String;", "GetGetIpnUrlHandler")]
			get {
				if (id_getIpnUrl == IntPtr.Zero)
					id_getIpnUrl = JNIEnv.GetMethodID (class_ref, "getIpnUrl", "()Ljava/lang/String;");
				// Virtual call for an exact wrapper, non-virtual call for a subclass. In both
				// cases the returned reference goes to GetString.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIpnUrl), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIpnUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='setIpnUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setIpnUrl", "(Ljava/lang/String;)V", "GetSetIpnUrl_Ljava_lang_String_Handler")]
			set {
				if (id_setIpnUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setIpnUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setIpnUrl", "(Ljava/lang/String;)V");

				// The local reference created for the value is released in the finally block
				// below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setIpnUrl_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIpnUrl", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getIsApproved callback.
		/// </summary>
		static Delegate cb_getIsApproved;
#pragma warning disable 0169
		static Delegate GetGetIsApprovedHandler ()
		{
			if (cb_getIsApproved == null)
				cb_getIsApproved = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsApproved);
			return cb_getIsApproved;
		}

		/// <summary>
		/// A boolean crosses JNI as a primitive value, so the managed result is returned directly.
		/// </summary>
		static bool n_GetIsApproved (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsApproved;
		}
#pragma warning restore 0169

		static Delegate cb_setIsApproved_Z;
#pragma warning disable 0169
		static Delegate GetSetIsApproved_ZHandler ()
		{
			if (cb_setIsApproved_Z == null)
				cb_setIsApproved_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIsApproved_Z);
			return cb_setIsApproved_Z;
		}

		/// <summary>
		/// Assigns the boolean from Java through the managed IsApproved property.
		/// </summary>
		static void n_SetIsApproved_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsApproved = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getIsApproved;
		static IntPtr id_setIsApproved_Z;
		/// <summary>
		/// Boolean kept in the Java object. It is read with CallBooleanMethod and written through a
		/// one-slot JValue.
		/// </summary>
		public virtual unsafe bool IsApproved {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='getIsApproved' and count(parameter)=0]"
			[Register ("getIsApproved", "()Z", "GetGetIsApprovedHandler")]
			get {
				if (id_getIsApproved == IntPtr.Zero)
					id_getIsApproved = JNIEnv.GetMethodID (class_ref, "getIsApproved", "()Z");
				// An exact wrapper uses virtual dispatch; a subclass calls the Java class's
				// getIsApproved non-virtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getIsApproved);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIsApproved", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='setIsApproved' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIsApproved", "(Z)V", "GetSetIsApproved_ZHandler")]
			set {
				if (id_setIsApproved_Z == IntPtr.Zero)
					id_setIsApproved_Z = JNIEnv.GetMethodID (class_ref, "setIsApproved", "(Z)V");

				// JValue converts the bool into a JNI boolean in the argument slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIsApproved_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsApproved", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's isValid callback. isValid has no setter, so this property has only
		/// this one delegate.
		/// </summary>
		static Delegate cb_isValid;
#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Lets Java get the managed IsValid result, so a subclass override can change what Java
		/// sees.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for isValid, resolved on the first read.
		/// </summary>
		static IntPtr id_isValid;
		/// <summary>
		/// Read-only. Its value comes from the Java isValid method on each read and is not cached
		/// here, so it can differ after other properties change. The property is not unsafe because
		/// it builds no stack argument array.
		/// </summary>
		public virtual bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				// Virtual call for an exact wrapper, non-virtual call for a subclass, returning
				// the JNI boolean directly.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isValid);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValid", "()Z"));
			}
		}

		/// <summary>
		/// Delegate for Java's getMaxAmountPerPayment callback.
		/// </summary>
		static Delegate cb_getMaxAmountPerPayment;
#pragma warning disable 0169
		static Delegate GetGetMaxAmountPerPaymentHandler ()
		{
			if (cb_getMaxAmountPerPayment == null)
				cb_getMaxAmountPerPayment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMaxAmountPerPayment);
			return cb_getMaxAmountPerPayment;
		}

		/// <summary>
		/// ToLocalJniHandle makes a new local reference to the BigDecimal's Java object, which Java
		/// receives as the result.
		/// </summary>
		static IntPtr n_GetMaxAmountPerPayment (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MaxAmountPerPayment);
		}
#pragma warning restore 0169

		static Delegate cb_setMaxAmountPerPayment_Ljava_math_BigDecimal_;
#pragma warning disable 0169
		static Delegate GetSetMaxAmountPerPayment_Ljava_math_BigDecimal_Handler ()
		{
			if (cb_setMaxAmountPerPayment_Ljava_math_BigDecimal_ == null)
				cb_setMaxAmountPerPayment_Ljava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMaxAmountPerPayment_Ljava_math_BigDecimal_);
			return cb_setMaxAmountPerPayment_Ljava_math_BigDecimal_;
		}

		/// <summary>
		/// Wraps the incoming BigDecimal reference as a managed Java.Math.BigDecimal without taking
		/// ownership, then assigns it through the managed property.
		/// </summary>
		static void n_SetMaxAmountPerPayment_Ljava_math_BigDecimal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigDecimal p0 = global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MaxAmountPerPayment = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for the per-payment amount getter and setter.
		/// </summary>
		static IntPtr id_getMaxAmountPerPayment;
		static IntPtr id_setMaxAmountPerPayment_Ljava_math_BigDecimal_;
		/// <summary>
		/// Amounts are Java BigDecimal objects, not managed decimals, so the value passes between
		/// the two sides as a reference to one Java object.
		/// </summary>
		public virtual unsafe global::Java.Math.BigDecimal MaxAmountPerPayment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='getMaxAmountPerPayment' and count(parameter)=0]"
			[Register ("getMaxAmountPerPayment", "()Ljava/math/BigDecimal;", "GetGetMaxAmountPerPaymentHandler")]
			get {
				if (id_getMaxAmountPerPayment == IntPtr.Zero)
					id_getMaxAmountPerPayment = JNIEnv.GetMethodID (class_ref, "getMaxAmountPerPayment", "()Ljava/math/BigDecimal;");
				// GetObject takes over the returned local reference and gives back a managed
				// BigDecimal wrapper for that Java object.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (JNIEnv.CallObjectMethod  (Handle, id_getMaxAmountPerPayment), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxAmountPerPayment", "()Ljava/math/BigDecimal;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='setMaxAmountPerPayment' and count(parameter)=1 and parameter[1][@type='java.math.BigDecimal']]"
			[Register ("setMaxAmountPerPayment", "(Ljava/math/BigDecimal;)V", "GetSetMaxAmountPerPayment_Ljava_math_BigDecimal_Handler")]
			set {
				if (id_setMaxAmountPerPayment_Ljava_math_BigDecimal_ == IntPtr.Zero)
					id_setMaxAmountPerPayment_Ljava_math_BigDecimal_ = JNIEnv.GetMethodID (class_ref, "setMaxAmountPerPayment", "(Ljava/math/BigDecimal;)V");

				// The JValue carries the BigDecimal's existing handle. Unlike the string setters,
				// no new reference is created, so nothing has to be deleted afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxAmountPerPayment_Ljava_math_BigDecimal_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxAmountPerPayment", "(Ljava/math/BigDecimal;)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getMaxNumberOfPayments callback.
		/// </summary>
		static Delegate cb_getMaxNumberOfPayments;
#pragma warning disable 0169
		static Delegate GetGetMaxNumberOfPaymentsHandler ()
		{
			if (cb_getMaxNumberOfPayments == null)
				cb_getMaxNumberOfPayments = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxNumberOfPayments);
			return cb_getMaxNumberOfPayments;
		}

		/// <summary>
		/// Returns the managed MaxNumberOfPayments to Java as a plain int.
		/// </summary>
		static int n_GetMaxNumberOfPayments (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxNumberOfPayments;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxNumberOfPayments_I;
#pragma warning disable 0169
		static Delegate GetSetMaxNumberOfPayments_IHandler ()
		{
			if (cb_setMaxNumberOfPayments_I == null)
				cb_setMaxNumberOfPayments_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxNumberOfPayments_I);
			return cb_setMaxNumberOfPayments_I;
		}

		/// <summary>
		/// Assigns the int from Java through the managed property, with no range check.
		/// </summary>
		static void n_SetMaxNumberOfPayments_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxNumberOfPayments = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for the payment-count getter and setter.
		/// </summary>
		static IntPtr id_getMaxNumberOfPayments;
		static IntPtr id_setMaxNumberOfPayments_I;
		/// <summary>
		/// Payment count held by the Java object. Negative or zero ints are forwarded unchanged,
		/// because the managed side applies no limits.
		/// </summary>
		public virtual unsafe int MaxNumberOfPayments {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='getMaxNumberOfPayments' and count(parameter)=0]"
			[Register ("getMaxNumberOfPayments", "()I", "GetGetMaxNumberOfPaymentsHandler")]
			get {
				if (id_getMaxNumberOfPayments == IntPtr.Zero)
					id_getMaxNumberOfPayments = JNIEnv.GetMethodID (class_ref, "getMaxNumberOfPayments", "()I");
				// Exact wrapper: virtual CallIntMethod; subclass: non-virtual call on the Java
				// class's method.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMaxNumberOfPayments);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxNumberOfPayments", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='setMaxNumberOfPayments' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaxNumberOfPayments", "(I)V", "GetSetMaxNumberOfPayments_IHandler")]
			set {
				if (id_setMaxNumberOfPayments_I == IntPtr.Zero)
					id_setMaxNumberOfPayments_I = JNIEnv.GetMethodID (class_ref, "setMaxNumberOfPayments", "(I)V");

				// The int goes into the argument slot by value, with no reference cleanup needed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxNumberOfPayments_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxNumberOfPayments", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getMaxNumberOfPaymentsPerPeriod callback.
		/// </summary>
		static Delegate cb_getMaxNumberOfPaymentsPerPeriod;
#pragma warning disable 0169
		static Delegate GetGetMaxNumberOfPaymentsPerPeriodHandler ()
		{
			if (cb_getMaxNumberOfPaymentsPerPeriod == null)
				cb_getMaxNumberOfPaymentsPerPeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxNumberOfPaymentsPerPeriod);
			return cb_getMaxNumberOfPaymentsPerPeriod;
		}

		/// <summary>
		/// Reads the managed per-period count so an override decides what Java gets.
		/// </summary>
		static int n_GetMaxNumberOfPaymentsPerPeriod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxNumberOfPaymentsPerPeriod;
		}
#pragma warning restore 0169

		static Delegate cb_setMaxNumberOfPaymentsPerPeriod_I;
#pragma warning disable 0169
		static Delegate GetSetMaxNumberOfPaymentsPerPeriod_IHandler ()
		{
			if (cb_setMaxNumberOfPaymentsPerPeriod_I == null)
				cb_setMaxNumberOfPaymentsPerPeriod_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxNumberOfPaymentsPerPeriod_I);
			return cb_setMaxNumberOfPaymentsPerPeriod_I;
		}

		/// <summary>
		/// Writes the int from Java through the managed per-period count property.
		/// </summary>
		static void n_SetMaxNumberOfPaymentsPerPeriod_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxNumberOfPaymentsPerPeriod = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for the per-period count getter and setter.
		/// </summary>
		static IntPtr id_getMaxNumberOfPaymentsPerPeriod;
		static IntPtr id_setMaxNumberOfPaymentsPerPeriod_I;
		/// <summary>
		/// Per-period payment count kept in the Java object. Nothing here relates it to
		/// PaymentPeriod or MaxNumberOfPayments.
		/// </summary>
		public virtual unsafe int MaxNumberOfPaymentsPerPeriod {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='getMaxNumberOfPaymentsPerPeriod' and count(parameter)=0]"
			[Register ("getMaxNumberOfPaymentsPerPeriod", "()I", "GetGetMaxNumberOfPaymentsPerPeriodHandler")]
			get {
				if (id_getMaxNumberOfPaymentsPerPeriod == IntPtr.Zero)
					id_getMaxNumberOfPaymentsPerPeriod = JNIEnv.GetMethodID (class_ref, "getMaxNumberOfPaymentsPerPeriod", "()I");
				// Virtual or non-virtual dispatch follows the same threshold-type test as the
				// other accessors.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMaxNumberOfPaymentsPerPeriod);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxNumberOfPaymentsPerPeriod", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='setMaxNumberOfPaymentsPerPeriod' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setMaxNumberOfPaymentsPerPeriod", "(I)V", "GetSetMaxNumberOfPaymentsPerPeriod_IHandler")]
			set {
				if (id_setMaxNumberOfPaymentsPerPeriod_I == IntPtr.Zero)
					id_setMaxNumberOfPaymentsPerPeriod_I = JNIEnv.GetMethodID (class_ref, "setMaxNumberOfPaymentsPerPeriod", "(I)V");

				// The one-slot stack array holds the int by value for the setter call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxNumberOfPaymentsPerPeriod_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxNumberOfPaymentsPerPeriod", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getMaxTotalAmountOfAllPayments callback.
		/// </summary>
		static Delegate cb_getMaxTotalAmountOfAllPayments;
#pragma warning disable 0169
		static Delegate GetGetMaxTotalAmountOfAllPaymentsHandler ()
		{
			if (cb_getMaxTotalAmountOfAllPayments == null)
				cb_getMaxTotalAmountOfAllPayments = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMaxTotalAmountOfAllPayments);
			return cb_getMaxTotalAmountOfAllPayments;
		}

		/// <summary>
		/// Returns a new local reference to the managed property's BigDecimal for Java to take.
		/// </summary>
		static IntPtr n_GetMaxTotalAmountOfAllPayments (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MaxTotalAmountOfAllPayments);
		}
#pragma warning restore 0169

		static Delegate cb_setMaxTotalAmountOfAllPayments_Ljava_math_BigDecimal_;
#pragma warning disable 0169
		static Delegate GetSetMaxTotalAmountOfAllPayments_Ljava_math_BigDecimal_Handler ()
		{
			if (cb_setMaxTotalAmountOfAllPayments_Ljava_math_BigDecimal_ == null)
				cb_setMaxTotalAmountOfAllPayments_Ljava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMaxTotalAmountOfAllPayments_Ljava_math_BigDecimal_);
			return cb_setMaxTotalAmountOfAllPayments_Ljava_math_BigDecimal_;
		}

		/// <summary>
		/// Wraps Java's BigDecimal argument without taking its reference and assigns it through the
		/// managed total-amount property.
		/// </summary>
		static void n_SetMaxTotalAmountOfAllPayments_Ljava_math_BigDecimal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigDecimal p0 = global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MaxTotalAmountOfAllPayments = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for the total-amount getter and setter.
		/// </summary>
		static IntPtr id_getMaxTotalAmountOfAllPayments;
		static IntPtr id_setMaxTotalAmountOfAllPayments_Ljava_math_BigDecimal_;
		/// <summary>
		/// Total amount as a Java BigDecimal. Nothing in this wrapper compares it with
		/// MaxAmountPerPayment.
		/// </summary>
		public virtual unsafe global::Java.Math.BigDecimal MaxTotalAmountOfAllPayments {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='getMaxTotalAmountOfAllPayments' and count(parameter)=0]"
			[Register ("getMaxTotalAmountOfAllPayments", "()Ljava/math/BigDecimal;", "GetGetMaxTotalAmountOfAllPaymentsHandler")]
			get {
				if (id_getMaxTotalAmountOfAllPayments == IntPtr.Zero)
					id_getMaxTotalAmountOfAllPayments = JNIEnv.GetMethodID (class_ref, "getMaxTotalAmountOfAllPayments", "()Ljava/math/BigDecimal;");
				// GetObject takes ownership of the returned local reference and wraps it as a
				// managed BigDecimal.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (JNIEnv.CallObjectMethod  (Handle, id_getMaxTotalAmountOfAllPayments), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxTotalAmountOfAllPayments", "()Ljava/math/BigDecimal;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='setMaxTotalAmountOfAllPayments' and count(parameter)=1 and parameter[1][@type='java.math.BigDecimal']]"
			[Register ("setMaxTotalAmountOfAllPayments", "(Ljava/math/BigDecimal;)V", "GetSetMaxTotalAmountOfAllPayments_Ljava_math_BigDecimal_Handler")]
			set {
				if (id_setMaxTotalAmountOfAllPayments_Ljava_math_BigDecimal_ == IntPtr.Zero)
					id_setMaxTotalAmountOfAllPayments_Ljava_math_BigDecimal_ = JNIEnv.GetMethodID (class_ref, "setMaxTotalAmountOfAllPayments", "(Ljava/math/BigDecimal;)V");

				// The argument slot holds the existing BigDecimal handle; no reference is created,
				// so no finally block is needed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxTotalAmountOfAllPayments_Ljava_math_BigDecimal_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxTotalAmountOfAllPayments", "(Ljava/math/BigDecimal;)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getMemo callback.
		/// </summary>
		static Delegate cb_getMemo;
#pragma warning disable 0169
		static Delegate GetGetMemoHandler ()
		{
			if (cb_getMemo == null)
				cb_getMemo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMemo);
			return cb_getMemo;
		}

		/// <summary>
		/// Hands Java a new Java string copied from the managed Memo.
		/// </summary>
		static IntPtr n_GetMemo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Memo);
		}
#pragma warning restore 0169

		static Delegate cb_setMemo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMemo_Ljava_lang_String_Handler ()
		{
			if (cb_setMemo_Ljava_lang_String_ == null)
				cb_setMemo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMemo_Ljava_lang_String_);
			return cb_setMemo_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument and assigns it through the managed Memo property.
		/// </summary>
		static void n_SetMemo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.String p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Memo = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for the memo getter and setter.
		/// </summary>
		static IntPtr id_getMemo;
		static IntPtr id_setMemo_Ljava_lang_String_;
		/// <summary>
		/// Free-text memo kept in the Java object. Each read copies it into a new managed string.
		/// </summary>
		public virtual unsafe string Memo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='getMemo' and count(parameter)=0]"
			[Register ("getMemo", "()Ljava/lang/String;", "GetGetMemoHandler")]
			get {
				if (id_getMemo == IntPtr.Zero)
					id_getMemo = JNIEnv.GetMethodID (class_ref, "getMemo", "()Ljava/lang/String;");
				// The returned reference is consumed by GetString, whichever dispatch branch
				// produced it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMemo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMemo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='setMemo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMemo", "(Ljava/lang/String;)V", "GetSetMemo_Ljava_lang_String_Handler")]
			set {
				if (id_setMemo_Ljava_lang_String_ == IntPtr.Zero)
					id_setMemo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMemo", "(Ljava/lang/String;)V");

				// A new Java string is created for the memo, and its local reference is freed in
				// finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMemo_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMemo", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the memo's local reference even if setMemo threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getMerchantName callback.
		/// </summary>
		static Delegate cb_getMerchantName;
#pragma warning disable 0169
		static Delegate GetGetMerchantNameHandler ()
		{
			if (cb_getMerchantName == null)
				cb_getMerchantName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMerchantName);
			return cb_getMerchantName;
		}

		/// <summary>
		/// Returns a new Java string copied from the managed MerchantName.
		/// </summary>
		static IntPtr n_GetMerchantName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MerchantName);
		}
#pragma warning restore 0169

		static Delegate cb_setMerchantName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMerchantName_Ljava_lang_String_Handler ()
		{
			if (cb_setMerchantName_Ljava_lang_String_ == null)
				cb_setMerchantName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMerchantName_Ljava_lang_String_);
			return cb_setMerchantName_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into a managed string and assigns it through the managed
		/// MerchantName.
		/// </summary>
		static void n_SetMerchantName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.String p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MerchantName = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for the merchant name getter and setter.
		/// </summary>
		static IntPtr id_getMerchantName;
		static IntPtr id_setMerchantName_Ljava_lang_String_;
		/// <summary>
		/// Merchant name string kept in the Java object, marshalled the same way as Memo.
		/// </summary>
		public virtual unsafe string MerchantName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='getMerchantName' and count(parameter)=0]"
			[Register ("getMerchantName", "()Ljava/lang/String;", "GetGetMerchantNameHandler")]
			get {
				if (id_getMerchantName == IntPtr.Zero)
					id_getMerchantName = JNIEnv.GetMethodID (class_ref, "getMerchantName", "()Ljava/lang/String;");
				// Exact wrapper: virtual call; subclass: non-virtual call, with GetString taking
				// the returned local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMerchantName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMerchantName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='setMerchantName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMerchantName", "(Ljava/lang/String;)V", "GetSetMerchantName_Ljava_lang_String_Handler")]
			set {
				if (id_setMerchantName_Ljava_lang_String_ == IntPtr.Zero)
					id_setMerchantName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMerchantName", "(Ljava/lang/String;)V");

				// The local reference for the name is owned here and released in the finally
				// below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMerchantName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMerchantName", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Always deletes the local reference, so failing calls do not leave it behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getPaymentPeriod callback.
		/// </summary>
		static Delegate cb_getPaymentPeriod;
#pragma warning disable 0169
		static Delegate GetGetPaymentPeriodHandler ()
		{
			if (cb_getPaymentPeriod == null)
				cb_getPaymentPeriod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPaymentPeriod);
			return cb_getPaymentPeriod;
		}

		/// <summary>
		/// Returns the managed PaymentPeriod to Java as a plain int.
		/// </summary>
		static int n_GetPaymentPeriod (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PaymentPeriod;
		}
#pragma warning restore 0169

		static Delegate cb_setPaymentPeriod_I;
#pragma warning disable 0169
		static Delegate GetSetPaymentPeriod_IHandler ()
		{
			if (cb_setPaymentPeriod_I == null)
				cb_setPaymentPeriod_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPaymentPeriod_I);
			return cb_setPaymentPeriod_I;
		}

		/// <summary>
		/// Assigns the int from Java through the managed PaymentPeriod property.
		/// </summary>
		static void n_SetPaymentPeriod_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PaymentPeriod = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for the payment period getter and setter.
		/// </summary>
		static IntPtr id_getPaymentPeriod;
		static IntPtr id_setPaymentPeriod_I;
		/// <summary>
		/// Period as an int. The setter forwards any int to Java, and nothing here checks it
		/// against the Period constants.
		/// </summary>
		public virtual unsafe int PaymentPeriod {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='getPaymentPeriod' and count(parameter)=0]"
			[Register ("getPaymentPeriod", "()I", "GetGetPaymentPeriodHandler")]
			get {
				if (id_getPaymentPeriod == IntPtr.Zero)
					id_getPaymentPeriod = JNIEnv.GetMethodID (class_ref, "getPaymentPeriod", "()I");
				// Virtual call for an exact wrapper, non-virtual call for a subclass, so an
				// override calling base does not recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getPaymentPeriod);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPaymentPeriod", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='setPaymentPeriod' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPaymentPeriod", "(I)V", "GetSetPaymentPeriod_IHandler")]
			set {
				if (id_setPaymentPeriod_I == IntPtr.Zero)
					id_setPaymentPeriod_I = JNIEnv.GetMethodID (class_ref, "setPaymentPeriod", "(I)V");

				// The int goes into the stack argument slot by value.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPaymentPeriod_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPaymentPeriod", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getPinRequired callback.
		/// </summary>
		static Delegate cb_getPinRequired;
#pragma warning disable 0169
		static Delegate GetGetPinRequiredHandler ()
		{
			if (cb_getPinRequired == null)
				cb_getPinRequired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPinRequired);
			return cb_getPinRequired;
		}

		/// <summary>
		/// Returns the managed PinRequired flag to Java as a primitive boolean.
		/// </summary>
		static bool n_GetPinRequired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PinRequired;
		}
#pragma warning restore 0169

		static Delegate cb_setPinRequired_Z;
#pragma warning disable 0169
		static Delegate GetSetPinRequired_ZHandler ()
		{
			if (cb_setPinRequired_Z == null)
				cb_setPinRequired_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPinRequired_Z);
			return cb_setPinRequired_Z;
		}

		/// <summary>
		/// Assigns the boolean from Java through the managed PinRequired property.
		/// </summary>
		static void n_SetPinRequired_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PinRequired = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for the PIN flag getter and setter.
		/// </summary>
		static IntPtr id_getPinRequired;
		static IntPtr id_setPinRequired_Z;
		/// <summary>
		/// Boolean flag kept in the Java object, read and written with primitive JNI calls.
		/// </summary>
		public virtual unsafe bool PinRequired {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='getPinRequired' and count(parameter)=0]"
			[Register ("getPinRequired", "()Z", "GetGetPinRequiredHandler")]
			get {
				if (id_getPinRequired == IntPtr.Zero)
					id_getPinRequired = JNIEnv.GetMethodID (class_ref, "getPinRequired", "()Z");
				// The dispatch choice keeps a subclass from recursing into its own override
				// through Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getPinRequired);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPinRequired", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='setPinRequired' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setPinRequired", "(Z)V", "GetSetPinRequired_ZHandler")]
			set {
				if (id_setPinRequired_Z == IntPtr.Zero)
					id_setPinRequired_Z = JNIEnv.GetMethodID (class_ref, "setPinRequired", "(Z)V");

				// JValue turns the bool into a JNI boolean, with no reference created.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPinRequired_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPinRequired", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getStartDate callback.
		/// </summary>
		static Delegate cb_getStartDate;
#pragma warning disable 0169
		static Delegate GetGetStartDateHandler ()
		{
			if (cb_getStartDate == null)
				cb_getStartDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartDate);
			return cb_getStartDate;
		}

		/// <summary>
		/// Returns a new Java string copied from the managed StartDate, with no date parsing.
		/// </summary>
		static IntPtr n_GetStartDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.StartDate);
		}
#pragma warning restore 0169

		static Delegate cb_setStartDate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetStartDate_Ljava_lang_String_Handler ()
		{
			if (cb_setStartDate_Ljava_lang_String_ == null)
				cb_setStartDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStartDate_Ljava_lang_String_);
			return cb_setStartDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies Java's string argument and assigns it through the managed StartDate property.
		/// </summary>
		static void n_SetStartDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.String p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartDate = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for the start date getter and setter.
		/// </summary>
		static IntPtr id_getStartDate;
		static IntPtr id_setStartDate_Ljava_lang_String_;
		/// <summary>
		/// Start date as a string. Nothing in this wrapper checks its format or compares it with
		/// EndDate.
		/// </summary>
		public virtual unsafe string StartDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='getStartDate' and count(parameter)=0]"
			[Register ("getStartDate", "()Ljava/lang/String;", "GetGetStartDateHandler")]
			get {
				if (id_getStartDate == IntPtr.Zero)
					id_getStartDate = JNIEnv.GetMethodID (class_ref, "getStartDate", "()Ljava/lang/String;");
				// GetString releases the local reference returned by Java after copying the text.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getStartDate), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartDate", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='setStartDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setStartDate", "(Ljava/lang/String;)V", "GetSetStartDate_Ljava_lang_String_Handler")]
			set {
				if (id_setStartDate_Ljava_lang_String_ == IntPtr.Zero)
					id_setStartDate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setStartDate", "(Ljava/lang/String;)V");

				// A new Java string is created for the date, and its local reference is freed in
				// finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setStartDate_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStartDate", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deletes the start date's local reference on both the success and the
					// exception path.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate for Java's getType callback, which reads the Type property, not the runtime
		/// type.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// This is the callback for Java's getType and returns the int Type property. It is
		/// unrelated to the Object.GetType() calls that pick the dispatch branch elsewhere in this
		/// class.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}
#pragma warning restore 0169

		static Delegate cb_setType_I;
#pragma warning disable 0169
		static Delegate GetSetType_IHandler ()
		{
			if (cb_setType_I == null)
				cb_setType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetType_I);
			return cb_setType_I;
		}

		/// <summary>
		/// Assigns the int from Java through the managed Type property.
		/// </summary>
		static void n_SetType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Type = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for Java's getType and setType.
		/// </summary>
		static IntPtr id_getType;
		static IntPtr id_setType_I;
		/// <summary>
		/// An int property named Type. Inside the accessors, GetType() is still the runtime-type
		/// method, because a method call and this property have different names.
		/// </summary>
		public virtual unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()I");
				// Here GetType() returns the object's runtime type, which is compared with
				// ThresholdType to choose virtual or non-virtual dispatch.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getType);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/class[@name='PayPalPreapproval']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setType", "(I)V", "GetSetType_IHandler")]
			set {
				if (id_setType_I == IntPtr.Zero)
					id_setType_I = JNIEnv.GetMethodID (class_ref, "setType", "(I)V");

				// The Type int is passed by value, whether or not it matches TypeAgree or
				// TypeAgreeAndPay.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setType_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setType", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java's getDayOfWeekInt callback, which takes a string and returns an int.
		/// </summary>
		static Delegate cb_getDayOfWeekInt_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDayOfWeekInt_Ljava_lang_String_Handler ()
		{
			if (cb_getDayOfWeekInt_Ljava_lang_String_ == null)
				cb_getDayOfWeekInt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetDayOfWeekInt_Ljava_lang_String_);
			return cb_getDayOfWeekInt_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into a managed string and returns the managed
		/// GetDayOfWeekInt result, so a subclass override decides the int Java receives.
		/// </summary>
		static int n_GetDayOfWeekInt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.String p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetDayOfWeekInt (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getDayOfWeekInt, resolved on the first call.
		/// </summary>
		static IntPtr id_getDayOfWeekInt_Ljava_lang_String_;
		/// <summary>
		/// Sends a string to the Java getDayOfWeekInt method and returns its int result. The
		/// mapping from text to number is done entirely on the Java side.
		/// </summary>
		[Register ("getDayOfWeekInt", "(Ljava/lang/String;)I", "GetGetDayOfWeekInt_Ljava_lang_String_Handler")]
		public virtual unsafe int GetDayOfWeekInt (string p0)
		{
			if (id_getDayOfWeekInt_Ljava_lang_String_ == IntPtr.Zero)
				id_getDayOfWeekInt_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDayOfWeekInt", "(Ljava/lang/String;)I");
			// Creates a Java string for the argument. This method owns the local reference until
			// the finally block deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// try/finally frees the argument reference even when the Java call throws.
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// An exact wrapper calls virtually; a subclass calls the Java class's method
				// non-virtually, looking up its ID each time.
				var __ret = GetType () == ThresholdType ?
					JNIEnv.CallIntMethod  (Handle, id_getDayOfWeekInt_Ljava_lang_String_, __args) :
					JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDayOfWeekInt", "(Ljava/lang/String;)I"), __args);
				// The result is held in __ret first, so the argument reference is deleted only
				// after the call has finished.
				return __ret;
			} finally {
				// The argument's local reference is deleted whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for Java's getPaymentPeriodInt callback, which takes a string and returns an
		/// int.
		/// </summary>
		static Delegate cb_getPaymentPeriodInt_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPaymentPeriodInt_Ljava_lang_String_Handler ()
		{
			if (cb_getPaymentPeriodInt_Ljava_lang_String_ == null)
				cb_getPaymentPeriodInt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetPaymentPeriodInt_Ljava_lang_String_);
			return cb_getPaymentPeriodInt_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument and returns the managed GetPaymentPeriodInt result, so
		/// an override decides what Java gets.
		/// </summary>
		static int n_GetPaymentPeriodInt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Paypal.Android.MEP.PayPalPreapproval __this = global::Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalPreapproval> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.String p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetPaymentPeriodInt (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getPaymentPeriodInt, resolved on the first call.
		/// </summary>
		static IntPtr id_getPaymentPeriodInt_Ljava_lang_String_;
		/// <summary>
		/// Sends a string to the Java getPaymentPeriodInt method and returns its int result. The
		/// conversion is done entirely by the Java side.
		/// </summary>
		[Register ("getPaymentPeriodInt", "(Ljava/lang/String;)I", "GetGetPaymentPeriodInt_Ljava_lang_String_Handler")]
		public virtual unsafe int GetPaymentPeriodInt (string p0)
		{
			if (id_getPaymentPeriodInt_Ljava_lang_String_ == IntPtr.Zero)
				id_getPaymentPeriodInt_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPaymentPeriodInt", "(Ljava/lang/String;)I");
			// Creates a Java string for the argument, owned here until the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The same threshold-type test as the other accessors picks virtual or non-virtual
				// dispatch.
				var __ret = GetType () == ThresholdType ?
					JNIEnv.CallIntMethod  (Handle, id_getPaymentPeriodInt_Ljava_lang_String_, __args) :
					JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPaymentPeriodInt", "(Ljava/lang/String;)I"), __args);
				// The int result is captured before the finally block runs, so freeing the
				// argument cannot affect it.
				return __ret;
			} finally {
				// Releases the argument's local reference on every exit from this method.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
