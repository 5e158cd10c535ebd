/*
 * Runs the review-and-upload flow and reads the mail that the app sends to a local SMTP server,
 * which writes it into a maildir. The before field records which messages already exist. Received
 * then returns the single new message with its quoted-printable encoding undone, so the tests can
 * search it for plain lines. The tests cover a successful upload, a failed one, the details of a
 * cash customer and the history screen.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Forage_App;
using Xunit;

namespace ForageApp.Tests
{
	/// <summary>Upload needs the SMTP server that .ci/services starts (FORAGE_SMTP_HOST, FORAGE_SMTP_PORT, FORAGE_MAILDIR).</summary>
	public class UploadTests : AppTest
	{
		/// <summary>
		/// Field initializers run for each test instance, so this snapshot is taken before the test
		/// sends anything.
		/// </summary>
		readonly string [] before = Directory.GetFiles (Path.Combine (Environment.GetEnvironmentVariable ("FORAGE_MAILDIR"), "new"));

		string Received ()
		{
			// Assert.Single fails the test if the upload sent no mail or more than one.
			var mail = Directory.GetFiles (Path.Combine (Environment.GetEnvironmentVariable ("FORAGE_MAILDIR"), "new")).Except (before);
			var raw = File.ReadAllText (Assert.Single (mail));
			// The body comes quoted-printable: soft line breaks and =XX bytes.
			return Regex.Replace (Regex.Replace (raw, "=\r?\n", ""), "=([0-9A-F]{2})", m => ((char)Convert.ToInt32 (m.Groups [1].Value, 16)).ToString ());
		}

		/// <summary>
		/// Sets up account 12345 with separate billing account 777 and queues two samples. The
		/// first is linked to a CC recipient through EmailID 1, the ID the first inserted CCEmails
		/// row is expected to get. Spinner position 1 is expected to appear in the mail as 2
		/// packages.
		/// </summary>
		void SignInWithTwoSamples ()
		{
			Start ();
			Do ("tap Account", "type account 12345", "tap seperate", "type billing 777", "tap next");
			using (var db = Database.GetDatabase ()) {
				var id = Queue ("First Cut", barCode: "1000");
				db.Insert (new CCEmails { Email = "vet@farm.example" });
				db.Insert (new SubmissionCCEmails { SubmissionID = id, EmailID = 1 });
			}
			Queue ("Second Cut", feedCode: "300", barCode: "2000");
			Do ("tap settings", "back", "tap reviewAndUpload", "tap next", "tap SelectShipping_RadioButton_UPSGround", "pick SelectShipping_Spinner 1");
		}

		[Fact]
		public void UploadMailsTheQueueToTheLabAndMarksItSubmitted ()
		{
			SignInWithTwoSamples ();
			Do ("tap NextButton");
			Assert.Contains ("* toast: Upload Successful", Screen);
			Assert.Contains ("== MainMenu ==", Screen);
			Assert.DoesNotContain ("[reviewAndUpload]", Screen);
			var mail = Received ();
			Assert.Contains ("To: contact@lab.example", mail);
			foreach (var line in new [] { "Account Number: 12345", "Bill To Account Number: 777", "Shipping: UPSGround, 2 package(s)",
				"Farm: Abbey Farm", "Sample ID: First Cut", "Feed Type: Legume Haylage (101)", "Bar Code: 1000", "Services: (322) NIR Basic, (096) UPS Ground",
				"Recipients: vet@farm.example", "Sample ID: Second Cut", "Feed Type: Corn Silage (300)", "Paid: No" })
				Assert.Contains (line, mail);
			// A successful upload removes the saved shipping choice, and every queued submission
			// becomes submitted with today's date; the tuple checks both in one assertion.
			Assert.False (File.Exists (Files ("Shipping.xml")));
			using (var db = Database.GetDatabase ())
				Assert.All (db.Table<Submission> ().ToList (), s => Assert.Equal ((true, DateTime.Today), (s.Submitted, s.SubmissionDate.Date)));
		}

		[Fact]
		public void AFailedUploadSaysSoAndKeepsTheQueue ()
		{
			SignInWithTwoSamples ();
			// Port 1 makes the SMTP connection fail. The variable belongs to the whole process, so
			// the finally block restores it even if the tap throws.
			var port = Environment.GetEnvironmentVariable ("FORAGE_SMTP_PORT");
			Environment.SetEnvironmentVariable ("FORAGE_SMTP_PORT", "1");
			try {
				Do ("tap NextButton");
			} finally {
				Environment.SetEnvironmentVariable ("FORAGE_SMTP_PORT", port);
			}
			Assert.Contains ("* toast: Upload Failed", Screen);
			// After a failure the app stays on the shipping screen, keeps both orders in the queue
			// and keeps Shipping.xml.
			Assert.Contains ("== SelectShipping ==", Screen);
			using (var db = Database.GetDatabase ())
				Assert.Equal (2, db.OrdersToSubmit ().Count ());
			Assert.True (File.Exists (Files ("Shipping.xml")));
		}

		[Fact]
		public void CashCustomersDetailsGoWithTheirLabels ()
		{
			SignUpCash ();
			// The picker positions chosen here are expected to show in the mail as CPM, Amino Cow
			// and Mcal/Kg.
			Do ("tap settings", "tap Cash", "type email jo@farm.example", "pick reportFormat 2", "pick electronicFormat 3", "pick Units 1", "tap next");
			Queue ("First Cut");
			Do ("tap settings", "back", "tap reviewAndUpload", "tap next", "tap SelectShipping_RadioButton_OwnCarrier", "tap NextButton");
			// The pay key returned here is expected in the mail's Paid line.
			CheckoutPaid (payment => "AP-7");
			var mail = Received ();
			foreach (var line in new [] { "From: jo@farm.example", "Name: Jo Farmer", "Address: 1 Mill Road", "City: Town", "State: NY", "Zip Code: 12345", "Phone: 5551234567",
				"Report Format: CPM", "Electronic Format: Amino Cow", "Units: Mcal/Kg", "Shipping: OwnCarrier, 1 package(s)", "Paid: Yes, Pay Key AP-7" })
				Assert.Contains (line, mail);
		}

		[Fact]
		public void HistoryListsSubmittedSamplesUnderOneHeadingADayWithSearch ()
		{
			SignUpCash ();
			using (var db = Database.GetDatabase ()) {
				// Two samples are dated three days ago at 09:00 and one is dated today, so the
				// history should show two date headings. The unsubmitted "Queued" row must not be
				// listed.
				foreach (var (id, when) in new [] { ("Old 1", 3), ("Old 2", 3), ("New 1", 0) }) {
					var sub = new Submission { FarmName = id.StartsWith ("Old") ? "Brook Farm" : "Abbey Farm", SampleID = id, FeedTypeID = 1, Submitted = true, SubmissionDate = DateTime.Today.AddDays (-when).AddHours (9) };
					db.Insert (sub);
				}
				db.Insert (new Submission { FarmName = "Abbey Farm", SampleID = "Queued", FeedTypeID = 1 });
			}
			Do ("tap history");
			Assert.Equal (2, Screen.Split ('\n').Count (l => l.Contains ("[ItemText3]")));
			Assert.Contains ("[ItemText3] TextView \"" + DateTime.Today.AddDays (-3).ToShortDateString () + "\"", Screen);
			Assert.DoesNotContain ("Queued", Screen);
			// The search text "ab" keeps the Abbey Farm entry, shown with feed type 1 as Legume
			// Hay, and hides both Brook Farm samples.
			Do ("type textBox ab");
			Assert.Contains ("\"Abbey Farm, New 1: Legume Hay\"", Screen);
			Assert.DoesNotContain ("Brook", Screen);
			Assert.Contains ("== MainMenu ==", Do ("tap next"));
		}
	}
}
