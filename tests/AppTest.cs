using System;
using System.IO;
using System.Linq;
using Launcher;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace ForageApp.Tests
{
	/// <summary>Each test runs the app on the launcher's host with a files folder of its own.</summary>
	public abstract class AppTest : IDisposable
	{
		protected readonly string Data = Path.Combine (Path.GetTempPath (), "forage-test-" + Guid.NewGuid ().ToString ("N"));
		protected Session App;
		protected string Screen;

		protected string Start (string sim = null)
		{
			Android.App.Host.Stop ();
			App = new Session (Data, sim);
			return Screen = App.Screen ();
		}

		protected string Do (params string [] commands)
		{
			foreach (var c in commands)
				Screen = App.Do (c);
			return Screen;
		}

		protected string Files (string name) { return Path.Combine (Data, "Documents", name); }

		protected void SignUpCash (string phone = "5551234567")
		{
			Start ();
			Do ("tap Cash", "type name Jo Farmer", "type address1 1 Mill Road", "type addressCity Town", "type addressState NY", "type addressZip 12345", "type phone " + phone, "tap next");
		}

		/// <summary>From a new cash customer's menu to the feed screen of a new sample on a new farm.</summary>
		protected void NewSample (string farm = "Abbey Farm", string sampleID = "First Cut")
		{
			SignUpCash ();
			Do ("tap start", "type textBox " + farm, "tap next", "button Yes", "type textBox " + sampleID, "tap next", "button Yes");
		}

		/// <summary>Forages, Haylage/Silage, Legume Haylage: on to the package screen.</summary>
		protected void ChooseLegumeHaylage ()
		{
			Do ("row 2 button1", "row 1 button1", "row 0 button1");
		}

		/// <summary>The index of the list row whose text starts with text.</summary>
		protected int Row (string text)
		{
			var lines = Screen.Split ('\n');
			int row = -1;
			foreach (var l in lines) {
				if (l.TrimStart ().StartsWith ("row "))
					row = int.Parse (l.Trim ().Split (' ', ':') [1]);
				else if (row >= 0 && l.Contains ("\"" + text))
					return row;
			}
			throw new Xunit.Sdk.XunitException ("no row " + text + " in\n" + Screen);
		}

		/// <summary>Queues a sample of Abbey Farm with a feed type (by code) and a bar code, as the sample screens leave it.</summary>
		protected static int Queue (string sampleID, string feedCode = "101", string barCode = "1000")
		{
			using (var db = Forage_App.Database.GetDatabase ()) {
				var sub = new Forage_App.Submission { FarmName = "Abbey Farm", SampleID = sampleID, BarCode = barCode };
				sub.FeedTypeID = feedCode == null ? 0 : db.FeedTypes ().First (f => f.Code == feedCode).ID;
				db.Insert (sub);
				db.Insert (new Forage_App.SubmissionServices { SubmissionID = sub.ID, ServiceID = db.GetService ("322").ID });
				return sub.ID;
			}
		}

		/// <summary>Taps PayPal's checkout button with the SDK stand-in made to answer paid with payKey.</summary>
		protected void CheckoutPaid (System.Func<Android.Runtime.JavaBean, string> payKey)
		{
			PayPalSdk.PayPalActivity.PayKeyFor = payKey;
			try {
				Do ("tap CheckoutButton");
			} finally {
				PayPalSdk.PayPalActivity.PayKeyFor = null;
			}
		}

		protected static Forage_App.Submission Sample ()
		{
			using (var db = Forage_App.Database.GetDatabase ())
				return db.Table<Forage_App.Submission> ().ToList ().Last ();
		}

		public void Dispose ()
		{
			Android.App.Host.Stop ();
			Assert.Null (Android.App.Host.Crash);
			Directory.Delete (Data, true);
		}
	}
}
