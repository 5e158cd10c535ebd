/*
 * Walks a feed category tree one screen per level. Picking a category starts another instance of
 * this activity for that category's children, and picking a feed type writes it onto the
 * submission. FilterList chooses among four sources: recent feed types, child categories, a fixed
 * list of feed codes for the "Common" category, or feed types linked through category content
 * rows. The submission ID and Edit flag are passed down every level, so the final pick either
 * returns to EditSubmission or goes on to SelectPackage.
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
	public class SelectFeedByCategory : TextListActivity<object>
	{
		int categoryID;
		int submissionID;
		bool edit;

		protected override void OnCreate (Bundle bundle)
		{
			// -1 marks the top level, which has no category row, so no title is looked up for it.
			categoryID = Intent.GetIntExtra ("CategoryID", -1);
			submissionID = Intent.GetIntExtra ("SubmissionID", -1);
			edit = Intent.GetBooleanExtra ("Edit", false);
			base.OnCreate (bundle);
			if (categoryID >= 0)
				using (var db = Database.GetDatabase())
					titleBar.Text = db.GetFeedCategory (categoryID).FullName;
			textBox.Hint = "Feed Type";
			next.Click += next_Click;
		}

		void next_Click (object sender, EventArgs e)
		{

			// if there's nothing selected prompt for it
			var selectedItem = GetSelectedItem ();
			if (selectedItem == null) {
				new AlertDialog.Builder (this)
					.SetTitle ("No Selection")
					.SetMessage ("Please select an option from the list.")
					.SetNegativeButton ("OK", (s, a) => {
					})
					.SetCancelable (true)
					.Show ();
			} else 
				ActivateItem (selectedItem);
		}

		public override void ActivateItem (object item)
		{

			if (item is FeedCategory) {
				var intent = new Intent (this, typeof(SelectFeedByCategory));
				// Each deeper level gets the same submission and Edit flag, so the choice made at
				// the bottom of the tree still knows where to return.
				intent.PutExtra ("CategoryID", (item as FeedCategory).ID);
				intent.PutExtra ("SubmissionID", submissionID);
				intent.PutExtra ("Edit", edit);
				StartActivity (intent);
			} else if (item is FeedType) {
				// if we pick a feed type update the record
				using (var db = Database.GetDatabase ()) {
					var submission = db.GetSubmission (submissionID);
					submission.FeedTypeID = (item as FeedType).ID;
					db.Update (submission);
					db.UpdateFeedType (item as FeedType);
				}
				Intent intent;
				if (edit) {
					intent = new Intent (this, typeof(EditSubmission));
					intent.AddFlags (ActivityFlags.ClearTop);
				} else {
					intent = new Intent (this, typeof(SelectPackage));
				}
				intent.PutExtra ("SubmissionID", submissionID);
				StartActivity (intent);
			}
		}


		protected override IEnumerable<object> FilterList (string filter)
		{
			using(var db = Database.GetDatabase()) {
				// The "Recent" check comes first, so that category always shows recent feed types,
				// even if other categories name it as their parent.
				if (categoryID == db.FindCategoryIDByName ("Recent")) {
					return db.GetRecentFeedTypes ().Where (s => s.Name.StartsWith (filter, StringComparison.CurrentCultureIgnoreCase)).Select (s => (object)s).ToList();
				} else {
					var categories = db.FeedCategories ().Where (s => s.ParentCategoryID == categoryID &&
					                                    s.Name.StartsWith (filter, StringComparison.CurrentCultureIgnoreCase)).Select (s => (object)s).ToList();
					// Join keeps the order of the fixed name array, so top-level categories appear
					// in that order. A top-level category whose name is not in the array is left
					// out, and one that shares a name with another appears twice.
					if (categoryID == -1)
						return new [] {"Recent", "Common", "Forages", "Grains/Byproducts", "TMR/Grain Mixes/Minerals", "Liquids", "Other" }.Join (categories, s => s, cat => ((FeedCategory)cat).Name, (s, cat) => cat).ToList ();
					else if (categories.Any ())
						return categories;
					else if (categoryID == db.FindCategoryIDByName ("Common"))
						// can't sort the common list here because the rated ones need to appear properly
						// sorting will work in the adapter
						return new [] { 100, 101, 102, 103, 300, 301, 302, 303, 323, 223, 385, 646, 536, 534, 632, 641, 624, 615, 680, 681, 682, 683, 685, 711 }
							.Join (db.FeedTypes (), (i => i.ToString ()), (ft => ft.Code),
						(i, ft) => ft).Where (ft => ft.Name.StartsWith (filter, StringComparison.CurrentCultureIgnoreCase)).ToList ();
					else
						return	(from catcon in db.CategoryContents ()
						                        join ft in db.FeedTypes () on catcon.FeedCode equals ft.Code
						                        where catcon.CategoryID == categoryID
						                        && ft.Name.StartsWith (filter, StringComparison.CurrentCultureIgnoreCase)
						                        orderby ft.Name
						                        select ft).Cast<object> ().ToList ();
				}
			}
		}
	}
}
