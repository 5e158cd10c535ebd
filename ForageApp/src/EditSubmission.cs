/*
 * Shows one stored submission and lets the user reopen each step that set it. OnCreate reads the
 * SubmissionID extra and opens one database session to load the submission, its feed type,
 * services and CC emails. It fills the text views and two row lists from that data, and nothing
 * refreshes them later. Each edit button starts another screen with the same SubmissionID and an
 * Edit flag of true, and that screen does the saving. ScanBarcodeActivity, for one, comes back
 * here with ClearTop, which recreates this standard-mode activity so OnCreate reads the new
 * values.
 */
using System;
using System.Linq;
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Forage_App
{
    /// <summary>
    /// StateHidden keeps the soft keyboard closed when the screen opens.
    /// </summary>
    [Activity (Label = "Forage App", WindowSoftInputMode = SoftInput.StateHidden)]
    public class EditSubmission : Activity
    {
        /// <summary>
        /// Taken from the launching Intent, or -1 when the extra is absent, and passed unchanged to
        /// every edit screen.
        /// </summary>
        int submissionID;
        /// <summary>
        /// Loaded once in OnCreate. editDescription_Click reads FarmName from it, so it holds the
        /// values as they were when this activity was created.
        /// </summary>
        Submission sub;
        TextView farmName;
        TextView description;
        TextView feedType;
        TextView barCode;
        /// <summary>
        /// Filled at runtime with one TextView per service, or a single placeholder row.
        /// </summary>
        LinearLayout services;
        /// <summary>
        /// Filled at runtime with one TextView per CC address, or a single placeholder row.
        /// </summary>
        LinearLayout ccEmails;
        Button editFarmName;
        Button editDescription;
        Button editFeedType;
        Button editBarCode;
        Button editServices;
        Button editCCEmails;
        Button done;

        protected override void OnCreate (Bundle bundle)
        {
            // GetSubmission is called with this value as is, including -1.
            submissionID = Intent.GetIntExtra ("SubmissionID", -1);
            base.OnCreate (bundle);

            SetContentView (Resource.Layout.EditSubmission);

            farmName = base.FindViewById<TextView> (Resource.Id.details_farmName);
            description = base.FindViewById<TextView> (Resource.Id.details_description);
            feedType = base.FindViewById<TextView> (Resource.Id.details_feedType);
            barCode = base.FindViewById<TextView> (Resource.Id.details_barCode);
            services = base.FindViewById<LinearLayout> (Resource.Id.details_services);
            ccEmails = base.FindViewById<LinearLayout> (Resource.Id.details_ccEmails);

            // Every read happens inside this block, because the connection is disposed at its end.
            using (var db = Database.GetDatabase()) {
                sub = db.GetSubmission(submissionID);
                farmName.Text = sub.FarmName;
                // The description field shows the submission's SampleID.
                description.Text = sub.SampleID;
                // FeedTypeID 0 means no feed type was chosen, so GetFeedType is only called for a
                // nonzero ID. ReviewSubmissions uses the same rule to block upload.
                feedType.Text = sub.FeedTypeID==0?"No Feed Selected":db.GetFeedType(sub.FeedTypeID).Name;
                barCode.Text = sub.BarCode;

                // The services are queried twice: once to test for any rows and again for the
                // loop.
                if (db.GetSubmissionServices(submissionID).Any()) {
                    var first = true;
                    foreach (var s in db.GetSubmissionServices(submissionID)) {
                        var textView = new TextView (this);
                        // Only the first service is shown with ToStringWithNumber, and the rest
                        // show just their Name. With three services, row one uses
                        // ToStringWithNumber and rows two and three show plain names.
                        if (first) {
                            textView.Text = s.ToStringWithNumber ();
                            first = false;
                        } else
                            textView.Text = s.Name;

                        services.AddView (textView);
                    }
                } else {
                    // When there are no services, a single placeholder row keeps the section from
                    // being empty.
                    var textView = new TextView (this);
                    textView.Text = "No Services Selected";
                    services.AddView (textView);
                }
                
                if (db.GetSubmissionEmails(submissionID).Any()) {
                    // Each address string becomes its own row, in the order the query returns
                    // them.
                    foreach (var s in db.GetSubmissionEmails(submissionID)) {
                        var textView = new TextView (this);
                        textView.Text = s;
                        ccEmails.AddView (textView);
                    }
                } else {
                    // When there are no addresses, a single placeholder row takes their place.
                    var textView = new TextView (this);
                    textView.Text = "No Additional Recipients";
                    ccEmails.AddView (textView);
                }
            }


            editFarmName = base.FindViewById<Button>(Resource.Id.submission_farm_name_button);
            editDescription = base.FindViewById<Button>(Resource.Id.submission_description_button);
            editFeedType = base.FindViewById<Button>(Resource.Id.submission_feed_type_button);
            editBarCode = base.FindViewById<Button>(Resource.Id.submission_select_bar_code_button);
            editServices = base.FindViewById<Button>(Resource.Id.submission_services_button);
            editCCEmails = base.FindViewById<Button>(Resource.Id.EditSubmission_EmailsEditButton);
            done = base.FindViewById<Button>(Resource.Id.NextButton);

            editFarmName.Click += editFarmName_Click;
            editDescription.Click += editDescription_Click;
            editFeedType.Click += editFeedType_Click;
            editBarCode.Click += editBarCode_Click;
            editServices.Click += editServices_Click;
            editCCEmails.Click += editCCEmails_Click;
            // Done only closes this screen. Nothing is saved here, because the edit screens have
            // already written their changes.
            done.Click += (s, e) => Finish();
        }

        /// <summary>
        /// Each edit handler sends the SubmissionID and Edit=true. The target screen uses the flag
        /// to come back here instead of going on to the next step of a new submission.
        /// </summary>
        void editCCEmails_Click (object sender, EventArgs e)
        {
            var intent = new Intent(this, typeof(CCEmailsActivity));
            intent.PutExtra ("SubmissionID", submissionID);
            intent.PutExtra ("Edit", true);
            StartActivity(intent);
        }

        void editServices_Click(object sender, EventArgs e)
        {
            var intent = new Intent (this, typeof(SelectPackage));
			intent.PutExtra("SubmissionID", submissionID);
            intent.PutExtra("Edit", true);
            StartActivity(intent);
        }

        void editBarCode_Click(object sender, EventArgs e)
        {
            var intent = new Intent (this, typeof (ScanBarcodeActivity));
			intent.PutExtra ("SubmissionID", submissionID);
            intent.PutExtra("Edit", true);
            StartActivity(intent);
        }

        void editFeedType_Click(object sender, EventArgs e)
        {
            var intent = new Intent (this, typeof (SelectFeedByCategory));
			intent.PutExtra ("SubmissionID", submissionID);
            intent.PutExtra("Edit", true);
            StartActivity(intent);
        }

        void editDescription_Click(object sender, EventArgs e)
        {
            var intent = new Intent (this, typeof (SelectDescription));
			intent.PutExtra ("SubmissionID", submissionID);
			// FarmName comes from the copy loaded in OnCreate, not from a fresh read.
			intent.PutExtra ("FarmName", sub.FarmName);
            intent.PutExtra("Edit", true);
            StartActivity(intent);
        }

        void editFarmName_Click(object sender, EventArgs e)
        {
            var intent = new Intent (this, typeof (SelectFarm));
			intent.PutExtra ("SubmissionID", submissionID);
            intent.PutExtra("Edit", true);
            StartActivity(intent);
        }
    }
}
