using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using System.Threading.Tasks;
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
	/// <summary>
	/// Chooses extra tests to go with the package chosen on the previous screen, hiding tests that
	/// a checked test excludes, and saves them all as the submission's services.
	/// </summary>
	[Activity (Label = "Forage App")]			
	public class SelectAdditionalServices : TextListActivity<OrderedCategoryService>
	{
		int submissionID;
		string packageCode;
		int[] additionalServiceIDs;
		bool edit;
		// Which services _should_ be valid with the currently selected things
		List<OrderedCategoryService> allValidServices;
		// Which services _are_ valid with the currently selected things
		List<OrderedCategoryService> someValidServices;
		// A list of services Removed from the above list by a checked exclusion
		List<OrderedCategoryService> excludedServices;

		// key is a service code, values are the service codes it excludes
		Dictionary<String, List<String>> exclusions;

		/// <summary>
		/// Intent extras are read before base.OnCreate because the base calls FilterList, which
		/// shows a single "Loading Services..." row while allValidServices is still null.
		/// </summary>
		protected async override void OnCreate (Bundle bundle)
		{
			submissionID = Intent.GetIntExtra("SubmissionID", -1);
			packageCode = Intent.GetStringExtra ("packageCode");
			additionalServiceIDs = Intent.GetIntArrayExtra ("additionalServiceIDs");
			edit = Intent.GetBooleanExtra ("Edit", false);

			base.OnCreate (bundle);
			var adapter = new StringListMultiCategoryAdapter<OrderedCategoryService>(FilterList(""), this);
			adapter.ItemSelected += adapter_ItemSelected;
			list.Adapter = adapter;
			titleBar.Text = textBox.Hint = "Select Additional Services";
			next.Visibility = ViewStates.Visible;
			next.Click += next_Click;
			var pd = new ProgressDialog (this);
			pd.SetMessage ("Loading Additional Services...");
			pd.Show ();
			excludedServices = new List<OrderedCategoryService> ();
			// Exclusions are looked up only for the services that are valid here, so this load
			// must finish before the next one starts.
			allValidServices = await Task.Run<List<OrderedCategoryService>> (() => Database.GetValidServices (submissionID, packageCode, additionalServiceIDs));
			exclusions = await Task.Run<Dictionary<String, List<String>>> (() => Database.GetExclusions (submissionID, allValidServices));
			// The entries are copied because ApplyCategories rewrites Category in place;
			// allValidServices keeps the original category numbers, which are restored from it on
			// every pass.
			someValidServices = allValidServices.Select (cs => new OrderedCategoryService { Category = cs.Category, Service = cs.Service, Order = cs.Order }).ToList ();
			ApplyCategories ();
			( list.Adapter as StringListMultiCategoryAdapter<OrderedCategoryService>).SetList (FilterList (""));
			pd.Dismiss ();
		}

		/// <summary>
		/// Apply categories to someValidServices, coping with exclusions and categories that aren't carried over to single package codes
		/// </summary>
		void ApplyCategories () {
			// Explicitly assign the categories before sorting them
			// this code would go in FilterList but when SetList is called it refilters
			// sorting twice and you get redundant headings
			string[] categories = { "Additional Services", "Minerals", "Other", "NDFD Analyses" };
			// if one is excluded by another, the other's category is nullified so we use a backup one
			foreach (var cp in someValidServices)
				cp.Category = allValidServices.Where (cs => cs.Service.Code == cp.Service.Code).First ().Category;
			// Category must hold an index from 0 to 3 into the headings array. Each heading is
			// blanked after its first use, so only the first service of each category shows it,
			// which only works when the list is sorted by category.
			foreach (var cp in someValidServices) {
				int cat = Int32.Parse (cp.Category);
				cp.Category = categories [cat];
				// we set it here because of SetList() messing with backup categories
				categories [cat] = "";
			}

		}

		void adapter_ItemSelected (object sender, StringListMultiCategoryAdapter<OrderedCategoryService>.ItemSelectedEventArgs e)
		{
			// run exclusions on ourself
			// some single codes exclude each other
			if (exclusions.ContainsKey (e.Item.Service.Code)) {
				// Checking a service moves every service it excludes into excludedServices, and
				// unchecking moves them back, so nothing is lost.
				if (e.Selected) {
					foreach (var service in someValidServices.Where (service => exclusions [e.Item.Service.Code].Contains (service.Service.Code)).ToList ()) {
						someValidServices.Remove (service);
						excludedServices.Add (service);
					}
				} else 
					foreach (var service in excludedServices.Where (service => exclusions [e.Item.Service.Code].Contains (service.Service.Code)).ToList ()) {
						excludedServices.Remove (service);
						someValidServices.Add (service);
					}
			}
			// Services moved back are appended at the end, so sorting restores the category order
			// that ApplyCategories relies on.
			someValidServices.Sort ();
			ApplyCategories ();
			(list.Adapter as StringListMultiCategoryAdapter<OrderedCategoryService>).SetList (FilterList (textBox.Text));
		}

		void next_Click (object sender, EventArgs e)
		{
			using (var db = Database.GetDatabase ()) {
				var newSubmissionServices = new List<SubmissionServices> {
					new SubmissionServices {
						SubmissionID = submissionID,
						ServiceID = db.GetService (packageCode).ID
					}
				};
				// A selection that has since been excluded is still held by the adapter, so only
				// selections still in someValidServices are saved.
				foreach (var selected in (list.Adapter as StringListMultiCategoryAdapter<OrderedCategoryService>).Selections.Where (s => someValidServices.Contains (s))) {
					newSubmissionServices.Add (new SubmissionServices {
						SubmissionID = submissionID,
						ServiceID = selected.Service.ID,
					});
				}
				// Add Discounted NDFD, if applicable
				if (additionalServiceIDs != null) {
					foreach (var serviceID in additionalServiceIDs) {
						newSubmissionServices.Add (new SubmissionServices {
							SubmissionID = submissionID,
							ServiceID = serviceID,
						});
					}
				}
				// The rows are cleared and then reinserted, so saving again replaces the
				// submission's services instead of adding duplicates. The package row is always
				// included.
				db.ClearSubmissionServices (submissionID);
				db.InsertAll (newSubmissionServices);
				Intent intent;
				// When editing, ClearTop returns to the EditSubmission screen already on the stack
				// instead of opening a new one.
				if (edit) {
					intent = new Intent (this, typeof(EditSubmission));
					intent.AddFlags (ActivityFlags.ClearTop);
				} else {
					intent = new Intent (this, typeof(CCEmailsActivity));
				}
				intent.PutExtra ("SubmissionID", submissionID);
				StartActivity (intent);
			}
		}

		public override void ActivateItem (OrderedCategoryService item)
		{
		}
		/// <summary>
		/// Matches the start of each entry's display text, ignoring case.
		/// </summary>
		protected override IEnumerable<OrderedCategoryService> FilterList (string filter)
		{
			if (allValidServices == null)
				return new List<OrderedCategoryService> {
					new OrderedCategoryService {
						Service = new Service {
							Name= "Loading Services..."
						}
					}
				};
			else
				return someValidServices.Where (s => s.ToString ().StartsWith (filter, StringComparison.CurrentCultureIgnoreCase));
		}
	}
}
