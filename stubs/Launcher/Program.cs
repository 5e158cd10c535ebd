// The launcher's console: `dotnet run --project stubs/Launcher [-- --data DIR] [--sim NUMBER]`.
using System;
using System.IO;

namespace Launcher
{
	static class Program
	{
		static int Main (string [] args)
		{
			var data = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.UserProfile), ".forage-app");
			string sim = null;
			for (int i = 0; i + 1 < args.Length; i += 2) {
				if (args [i] == "--data")
					data = args [i + 1];
				else if (args [i] == "--sim")
					sim = args [i + 1];
			}
			var session = new Session (data, sim);
			Console.WriteLine (Session.Help);
			Console.Write (session.Screen ());
			string line;
			while (!Android.App.Host.Ended && (line = Console.ReadLine ()) != null && line.Trim () != "quit") {
				try {
					Console.Write (session.Do (line));
				} catch (Exception e) when (!(e is OutOfMemoryException)) {
					Console.WriteLine (e.Message);
				}
			}
			Android.App.Host.Stop ();
			return 0;
		}
	}
}
