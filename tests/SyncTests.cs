/*
 * Drives the app against a running Parse REST server and checks that farms and recipient e-mails
 * stay in step between the local database and the cloud. Each test signs in with its own random
 * account number. It seeds one side, either the local store or the remote object through
 * SetRemote, then runs a sync by restarting the app or by calling Database.SyncFarms directly. It
 * reads both sides back to check the result. Remote data is one object per account and class, and
 * its FarmJson field holds the whole list as a JSON string.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Forage_App;
using Newtonsoft.Json;
using Xunit;

namespace ForageApp.Tests
{
	/// <summary>Sync needs the parse-server that .ci/services starts (FORAGE_PARSE_URL).</summary>
	public class SyncTests : AppTest
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own six-digit account
		/// (100000 to 999998), and its remote objects don't meet those of other tests.
		/// </summary>
		readonly string account = new Random ().Next (100000, 999999).ToString ();
		static readonly HttpClient parse = new HttpClient ();

		/// <summary>
		/// The path is appended to FORAGE_PARSE_URL as is, so the variable must end with a slash. A
		/// JSON body is attached only when one is given.
		/// </summary>
		static HttpRequestMessage Request (HttpMethod method, string path, object body = null)
		{
			var r = new HttpRequestMessage (method, Environment.GetEnvironmentVariable ("FORAGE_PARSE_URL") + path);
			r.Headers.Add ("X-Parse-Application-Id", "YOUR_PARSE_APPLICATION_ID");
			r.Headers.Add ("X-Parse-REST-API-Key", "YOUR_PARSE_REST_API_KEY");
			if (body != null)
				r.Content = new StringContent (JsonConvert.SerializeObject (body), Encoding.UTF8, "application/json");
			return r;
		}

		/// <summary>The stored object of the account in a class, or null.</summary>
		ParseBlob Remote (string className)
		{
			// The where clause matches AccountNumber as a string and is URL-escaped JSON; the call
			// blocks until the server answers.
			var answer = parse.Send (Request (HttpMethod.Get, "classes/" + className + "?where=" + Uri.EscapeDataString ("{\"AccountNumber\":\"" + account + "\"}")));
			var results = JsonConvert.DeserializeObject<ParseQueryResponse> (answer.Content.ReadAsStringAsync ().Result).results;
			return results.FirstOrDefault ();
		}

		/// <summary>
		/// Creates the account's object with POST when Remote finds none, otherwise replaces it
		/// with PUT on its ObjectID. A failing status throws, so the test stops there.
		/// </summary>
		void SetRemote (string className, object list)
		{
			var old = Remote (className);
			var body = new { AccountNumber = account, FarmJson = JsonConvert.SerializeObject (list) };
			parse.Send (Request (old == null ? HttpMethod.Post : HttpMethod.Put, "classes/" + className + (old == null ? "" : "/" + old.ObjectID), body)).EnsureSuccessStatusCode ();
		}

		/// <summary>
		/// An account with no object reads as an empty list rather than null.
		/// </summary>
		List<FarmName> RemoteFarms () { return JsonConvert.DeserializeObject<List<FarmName>> (Remote ("FarmName")?.FarmJson ?? "[]"); }

		static void Eventually (Func<bool> condition)
		{
			// Polls for up to about ten seconds (100 tries, 100 ms apart). The final check runs
			// once more, so a condition that turns true on the last try still passes.
			for (int i = 0; i < 100 && !condition (); i++)
				Thread.Sleep (100);
			Assert.True (condition ());
		}

		void SignIn ()
		{
			Start ();
			Do ("tap Account", "type account " + account, "tap next");
		}

		/// <summary>The process's open files that are the app's database.</summary>
		static int DatabaseHandles ()
		{
			// On Linux each entry in /proc/self/fd is a link to an open file. Counting those that
			// point at the database shows whether connections were left open.
			return Directory.GetFiles ("/proc/self/fd").Count (fd => new FileInfo (fd).LinkTarget?.EndsWith ("ForageApp.db3") == true);
		}

		static List<FarmName> LocalFarms () { return Database.FarmNames ().ToList (); }

		[Fact]
		public void SignInAddAFarmAndRestartKeepFarmsInStepWithTheCloud ()
		{
			SignIn ();
			// A first sign-in with an empty cloud is expected to show these four toasts in this
			// order.
			Assert.Contains ("* toast: Synchronizing Farms\n* toast: No cloud data found\n* toast: No Upload Required\n* toast: Synchronizing CCEmails", Screen);
			Do ("tap start", "type textBox Abbey Farm", "tap next", "button Yes");
			Eventually (() => RemoteFarms ().Any (f => f.Name == "Abbey Farm"));
			var farms = RemoteFarms ();
			// The farm is added on the remote side only, so the later restart must download it for
			// it to appear locally.
			farms.Add (new FarmName { ID = 7, Name = "Cloud Farm", Modified = DateTime.UtcNow });
			SetRemote ("FarmName", farms);
			Start ();
			Eventually (() => LocalFarms ().Any (f => f.Name == "Cloud Farm"));
			// The toast is looked for both in the captured output and in the app's current screen.
			Assert.Contains ("* toast: Download Successful", Screen + App.Screen ());
			Do ("tap start");
			Assert.Contains ("\"Cloud Farm\"", Screen);
		}

		[Fact]
		public async Task FarmsMergeNewerEditsRemoteAddsAndDeletes ()
		{
			SignIn ();
			var old = DateTime.UtcNow.AddHours (-1);
			// Seeds local and remote so that each ID tests one merge rule. For ID 1 the newer
			// local edit wins, and for ID 2 the newer remote edit wins. ID 3 has a newer remote
			// delete, so it leaves the local list but stays upstream marked Deleted. ID 4 exists
			// only remotely and is added.
			File.WriteAllText (Files ("FarmNames-" + account + ".json"), JsonConvert.SerializeObject (new [] {
				new FarmName { ID = 1, Name = "Local Newer", Modified = DateTime.UtcNow },
				new FarmName { ID = 2, Name = "Local Older", Modified = old },
				new FarmName { ID = 3, Name = "Deleted There", Modified = old },
			}));
			SetRemote ("FarmName", new [] {
				new FarmName { ID = 1, Name = "Remote Older", Modified = old },
				new FarmName { ID = 2, Name = "Remote Newer", Modified = DateTime.UtcNow },
				new FarmName { ID = 3, Name = "Deleted There", Deleted = true, Modified = DateTime.UtcNow },
				new FarmName { ID = 4, Name = "Only There", Modified = old },
			});
			var said = new List<string> ();
			await Database.SyncFarms (said.Add);
			Assert.Equal (new [] { "Local Newer", "Remote Newer", "Only There" }, LocalFarms ().Select (f => f.Name));
			Assert.Equal (new [] { "Local Newer", "Remote Newer", "Deleted There", "Only There" }, RemoteFarms ().Select (f => f.Name));
			Assert.True (RemoteFarms ().Single (f => f.ID == 3).Deleted);
			Assert.Equal (new [] { "Synchronizing Farms", "Download Successful", "Upload Successful" }, said.Take (3));
			said.Clear ();
			// With nothing changed since the first sync, the third message says no upload is
			// needed.
			await Database.SyncFarms (said.Add);
			Assert.Equal ("No Upload Required", said [2]);
		}

		[Fact]
		public async Task RecipientsTakeTheRemoteUnlessDeletedHere ()
		{
			SignIn ();
			// Locally one address is live and one is deleted. Remotely ID 1 is renamed, ID 2 is
			// still live and ID 3 is new. The remote should win, except for ID 2, whose local
			// deletion is kept and pushed up.
			using (var db = Database.GetDatabase ()) {
				db.Insert (new CCEmails { Email = "kept@farm.example" });
				db.Insert (new CCEmails { Email = "gone@farm.example", Deleted = true });
			}
			SetRemote ("CCEmails", new [] {
				new CCEmails { ID = 1, Email = "renamed@farm.example" },
				new CCEmails { ID = 2, Email = "gone@farm.example" },
				new CCEmails { ID = 3, Email = "new@farm.example" },
			});
			// The open-handle count must match after the sync, so the sync closes every connection
			// it opens. Passing null as the callback must also work.
			var handles = DatabaseHandles ();
			await Database.SyncFarms (null);
			Assert.Equal (handles, DatabaseHandles ());
			using (var db = Database.GetDatabase ()) {
				// CCEmails leaves out deleted rows and AllCCEmails includes them, so ID 2 shows up
				// only in the second query.
				Assert.Equal (new [] { "new@farm.example", "renamed@farm.example" }, db.CCEmails ().Select (e => e.Email).OrderBy (e => e));
				Assert.True (db.AllCCEmails ().Single (e => e.ID == 2).Deleted);
			}
			Assert.True (JsonConvert.DeserializeObject<List<CCEmails>> (Remote ("CCEmails").FarmJson).Single (e => e.ID == 2).Deleted);
		}

		[Fact]
		public void CashCustomersFarmsStayOnThePhone ()
		{
			SignUpCash ();
			Do ("tap start", "type textBox Cash Farm " + account, "tap next", "button Yes");
			// Waits briefly and then lists every FarmName object. The results key shows the query
			// worked, so the missing farm name means it was never uploaded.
			Thread.Sleep (300);
			var all = parse.Send (Request (HttpMethod.Get, "classes/FarmName?limit=1000")).Content.ReadAsStringAsync ().Result;
			Assert.Contains ("\"results\"", all);
			Assert.DoesNotContain ("Cash Farm " + account, all);
		}
	}
}
