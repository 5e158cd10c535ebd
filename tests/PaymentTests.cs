/*
 * Covers the cash payment step. Samples are queued and given services directly in the database,
 * and the test walks through review and own-carrier shipping to PaymentActivity. Tapping the
 * checkout button makes PayPalActivity write the payment and each invoice line to the screen; it
 * answers canceled unless CheckoutPaid sets a pay key. Checks cover totals, per-sample prices,
 * what a cancel or a paid answer does to the samples, and whether binding properties read back
 * what was set.
 */
using System.Globalization;
using System.Linq;
using Com.Paypal.Android.MEP;
using Forage_App;
using Java.Math;
using Xunit;

namespace ForageApp.Tests
{
	public class PaymentTests : AppTest
	{
		/// <summary>
		/// Inserts one SubmissionServices row per code, on top of the 322 row that Queue adds.
		/// </summary>
		static void AddServices (int submissionID, params string [] codes)
		{
			using (var db = Database.GetDatabase ())
				foreach (var code in codes)
					db.Insert (new SubmissionServices { SubmissionID = submissionID, ServiceID = db.GetService (code).ID });
		}

		void ToPayment ()
		{
			// Settings then back reloads the menu so Review appears for rows inserted directly;
			// own carrier adds no shipping service.
			Do ("tap settings", "back", "tap reviewAndUpload", "tap next", "tap SelectShipping_RadioButton_OwnCarrier", "tap NextButton");
		}

		[Fact]
		public void CheckoutHandsPayPalTheInvoiceAndACancelLeavesTheSamplesUnpaid ()
		{
			SignUpCash ();
			AddServices (Queue ("Cut 1", barCode: "1000"), "530", "548");
			AddServices (Queue ("Cut 2", barCode: "2000"), "041", "042");
			ToPayment ();
			Assert.Contains ("== PaymentActivity ==", Screen);
			Assert.Contains ("  CheckoutButton", Screen);
			Do ("tap CheckoutButton");
			// Subtotal 58 is the two lines, 22 + 36; each line's ID is the bar code and its name
			// is farm and sample ID.
			Assert.Contains ("* PayPal checkout: 58 USD to payments@lab.example (LorvaLin Forage Lab)", Screen);
			Assert.Contains ("* PayPal line: 1000 Abbey Farm: Cut 1 x1 22", Screen);
			Assert.Contains ("* PayPal line: 2000 Abbey Farm: Cut 2 x1 36", Screen);
			// A cancel returns to SelectShipping and marks nothing Paid.
			Assert.Contains ("* toast: Payment Canceled", Screen);
			Assert.Contains ("== SelectShipping ==", Screen);
			using (var db = Database.GetDatabase ())
				Assert.All (db.OrdersToSubmit (), s => Assert.False (s.Paid));
			// Cancel on the payment screen also goes back to shipping.
			Do ("tap NextButton", "tap cancel");
			Assert.Contains ("== SelectShipping ==", Screen);
		}

		[Fact]
		public void PricesAddOwnCostsTheNDFDGroupAndMineralTiers ()
		{
			SignUpCash ();
			AddServices (Queue ("Ndfd", barCode: "1"), "524", "530", "548", "203");
			AddServices (Queue ("One", barCode: "2"), "041");
			AddServices (Queue ("Two", barCode: "3"), "041", "042");
			AddServices (Queue ("Five", barCode: "4"), "041", "042", "043", "044", "045");
			ToPayment ();
			Do ("tap CheckoutButton");
			Assert.Contains ("* PayPal line: 1 Abbey Farm: Ndfd x1 41", Screen);
			Assert.Contains ("* PayPal line: 2 Abbey Farm: One x1 30", Screen);
			Assert.Contains ("* PayPal line: 3 Abbey Farm: Two x1 36", Screen);
			Assert.Contains ("* PayPal line: 4 Abbey Farm: Five x1 42", Screen);
			// 41 + 30 + 36 + 42 = 149.
			Assert.Contains ("* PayPal checkout: 149 USD", Screen);
			var language = CultureInfo.DefaultThreadCurrentCulture;
			// Repeated under a culture whose decimal separator is a comma; the same 42 shows the
			// price survives culture-dependent formatting.
			CultureInfo.DefaultThreadCurrentCulture = new CultureInfo ("de-DE");
			try {
				Do ("tap NextButton", "tap CheckoutButton");
			} finally {
				// Restored in finally so later tests run under the former default culture.
				CultureInfo.DefaultThreadCurrentCulture = language;
			}
			Assert.Contains ("* PayPal line: 4 Abbey Farm: Five x1 42", Screen);
		}

		[Fact]
		public void APaidAnswerMarksTheSamplesPaidAndGoesToUpload ()
		{
			SignUpCash ();
			Queue ("Cut 1");
			Queue ("Cut 2");
			ToPayment ();
			// The pay key echoes the subtotal, so AP-36 is the two samples' total; every sample is
			// marked Submitted and Paid and gets this key.
			CheckoutPaid (payment => "AP-" + payment ["Subtotal"]);
			Assert.Contains ("* toast: Upload Successful", Screen);
			using (var db = Database.GetDatabase ())
				Assert.All (db.Table<Submission> ().ToList (), s => Assert.Equal ((true, true, "AP-36"), (s.Submitted, s.Paid, s.PayKey)));
		}

		[Fact]
		public void BindingSetsAndReadsBackThroughTheJavaSdk ()
		{
			// Only the host is needed to build binding objects, so there is no sign-up.
			Start ();
			var preapproval = new PayPalPreapproval ();
			preapproval.CurrencyType = "USD";
			preapproval.MaxNumberOfPayments = 12;
			preapproval.MaxTotalAmountOfAllPayments = new BigDecimal ("250.50");
			preapproval.PinRequired = true;
			Assert.Equal (("USD", 12, "250.50", true), (preapproval.CurrencyType, preapproval.MaxNumberOfPayments, preapproval.MaxTotalAmountOfAllPayments.ToString (), preapproval.PinRequired));
			var advanced = new PayPalAdvancedPayment ();
			advanced.Memo = "Forage samples";
			Assert.Equal ("Forage samples", advanced.Memo);
			var invoice = new PayPalInvoiceData ();
			invoice.InvoiceItems.Add (new PayPalInvoiceItem { Name = "Cut 1" });
			invoice.InvoiceItems.Add (new PayPalInvoiceItem { Name = "Cut 2" });
			Assert.Equal (2, invoice.InvoiceItems.Count);
			// Two reads of one item must yield the same object, not a fresh wrapper each time.
			Assert.Same (invoice.InvoiceItems [1], invoice.InvoiceItems [1]);
			// Instance may already be set if an earlier checkout ran in the same process.
			var paypal = PayPal.Instance ?? PayPal.InitWithAppID (App.Top, "APP-ID", 0);
			var intent = paypal.Checkout (new PayPalPayment { InvoiceData = invoice }, App.Top);
			Assert.Equal (typeof (PayPalActivity), intent.Component);
		}
	}
}
