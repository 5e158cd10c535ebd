/*
 * Records a bar code for one submission, either read by the ZXing camera scanner or typed into the
 * text box. The scan result arrives on a task continuation, so it is put into the box through
 * RunOnUiThread. Next refuses an empty box, writes the text to the submission's BarCode and starts
 * either EditSubmission or MainMenu with ClearTop, depending on the Edit extra. The layout comes
 * from a virtual method, and subclasses can supply another one that has the same view ids.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Content;
using ZXing.Mobile;
using System.Threading.Tasks;
using ZXing;

namespace Forage_App
{
    [Activity (Label = "Forage App", WindowSoftInputMode = SoftInput.StateHidden)]
    public class ScanBarcodeActivity : Activity
    {
        /// <summary>
        /// These fields are protected so that a subclass using a different layout can reach them.
        /// </summary>
        protected EditText textBox;
        protected Button next;
        protected Button scan;
        protected TextView titleBar;
        int submissionID;
        /// <summary>
        /// True when opened from EditSubmission, which sends the user back there after saving.
        /// </summary>
        bool edit = false;
        
        protected override void OnCreate (Bundle bundle)
        {
            submissionID = Intent.GetIntExtra ("SubmissionID", -1);
            edit = Intent.GetBooleanExtra ("Edit",false);
            base.OnCreate (bundle);

            // RequestFeature has to come before SetContentView, or Android throws.
            Window.RequestFeature (WindowFeatures.NoTitle);

            SetContentView (GetLayoutResource ());

            textBox = FindViewById<EditText> (Resource.Id.TextInputRow_EditText);
            titleBar = FindViewById<TextView> (Resource.Id.TitleBar);
            next = FindViewById<Button> (Resource.Id.NextButton);

            scan = FindViewById<Button> (Resource.Id.ScanBarcode_Button);
            scan.Click += scan_Click;

            next.Click += next_Click;
        }

		void scan_Click (object sender, EventArgs e)
		{
			// A new scanner is created on each tap.
			var scanner = new ZXing.Mobile.MobileBarcodeScanner (this);

			scanner.UseCustomOverlay = false;

			scanner.TopText = "Hold the camera up to the bar code\nAbout 6 inches away";
			scanner.BottomText = "Wait for the bar code to automatically scan!";

			//Start scanning
			scanner.Scan ().ContinueWith (t => {
				// A faulted or canceled scan task is ignored, with no message.
				if (t.Status == TaskStatus.RanToCompletion){
					HandleScanResult (t.Result);
				}
			});
		}
		
		private void HandleScanResult(ZXing.Result result)
		{
			// A null result or empty text is treated as a cancelled scan.
			if (result != null && !string.IsNullOrEmpty (result.Text)) {
				RunOnUiThread (() => textBox.Text = result.Text);
			} else {
				RunOnUiThread (() => Toast.MakeText (this, "Scanning Canceled!", ToastLength.Short).Show ());
			}
		}

        void next_Click(object sender, EventArgs e)
        {
            // Only an empty box is refused. Whitespace is accepted and saved as the bar code.
            if (textBox.Text.Length == 0)
            {
                new AlertDialog.Builder(this)
                    .SetTitle("No Bar Code")
                    .SetMessage("Please scan a bar code with your device's camera or enter the number in the box.")
                    .SetCancelable(true)
                    .SetNegativeButton("OK", (s, a) => {})
                    .Show();
                return;
            }

			using (var db = Database.GetDatabase())
			{
				// Overwrites any bar code already stored for this submission.
				var submission = db.GetSubmission (submissionID);
				submission.BarCode = textBox.Text;
				db.Update (submission);
			}

			Intent intent;

            if (edit)
            {
                intent = new Intent(this, typeof(EditSubmission));
            }
            else
            {
                intent = new Intent(this, typeof(MainMenu));
            }

			// ClearTop removes the activities above an existing instance of the target, so Back
			// does not return to this screen or the ones before it.
			intent.AddFlags (ActivityFlags.ClearTop);
			intent.PutExtra ("SubmissionID", submissionID);
			StartActivity (intent);
		}

		protected virtual int GetLayoutResource()
		{
			return Resource.Layout.ScanBarCode;
		}
		
		/// <summary>
		/// Lets other code fill the box directly.
		/// </summary>
		internal void SetText(string text)
		{
			textBox.Text = text;
		}
    }
}
