/*
 * Lists the discounted services valid for a submission's package and opens the additional-services
 * screen with the tapped service. The services are loaded on a worker thread while a progress
 * dialog shows. Until the load finishes, FilterList returns a single placeholder row, and the list
 * is refreshed once the services arrive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using ZXing.Mobile;
using Android.Views;
using Android.Widget;
using System.Threading.Tasks;

namespace Forage_App
{
	[Activity (Label = "Forage App")]			
	public class SelectDiscountedNDFD : TextListActivity<CategoryService>
	{
		int submissionID;
		string packageCode;
		bool edit;

		List<CategoryService> allValidServices;

		protected override async void OnCreate (Bundle bundle)
		{
			submissionID = Intent.GetIntExtra ("SubmissionID", -1);
			packageCode = Intent.GetStringExtra ("packageCode");
			edit = Intent.GetBooleanExtra ("Edit", false);
			base.OnCreate (bundle);

			titleBar.Text = textBox.Hint = "Select Included Analysis";

			textBox.Visibility = ViewStates.Gone;

			var pd = new ProgressDialog (this);
			pd.SetMessage ("Loading Service Packages...");
			pd.Show ();
			// Task.Run keeps the database query off the UI thread, and the await resumes on it to
			// dismiss the dialog and fill the list.
			allValidServices = await Task.Run (() => Database.GetDiscountedNDFDs (submissionID, packageCode));


			pd.Dismiss ();
			(list.Adapter as StringListAdapter<CategoryService>).SetList (FilterList (""));

		}

		public override void ActivateItem (CategoryService item)
		{
			var p = new Intent (this, typeof (SelectAdditionalServices));
			p.PutExtra ("packageCode", packageCode);
			p.PutExtra ("Edit", edit);
			p.PutExtra ("SubmissionID", submissionID);
			// The tapped service goes forward as a one-element ID array.
			p.PutExtra ("additionalServiceIDs", new int[] {
				item.Service.ID
			});
			StartActivity (p);
		}

		/// <summary>
		/// The prefix match ignores case, and an empty filter matches every service, since any
		/// string starts with the empty string.
		/// </summary>
		protected override IEnumerable<CategoryService> FilterList (string filter)
		{
			if (allValidServices == null)
				return new CategoryService[] { new CategoryService () { Service = new Service () { Name = "Loading Services...", } } };
			else
				return allValidServices.Where (s => s.ToString ().StartsWith (filter, StringComparison.CurrentCultureIgnoreCase));
		}

	}
}
