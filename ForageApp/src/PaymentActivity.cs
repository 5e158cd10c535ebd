/*
 * Builds a PayPal checkout from the orders waiting to be submitted, one invoice item per sample,
 * and starts the PayPal activity for a result. Each item's price comes from GetPrice, which sums
 * the submission's service costs and adds a mineral charge read from a fixed-width asset file.
 * When the checkout returns Ok, every pending order is marked paid with the returned pay key and
 * the upload screen is started. A cancel closes this screen.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Java.Math;

using Com.Paypal.Android.MEP;


namespace Forage_App
{
	[Activity (Label = "Pay with PayPal")]			
	public class PaymentActivity : Activity
	{
		/// <summary>
		/// Passed to the PayPal activity inside the intent, hence the ISerializable marker. It
		/// holds the activity so its toasts and Finish act on this screen.
		/// </summary>
		class PayPalResultDelegate : Java.Lang.Object, IPayPalResultDelegate, Java.IO.ISerializable
		{
			PaymentActivity parent;

			public PayPalResultDelegate (PaymentActivity parent)
			{
				this.parent = parent;
			}

			public void OnPaymentCanceled (string paymentStatus)
			{
				Toast.MakeText (parent, "Payment Canceled", ToastLength.Short).Show ();
				parent.Finish ();
			}

			public void OnPaymentFailed (string paymentStatus, string correlationID, string payKey, string errorID, string errorMessage)
			{
				Toast.MakeText (parent, "Payment Failed.  Error: " + errorMessage, ToastLength.Long).Show ();
				parent.Finish ();
			}

			public void OnPaymentSucceeded (string payKey, string paymentStatus)
			{
			}
		}

		const int REQUEST = 1;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.PayPalLayout);

			// PayPal.Instance is static, so setup runs only while no instance exists in the
			// process, and later visits reuse it.
			if (PayPal.Instance == null) {
				var paypal = PayPal.InitWithAppID (this, "YOUR_PAYPAL_APP_ID", 0);
				
				paypal.Language = "en_US";
				paypal.FeesPayer = 0;
				paypal.ShippingEnabled = false;
				paypal.DynamicAmountCalculationEnabled = false;
			}

			var layout = FindViewById<LinearLayout> (Resource.Id.paypalLayout);
			var checkoutButton = PayPal.Instance.GetCheckoutButton (this, 3, 0);
			checkoutButton.Click += checkoutButton_Click;
			layout.AddView (checkoutButton);

			FindViewById<Button> (Resource.Id.cancel).Click += cancel_Click;
		}

		void cancel_Click (object sender, EventArgs e)
		{
			Finish ();
		}

		void checkoutButton_Click (object sender, EventArgs e)
		{
			var payment = new PayPalPayment ();
			payment.CurrencyType = "USD";
			payment.Recipient = "payments@lab.example";
			payment.PaymentType = 1;
			decimal subtotal = 0;

			var invoice = new PayPalInvoiceData ();
			invoice.Tax = new BigDecimal(0);
			invoice.Shipping = new BigDecimal (0);

			using (var db = Database.GetDatabase ()) {
				foreach (var sub in db.OrdersToSubmit().ToList()) {
					var item = new PayPalInvoiceItem ();
					item.ID = sub.BarCode;
					item.Name = sub.FarmName + ": " + sub.SampleID;
					item.Quantity = 1;
					var price = GetPrice (sub, db);
					// BigDecimal is built from the decimal's text so the price does not pass
					// through a binary double.
					item.TotalPrice = item.UnitPrice = new BigDecimal (price.ToString ());
					subtotal += price;
					invoice.InvoiceItems.Add (item);
				}
			}
			payment.InvoiceData = invoice;

			payment.MerchantName = "LorvaLin Forage Lab";
			payment.Subtotal = new BigDecimal (subtotal.ToString ());


			Intent paypalIntent = PayPal.Instance.Checkout (payment, this);
			paypalIntent.PutExtra (PayPalActivity.ExtraResultDelegate, new PayPalResultDelegate (this));

			StartActivityForResult (paypalIntent, REQUEST);
		}

		/// <summary>
		/// Services flagged Mineral are only counted. Services with codes 524, 530 or 548 are
		/// counted and keep their cost, or 4 when the cost is null. Other services add their cost
		/// when it is set.
		/// </summary>
		decimal GetPrice (Submission sub, Database db)
		{
			decimal price = 0;
			int mineralCount = 0;
			int ndfdCount = 0;
			int ndfdCost = 0;

			foreach (var service in db.GetSubmissionServices (sub.ID)) {
				if (service.Mineral) {
					mineralCount++;
				} else if (service.Code == "524" || service.Code == "530" || service.Code == "548") {
					ndfdCount++;
					ndfdCost = service.Cost ?? 4;
				} else if (service.Cost.HasValue) {
					price += service.Cost.Value;
				}
			}

			// The first coded service adds nothing, and each further one adds the cost of the last
			// one seen, e.g. three at cost 5 add 10.
			if (ndfdCount > 1)
				price += ndfdCost * (ndfdCount - 1);

			if (mineralCount > 0) {
				using (var reader = new StreamReader (Assets.Open ("PhoneAppSpecialCosts.txt"))) {
					// The first two lines are skipped, and the third holds the price columns.
					reader.ReadLine ();
					reader.ReadLine ();
					var line = reader.ReadLine ();
					var columns = SplitColumns (line, 12, 25, 48, 67, 96, 133);
					// One to three minerals choose column 0 to 2, and more than three stay at
					// column 2; the file's prices use a dot whatever the phone's language, and the
					// float is truncated, so "12.90" adds 12.
					price += (int)float.Parse (columns [Math.Min (mineralCount - 1, 2)], CultureInfo.InvariantCulture);
				}
			}

			return price;
		}

		/// <summary>
		/// Each column after the first starts at the previous split and stops one character before
		/// the next split. With splits 12 and 25, column 0 is characters 0 to 11 and column 1 is
		/// characters 12 to 23, dropping character 24.
		/// </summary>
		string[] SplitColumns (string line, params int[] columnSplits)
		{
			var columns = new string[columnSplits.Length];
			columns [0] = line.Substring (0, columnSplits [0]).Trim ();
			for (int i = 1; i < columnSplits.Length; i++)
				columns [i] = line.Substring (columnSplits [i - 1], columnSplits [i] - columnSplits [i - 1] - 1).Trim ();
			return columns;
		}

		protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{
			if (requestCode != REQUEST)
				return;

			if (resultCode == Result.Ok) {
				using (var db = Database.GetDatabase ()) {
					foreach (var sub in db.OrdersToSubmit().ToList()) {
						sub.Paid = true;
						// Every pending order gets the same pay key, since one checkout covers
						// them all.
						sub.PayKey = data.GetStringExtra (PayPalActivity.ExtraPayKey);
						db.Update (sub);
					}
				}

				StartActivity (typeof (UploadSubmissions));
			} else if (resultCode == Result.Canceled) {
				Toast.MakeText (this, "Payment Canceled", ToastLength.Short).Show ();
				Finish ();
			} else {
				Toast.MakeText (this, "Payment Failed.  Error: " + data.GetStringExtra (PayPalActivity.ExtraErrorMessage), ToastLength.Long).Show ();
			}
		}

	}
}
