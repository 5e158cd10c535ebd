/*
 * Serves two screens chosen by the SubmissionID extra. With no extra it shows the main menu with
 * start, contact and settings buttons. With an ID it shows the submission-complete screen, which
 * offers a new farm, the same farm, or quit. Both layouts share the review, history and version
 * views. OnResume closes the activity when no user is saved and shows the review button only while
 * OrdersToSubmit has items.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Forage_App
{
    [Activity(Label = "Forage App", ClearTaskOnLaunch = true)]
    public class MainMenu : Activity
    {
        private Button start;
        private Button order;
        private Button contact;
        private Button settings;
        private Button reviewAndUpload;
        private Button history;
	    private Button newFarm;
	    private Button sameFarm;
	    private Button quit;

	    private int submissionID;
		/// <summary>
		/// A missing extra gives -1 and the main menu. Any ID of zero or above selects the
		/// completion screen.
		/// </summary>
		bool isSubmissionCompleteActivity { get { return submissionID >= 0; } }
		protected override void OnCreate(Bundle bundle)
        {
		    submissionID = Intent.GetIntExtra("SubmissionID", -1);

			base.OnCreate(bundle);
            if (isSubmissionCompleteActivity)
            {
                SetContentView(Resource.Layout.SubmissionComplete);
                newFarm = FindViewById<Button>(Resource.Id.newFarm);
                sameFarm = FindViewById<Button>(Resource.Id.sameFarm);
                quit = FindViewById<Button>(Resource.Id.quit);
                quit.Click += (a, b) => Finish();
                newFarm.Click += start_Click;
                sameFarm.Click += sameFarm_Click;
            }
            else
            {
                SetContentView(Resource.Layout.MainMenu);
                start = FindViewById<Button>(Resource.Id.start);
                contact = FindViewById<Button>(Resource.Id.contact);
                settings = FindViewById<Button>(Resource.Id.settings);
                settings.Click += settings_Click;
                start.Click += start_Click;
                contact.Click += ContactOnClick;
			}
			// These views are looked up after either branch, so both layouts must contain
			// reviewAndUpload, version and history.
			reviewAndUpload = FindViewById<Button>(Resource.Id.reviewAndUpload);
            reviewAndUpload.Click += reviewAndUpload_Click;
            FindViewById<TextView>(Resource.Id.version).Text = "Version " + PackageManager.GetPackageInfo(PackageName, 0).VersionName;
            history = FindViewById<Button>(Resource.Id.history);
            history.Click += history_Click;
		}

	    private void ContactOnClick(object sender, EventArgs eventArgs)
	    {
            StartActivity(typeof(ContactActivity));
        }

        private void history_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(ViewHistory));
        }

        private void reviewAndUpload_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(ReviewSubmissions));
        }

	    /// <summary>
	    /// Opens the description screen with the finished submission's farm name, skipping farm
	    /// selection. The connection is disposed before the activity starts.
	    /// </summary>
	    private void sameFarm_Click(object sender, EventArgs e)
	    {
			var i = new Intent(this, typeof(SelectDescription));

		    using (var db = Database.GetDatabase())
		    {
			   i.PutExtra("FarmName", db.GetSubmission(submissionID).FarmName);
		    }
			StartActivity(i);
		}

		private void start_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(SelectFarm));
        }

        private void settings_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(SelectAccountTypeActivity));
        }
        /// <summary>
        /// Runs after OnCreate and on every return to this screen, so the review button follows the
        /// current pending orders.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            if (! Database.UserExists())
            {
                Finish();
                return;
            }
            using (var db = Database.GetDatabase())
            {
                if (db.OrdersToSubmit().Any())
                    reviewAndUpload.Visibility = ViewStates.Visible;
                else
                    reviewAndUpload.Visibility = ViewStates.Gone;
            }
        }
	}
}
