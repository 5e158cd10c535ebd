/*
 * Exposes the Java activity class com/paypal/android/MEP/PayPalActivity to managed code through
 * JNI, and every member works the same way. On first use a member looks up a JNI field or method
 * ID against class_ref and caches it in a static IntPtr. From then on it reads, writes or calls
 * through that ID, converting strings and wrappers to JNI references and freeing any local
 * references it made. The static properties read and write Java static fields on every access
 * instead of keeping managed copies, while the const fields are fixed values in the managed
 * assembly. The view constants take the nine values 0 through 8, and ViewNumViews is 9.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;
using Java.IO;

namespace Com.Paypal.Android.MEP {
	/// <summary>
	/// Register maps this managed type onto the existing Java class at that path. DoNotGenerateAcw
	/// tells the build not to produce a Java callable wrapper for it, since the Java class is
	/// already present.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/paypal/android/MEP/PayPalActivity", DoNotGenerateAcw=true)]
	public sealed class PayPalActivity : global::Android.App.Activity, global::Android.Views.Animations.Animation.IAnimationListener {


		/// <java-name>VIEW_CREATE_PIN</java-name>
		[global::Android.Runtime.Register ("VIEW_CREATE_PIN")]
		public const int ViewCreatePin = (int)7;

		/// <java-name>AUTH_SUCCESS</java-name>
		[global::Android.Runtime.Register ("AUTH_SUCCESS")]
		public static string AuthSuccess {
			// Reads the Java static field AUTH_SUCCESS through JNI, so the value always reflects
			// what the Java side holds at that moment.
			get {
				// A zero ID means the field has not been looked up yet, so the lookup runs once
				// and later reads reuse the cached ID. The descriptor "Ljava/lang/String;" must
				// match the Java field's declared type, or the lookup fails.
				if (AUTH_SUCCESS_jfieldId == IntPtr.Zero)
					AUTH_SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTH_SUCCESS", "Ljava/lang/String;");
				// The value is fetched from Java on every read and is not cached, so a change made
				// on the Java side is seen at once.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AUTH_SUCCESS_jfieldId);
				// GetString turns the Java string into a managed one and, because of
				// TransferLocalRef, frees the local reference that GetStaticObjectField returned.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				// The setter shares the cached field ID with the getter, so whichever runs first
				// performs the lookup.
				if (AUTH_SUCCESS_jfieldId == IntPtr.Zero)
					AUTH_SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUTH_SUCCESS", "Ljava/lang/String;");
				// NewString makes a Java string as a local reference. Once SetStaticField stores
				// it, the Java field holds its own reference and the local one can be freed.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Stores the new string into the Java static field, which every Java reader of
					// AUTH_SUCCESS then sees.
					JNIEnv.SetStaticField (class_ref, AUTH_SUCCESS_jfieldId, native_value);
				} finally {
					// Runs even if SetStaticField throws, so no local reference is left behind.
					// Local references are limited per JNI frame, so leaking them in a loop would
					// exhaust the table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached JNI field ID for AUTH_SUCCESS, shared by the getter and setter above; it is
		/// IntPtr.Zero until the first access.
		/// </summary>
		static IntPtr AUTH_SUCCESS_jfieldId;

		/// <java-name>CREATE_PAYMENT_FAIL</java-name>
		[global::Android.Runtime.Register ("CREATE_PAYMENT_FAIL")]
		public static string CreatePaymentFail {
			// Same lookup-once, read-through pattern as AuthSuccess, applied to the
			// CREATE_PAYMENT_FAIL static field.
			get {
				if (CREATE_PAYMENT_FAIL_jfieldId == IntPtr.Zero)
					CREATE_PAYMENT_FAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATE_PAYMENT_FAIL", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATE_PAYMENT_FAIL_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				// The setter converts the value to a Java string, stores it and frees the local
				// reference in the finally block.
				if (CREATE_PAYMENT_FAIL_jfieldId == IntPtr.Zero)
					CREATE_PAYMENT_FAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATE_PAYMENT_FAIL", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, CREATE_PAYMENT_FAIL_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for CREATE_PAYMENT_FAIL; it is zero until the first get or set.
		/// </summary>
		static IntPtr CREATE_PAYMENT_FAIL_jfieldId;

		/// <java-name>CREATE_PAYMENT_SUCCESS</java-name>
		[global::Android.Runtime.Register ("CREATE_PAYMENT_SUCCESS")]
		public static string CreatePaymentSuccess {
			// Reads the CREATE_PAYMENT_SUCCESS static field from Java on each access, looking up
			// the field ID only on first use.
			get {
				if (CREATE_PAYMENT_SUCCESS_jfieldId == IntPtr.Zero)
					CREATE_PAYMENT_SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATE_PAYMENT_SUCCESS", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CREATE_PAYMENT_SUCCESS_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				// Writes through JNI. The temporary Java string is released after the store,
				// whether or not the store succeeds.
				if (CREATE_PAYMENT_SUCCESS_jfieldId == IntPtr.Zero)
					CREATE_PAYMENT_SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATE_PAYMENT_SUCCESS", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, CREATE_PAYMENT_SUCCESS_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for CREATE_PAYMENT_SUCCESS.
		/// </summary>
		static IntPtr CREATE_PAYMENT_SUCCESS_jfieldId;

		/// <java-name>EXTRA_CORRELATION_ID</java-name>
		[global::Android.Runtime.Register ("EXTRA_CORRELATION_ID")]
		public const string ExtraCorrelationId = (string) "com.paypal.android.CORRELATION_ID";

		/// <java-name>EXTRA_ERROR_ID</java-name>
		[global::Android.Runtime.Register ("EXTRA_ERROR_ID")]
		public const string ExtraErrorId = (string) "com.paypal.android.ERROR_ID";

		/// <java-name>EXTRA_ERROR_MESSAGE</java-name>
		[global::Android.Runtime.Register ("EXTRA_ERROR_MESSAGE")]
		public const string ExtraErrorMessage = (string) "com.paypal.android.ERROR_MESSAGE";

		/// <java-name>EXTRA_PAYMENT_ADJUSTER</java-name>
		[global::Android.Runtime.Register ("EXTRA_PAYMENT_ADJUSTER")]
		public const string ExtraPaymentAdjuster = (string) "com.paypal.android.PAYMENT_ADJUSTER";

		/// <java-name>EXTRA_PAYMENT_INFO</java-name>
		[global::Android.Runtime.Register ("EXTRA_PAYMENT_INFO")]
		public const string ExtraPaymentInfo = (string) "com.paypal.android.PAYPAL_PAYMENT";

		/// <java-name>EXTRA_PAYMENT_STATUS</java-name>
		[global::Android.Runtime.Register ("EXTRA_PAYMENT_STATUS")]
		public const string ExtraPaymentStatus = (string) "com.paypal.android.PAYMENT_STATUS";

		/// <java-name>EXTRA_PAY_KEY</java-name>
		[global::Android.Runtime.Register ("EXTRA_PAY_KEY")]
		public const string ExtraPayKey = (string) "com.paypal.android.PAY_KEY";

		/// <java-name>EXTRA_PREAPPROVAL_INFO</java-name>
		[global::Android.Runtime.Register ("EXTRA_PREAPPROVAL_INFO")]
		public const string ExtraPreapprovalInfo = (string) "com.paypal.android.PAYPAL_PREAPPROVAL";

		/// <java-name>EXTRA_RESULT_DELEGATE</java-name>
		[global::Android.Runtime.Register ("EXTRA_RESULT_DELEGATE")]
		public const string ExtraResultDelegate = (string) "com.paypal.android.RESULT_DELEGATE";

		/// <java-name>FATAL_ERROR</java-name>
		[global::Android.Runtime.Register ("FATAL_ERROR")]
		public static string FatalError {
			// Reads the FATAL_ERROR static string from Java using the same cached-ID pattern as
			// the other static string properties.
			get {
				if (FATAL_ERROR_jfieldId == IntPtr.Zero)
					FATAL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FATAL_ERROR", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FATAL_ERROR_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				// Stores a new Java string into FATAL_ERROR and frees the temporary local
				// reference afterwards.
				if (FATAL_ERROR_jfieldId == IntPtr.Zero)
					FATAL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FATAL_ERROR", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, FATAL_ERROR_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for FATAL_ERROR.
		/// </summary>
		static IntPtr FATAL_ERROR_jfieldId;

		/// <java-name>LOGIN_FAIL</java-name>
		[global::Android.Runtime.Register ("LOGIN_FAIL")]
		public static string LoginFail {
			// Reads the LOGIN_FAIL static string through JNI on every access.
			get {
				if (LOGIN_FAIL_jfieldId == IntPtr.Zero)
					LOGIN_FAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGIN_FAIL", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOGIN_FAIL_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				// The lookup happens here too, so a set before any get still finds the field.
				if (LOGIN_FAIL_jfieldId == IntPtr.Zero)
					LOGIN_FAIL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGIN_FAIL", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, LOGIN_FAIL_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for LOGIN_FAIL.
		/// </summary>
		static IntPtr LOGIN_FAIL_jfieldId;

		/// <java-name>LOGIN_SUCCESS</java-name>
		[global::Android.Runtime.Register ("LOGIN_SUCCESS")]
		public static string LoginSuccess {
			// Reads the LOGIN_SUCCESS static string through JNI on every access.
			get {
				if (LOGIN_SUCCESS_jfieldId == IntPtr.Zero)
					LOGIN_SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGIN_SUCCESS", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOGIN_SUCCESS_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				// Converts the value, stores it into LOGIN_SUCCESS and frees the local reference
				// in the finally block.
				if (LOGIN_SUCCESS_jfieldId == IntPtr.Zero)
					LOGIN_SUCCESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOGIN_SUCCESS", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, LOGIN_SUCCESS_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for LOGIN_SUCCESS.
		/// </summary>
		static IntPtr LOGIN_SUCCESS_jfieldId;

		/// <java-name>_paypal</java-name>
		[global::Android.Runtime.Register ("_paypal")]
		public static global::Com.Paypal.Android.MEP.PayPal Paypal {
			// Reads the Java static field _paypal, whose descriptor names the PayPal class instead
			// of String, so the result is an object wrapper rather than a string.
			get {
				if (_paypal_jfieldId == IntPtr.Zero)
					_paypal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "_paypal", "Lcom/paypal/android/MEP/PayPal;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, _paypal_jfieldId);
				// GetObject wraps the returned Java object as a managed PayPal instance and takes
				// over the local reference, so nothing is left to free here.
				return Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPal> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (_paypal_jfieldId == IntPtr.Zero)
					_paypal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "_paypal", "Lcom/paypal/android/MEP/PayPal;");
				// ToLocalJniHandle gives a fresh local reference to the Java object behind value.
				// The finally block frees it once the static field holds its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, _paypal_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for _paypal.
		/// </summary>
		static IntPtr _paypal_jfieldId;

		/// <java-name>_popIntent</java-name>
		[global::Android.Runtime.Register ("_popIntent")]
		public static string PopIntent {
			// Reads the Java static string field _popIntent on each access, looking up its ID
			// once.
			get {
				if (_popIntent_jfieldId == IntPtr.Zero)
					_popIntent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "_popIntent", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, _popIntent_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				// Writes _popIntent through a temporary Java string that is freed after the store.
				if (_popIntent_jfieldId == IntPtr.Zero)
					_popIntent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "_popIntent", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, _popIntent_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for _popIntent.
		/// </summary>
		static IntPtr _popIntent_jfieldId;

		/// <java-name>_pushIntent</java-name>
		[global::Android.Runtime.Register ("_pushIntent")]
		public static string PushIntent {
			// Reads the Java static string field _pushIntent on each access.
			get {
				if (_pushIntent_jfieldId == IntPtr.Zero)
					_pushIntent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "_pushIntent", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, _pushIntent_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				// Writes _pushIntent and releases the temporary local reference in the finally
				// block.
				if (_pushIntent_jfieldId == IntPtr.Zero)
					_pushIntent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "_pushIntent", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, _pushIntent_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for _pushIntent.
		/// </summary>
		static IntPtr _pushIntent_jfieldId;

		/// <java-name>_replaceIntent</java-name>
		[global::Android.Runtime.Register ("_replaceIntent")]
		public static string ReplaceIntent {
			// Reads the Java static string field _replaceIntent on each access.
			get {
				if (_replaceIntent_jfieldId == IntPtr.Zero)
					_replaceIntent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "_replaceIntent", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, _replaceIntent_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				// Writes _replaceIntent using the same convert, store and free sequence.
				if (_replaceIntent_jfieldId == IntPtr.Zero)
					_replaceIntent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "_replaceIntent", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, _replaceIntent_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for _replaceIntent.
		/// </summary>
		static IntPtr _replaceIntent_jfieldId;

		/// <java-name>_updateIntent</java-name>
		[global::Android.Runtime.Register ("_updateIntent")]
		public static string UpdateIntent {
			// Reads the Java static string field _updateIntent on each access.
			get {
				if (_updateIntent_jfieldId == IntPtr.Zero)
					_updateIntent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "_updateIntent", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, _updateIntent_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				// Writes _updateIntent using the same convert, store and free sequence.
				if (_updateIntent_jfieldId == IntPtr.Zero)
					_updateIntent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "_updateIntent", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetStaticField (class_ref, _updateIntent_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached field ID for _updateIntent.
		/// </summary>
		static IntPtr _updateIntent_jfieldId;
		/// <java-name>RESULT_FAILURE</java-name>
		[global::Android.Runtime.Register ("RESULT_FAILURE")]
		public const int ResultFailure = (int) 2;

		/// <java-name>VIEW_ABOUT</java-name>
		[global::Android.Runtime.Register ("VIEW_ABOUT")]
		public const int ViewAbout = (int) 2;

		/// <java-name>VIEW_FATAL_ERROR</java-name>
		[global::Android.Runtime.Register ("VIEW_FATAL_ERROR")]
		public const int ViewFatalError = (int) 5;

		/// <java-name>VIEW_INFO</java-name>
		[global::Android.Runtime.Register ("VIEW_INFO")]
		public const int ViewInfo = (int) 1;

		/// <java-name>VIEW_LOGIN</java-name>
		[global::Android.Runtime.Register ("VIEW_LOGIN")]
		public const int ViewLogin = (int) 0;

		/// <java-name>VIEW_NUM_VIEWS</java-name>
		[global::Android.Runtime.Register ("VIEW_NUM_VIEWS")]
		public const int ViewNumViews = (int) 9;

		/// <java-name>VIEW_PREAPPROVAL</java-name>
		[global::Android.Runtime.Register ("VIEW_PREAPPROVAL")]
		public const int ViewPreapproval = (int) 6;

		/// <java-name>VIEW_REVIEW</java-name>
		[global::Android.Runtime.Register ("VIEW_REVIEW")]
		public const int ViewReview = (int) 3;

		/// <java-name>VIEW_SUCCESS</java-name>
		[global::Android.Runtime.Register ("VIEW_SUCCESS")]
		public const int ViewSuccess = (int) 4;

		/// <java-name>VIEW_TEST</java-name>
		[global::Android.Runtime.Register ("VIEW_TEST")]
		public const int ViewTest = (int) 8;
		/// <java-name>transactionSuccessful</java-name>
		[global::Android.Runtime.Register ("transactionSuccessful")]
		public bool TransactionSuccessful {
			// Instance field, unlike the static ones above: the ID comes from GetFieldID, and the
			// value is read from this object's Handle.
			get {
				if (transactionSuccessful_jfieldId == IntPtr.Zero)
					transactionSuccessful_jfieldId = JNIEnv.GetFieldID (class_ref, "transactionSuccessful", "Z");
				// "Z" is the JNI descriptor for boolean. The value comes straight from this Java
				// instance's field on every read.
				return JNIEnv.GetBooleanField (Handle, transactionSuccessful_jfieldId);
			} set {
				if (transactionSuccessful_jfieldId == IntPtr.Zero)
					transactionSuccessful_jfieldId = JNIEnv.GetFieldID (class_ref, "transactionSuccessful", "Z");
				// Writes the field directly and does not go through the Java
				// setTransactionSuccessful method that SetTransactionSuccessful below calls, so
				// the two are separate paths.
				JNIEnv.SetField (Handle, transactionSuccessful_jfieldId, value);
			}
		}
		/// <summary>
		/// Cached field ID for transactionSuccessful; one ID serves every instance because field
		/// IDs belong to the class.
		/// </summary>
		static IntPtr transactionSuccessful_jfieldId;

		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it. The new modifier hides
		/// the base class field of the same name, so this wrapper caches its own class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass resolves the class only while java_class_handle is zero and returns
				// the cached handle after that. Every ID lookup in this type therefore shares one
				// class reference.
				return JNIEnv.FindClass ("com/paypal/android/MEP/PayPalActivity", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and which
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type paired with class_ref in ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PayPalActivity); }
		}

		/// <summary>
		/// Cached method ID for the Java no-argument constructor, used only by the public
		/// constructor below.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/package[@name='com.paypal.android.MEP']/class[@name='PayPalActivity']/constructor[@name='PayPalActivity' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public PayPalActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this instance, so a second
			// Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (PayPalActivity)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The Java constructor is the method "<init>" with descriptor "()V", and it is looked
			// up only once.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocation and construction are split into two steps. SetHandle binds the new Java
			// object to this wrapper before FinishCreateInstance runs the Java constructor, so the
			// object already has its managed counterpart while it is being constructed.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer value decides whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		internal PayPalActivity (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}


		// Metadata.xml XPath method reference: path="/package[@name='com.paypal.android.MEP']/class[@name='PayPalActivity']/method[@name='getInstance' and count(parameter)=0]"
			static IntPtr id_getInstance;
		/// <summary>
		/// Calls the Java static getInstance each time the property is read. Nothing is cached on
		/// the managed side, and a null Java result gives null.
		/// </summary>
		public static global::Com.Paypal.Android.MEP.PayPalActivity Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/paypal/android/MEP/PayPalActivity;", "GetGetInstanceHandler")]get {
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/paypal/android/MEP/PayPalActivity;");
				// The returned local reference is handed to GetObject, which wraps it as a
				// PayPalActivity and takes over the reference.
				return Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.PayPalActivity> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}


		static IntPtr id_AdjustAmounts_Lcom_paypal_android_MEP_MEPAddress_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/package[@name='com.paypal.android.MEP']/class[@name='PayPalActivity']/method[@name='AdjustAmounts' and count(parameter)=5 and parameter[1][@type='com.paypal.android.MEP.MEPAddress'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("AdjustAmounts", "(Lcom/paypal/android/MEP/MEPAddress;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/paypal/android/MEP/MEPAmounts;", "")]
		public unsafe global::Com.Paypal.Android.MEP.MEPAmounts AdjustAmounts (global::Com.Paypal.Android.MEP.MEPAddress p0, string p1, string p2, string p3, string p4)
		{
			// Method IDs depend on the full signature, so the descriptor must list the five
			// parameter types and the MEPAmounts return type exactly as Java declares them.
			if (id_AdjustAmounts_Lcom_paypal_android_MEP_MEPAddress_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_AdjustAmounts_Lcom_paypal_android_MEP_MEPAddress_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "AdjustAmounts", "(Lcom/paypal/android/MEP/MEPAddress;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/paypal/android/MEP/MEPAmounts;");
			// Each string argument becomes a Java local reference before the call. All four are
			// freed in the finally block whether the call returns or throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Argument slots must follow the Java parameter order. p0 is passed through its
				// existing Java handle, so it needs neither conversion nor release.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);
				// Calls the Java method on this instance and wraps the returned MEPAmounts
				// reference, handing its local reference over to the wrapper.
				return Java.Lang.Object.GetObject<global::Com.Paypal.Android.MEP.MEPAmounts> (JNIEnv.CallObjectMethod (Handle, id_AdjustAmounts_Lcom_paypal_android_MEP_MEPAddress_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the four temporary strings. p0 is not released because this method did
				// not create its reference.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}


		/// <summary>
		/// Cached method ID for adjustAmountsAdvanced, keyed by its three-parameter signature that
		/// returns a Vector.
		/// </summary>
		static IntPtr id_adjustAmountsAdvanced_Lcom_paypal_android_MEP_MEPAddress_Ljava_lang_String_Ljava_util_Vector_;
		// Metadata.xml XPath method reference: path="/package[@name='com.paypal.android.MEP']/class[@name='PayPalActivity']/method[@name='adjustAmountsAdvanced' and count(parameter)=3 and parameter[1][@type='com.paypal.android.MEP.MEPAddress'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Vector']]"
		[global::Android.Runtime.Register ("adjustAmountsAdvanced", "(Lcom/paypal/android/MEP/MEPAddress;Ljava/lang/String;Ljava/util/Vector;)Ljava/util/Vector;", "")]
		public unsafe global::Java.Util.Vector AdjustAmountsAdvanced (global::Com.Paypal.Android.MEP.MEPAddress p0, string p1, global::Java.Util.Vector p2)
		{
			if (id_adjustAmountsAdvanced_Lcom_paypal_android_MEP_MEPAddress_Ljava_lang_String_Ljava_util_Vector_ == IntPtr.Zero)
				id_adjustAmountsAdvanced_Lcom_paypal_android_MEP_MEPAddress_Ljava_lang_String_Ljava_util_Vector_ = JNIEnv.GetMethodID (class_ref, "adjustAmountsAdvanced", "(Lcom/paypal/android/MEP/MEPAddress;Ljava/lang/String;Ljava/util/Vector;)Ljava/util/Vector;");
			// Only the string argument needs a new local reference. p0 and the Vector p2 are
			// passed by their existing handles and are not released here.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// The Java Vector that comes back is wrapped as Java.Util.Vector, so its elements
				// stay Java objects and are not converted.
				return Java.Lang.Object.GetObject<global::Java.Util.Vector> (JNIEnv.CallObjectMethod (Handle, id_adjustAmountsAdvanced_Lcom_paypal_android_MEP_MEPAddress_Ljava_lang_String_Ljava_util_Vector_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the one temporary string even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}


		// Metadata.xml XPath method reference: path="/package[@name='com.paypal.android.MEP']/class[@name='PayPalActivity']/method[@name='onActivityResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("onActivityResult", "(IILandroid/content/Intent;)V", "")]
		public unsafe void OnActivityResult (int p0, [global::Android.Runtime.GeneratedEnum] global::Android.App.Result p1, global::Android.Content.Intent p2)
		{
			// Forwards to the Java onActivityResult of this instance, with the method ID looked up
			// on first use.
			if (id_onActivityResult_IILandroid_content_Intent_ == IntPtr.Zero)
				id_onActivityResult_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onActivityResult", "(IILandroid/content/Intent;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue ((int) p1);
			__args [2] = new JValue (p2);
			// A void call with three arguments. Nothing is returned, and no local references were
			// created that need freeing.
			JNIEnv.CallVoidMethod  (Handle, id_onActivityResult_IILandroid_content_Intent_, __args);
		}
		/// <summary>
		/// Cached method ID for onActivityResult.
		/// </summary>
		static IntPtr id_onActivityResult_IILandroid_content_Intent_;


		// Metadata.xml XPath method reference: path="/package[@name='com.paypal.android.MEP']/class[@name='PayPalActivity']/method[@name='onAnimationEnd' and count(parameter)=1 and parameter[1][@type='android.view.animation.Animation']]"
		[global::Android.Runtime.Register ("onAnimationEnd", "(Landroid/view/animation/Animation;)V", "")]
		public unsafe void OnAnimationEnd (global::Android.Views.Animations.Animation p0)
		{
			// Animation listener callback required by IAnimationListener. It passes the animation
			// to the Java onAnimationEnd of this activity.
			if (id_onAnimationEnd_Landroid_view_animation_Animation_ == IntPtr.Zero)
				id_onAnimationEnd_Landroid_view_animation_Animation_ = JNIEnv.GetMethodID (class_ref, "onAnimationEnd", "(Landroid/view/animation/Animation;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onAnimationEnd_Landroid_view_animation_Animation_, __args);
		}
		/// <summary>
		/// Cached method ID for onAnimationEnd.
		/// </summary>
		static IntPtr id_onAnimationEnd_Landroid_view_animation_Animation_;


		// Metadata.xml XPath method reference: path="/package[@name='com.paypal.android.MEP']/class[@name='PayPalActivity']/method[@name='onAnimationRepeat' and count(parameter)=1 and parameter[1][@type='android.view.animation.Animation']]"
		[global::Android.Runtime.Register ("onAnimationRepeat", "(Landroid/view/animation/Animation;)V", "")]
		public unsafe void OnAnimationRepeat (global::Android.Views.Animations.Animation p0)
		{
			// Listener callback that forwards the animation object unchanged to Java
			// onAnimationRepeat.
			if (id_onAnimationRepeat_Landroid_view_animation_Animation_ == IntPtr.Zero)
				id_onAnimationRepeat_Landroid_view_animation_Animation_ = JNIEnv.GetMethodID (class_ref, "onAnimationRepeat", "(Landroid/view/animation/Animation;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onAnimationRepeat_Landroid_view_animation_Animation_, __args);
		}
		/// <summary>
		/// Cached method ID for onAnimationRepeat.
		/// </summary>
		static IntPtr id_onAnimationRepeat_Landroid_view_animation_Animation_;


		// Metadata.xml XPath method reference: path="/package[@name='com.paypal.android.MEP']/class[@name='PayPalActivity']/method[@name='onAnimationStart' and count(parameter)=1 and parameter[1][@type='android.view.animation.Animation']]"
		[global::Android.Runtime.Register ("onAnimationStart", "(Landroid/view/animation/Animation;)V", "")]
		public unsafe void OnAnimationStart (global::Android.Views.Animations.Animation p0)
		{
			// Listener callback that forwards the animation object unchanged to Java
			// onAnimationStart.
			if (id_onAnimationStart_Landroid_view_animation_Animation_ == IntPtr.Zero)
				id_onAnimationStart_Landroid_view_animation_Animation_ = JNIEnv.GetMethodID (class_ref, "onAnimationStart", "(Landroid/view/animation/Animation;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onAnimationStart_Landroid_view_animation_Animation_, __args);
		}
		/// <summary>
		/// Cached method ID for onAnimationStart.
		/// </summary>
		static IntPtr id_onAnimationStart_Landroid_view_animation_Animation_;


		// Metadata.xml XPath method reference: path="/package[@name='com.paypal.android.MEP']/class[@name='PayPalActivity']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		static IntPtr id_onCreate_Landroid_os_Bundle_;
		/// <summary>
		/// The sealed override forwards the lifecycle onCreate to the Java implementation and
		/// passes the saved-state Bundle along as it is.
		/// </summary>
		[global::Android.Runtime.Register ("onCreate", "(Landroid/os/Bundle;)V", "")]
		protected sealed override unsafe void OnCreate (global::Android.OS.Bundle p0)
		{
			if (id_onCreate_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onCreate_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Landroid/os/Bundle;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_onCreate_Landroid_os_Bundle_, __args);
		}


		// Metadata.xml XPath method reference: path="/package[@name='com.paypal.android.MEP']/class[@name='PayPalActivity']/method[@name='onDestroy' and count(parameter)=0]"
		static IntPtr id_onDestroy;
		/// <summary>
		/// The sealed override forwards onDestroy to the Java implementation; the call takes no
		/// arguments.
		/// </summary>
		[global::Android.Runtime.Register ("onDestroy", "()V", "")]
		protected sealed override void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onDestroy);
		}


		// Metadata.xml XPath method reference: path="/package[@name='com.paypal.android.MEP']/class[@name='PayPalActivity']/method[@name='onRetainNonConfigurationInstance' and count(parameter)=0]"
		static IntPtr id_onRetainNonConfigurationInstance;
		/// <summary>
		/// Forwards to the Java onRetainNonConfigurationInstance. The returned object is wrapped as
		/// a plain Java.Lang.Object, and a null return gives null.
		/// </summary>
		[global::Android.Runtime.Register ("onRetainNonConfigurationInstance", "()Ljava/lang/Object;", "")]
		public sealed override global::Java.Lang.Object OnRetainNonConfigurationInstance ()
		{
			if (id_onRetainNonConfigurationInstance == IntPtr.Zero)
				id_onRetainNonConfigurationInstance = JNIEnv.GetMethodID (class_ref, "onRetainNonConfigurationInstance", "()Ljava/lang/Object;");
			return Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_onRetainNonConfigurationInstance), JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/package[@name='com.paypal.android.MEP']/class[@name='PayPalActivity']/method[@name='paymentCanceled' and count(parameter)=0]"
		[global::Android.Runtime.Register ("paymentCanceled", "()V", "")]
		public void PaymentCanceled ()
		{
			// Calls the Java paymentCanceled on this instance with no arguments, looking up the ID
			// on first use.
			if (id_paymentCanceled == IntPtr.Zero)
				id_paymentCanceled = JNIEnv.GetMethodID (class_ref, "paymentCanceled", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_paymentCanceled);
		}
		static IntPtr id_paymentCanceled;

		/// <summary>
		/// Cached method ID for the six-argument paymentFailed: four strings followed by two
		/// booleans.
		/// </summary>
		static IntPtr id_paymentFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ;
		// Metadata.xml XPath method reference: path="/package[@name='com.paypal.android.MEP']/class[@name='PayPalActivity']/method[@name='paymentFailed' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("paymentFailed", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZ)V", "")]
		public unsafe void PaymentFailed (string p0, string p1, string p2, string p3, bool p4, bool p5)
		{
			if (id_paymentFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ == IntPtr.Zero)
				id_paymentFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ = JNIEnv.GetMethodID (class_ref, "paymentFailed", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZ)V");
			// The four strings are converted in order before the try block. The two bools go into
			// slots 4 and 5 as JNI booleans, matching the "ZZ" at the end of the descriptor.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				// A void call on this instance. The finally block below frees all four temporary
				// strings.
				JNIEnv.CallVoidMethod  (Handle, id_paymentFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZZ, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}


		/// <summary>
		/// Each paymentSucceeded overload keeps its own cached ID, because JNI method IDs differ by
		/// signature even when the Java name is the same.
		/// </summary>
		static IntPtr id_paymentSucceeded_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/package[@name='com.paypal.android.MEP']/class[@name='PayPalActivity']/method[@name='paymentSucceeded' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("paymentSucceeded", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void PaymentSucceeded (string p0, string p1)
		{
			if (id_paymentSucceeded_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_paymentSucceeded_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "paymentSucceeded", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both strings become local references that are freed after the call, whether or not
			// it throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallVoidMethod  (Handle, id_paymentSucceeded_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}


		/// <summary>
		/// Cached ID for the three-argument overload, whose extra boolean appears as "Z" in the
		/// descriptor.
		/// </summary>
		static IntPtr id_paymentSucceeded_Ljava_lang_String_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/package[@name='com.paypal.android.MEP']/class[@name='PayPalActivity']/method[@name='paymentSucceeded' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("paymentSucceeded", "(Ljava/lang/String;Ljava/lang/String;Z)V", "")]
		public unsafe void PaymentSucceeded (string p0, string p1, bool p2)
		{
			if (id_paymentSucceeded_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_paymentSucceeded_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "paymentSucceeded", "(Ljava/lang/String;Ljava/lang/String;Z)V");
			// Converts the same way as the two-argument overload, and adds the bool in the third
			// slot.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (Handle, id_paymentSucceeded_Ljava_lang_String_Ljava_lang_String_Z, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}


		/// <summary>
		/// Cached method ID for setTransactionSuccessful.
		/// </summary>
		static IntPtr id_setTransactionSuccessful_Z;
		// Metadata.xml XPath method reference: path="/package[@name='com.paypal.android.MEP']/class[@name='PayPalActivity']/method[@name='setTransactionSuccessful' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setTransactionSuccessful", "(Z)V", "")]
		public unsafe void SetTransactionSuccessful (bool p0)
		{
			// Calls the Java setter method. The TransactionSuccessful property instead writes the
			// field directly.
			if (id_setTransactionSuccessful_Z == IntPtr.Zero)
				id_setTransactionSuccessful_Z = JNIEnv.GetMethodID (class_ref, "setTransactionSuccessful", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setTransactionSuccessful_Z, __args);
		}

	}
}
