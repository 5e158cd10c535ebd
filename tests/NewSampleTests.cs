/*
 * Drives the new-sample flow through text commands on the screens: farm names, sample IDs, the
 * feed category tree, packages and extra services, CC recipients and the bar code. Each test
 * checks the rendered screen and what reached the database or the JSON files. Steps depend on the
 * screens before them, so tests begin with NewSample or SignUpCash. Row is looked up again after
 * each change because filtering and deleting shift row indices.
 */
using System.IO;
using System.Linq;
using Forage_App;
using Xunit;

namespace ForageApp.Tests
{
	public class NewSampleTests : AppTest
	{
		[Fact]
		public void FarmsAreAddedRenamedFilteredDeletedAndChosen ()
		{
			SignUpCash ();
			// Next with an empty text box is refused with a No Selection dialog.
			Do ("tap start", "tap next");
			Assert.Contains ("-- dialog: No Selection", Screen);
			Do ("button OK", "type textBox Abbey Farm", "tap next");
			Assert.Contains ("Save new farm \"Abbey Farm\"?", Screen);
			// Back returns to the farm list after each save, and the final empty type clears the
			// filter so both farms are listed.
			Do ("button Yes", "back", "type textBox Brook Farm", "tap next", "button Yes", "back", "type textBox");
			// The edit button opens an edit field; editOK renames the farm in place.
			Do ("row " + Row ("Brook Farm") + " TextListRow_EditButton", "type editField Brookside", "tap editOK");
			Assert.Contains ("\"Brookside\"", Screen);
			// Filtering on ab hides Brookside.
			Do ("type textBox ab");
			Assert.DoesNotContain ("Brookside", Screen);
			Do ("type textBox");
			Do ("row " + Row ("Abbey Farm") + " TextListRow_DeleteButton", "button Yes");
			Assert.DoesNotContain ("Abbey Farm", Screen);
			// A deleted farm stays in the cash user's JSON file with Deleted set, rather than
			// being removed.
			Assert.Contains ("\"Deleted\":true", File.ReadAllText (Files ("FarmNames-Cash.json")));
			// With Abbey Farm gone, Brookside is row 0, and selecting it carries its name into the
			// next screen's title.
			Do ("row 0 TextListRow_SelectButton");
			Assert.Contains ("[titleBar] TextView \"Brookside\"", Screen);
		}

		[Fact]
		public void SampleIDsAreAddedDeletedAndChoosingOneQueuesASample ()
		{
			NewSample ();
			// NewSample has already queued the sample as soon as the sample ID was confirmed.
			Assert.Equal (("Abbey Farm", "First Cut"), (Sample ().FarmName, Sample ().SampleID));
			Do ("back", "type textBox Second Cut", "tap next", "button Yes", "back", "type textBox");
			Do ("row " + Row ("First Cut") + " deleteButton", "button Yes");
			Assert.DoesNotContain ("\"First Cut\"", Screen);
			// GetFarmName's SampleIDs list loses First Cut once it is deleted.
			Assert.Equal (new [] { "Second Cut" }, Database.GetFarmName ("Abbey Farm").SampleIDs);
			// Choosing an ID queues a new sample each time: First Cut, Second Cut and this choice
			// make three.
			Do ("row 0", "tap next");
			Assert.Contains ("== SelectFeedByCategory ==", Screen);
			using (var db = Database.GetDatabase ())
				Assert.Equal (3, db.OrdersToSubmit ().Count ());
		}

		[Fact]
		public void FeedTypeIsChosenThroughTheCategoryTreeAndRemembered ()
		{
			NewSample ();
			var top = new [] { "Recent", "Common", "Forages", "Grains/Byproducts", "TMR/Grain Mixes/Minerals", "Liquids", "Other" };
			// The seven top categories sit at rows 0 to 6 in this fixed order.
			Assert.Equal (Enumerable.Range (0, 7), top.Select (Row));
			Do ("row 2 button1");
			Assert.Contains ("[titleBar] TextView \"Forages\"", Screen);
			// Filtering within Corn on sn leaves Snaplage as the only row, so it is row 0.
			Do ("row " + Row ("Corn") + " button1", "type textBox sn");
			Assert.Equal (0, Row ("Snaplage"));
			Assert.DoesNotContain ("Earlage", Screen);
			Do ("row 0 button1");
			Assert.Contains ("== SelectPackage ==", Screen);
			using (var db = Database.GetDatabase ())
				Assert.Equal ("Snaplage", db.GetFeedType (Sample ().FeedTypeID).Name);
			// Three backs climb from packages to the top categories; row 0 there is Recent, which
			// now leads with Snaplage.
			Do ("back", "back", "back", "row 0 button1");
			Assert.Contains ("[titleBar] TextView \"Recent\"", Screen);
			Assert.Equal (0, Row ("Snaplage"));
		}

		[Fact]
		public void RecentListsNewestFirstAndCommonKeepsItsFixedOrder ()
		{
			SignUpCash ();
			using (var db = Database.GetDatabase ()) {
				// 300 is used twice, with 100 between.
				foreach (var code in new [] { "300", "100", "300" })
					db.UpdateFeedType (db.FeedTypes ().First (f => f.Code == code));
				// Recent lists newest first and names 300 once.
				Assert.Equal (new [] { "300", "100" }, db.GetRecentFeedTypes ().Select (f => f.Code));
				// RecentFeeds keeps a single row for 300 despite two updates.
				Assert.Single (db.RecentFeeds (), r => r.Code == "300");
			}
			// Row 1 of the top categories is Common.
			Do ("tap start", "type textBox Abbey Farm", "tap next", "button Yes", "type textBox Cut", "tap next", "button Yes", "row 1 button1");
			// Row matches on a quote followed by the text, so a trailing quote ends the name:
			// Legume Hay" does not match Legume Haylage.
			Assert.True (Row ("Legume Hay\"") < Row ("Legume Haylage") && Row ("Legume Haylage") < Row ("Corn Silage\"") && Row ("Small Grain Silage") < Row ("Grass Hay"));
		}

		[Fact]
		public void PackagesShowUnderHeadingsAndEachKindLeadsOn ()
		{
			NewSample ();
			ChooseLegumeHaylage ();
			// Legume Haylage's packages appear under category headings, and the cash user sees no
			// Dealer entry.
			Assert.Contains ("[ItemText3] TextView \"NIR Services\"", Screen);
			Assert.Contains ("[ItemText3] TextView \"Specialty Services\"", Screen);
			Assert.DoesNotContain ("Dealer", Screen);
			// Sample Handling Fee only shows an information dialog instead of leading on.
			Do ("row " + Row ("Sample Handling Fee") + " ItemButton");
			Assert.Contains ("-- dialog: Sample Handling Fee", Screen);
			// The discounted-NDFD package opens its own picker, while plain NIR Basic goes to
			// additional services.
			Do ("button OK", "row " + Row ("NIR Basic with Discounted NDFD") + " ItemButton");
			Assert.Contains ("== SelectDiscountedNDFD ==", Screen);
			Do ("back");
			Do ("row " + Row ("NIR Basic\"") + " ItemButton");
			Assert.Contains ("== SelectAdditionalServices ==", Screen);
		}

		[Fact]
		public void DiscountedNDFDIsAddedToTheSamplesServices ()
		{
			NewSample ();
			ChooseLegumeHaylage ();
			Do ("row " + Row ("NIR Basic with Discounted NDFD") + " ItemButton");
			// The 24 Hour option is not offered for this feed.
			Assert.DoesNotContain ("NDFD 24 Hour (Discounted)", Screen);
			// Choosing 30 Hour moves off the NDFD list.
			Do ("row " + Row ("NDFD 30 Hour (Discounted)") + " button1");
			Assert.DoesNotContain ("NDFD 30 Hour", Screen);
			// Next then stores the package and the chosen NDFD as the sample's services.
			Do ("tap next");
			using (var db = Database.GetDatabase ())
				Assert.Equal (new [] { "321", "530" }, db.GetSubmissionServices (Sample ().ID).Select (s => s.Code).OrderBy (c => c));
		}

		[Fact]
		public void TicksHideWhatTheyExcludeAndNextStoresTheServices ()
		{
			NewSample ();
			ChooseLegumeHaylage ();
			Do ("row " + Row ("NIR Basic\"") + " ItemButton");
			Assert.Contains ("\"Lignin (Permanganate)\"", Screen);
			// Ticking Lignin hides Lignin (Permanganate) and unticking brings it back, so hiding
			// follows the current ticks.
			Do ("row " + Row ("Lignin\"") + " MultiListRow_CheckBox");
			Assert.DoesNotContain ("\"Lignin (Permanganate)\"", Screen);
			Do ("row " + Row ("Lignin\"") + " MultiListRow_CheckBox");
			Assert.Contains ("\"Lignin (Permanganate)\"", Screen);
			// Mineral Panel A hides Calcium.
			Do ("row " + Row ("Mineral Panel A") + " MultiListRow_CheckBox");
			Assert.DoesNotContain ("\"Calcium\"", Screen);
			// Filtering on se puts Selenium at row 0; its tick still counts after the filter is
			// cleared.
			Do ("type textBox se");
			Assert.Equal (0, Row ("Selenium"));
			Assert.DoesNotContain ("Starch", Screen);
			Do ("row 0 MultiListRow_CheckBox", "type textBox", "tap next");
			Assert.Contains ("== CCEmailsActivity ==", Screen);
			using (var db = Database.GetDatabase ())
				Assert.Equal (new [] { "203", "322", "329" }, db.GetSubmissionServices (Sample ().ID).Select (s => s.Code).OrderBy (c => c));
		}

		[Fact]
		public void RecipientsAreAddedTickedDeletedAndLinkedOnce ()
		{
			NewSample ();
			ChooseLegumeHaylage ();
			Do ("row " + Row ("NIR Basic\"") + " ItemButton", "tap next");
			// Each typed address followed by next adds a recipient.
			foreach (var address in new [] { "a@farm.example", "b@farm.example", "gone@farm.example" })
				Do ("type textBox " + address, "tap next");
			// The select button on gone@ asks to delete the address.
			Do ("row " + Row ("gone@") + " TextListRow_SelectButton", "button Yes");
			Assert.DoesNotContain ("gone@", Screen);
			// An address ticked earlier stays ticked when another is added.
			Do ("row " + Row ("a@") + " MultiListRow_CheckBox", "type textBox c@farm.example", "tap next");
			Assert.Contains ("(checked)", Screen);
			Do ("row " + Row ("b@") + " MultiListRow_CheckBox", "row " + Row ("c@") + " MultiListRow_CheckBox", "tap next");
			Assert.Contains ("== ScanBarcodeActivity ==", Screen);
			using (var db = Database.GetDatabase ()) {
				// Each ticked address is linked to the sample once, and using them stamps
				// LastUsed.
				Assert.Equal (new [] { "a@farm.example", "b@farm.example", "c@farm.example" }, db.GetSubmissionEmails (Sample ().ID).OrderBy (e => e));
				Assert.True (db.CCEmails ().All (e => e.LastUsed > System.DateTime.Now.AddMinutes (-1)));
				// The deleted address stays in the table with Deleted set.
				Assert.True (db.AllCCEmails ().Single (e => e.Email.StartsWith ("gone")).Deleted);
			}
		}

		[Fact]
		public void BarCodeIsScannedOrTypedThenTheSampleIsCompleteAndSameFarmGoesOn ()
		{
			NewSample ();
			ChooseLegumeHaylage ();
			// Passes services and recipients with nothing ticked, then tries to leave the bar code
			// screen empty.
			Do ("row " + Row ("NIR Basic\"") + " ItemButton", "tap next", "tap next", "tap NextButton");
			Assert.Contains ("-- dialog: No Bar Code", Screen);
			// cancel makes MobileBarcodeScanner.Give answer null, which the app shows as a toast.
			Do ("button OK", "tap ScanBarcode_Button", "cancel");
			Assert.Contains ("* toast: Scanning Canceled!", Screen);
			// scan hands the code to MobileBarcodeScanner.Give, and it lands in the text field.
			Do ("tap ScanBarcode_Button", "scan 4006381333931");
			Assert.Contains ("[TextInputRow_EditText] EditText \"4006381333931\"", Screen);
			Do ("tap NextButton");
			Assert.Equal ("4006381333931", Sample ().BarCode);
			Assert.Contains ("[sameFarm]", Screen);
			// Same farm skips the farm choice: the title is already Abbey Farm, and row 0 reuses
			// an existing sample ID.
			Do ("tap sameFarm");
			Assert.Contains ("[titleBar] TextView \"Abbey Farm\"", Screen);
			Do ("row 0", "tap next");
			ChooseLegumeHaylage ();
			// A typed bar code works as well as a scanned one.
			Do ("row " + Row ("NIR Basic\"") + " ItemButton", "tap next", "tap next", "type TextInputRow_EditText 777", "tap NextButton");
			Assert.Equal (("Abbey Farm", "777"), (Sample ().FarmName, Sample ().BarCode));
			Assert.Contains ("[newFarm]", Screen);
		}
	}
}
