namespace Com.Paypal.Android.MEP {
	
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.paypal.android.MEP']/interface[@name='PayPalResultDelegate']"
	[global::Android.Runtime.Register ("com/paypal/android/MEP/PayPalResultDelegate", "", "Com.Paypal.Android.MEP.IPayPalResultDelegateInvoker")]
	public interface IPayPalResultDelegate : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/interface[@name='PayPalResultDelegate']/method[@name='onPaymentCanceled' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onPaymentCanceled", "(Ljava/lang/String;)V", "GetOnPaymentCanceled_Ljava_lang_String_Handler:Com.Paypal.Android.MEP.IPayPalResultDelegateInvoker, PayPal")]
		void OnPaymentCanceled (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/interface[@name='PayPalResultDelegate']/method[@name='onPaymentFailed' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onPaymentFailed", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOnPaymentFailed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Paypal.Android.MEP.IPayPalResultDelegateInvoker, PayPal")]
		void OnPaymentFailed (string p0, string p1, string p2, string p3, string p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/interface[@name='PayPalResultDelegate']/method[@name='onPaymentSucceeded' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onPaymentSucceeded", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnPaymentSucceeded_Ljava_lang_String_Ljava_lang_String_Handler:Com.Paypal.Android.MEP.IPayPalResultDelegateInvoker, PayPal")]
		void OnPaymentSucceeded (string p0, string p1);

	}
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.paypal.android.MEP']/interface[@name='PaymentAdjuster']"
	[global::Android.Runtime.Register ("com/paypal/android/MEP/PaymentAdjuster", "", "Com.Paypal.Android.MEP.IPaymentAdjusterInvoker")]
	public interface IPaymentAdjuster : global::Android.Runtime.IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/interface[@name='PaymentAdjuster']/method[@name='adjustAmount' and count(parameter)=5 and parameter[1][@type='com.paypal.android.MEP.MEPAddress'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("adjustAmount", "(Lcom/paypal/android/MEP/MEPAddress;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/paypal/android/MEP/MEPAmounts;", "GetAdjustAmount_Lcom_paypal_android_MEP_MEPAddress_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Paypal.Android.MEP.IPaymentAdjusterInvoker, PayPal")]
		global::Com.Paypal.Android.MEP.MEPAmounts AdjustAmount (global::Com.Paypal.Android.MEP.MEPAddress p0, string p1, string p2, string p3, string p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.paypal.android.MEP']/interface[@name='PaymentAdjuster']/method[@name='adjustAmountsAdvanced' and count(parameter)=3 and parameter[1][@type='com.paypal.android.MEP.MEPAddress'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Vector']]"
		[global::Android.Runtime.Register ("adjustAmountsAdvanced", "(Lcom/paypal/android/MEP/MEPAddress;Ljava/lang/String;Ljava/util/Vector;)Ljava/util/Vector;", "GetAdjustAmountsAdvanced_Lcom_paypal_android_MEP_MEPAddress_Ljava_lang_String_Ljava_util_Vector_Handler:Com.Paypal.Android.MEP.IPaymentAdjusterInvoker, PayPal")]
		global::Java.Util.Vector AdjustAmountsAdvanced (global::Com.Paypal.Android.MEP.MEPAddress p0, string p1, global::Java.Util.Vector p2);

	}
}
