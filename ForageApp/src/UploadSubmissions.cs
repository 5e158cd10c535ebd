/*
 * Sends the samples returned by OrdersToSubmit to the lab as one e-mail under a progress dialog.
 * Only after the send succeeds are those samples marked submitted, the shipping choice cleared and
 * the main menu brought back. GetMessageBody reads the user, the shipping choice and the queued
 * samples to build the text. A failure anywhere inside the try, including while building the body,
 * skips the marking and clearing steps and closes the screen.
 */
using System;
using System.Linq;
using System.Net.Mail;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;

namespace Forage_App
{
	/// <summary>
	/// Sends every queued sample, with the user's details and the shipping choice, to the lab as one
	/// e-mail, then marks the samples submitted. On failure the queue stays as it was.
	/// </summary>
	[Activity (Label = "Forage App")]
	public class UploadSubmissions : Activity
	{
		const string LabAddress = "contact@lab.example";

		// The SMTP server is a setting: the FORAGE_SMTP_HOST and FORAGE_SMTP_PORT environment
		// variables, smtp.lab.example on port 25 when they are not set.
		static string SmtpHost { get { return Environment.GetEnvironmentVariable ("FORAGE_SMTP_HOST") ?? "smtp.lab.example"; } }
		/// <summary>
		/// The port is parsed only when the SmtpClient is created inside the try, so a value that
		/// is not a number takes the upload-failed path.
		/// </summary>
		static int SmtpPort { get { return int.Parse (Environment.GetEnvironmentVariable ("FORAGE_SMTP_PORT") ?? "25"); } }

		protected override async void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			var pd = new ProgressDialog (this);
			pd.SetMessage ("Uploading Samples...");
			pd.Show ();
			var user = Database.GetUser ();
			try {
				using (var client = new SmtpClient (SmtpHost, SmtpPort))
				using (var message = new MailMessage (string.IsNullOrWhiteSpace (user.Email) ? LabAddress : user.Email, LabAddress)) {
					// For an account holder with account number 1234 the subject reads "Forage
					// samples from account 1234"; otherwise the user's name follows "from".
					message.Subject = "Forage samples from " + (user.HasAccount ? "account " + user.AccountNumber : user.Name);
					message.Body = GetMessageBody (user);
					await client.SendMailAsync (message);
				}
			} catch (Exception e) {
				pd.Dismiss ();
				Toast.MakeText (this, "Upload Failed: " + e.Message, ToastLength.Long).Show ();
				Finish ();
				return;
			}

			// Runs only after SendMailAsync has completed. ToList snapshots the rows before any is
			// updated, and every row gets the same flag and the current time.
			using (var db = Database.GetDatabase ()) {
				foreach (var sub in db.OrdersToSubmit ().ToList ()) {
					sub.Submitted = true;
					sub.SubmissionDate = DateTime.Now;
					db.Update (sub);
				}
			}
			Database.ClearShipping ();
			pd.Dismiss ();
			Toast.MakeText (this, "Upload Successful", ToastLength.Long).Show ();

			var intent = new Intent (this, typeof (MainMenu));
			// ClearTop closes the screens stacked above the main menu, this one included.
			intent.AddFlags (ActivityFlags.ClearTop);
			StartActivity (intent);
		}

		/// <summary>
		/// The user's details, the shipping choice and one block per queued sample, one
		/// "Label: value" a line.
		/// </summary>
		static string GetMessageBody (User user)
		{
			var body = new StringBuilder ();
			// Account holders send only their account number, plus a bill-to number when billing
			// is separate; everyone else sends full contact details and report preferences.
			if (user.HasAccount) {
				body.AppendLine ("Account Number: " + user.AccountNumber);
				if (user.SeperateBilling)
					body.AppendLine ("Bill To Account Number: " + user.BillToAccountNumber);
			} else {
				body.AppendLine ("Name: " + user.Name);
				body.AppendLine ("Address: " + user.Address1);
				body.AppendLine ("Address (line 2): " + user.Address2);
				body.AppendLine ("City: " + user.AddressCity);
				body.AppendLine ("State: " + user.AddressState);
				body.AppendLine ("Zip Code: " + user.AddressZipCode);
				body.AppendLine ("Phone: " + user.Phone);
				body.AppendLine ("E-mail: " + user.Email);
				body.AppendLine ("Report Format: " + user.PrintFormat);
				body.AppendLine ("Electronic Format: " + User.GetEFormatString (user.ElectronicFormat));
				body.AppendLine ("Units: " + User.GetUnitString (user.DesiredUnits));
			}
			var shipping = Database.GetShipping ();
			// For example, method Ground with 2 packages gives "Shipping: Ground, 2 package(s)".
			body.AppendLine ("Shipping: " + shipping.Method + ", " + shipping.PackageCount + " package(s)");

			using (var db = Database.GetDatabase ()) {
				foreach (var sub in db.OrdersToSubmit ()) {
					var feedType = db.GetFeedType (sub.FeedTypeID);
					// A blank line starts each sample's block so the samples stay apart in the
					// mail.
					body.AppendLine ();
					body.AppendLine ("Farm: " + sub.FarmName);
					body.AppendLine ("Sample ID: " + sub.SampleID);
					body.AppendLine ("Feed Type: " + feedType.Name + " (" + feedType.Code + ")");
					body.AppendLine ("Bar Code: " + sub.BarCode);
					body.AppendLine ("Services: " + string.Join (", ", db.GetSubmissionServices (sub.ID).Select (s => s.ToStringWithNumber ())));
					body.AppendLine ("Recipients: " + string.Join (", ", db.GetSubmissionEmails (sub.ID)));
					// Paid samples show their key, as in "Paid: Yes, Pay Key K1"; unpaid ones show
					// "Paid: No".
					body.AppendLine ("Paid: " + (sub.Paid ? "Yes, Pay Key " + sub.PayKey : "No"));
				}
			}
			return body.ToString ();
		}
	}
}
