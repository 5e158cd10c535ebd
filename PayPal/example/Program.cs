// Example of the PayPal binding on the stand-in Android host: an activity builds an invoice
// payment and checks it out, and a preapproval and an advanced payment are set and read back.
// Run: dotnet run --project PayPal/example
using System;
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;
using Com.Paypal.Android.MEP;
using Java.Math;

[Activity (Label = "PayPal example", MainLauncher = true)]
public class CheckoutExample : Activity
{
	/// <summary>
	/// Builds a two-line invoice and starts checkout as an activity whose answer arrives in
	/// OnActivityResult.
	/// </summary>
	protected override void OnCreate (Bundle bundle)
	{
		// Reuses the instance when Instance returns one, and initializes only otherwise.
		var paypal = PayPal.Instance ?? PayPal.InitWithAppID (this, "YOUR_PAYPAL_APP_ID", 0);
		paypal.Language = "en_US";

		var invoice = new PayPalInvoiceData ();
		foreach (var (id, name, price) in new [] { ("1001", "First Cut", "22"), ("1002", "Second Cut", "36.50") }) {
			var item = new PayPalInvoiceItem { ID = id, Name = name, Quantity = 1 };
			// With quantity 1 the line total equals the unit price, so one BigDecimal serves both;
			// building it from a string keeps the exact decimal value.
			item.TotalPrice = item.UnitPrice = new BigDecimal (price);
			invoice.InvoiceItems.Add (item);
		}
		var payment = new PayPalPayment { CurrencyType = "USD", Recipient = "payments@lab.example", MerchantName = "Example Lab", PaymentType = 1 };
		payment.InvoiceData = invoice;
		// The subtotal is the sum of the two lines: 22 + 36.50 = 58.50.
		payment.Subtotal = new BigDecimal ("58.50");
		Console.WriteLine ("built a payment of " + invoice.InvoiceItems.Count + " lines");
		// Request code 1 comes back as requestCode in OnActivityResult.
		StartActivityForResult (paypal.Checkout (payment, this), 1);
	}

	/// <summary>
	/// Only logs the result code and closes; data is not read.
	/// </summary>
	protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
	{
		Console.WriteLine ("PayPal answered: " + resultCode);
		Finish ();
	}

	static void Main ()
	{
		// Starts the host on this assembly, with a working folder under the temp directory, before
		// anything else runs.
		Host.Start (typeof (CheckoutExample).Assembly, Path.Combine (Path.GetTempPath (), "paypal-example"));
		Host.Messages.ForEach (Console.WriteLine);

		var preapproval = new PayPalPreapproval ();
		preapproval.MerchantName = "Example Lab";
		preapproval.MaxNumberOfPayments = 12;
		preapproval.MaxTotalAmountOfAllPayments = new BigDecimal ("500");
		Console.WriteLine ("preapproval: " + preapproval.MerchantName + ", " + preapproval.MaxNumberOfPayments + " payments, " + preapproval.MaxTotalAmountOfAllPayments + " in all");
		var advanced = new PayPalAdvancedPayment ();
		advanced.CurrencyType = "USD";
		advanced.Memo = "Forage samples";
		Console.WriteLine ("advanced payment: " + advanced.CurrencyType + ", " + advanced.Memo);
		// Stops the host once both objects have been built and printed.
		Host.Stop ();
	}
}
