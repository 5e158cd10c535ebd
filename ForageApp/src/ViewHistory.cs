/*
 * Shows submitted samples, oldest first, as rows of farm, sample ID and feed type under one date
 * header per day. A case-insensitive prefix search narrows the rows. Done closes the screen, and
 * tapping a row does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Forage_App
{
	[Activity (Label = "Forage App")]			
	public class ViewHistory : TextListActivity<SubmissionHistorySummary>
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			list.Adapter = new StringListCategoryAdapter<SubmissionHistorySummary> (FilterList (""), this);
			(list.Adapter as StringListCategoryAdapter<SubmissionHistorySummary>).ButtonVisibility = ViewStates.Gone;

			// set text
			titleBar.Text = "Submitted Samples";
			textBox.Hint = "Search";

			next.Visibility = ViewStates.Visible;
			next.Text = "Done";
			next.Click += next_Click;
		}

		void next_Click (object sender, EventArgs e)
		{
			Finish ();
		}

		public override void ActivateItem (SubmissionHistorySummary item)
		{
		}

		protected override IEnumerable<SubmissionHistorySummary> FilterList (string filter)
		{
			using (var db = Database.GetDatabase ()) {
				// Submissions are read into a list before the join, so the join, filter and sort
				// run in memory, and a submission with no matching feed type is dropped by the
				// inner join. The search matches the start of the summary, so a farm name finds
				// its samples but a sample ID alone does not.
				var vals = db.Table<Submission> ().ToList ().Join (db.FeedTypes (), sub => sub.FeedTypeID, feedType => feedType.ID, (sub, feedType) => new {
					sub,
					feedType
				}).Where (a=>a.sub.Submitted).OrderBy (a => a.sub.SubmissionDate).Select (a => {
					var r = new SubmissionHistorySummary ();
					r.Date = a.sub.SubmissionDate;
					r.Summary = a.sub.FarmName + ", " + a.sub.SampleID + ": " + a.feedType.Name;
					return r;
				}).Where (summaries => summaries.Summary.StartsWith(filter, StringComparison.CurrentCultureIgnoreCase)).ToList();

				// Category is set only on the first entry of each date, so the adapter can show
				// one header per day; the list is sorted by date above, so each day's samples are together.
				if (vals.Any ()) {
					var thisDay = vals.First ().Date;
					vals.First ().Category = thisDay.ToShortDateString ();
					foreach (var val in vals) {
						// Comparing .Date ignores the time, so samples from 9:00 and 15:00 on the
						// same day share one header.
						if (val.Date.Date != thisDay.Date) {
							thisDay = val.Date;
							val.Category = thisDay.ToShortDateString ();
						}
					}

				}
				return vals;
			}
		}
	}
}
