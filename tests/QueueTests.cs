/*
 * Exercises the review-and-upload queue and the shipping step. Samples are queued directly in the
 * database and reviewed. Tests check summaries, search, deletion, the block on incomplete samples,
 * the per-sample edit screen and how a shipping choice becomes services on the samples. Services
 * are read back as sorted, comma-joined codes, so one string compares a whole sample.
 */
using System.IO;
using System.Linq;
using Forage_App;
using Xunit;

namespace ForageApp.Tests
{
	public class QueueTests : AppTest
	{
		/// <summary>
		/// Settings then back reloads the menu so its review button reflects the inserted rows.
		/// </summary>
		void QueueThreeAndReview (string thirdBarCode = "3000")
		{
			SignUpCash ();
			Queue ("Cut 1", barCode: "1000");
			Queue ("Cut 2", barCode: "2000");
			Queue ("Cut 3", barCode: thirdBarCode);
			Do ("tap settings", "back", "tap reviewAndUpload");
		}

		/// <summary>
		/// E.g. a sample holding 322 and 096 gives "096,322".
		/// </summary>
		static string ServiceCodes (int submissionID)
		{
			using (var db = Database.GetDatabase ())
				return string.Join (",", db.GetSubmissionServices (submissionID).Select (s => s.Code).OrderBy (c => c));
		}

		[Fact]
		public void ReviewListsSearchesDeletesAndBlocksIncompleteSamples ()
		{
			// A bar code of a single space counts as missing, as the upload error below shows.
			QueueThreeAndReview (thirdBarCode: " ");
			Assert.Contains ("[titleBar] TextView \"Review 3 submission(s) for upload\"", Screen);
			// Search ignores case and matches the summary "farm, sample: bar code".
			Assert.Contains ("\"Abbey Farm, Cut 2: 2000\"", Do ("type textBox abbey farm, cut 2"));
			Assert.DoesNotContain ("Cut 1", Screen);
			// With the search cleared, row 0 is Cut 1 again.
			Do ("type textBox", "row 0 deleteButton");
			Assert.Contains ("Are you sure you want to delete Abbey Farm, Cut 1: 1000?", Screen);
			Do ("button Yes");
			Assert.Contains ("Review 2 submission(s)", Screen);
			Do ("tap next");
			// Cut 3 still lacks a bar code, so next is refused.
			Assert.Contains ("-- dialog: Error | All submissions must have a feed type and a bar code before upload.", Screen);
			// After Cut 1 was deleted, row 1 is Cut 3; deleting it leaves one sample to ship.
			Do ("button OK", "row 1 deleteButton", "button Yes", "tap next");
			Assert.Contains ("== SelectShipping ==", Screen);
			Assert.Contains ("\"1 samples to ship.\"", Screen);
		}

		[Fact]
		public void SummariesNameWhatASampleLacks ()
		{
			SignUpCash ();
			// A null feed code stores FeedTypeID 0; each summary names the part that is missing.
			Queue ("No Feed", feedCode: null);
			Queue ("No Code", barCode: null);
			Do ("tap settings", "back", "tap reviewAndUpload");
			Assert.Contains ("\"Abbey Farm, No Feed: <NO FEED TYPE>\"", Screen);
			Assert.Contains ("\"Abbey Farm, No Code: <NO BAR CODE>\"", Screen);
		}

		[Fact]
		public void EachEditReopensItsPickerAndTheEditScreenShowsTheChange ()
		{
			QueueThreeAndReview ();
			// Row 0 then next opens the edit screen for Cut 1.
			Do ("row 0", "tap next");
			Assert.Contains ("[details_barCode] TextView \"1000\"", Screen);
			Do ("tap submission_select_bar_code_button", "type TextInputRow_EditText 1999", "tap NextButton");
			Assert.Contains ("[details_barCode] TextView \"1999\"", Screen);
			// Row 1 is Common, which holds Corn Silage.
			Do ("tap submission_feed_type_button", "row 1 button1");
			Do ("row " + Row ("Corn Silage\"") + " button1");
			Assert.Contains ("[details_feedType] TextView \"Corn Silage\"", Screen);
			// Changing the farm also asks for a sample ID, which becomes the description.
			Do ("tap submission_farm_name_button", "type textBox Brook Farm", "tap next", "button Yes", "type textBox Late Cut", "tap next", "button Yes");
			Assert.Contains ("[details_farmName] TextView \"Brook Farm\"", Screen);
			Assert.Contains ("[details_description] TextView \"Late Cut\"", Screen);
			Do ("tap submission_services_button");
			Do ("row " + Row ("Wet Chemistry Basic") + " ItemButton");
			Do ("row " + Row ("Selenium") + " MultiListRow_CheckBox", "tap next");
			// The services summary shows the package code in brackets before its name.
			Assert.Contains ("TextView \"(009) Wet Chemistry Basic\"", Screen);
			Assert.Contains ("TextView \"Selenium\"", Screen);
			Assert.Contains ("\"No Additional Recipients\"", Screen);
			Do ("tap EditSubmission_EmailsEditButton", "type textBox a@farm.example", "tap next", "row 0 MultiListRow_CheckBox", "tap next");
			Assert.Contains ("TextView \"a@farm.example\"", Screen);
			// NextButton returns to review with the edited summary.
			Do ("tap NextButton");
			Assert.Contains ("\"Brook Farm, Late Cut: 1999\"", Screen);
		}

		[Fact]
		public void ShippingPutsTheServiceOnAsManySamplesAsPackagesAndCashGoesToPayment ()
		{
			QueueThreeAndReview ();
			Do ("tap next", "tap SelectShipping_RadioButton_UPSGround");
			// UPS Ground offers 1 to 3 packages.
			Assert.Contains ("of 0:1 | 1:2 | 2:3", Screen);
			// Picking index 1 means 2 packages, so 096 goes on the first two samples only.
			Do ("pick SelectShipping_Spinner 1", "tap NextButton");
			Assert.Contains ("== PaymentActivity ==", Screen);
			Assert.Equal (new [] { "096,322", "096,322", "322" }, Enumerable.Range (1, 3).Select (ServiceCodes));
			var shipping = Database.GetShipping ();
			Assert.Equal ((ShippingOption.ShippingMethod.UPSGround, 2), (shipping.Method, shipping.PackageCount));
		}

		[Fact]
		public void SingleMailersGoOnEverySampleAndOwnCarrierOnNone ()
		{
			QueueThreeAndReview ();
			Do ("tap next", "tap SelectShipping_RadioButton_LorvaLinSingle");
			// Single mailers fix the count at one per sample, here 3.
			Assert.Contains ("[SelectShipping_Spinner] Spinner \"3\" of 0:3", Screen);
			Do ("tap NextButton");
			Assert.Equal (new [] { "091,322", "091,322", "091,322" }, Enumerable.Range (1, 3).Select (ServiceCodes));
			Assert.Equal (3, Database.GetShipping ().PackageCount);
			// Switching to own carrier records the method but leaves the 091 rows in place.
			Do ("back", "tap SelectShipping_RadioButton_OwnCarrier", "tap NextButton");
			Assert.Equal (ShippingOption.ShippingMethod.OwnCarrier, Database.GetShipping ().Method);
			Assert.Equal (new [] { "091,322", "091,322", "091,322" }, Enumerable.Range (1, 3).Select (ServiceCodes));
		}

		[Fact]
		public void AccountHoldersGoFromShippingToUpload ()
		{
			Start ();
			Do ("tap Account", "type account 12345", "tap next");
			Queue ("Cut 1");
			// An account holder skips payment and uploads straight after shipping; next day adds
			// 098.
			Do ("tap settings", "back", "tap reviewAndUpload", "tap next", "tap SelectShipping_RadioButton_NextDay", "tap NextButton");
			Assert.Contains ("* toast: Upload Successful", Screen);
			Assert.Equal ("098,322", ServiceCodes (1));
			// Host.Run opens SelectShipping on the UI thread and Settle waits for it, so the check
			// sees the uploaded sample gone from the queue.
			Android.App.Host.Run (() => { App.Top.StartActivity (typeof (SelectShipping)); return 0; });
			Android.App.Host.Settle ();
			Do ("tap SelectShipping_RadioButton_UPSGround", "tap NextButton");
			Assert.Contains ("\"0 samples to ship.\"", Screen);
		}
	}
}
