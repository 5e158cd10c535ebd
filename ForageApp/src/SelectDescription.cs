/*
 * Lets the user pick or create a sample ID for one farm, then either updates an existing
 * submission or creates a new one and moves on to feed selection. The farm is loaded before
 * base.OnCreate runs, by numeric FarmID when that extra is present and by name otherwise, because
 * the base class calls FilterList, which reads farmName.SampleIDs. Adding or deleting an ID
 * changes the farm's SampleIDs list and saves the whole farm at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.OS;
using SQLite;
using Android.Telephony;
using System.Net.Http;
using Newtonsoft.Json;

namespace Forage_App
{
	[Activity (Label = "Forage App")]			
	public class SelectDescription : TextListActivity<string>
	{
		FarmName farmName;
		int submissionID;
		bool edit;

		protected override void OnCreate (Bundle bundle)
		{
			// SubmissionID defaults to -1, and then ActivateItem creates a new submission even
			// when Edit is true.
			submissionID = Intent.GetIntExtra ("SubmissionID", -1);
			edit = Intent.GetBooleanExtra ("Edit", false);
			if (Intent.HasExtra ("FarmID"))
				farmName = Database.GetFarmName (Intent.GetIntExtra ("FarmID", 0));
			else
				farmName = Database.GetFarmName (Intent.GetStringExtra ("FarmName"));
			base.OnCreate (bundle);
			// Replaces the base adapter with one given a delete callback, which runs on the UI
			// thread because it shows a dialog.
			list.Adapter = new StringListAdapter<string>(FilterList(""), this, (fd) => {
				RunOnUiThread (() => { DeleteDesc (fd); });
			} );
			titleBar.Text = farmName.Name;
			textBox.Hint = "Enter Sample ID (e.g. First Cut Hay)";
			next.Visibility = ViewStates.Visible;
			next.Text = "Save New ID";
			next.Click += next_Click;
		}

		void DeleteDesc (string fd)
		{

			new AlertDialog.Builder (this)
				.SetTitle ("Confirm Delete")
				.SetMessage ("Are you sure you want to remove " + fd + "?")
				.SetPositiveButton ("Yes", (s, e) => {
					// delete farm description
						farmName.SampleIDs.Remove (fd);
						// After the whole farm is saved, the list is refiltered with the current
						// search text so the removed ID drops out.
						Database.SaveFarm (farmName);
						(list.Adapter as StringListAdapter<string>).SetList(FilterList (textBox.Text));

				})
				.SetNegativeButton ("No", (s, e) => {

				})
				.Show ();
		}

		void next_Click (object sender, EventArgs e)
		{
			// A checked list item takes priority, and typed text is used only when nothing is
			// checked.
			var selected = GetSelectedItem ();
			if (selected != null)
				ActivateItem (selected);
			else {
				// textbox text
				if (textBox.Text.Length == 0) {
					new AlertDialog.Builder (this)
						.SetTitle ("No Selection")
						.SetMessage ("Please select an option from the list or enter a new ID in the text box")
						.SetCancelable (true)
						.SetNegativeButton ("OK", (s, a) => {
						})
					.Show ();
				} else {
					new AlertDialog.Builder (this)
						.SetTitle ("New ID")
						.SetMessage ("Save new ID \"" + textBox.Text + "\"?")
						.SetPositiveButton ("Yes", (s, a) => {
						// The ID is added and saved before ActivateItem runs, so it stays on the
						// farm whichever path ActivateItem takes.
						farmName.SampleIDs.Add(textBox.Text);
						Android.Util.Log.Debug("ForageApp", "Inserting New Description");
						Database.SaveFarm(farmName);
						ActivateItem(textBox.Text);

					})
					.SetNegativeButton ("No", (s, a) => {

					})
					.Show ();
				}
			}
		}

		public override void ActivateItem (string item)
		{
			if (edit && submissionID >= 0) {
				// Edit path: the farm name and sample ID are overwritten on the existing row, and
				// ClearTop returns to the EditSubmission screen already in the back stack instead
				// of stacking a new one.
				using (var db = Database.GetDatabase()) {
					var submission = db.GetSubmission (submissionID);
					submission.FarmName = farmName.Name;
					submission.SampleID = item;
					db.Update (submission);
					var intent = new Intent (this, typeof(EditSubmission));
					intent.PutExtra ("SubmissionID", submissionID);
					intent.AddFlags (ActivityFlags.ClearTop);
					StartActivity (intent);
				}
			} else {
				var intent = new Intent (this, typeof(SelectFeedByCategory));
				var submission = new Submission ();
				submission.FarmName = farmName.Name;
				submission.SampleID = item;
				// The row is inserted before its ID is read on the next line, so the ID passed on
				// is the one given by the insert.
				using(var db = Database.GetDatabase())
					db.Insert (submission);
				intent.PutExtra ("SubmissionID", submission.ID);
				StartActivity (intent);
			}
		}

		protected override System.Collections.Generic.IEnumerable<string> FilterList (string filter)
		{
			// copy: this will have the list items removed without changing the farm info
			return farmName.SampleIDs.Where(s => s.StartsWith(filter, StringComparison.CurrentCultureIgnoreCase)).ToList();
		}
	}
}
