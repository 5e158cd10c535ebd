using System;
using System.IO;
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

		public void Dispose ()
		{
			Android.App.Host.Stop ();
			Assert.Null (Android.App.Host.Crash);
			Directory.Delete (Data, true);
		}
	}
}
