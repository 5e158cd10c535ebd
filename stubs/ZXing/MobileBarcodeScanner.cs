// Stand-in for ZXing.Net.Mobile's camera scanner (a device): a scan waits for what the host's
// camera is given (a code, or a cancel) and returns it as a ZXing.Result from the real ZXing.Net.
using System.Threading.Tasks;
using Android.Content;

namespace ZXing.Mobile
{
	public class MobileBarcodeScanner
	{
		static TaskCompletionSource<Result> open;

		public MobileBarcodeScanner (Context context)
		{
		}

		public bool UseCustomOverlay { get; set; }
		public string TopText { get; set; }
		public string BottomText { get; set; }

		/// <summary>True while a scan waits for the camera.</summary>
		public static bool IsScanning { get { return open != null; } }

		public Task<Result> Scan ()
		{
			open = new TaskCompletionSource<Result> ();
			return open.Task;
		}

		/// <summary>The camera sees a bar code, or (null) the person cancels the scan; the answer comes on the UI thread.</summary>
		public static void Give (string code)
		{
			var scan = open;
			open = null;
			Android.App.Host.Post (() => scan?.SetResult (code == null ? null : new Result (code, null, null, BarcodeFormat.CODE_128)));
		}
	}
}
