/*
 * Lists every submission waiting for upload, filtered by the search text, and is the gate before
 * shipping. Rows are built by FilterList from OrdersToSubmit and rebuilt in OnResume and after a
 * delete, and the count in the title is updated each time. Next with no row selected checks that
 * every pending submission has a feed type and a bar code, then goes to SelectShipping. With a
 * selected row, Next opens that submission in EditSubmission instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Views;
using Android.Content;

namespace Forage_App
{
    [Activity(Label = "Forage App")]
    public class ReviewSubmissions : TextListActivity<SubmissionSummary>
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The adapter's third argument is its per-row callback. It runs Delete on the UI
            // thread so the dialog is built there.
            list.Adapter = new StringListAdapter<SubmissionSummary>(FilterList(""), this, ss => RunOnUiThread (() => Delete (ss)));
            (list.Adapter as StringListAdapter<SubmissionSummary>).ButtonText = "Edit";

            titleBar.Text = "Review " + (list.Adapter as StringListAdapter<SubmissionSummary>).Count + " submission(s) for upload";

            textBox.Hint = "Search";

            next.Visibility = ViewStates.Visible;
            next.Text = "Next";
            next.Click += next_Click;
        }

        void next_Click (object sender, EventArgs e)
        {
            // A null selection means the user wants to move on to upload.
            var selected = GetSelectedItem();
            if (selected == null) {
				using (var db = Database.GetDatabase()) {
					// One incomplete submission blocks all of them. For example, one with
					// FeedTypeID 0, or with a bar code of "  ", shows the error and stays on this
					// screen.
					if (db.OrdersToSubmit().Any (sub => sub.FeedTypeID == 0 || string.IsNullOrWhiteSpace (sub.BarCode))) {
						new AlertDialog.Builder (this)
							.SetTitle ("Error")
							.SetMessage ("All submissions must have a feed type and a bar code before upload.")
							.SetNegativeButton ("OK", (s, a) => (s as Android.App.Dialog).Cancel ())
							.Show ();
						return;
					}
				}
				StartActivity (typeof(SelectShipping));
			} else
				ActivateItem (selected);
        }

        /// <summary>
        /// Deleting sets the Deleted flag and saves the row rather than removing it. The list is
        /// then rebuilt with the current filter and the title count is redone.
        /// </summary>
        void Delete (SubmissionSummary ss)
        {
            new AlertDialog.Builder (this)
                .SetTitle ("Confirm Delete")
                .SetMessage ("Are you sure you want to delete " + ss.Summary + "?")
                .SetPositiveButton ("Yes", (s, e) => {
                    using (var db = Database.GetDatabase()) {
                        var sub = db.GetSubmission(ss.SubmissionID);
                        sub.Deleted = true;
                        db.Update(sub);
                    }
                    (list.Adapter as StringListAdapter<SubmissionSummary>).SetList(FilterList(textBox.Text));
                    titleBar.Text = "Review " + (list.Adapter as StringListAdapter<SubmissionSummary>).Count + " submission(s) for upload";
                })
                .SetNegativeButton ("No", (s, e) => {})
                .Show ();
        }

        /// <summary>
        /// Only SubmissionID is passed. EditSubmission does not read an Edit flag.
        /// </summary>
        public override void ActivateItem(SubmissionSummary item)
        {
            var intent = new Intent (this, typeof (EditSubmission));
            intent.PutExtra ("SubmissionID", item.SubmissionID);
            StartActivity(intent);
        }

        /// <summary>
        /// Rebuilds the list before base.OnResume so that changes made in EditSubmission and its
        /// edit screens show on return.
        /// </summary>
        protected override void OnResume()
        {
            (list.Adapter as StringListAdapter<SubmissionSummary>).SetList(FilterList(textBox.Text));
            base.OnResume();
        }

        protected override IEnumerable<SubmissionSummary> FilterList(string filter)
        {
            using (var db = Database.GetDatabase ()) {
                // Finish does not stop this method. An empty list is still built and returned.
                if (!db.OrdersToSubmit ().Any ()) {
                    Finish ();
                }
				// Matching is a case-insensitive prefix test on the whole summary, so an empty
				// filter keeps every row. For example, "gr" matches "Green Acres, S1: 123". ToList
				// runs the query before the database is disposed.
				return db.OrdersToSubmit().Select(sub => new SubmissionSummary() { SubmissionID = sub.ID, Summary = GetSummaryString(sub) }).Where(summaries => summaries.Summary.StartsWith(filter, StringComparison.CurrentCultureIgnoreCase)).ToList();
            }
        }

        private string GetSummaryString(Submission sub)
        {
            // A missing feed type takes precedence over the bar code. Only a null BarCode gets the
            // marker, and an empty one prints as nothing after the colon.
            if (sub.FeedTypeID == 0)
                return sub.FarmName + ", " + sub.SampleID + ": <NO FEED TYPE>";
            return sub.FarmName + ", " + sub.SampleID + ": " + (sub.BarCode ?? "<NO BAR CODE>");
        }
    }
}
