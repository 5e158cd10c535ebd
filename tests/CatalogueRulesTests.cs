/*
 * Checks the catalogue queries the sample screens depend on (package contents, exclusions, valid
 * services and valid packages) by calling the static Database methods directly rather than through
 * the screens. Each test signs up a cash customer first, which starts the app and creates its
 * database. It then inserts bare samples into the Submission table and passes their IDs to the
 * queries. Sorting and ContainsKey are used wherever the order or the presence of an entry must
 * not be assumed.
 */
using System.Linq;
using Forage_App;
using Xunit;

namespace ForageApp.Tests
{
	/// <summary>The catalogue rules the sample screens rest on, on the bundled catalogue.</summary>
	public class CatalogueRulesTests : AppTest
	{
		/// <summary>
		/// Inserts a sample of Abbey Farm with only a feed type, no services or bar code, and
		/// returns the ID read back from sub after Insert.
		/// </summary>
		int SampleOf (string feedCode)
		{
			using (var db = Database.GetDatabase ()) {
				var sub = new Submission { FarmName = "Abbey Farm", SampleID = "Cut", FeedTypeID = db.FeedTypes ().First (f => f.Code == feedCode).ID };
				db.Insert (sub);
				return sub.ID;
			}
		}

		/// <summary>
		/// First throws when no feed has that code, so a missing catalogue code stops the test here
		/// instead of failing a later assertion.
		/// </summary>
		static FeedType Feed (Database db, string code) { return db.FeedTypes ().First (f => f.Code == code); }

		[Fact]
		public void PackageContentsFollowTheFeedsKindGroups ()
		{
			SignUpCash ();
			using (var db = Database.GetDatabase ()) {
				// Sorted so the comparison does not depend on the order PackageContents returns;
				// feeds 300 and 680 share 021, 022 and 023 but differ in the fourth code.
				Assert.Equal (new [] { "021", "022", "023", "028" }, db.PackageContents ("322", Feed (db, "300")).OrderBy (c => c));
				Assert.Equal (new [] { "021", "022", "023", "129" }, db.PackageContents ("322", Feed (db, "680")).OrderBy (c => c));
				// Package 326 on feed 101 lacks 028, which package 322 holds on feed 300, so a
				// content code is not fixed across packages and feeds.
				Assert.DoesNotContain ("028", db.PackageContents ("326", Feed (db, "101")));
			}
		}

		[Fact]
		public void ExclusionsJoinPackageContentsAndExplicitOnes ()
		{
			SignUpCash ();
			var sample = SampleOf ("101");
			// The exclusion map is keyed by service code and lists the codes that service hides.
			var exclusions = Database.GetExclusions (sample, Database.GetValidServices (sample, "322", null));
			Assert.Equal (new [] { "025" }, exclusions ["024"]);
			// 059 and 066 appear twice for 207, so duplicates from the two sources are kept, not
			// merged.
			Assert.Equal (new [] { "059", "066", "059", "066" }, exclusions ["207"]);
			Assert.Equal (new [] { "023", "024", "585" }, exclusions ["586"]);
			// A service that hides nothing has no key at all, not an empty list.
			Assert.False (exclusions.ContainsKey ("021"));
		}

		[Fact]
		public void ValidServicesLeaveOutThePackageWhatItHoldsWhatWasChosenAndRestrictedOnes ()
		{
			SignUpCash ();
			var sample = SampleOf ("101");
			// On package 322, 021 is left out and 525 is kept.
			var codes = Database.GetValidServices (sample, "322", null).Select (s => s.Service.Code).ToList ();
			Assert.DoesNotContain ("021", codes);
			Assert.DoesNotContain ("154", codes);
			Assert.Contains ("525", codes);
			// 154, missing under 322, is offered under 326, so restriction depends on the package.
			Assert.Contains ("154", Database.GetValidServices (sample, "326", null).Select (s => s.Service.Code));
			int ndfd;
			using (var db = Database.GetDatabase ())
				ndfd = db.GetService ("530").ID;
			var with321 = Database.GetValidServices (sample, "321", new [] { ndfd }).Select (s => s.Service.Code).ToList ();
			// Of the six codes listed, only 548 remains once 530 is passed as already chosen under
			// package 321.
			Assert.Equal (new [] { "548" }, with321.Where (c => new [] { "524", "530", "548", "525", "531", "549" }.Contains (c)));
			Assert.DoesNotContain ("525", Database.GetValidServices (SampleOf ("711"), "009", null).Select (s => s.Service.Code));
		}

		[Fact]
		public void ValidPackagesFollowTheFeedAndTheAccountGroup ()
		{
			SignUpCash ();
			var sample = SampleOf ("101");
			// 349 is withheld from a cash user.
			Assert.DoesNotContain ("349", Database.GetValidPackages (sample).Select (p => p.Service.Code));
			Assert.DoesNotContain ("321", Database.GetValidPackages (SampleOf ("711")).Select (p => p.Service.Code));
			// GetValidPackages reads the saved user, so saving an account holder changes its
			// answer for the same sample.
			Database.SaveUser (new User { HasAccount = true, AccountNumber = "12345" });
			var packages = Database.GetValidPackages (sample);
			Assert.Contains ("349", packages.Select (p => p.Service.Code));
			// Rows with an empty Category carry no heading; the headings come in this order.
			Assert.Equal (new [] { "NIR Services", "Wet Chemistry Services", "Specialty Services" }, packages.Where (p => p.Category != "").Select (p => p.Category));
			// With account number 999, package 458 is not offered.
			Database.SaveUser (new User { HasAccount = true, AccountNumber = "999" });
			Assert.DoesNotContain ("458", Database.GetValidPackages (sample).Select (p => p.Service.Code));
		}
	}
}
