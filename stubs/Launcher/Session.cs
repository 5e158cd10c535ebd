// The launcher of the stand-in Android host: starts the app's MainLauncher activity, prints the
// screen as text and turns a person's taps and typing (one command a line) into view events.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Views;
using Android.Widget;
using ZXing.Mobile;

namespace Launcher
{
	public class Session
	{
		public const string Help = "commands: tap ID (or view type) | row N [ID] | type ID TEXT | pick ID N | button LABEL | back | scan CODE | cancel | quit";
		int messagesShown;

		/// <summary>Starts the app with dataDirectory as its own files folder.</summary>
		public Session (string dataDirectory, string simNumber = null)
		{
			Host.Line1Number = simNumber;
			Host.Start (typeof (Forage_App.User).Assembly, dataDirectory);
		}

		public Activity Top { get { return Host.Stack.LastOrDefault (); } }

		static View Find (IEnumerable<View> views, string id)
		{
			var value = views.Any (v => v.GetType ().Name == id) ? 0 : LayoutInflater.IdOf (id);
			return views.LastOrDefault (v => (v.Id == value && value != 0 || v.GetType ().Name == id) && v.Visibility == ViewStates.Visible) ?? throw new ArgumentException ("no visible view " + id);
		}

		IEnumerable<View> Views ()
		{
			var dialog = Host.Dialogs.LastOrDefault ();
			return dialog != null ? dialog.ContentView?.Descendants () ?? new View [0] : Top?.Views () ?? new View [0];
		}

		/// <summary>Carries out one command, waits for the app to settle and returns the screen.</summary>
		public string Do (string command)
		{
			var parts = command.Trim ().Split (' ', 3, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length == 0)
				return Screen ();
			switch (parts [0]) {
			case "tap":
				Host.Run (() => Find (Views (), parts [1]).PerformClick ());
				break;
			case "row":
				Host.Run (() => {
					var list = Views ().OfType<ListView> ().First ();
					var row = list.Rows [int.Parse (parts [1])];
					if (parts.Length > 2)
						return Find (row.Descendants (), parts [2]).PerformClick ();
					list.TapRow (int.Parse (parts [1]));
					return true;
				});
				break;
			case "type":
				Host.Run (() => ((TextView)Find (Views (), parts [1])).Text = parts.Length > 2 ? parts [2] : "");
				break;
			case "pick":
				Host.Run (() => { ((Spinner)Find (Views (), parts [1])).SetSelection (int.Parse (parts [2])); return 0; });
				break;
			case "button":
				Host.Run (() => { ((AlertDialog)Host.Dialogs.Last ()).Press (command.Trim ().Substring (7)); return 0; });
				break;
			case "back":
				Host.Back ();
				break;
			case "scan":
				MobileBarcodeScanner.Give (parts [1]);
				break;
			case "cancel":
				MobileBarcodeScanner.Give (null);
				break;
			default:
				throw new ArgumentException (Help);
			}
			Host.Settle ();
			return Screen ();
		}

		/// <summary>The current screen as text, with what the app said or sent since the last one.</summary>
		public string Screen ()
		{
			return Host.Run (() => {
				var sb = new StringBuilder ();
				if (Top == null)
					sb.AppendLine ("(the app has closed)");
				else {
					sb.AppendLine ("== " + Top.GetType ().Name + " ==");
					foreach (var v in Top.Views ())
						Describe (sb, v, "  ");
				}
				foreach (var d in Host.Dialogs) {
					sb.AppendLine ("-- dialog: " + d.Title + (d is AlertDialog a ? " | " + a.Message + " | buttons: " + string.Join (", ", a.Buttons.Select (b => "[" + b.Key + "]")) : ""));
					foreach (var v in d.ContentView?.Descendants () ?? new View [0])
						Describe (sb, v, "  ");
				}
				if (MobileBarcodeScanner.IsScanning)
					sb.AppendLine ("-- camera open: scan CODE or cancel");
				foreach (var m in Host.Messages.Skip (messagesShown))
					sb.AppendLine ("* " + m);
				messagesShown = Host.Messages.Count;
				return sb.ToString ();
			});
		}

		/// <summary>A plain layout of the framework's: it holds views but shows nothing itself.</summary>
		static bool IsLayout (View v)
		{
			return v is ViewGroup && !(v is ListView) && !(v is RadioGroup) && v.GetType ().Namespace == "Android.Widget";
		}

		static void Describe (StringBuilder sb, View v, string indent)
		{
			if (v.Visibility != ViewStates.Visible || IsLayout (v))
				return;
			var id = LayoutInflater.IdName (v.Id);
			sb.Append (indent + (id == null ? "" : "[" + id + "] ") + v.GetType ().Name);
			if (v is TextView t) {
				sb.Append (" \"" + t.Text + "\"");
				if (!string.IsNullOrEmpty (t.Hint) && t.Text == "")
					sb.Append (" hint \"" + t.Hint + "\"");
			}
			if (v is CompoundButton c)
				sb.Append (c.Checked ? " (checked)" : " (unchecked)");
			if (v is Spinner s)
				sb.Append (" \"" + s.SelectedItem + "\" of " + string.Join (" | ", Enumerable.Range (0, s.Adapter?.Count ?? 0).Select (i => i + ":" + s.Adapter.GetItem (i))));
			if (v.IsFocused)
				sb.Append (" (focused)");
			sb.AppendLine ();
			if (v is ListView l) {
				for (int i = 0; i < l.Rows.Count; i++) {
					sb.AppendLine (indent + "  row " + i + (l.CheckedItemPosition == i ? " (chosen)" : "") + ":");
					foreach (var rv in l.Rows [i].Descendants ())
						Describe (sb, rv, indent + "    ");
				}
			}
		}
	}
}
