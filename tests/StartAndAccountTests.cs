/*
 * Checks start-up and the user screens. First run asks for the account type and creates the
 * database. Later runs open the main menu and reload the catalogue while keeping the app's own
 * rows. The account and cash forms save and then refill the user, and the menu shows review and
 * sends contact intents. A SIM number passed to Start prefills the cash phone field.
 */
using System.IO;
using System.Linq;
using Forage_App;
using Xunit;

namespace ForageApp.Tests
{
	public class StartAndAccountTests : AppTest
	{
		[Fact]
		public void FirstRunAsksForTheAccountTypeAndBackingOutClosesTheApp ()
		{
			Assert.Contains ("== SelectAccountTypeActivity ==", Start ());
			Assert.True (File.Exists (Files ("ForageApp.db3")));
			// Back on the first screen with no user closes the app.
			Assert.Contains ("(the app has closed)", Do ("back"));
		}

		[Fact]
		public void LaterRunsGoToTheMenuRefreshTheCatalogueAndKeepLocalRows ()
		{
			SignUpCash ();
			int feedID;
			using (var db = Database.GetDatabase ()) {
				feedID = db.FeedTypes ().First (f => f.Code == "300").ID;
				db.Insert (new Submission { FarmName = "Abbey", SampleID = "Cut 1", FeedTypeID = feedID });
				// Emptying FeedType forces the next start to reload the catalogue.
				db.Execute ("DELETE FROM FeedType");
			}
			Assert.Contains ("== MainMenu ==", Start ());
			using (var db = Database.GetDatabase ()) {
				// The reloaded catalogue keeps the same IDs, so the queued sample's FeedTypeID
				// still resolves to Corn Silage.
				Assert.Equal ("Corn Silage", db.GetFeedType (db.OrdersToSubmit ().Single ().FeedTypeID).Name);
				Assert.Equal (feedID, db.FeedTypes ().First (f => f.Code == "300").ID);
			}
			Assert.Contains ("[reviewAndUpload]", Screen);
		}

		[Fact]
		public void SignInShowsBillToOnlyWhileTickedSavesAndPrefillsTheRevisit ()
		{
			Start ();
			Do ("tap Account");
			Assert.DoesNotContain ("[billing]", Screen);
			// The separate-billing box shows the billing field only while ticked.
			Assert.Contains ("[billing]", Do ("tap seperate"));
			Assert.DoesNotContain ("[billing]", Do ("tap seperate"));
			Do ("type account 12345", "tap seperate", "type billing 777", "tap next");
			Assert.Contains ("== MainMenu ==", Screen);
			// Signing in with an account triggers a farm sync.
			Assert.Contains ("* toast: Synchronizing Farms", Screen);
			var user = Database.GetUser ();
			Assert.True (user.HasAccount && user.SeperateBilling);
			Assert.Equal (("12345", "777"), (user.AccountNumber, user.BillToAccountNumber));
			Do ("tap settings", "tap Account");
			Assert.Contains ("[account] EditText \"12345\"", Screen);
			Assert.Contains ("[seperate] CheckBox \"Separate billing\" (checked)", Screen);
			Assert.Contains ("[billing] EditText \"777\"", Screen);
		}

		[Fact]
		public void CashSignUpRequiresEachFieldAndReachesTheMenu ()
		{
			// SIM number 15555550123 appears as 5555550123, so the leading 1 is dropped.
			Start ("15555550123");
			Do ("tap Cash");
			Assert.Contains ("[phone] EditText \"5555550123\"", Screen);
			// The phone is typed empty to test the required-field check; Units index 2 maps to
			// MJperkg.
			Do ("type name Jo Farmer", "type address1 1 Mill Road", "type addressCity Town", "type addressState NY", "type addressZip 12345", "type phone", "pick Units 2", "tap next");
			Assert.Contains ("* toast: All fields are required", Screen);
			// The empty field gets focus so it can be filled at once.
			Assert.Contains ("[phone] EditText \"\" hint \"Phone\" (focused)", Screen);
			Do ("type phone 5551234567", "tap next");
			Assert.Contains ("== MainMenu ==", Screen);
			Assert.Contains ("[version] TextView \"Version 1.0\"", Screen);
			Assert.Equal (User.Units.MJperkg, Database.GetUser ().DesiredUnits);
		}

		[Fact]
		public void RevisitingTheCashFormRestoresEverySavedFieldWithoutASim ()
		{
			SignUpCash ("5559998888");
			// No SIM is given here, so the phone shown comes from the saved user.
			Do ("tap settings", "tap Cash");
			Assert.Contains ("[name] EditText \"Jo Farmer\"", Screen);
			Assert.Contains ("[addressZip] EditText \"12345\"", Screen);
			Assert.Contains ("[phone] EditText \"5559998888\"", Screen);
		}
	}

	public class MenuTests : AppTest
	{
		[Fact]
		public void MenuShowsReviewOnlyWhileSamplesAreQueuedAndClosesWithoutAUser ()
		{
			SignUpCash ();
			Assert.DoesNotContain ("[reviewAndUpload]", Screen);
			using (var db = Database.GetDatabase ())
				db.Insert (new Submission { FarmName = "Abbey", SampleID = "Cut 1" });
			// Settings then back reloads the menu, so an inserted row makes review appear.
			Do ("tap settings");
			Assert.Contains ("== SelectAccountTypeActivity ==", Screen);
			Assert.Contains ("[reviewAndUpload]", Do ("back"));
			// With User.xml deleted, backing out of settings closes the app.
			File.Delete (Files ("User.xml"));
			Do ("tap settings");
			Assert.Contains ("(the app has closed)", Do ("back"));
		}

		[Fact]
		public void ContactSendsDialAndEmailIntents ()
		{
			SignUpCash ();
			Do ("tap contact", "tap callForage");
			// Dial and email leave the app as intents to other apps.
			Assert.Contains ("* intent to another app: android.intent.action.DIAL tel:18005550100", Screen);
			Assert.Contains ("* intent to another app: android.intent.action.SENDTO mailto:contact@lab.example", Do ("tap emailForage"));
		}
	}
}
