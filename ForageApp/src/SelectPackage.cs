/*
 * Shows the service packages valid for a submission and routes the choice. Packages load off the
 * UI thread in OnCreate; until then, FilterList returns one placeholder whose Service has a name
 * but no code, and next_Click spots it by that null code. The search box is hidden and the filter
 * text is ignored, so the whole list is always shown. A chosen package opens either the discounted
 * NDFD screen or the additional services screen, passing the package code, submission ID and Edit
 * flag, while one code only shows an informational dialog.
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
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Forage_App
{
	[Activity (Label = "Forage App")]			
	public class SelectPackage : TextListActivity<CategoryPackage>
	{
		int submissionID;
		bool edit;
		List<CategoryPackage> allValidServices;

		protected async override void OnCreate (Bundle bundle)
		{
			submissionID = Intent.GetIntExtra ("SubmissionID", -1);
			edit = Intent.GetBooleanExtra ("Edit", false);
			base.OnCreate (bundle);
			titleBar.Text = "Select Service Package";
			textBox.Hint = "Enter Service Package";
			textBox.Visibility = ViewStates.Gone;
			next.Click += next_Click;
			var pd = new ProgressDialog (this);
			pd.SetMessage ("Loading Service Packages...");
			pd.Show ();
			// The await resumes on the UI thread, so the adapter below is set there once loading
			// ends.
			allValidServices = await Task.Run<List<CategoryPackage>> (() => Database.GetValidPackages (submissionID));
			pd.Dismiss ();
			Android.Util.Log.Debug ("Forage", "Filtering List");
			// Replaces the adapter the base class built, which held only the placeholder.
			list.Adapter = new StringListCategoryAdapter<CategoryPackage> (FilterList (""), this);
		}

		void next_Click (object sender, EventArgs e)
		{
			// if there's nothing selected prompt for it
			var selectedItem = GetSelectedItem ();
			// The first dialog asks for a selection. The second covers an entry with no service
			// code, the loading placeholder, and asks the user to wait for loading.
			if (selectedItem == null) {
				new AlertDialog.Builder (this)
					.SetTitle ("No Selection")
					.SetMessage ("Please select an option from the list.")
					.SetNegativeButton ("OK", (s, a) => {
					})
					.SetCancelable (true)
					.Show ();
			} else if (selectedItem.Service == null || selectedItem.Service.Code == null) {
				new AlertDialog.Builder (this)
					.SetTitle ("Loading")
					.SetMessage ("Please wait for loading to finish.")
					.SetNegativeButton ("OK", (s, a) => {
					})
					.SetCancelable (true)
					.Show ();
			} else
				ActivateItem (selectedItem);
		}

		public override void ActivateItem (CategoryPackage item)
		{
			// Both navigating branches pass the same three extras, which are packageCode, Edit and
			// SubmissionID.
			if (item.Service.Code == "321") {
				var intent = new Intent (this, typeof(SelectDiscountedNDFD));
				intent.PutExtra ("packageCode", item.Service.Code);
				intent.PutExtra ("Edit", edit);
				intent.PutExtra ("SubmissionID", submissionID);
				StartActivity (intent);
			} else if (item.Service.Code == "017") {
				// This code only shows a dialog and does not navigate, so the user must pick
				// another package to go on.
				new AlertDialog.Builder(this)
					.SetTitle("Sample Handling Fee")
					.SetMessage("Add $15 to process entire sample or for samples requiring additional handling.  Visit website for more info http://www.labservices.example/forage/services/forage/forage_sample_handling.htm")
					.SetNegativeButton("OK", (s, a) => {})
					.SetCancelable(true)
					.Show();
			} else {
				var intent = new Intent (this, typeof(SelectAdditionalServices));
				intent.PutExtra ("packageCode", item.Service.Code);
				intent.PutExtra ("Edit", edit);

				intent.PutExtra ("SubmissionID", submissionID);
				StartActivity (intent);
			}
		}

		/// <summary>
		/// The filter argument is ignored; once loaded, the full package list is returned every
		/// time.
		/// </summary>
		protected override IEnumerable<CategoryPackage> FilterList (string filter)
		{
			if (allValidServices == null)
				return new List<CategoryPackage> {
					new CategoryPackage {
	                    Service = new Service {
							Name= "Loading Services..."
						}							
					}
				};
			else
				return allValidServices;
		}
	}
}
