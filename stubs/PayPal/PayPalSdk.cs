// Stand-in for PayPal's MEP Java SDK (a billing service), reached through the stand-in JNI: the
// Java classes and members that the binding calls. It takes no money: PayPalActivity reports what
// it was handed on the host's output and answers "canceled".
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace PayPalSdk
{
	[Register ("com/paypal/android/MEP/PayPal")]
	public class PayPal : JavaBean
	{
		static PayPal instance;

		[Register ("getInstance", "()Lcom/paypal/android/MEP/PayPal;", "")]
		public static PayPal GetInstance () { return instance; }

		[Register ("initWithAppID", "(Landroid/content/Context;Ljava/lang/String;I)Lcom/paypal/android/MEP/PayPal;", "")]
		public static PayPal InitWithAppID (Context context, string appID, int server)
		{
			instance = new PayPal ();
			instance.Values ["AppID"] = appID;
			return instance;
		}

		[Register ("getCheckoutButton", "(Landroid/content/Context;II)Lcom/paypal/android/MEP/CheckoutButton;", "")]
		public CheckoutButton GetCheckoutButton (Context context, int style, int text) { return new CheckoutButton (); }

		/// <summary>The intent that starts PayPalActivity with the payment.</summary>
		[Register ("checkout", "(Lcom/paypal/android/MEP/PayPalPayment;Landroid/content/Context;)Landroid/content/Intent;", "")]
		public Intent Checkout (JavaBean payment, Context context)
		{
			return new Intent (context, JNIEnv.ManagedTypeOf ("com/paypal/android/MEP/PayPalActivity"))
				.PutExtra (PayPalActivity.ExtraPaymentInfo, (Java.IO.ISerializable)JNIEnv.PeerOf (payment));
		}
	}

	[Register ("com/paypal/android/MEP/CheckoutButton")]
	public class CheckoutButton : JavaBean { }

	[Register ("com/paypal/android/MEP/PayPalPayment")]
	public class PayPalPayment : JavaBean { }

	[Register ("com/paypal/android/MEP/PayPalInvoiceItem")]
	public class PayPalInvoiceItem : JavaBean { }

	[Register ("com/paypal/android/MEP/PayPalAdvancedPayment")]
	public class PayPalAdvancedPayment : JavaBean { }

	[Register ("com/paypal/android/MEP/PayPalPreapproval")]
	public class PayPalPreapproval : JavaBean { }

	[Register ("com/paypal/android/MEP/PayPalInvoiceData")]
	public class PayPalInvoiceData : JavaBean
	{
		public PayPalInvoiceData () { Values ["InvoiceItems"] = new List<object> (); }
	}

	[Register ("com/paypal/android/MEP/PayPalActivity")]
	public class PayPalActivity
	{
		public const string ExtraPaymentInfo = "com.paypal.android.PAYPAL_PAYMENT";
		const string ExtraResultDelegate = "com.paypal.android.RESULT_DELEGATE";
		const string ExtraPayKey = "com.paypal.android.PAY_KEY";
		const string ExtraPaymentStatus = "com.paypal.android.PAYMENT_STATUS";

		/// <summary>
		/// Where a test makes the payment go through: given the payment, it returns a pay key. Unset,
		/// or returning null, the payment is canceled.
		/// </summary>
		public static Func<JavaBean, string> PayKeyFor;

		/// <summary>Shows what was handed in, then answers through the result delegate and the activity result.</summary>
		[Register ("onCreate", "(Landroid/os/Bundle;)V", "")]
		public void OnCreate (Bundle savedInstanceState)
		{
			var activity = (Activity)JNIEnv.PeerOf (this);
			var payment = (JavaBean)JNIEnv.Resolve (activity.Intent.GetSerializableExtra (ExtraPaymentInfo).Handle);
			var invoice = (JavaBean)payment ["InvoiceData"];
			Host.Messages.Add ("PayPal checkout: " + payment ["Subtotal"] + " " + payment ["CurrencyType"] + " to " + payment ["Recipient"] + " (" + payment ["MerchantName"] + ")");
			foreach (JavaBean item in (List<object>)invoice ["InvoiceItems"])
				Host.Messages.Add ("PayPal line: " + item ["ID"] + " " + item ["Name"] + " x" + item ["Quantity"] + " " + item ["TotalPrice"]);
			var payKey = PayKeyFor?.Invoke (payment);
			var resultDelegate = activity.Intent.GetSerializableExtra (ExtraResultDelegate);
			if (payKey == null) {
				Host.Messages.Add ("PayPal answers: canceled");
				if (resultDelegate != null)
					JNIEnv.CallManaged (resultDelegate, "onPaymentCanceled", "(Ljava/lang/String;)V", "CANCELED");
				activity.SetResult (Result.Canceled);
			} else {
				Host.Messages.Add ("PayPal answers: paid, pay key " + payKey);
				if (resultDelegate != null)
					JNIEnv.CallManaged (resultDelegate, "onPaymentSucceeded", "(Ljava/lang/String;Ljava/lang/String;)V", payKey, "COMPLETED");
				activity.SetResult (Result.Ok, new Intent ((string)null).PutExtra (ExtraPayKey, payKey).PutExtra (ExtraPaymentStatus, "COMPLETED"));
			}
			activity.Finish ();
		}
	}
}
