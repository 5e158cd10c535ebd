/*
 * Lists the current account's non-deleted farms under a filter box. The user can pick a farm,
 * create one from the typed name, rename one, or flag one as deleted. Every change goes through
 * Database.SaveFarm, which also starts a cloud sync, and the list is then refreshed through
 * FilterList. Picking or creating a farm opens SelectDescription with the farm's ID, passing on
 * the Edit and SubmissionID extras from the starting intent.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Util;

namespace Forage_App
{
    [Activity(Label = "Forage App")]
    public class SelectFarm : TextListActivity<FarmName>
    {
	    private int submissionID;
        private bool edit;

	    protected override void OnCreate(Bundle bundle)
	    {
            submissionID = Intent.GetIntExtra("SubmissionID", -1);
            edit = Intent.GetBooleanExtra("Edit", false);
            base.OnCreate(bundle);
			list.Adapter = new FarmNameListAdapter(FilterList(""), this);
			textBox.Hint = "Enter Farm Name";
			next.Visibility = ViewStates.Visible;
			next.Text = "Save New Farm";
			next.Click += next_Click;
		}

		private void next_Click(object sender, System.EventArgs e)
		{
			// A selected list item takes precedence over any typed text.
			var selected = GetSelectedItem();
			if (selected != null)
			{
				ActivateItem(selected);
			}
			else if (textBox.Text.Length == 0)
			{
				new AlertDialog.Builder(this)
					.SetTitle("No Selection")
					.SetMessage("Please select an option from the list or enter a new farm name in the text box")
					.SetCancelable(true)
					.SetNegativeButton("OK", (s, a) => { })
					.Show();
			}
			else
			{
				new AlertDialog.Builder(this)
					.SetTitle("New Farm")
					.SetMessage("Save new farm \"" + textBox.Text + "\"?")
					.SetPositiveButton("Yes", (s, a) =>
				{
					var item = new FarmName();
					item.Name = textBox.Text;
				    Log.Debug("ForageApp", "Inserting New Farm");
					// SaveFarm assigns the ID before its first await, so ActivateItem sends the
					// new ID, as long as a fresh FarmName starts with an ID of zero or less.
					Database.SaveFarm(item);
					ActivateItem(item);
				})
					.SetNegativeButton("No", (s, a) => { })
					.Show();
			}
		}

	    public override void ActivateItem(FarmName item)
	    {
			var i = new Intent(this, typeof(SelectDescription));
			i.PutExtra("FarmID", item.ID);
            i.PutExtra("Edit", edit);
            i.PutExtra("SubmissionID", submissionID);
			StartActivity(i);
	    }

	    public void DeleteItem(FarmName item)
	    {
			new AlertDialog.Builder(this)
					.SetTitle("Confirm Delete")
					.SetMessage("Really delete \"" + item.Name + "\"?")
					.SetPositiveButton("Yes", (s, a) =>
				{
					// Only the flag is set, so the farm stays in the file and drops out of
					// FarmNames.
					item.Deleted = true;
					Database.SaveFarm(item);
					(list.Adapter as FarmNameListAdapter).SetList(FilterList(textBox.Text));
				})
					.SetNegativeButton("No", (s, a) => { })
					.Show();
	    }

	    public void EditItem(FarmName item)
	    {
			var d = new Dialog(this);
			d.SetContentView(Resource.Layout.SelectFarmEdit);
			d.SetTitle("Edit Farm");
			((EditText)d.FindViewById(Resource.Id.editField)).Text = item.Name;
			((Button)d.FindViewById(Resource.Id.editOK)).Click += (s, e) =>
			{
				item.Name = ((EditText)d.FindViewById(Resource.Id.editField)).Text;
				Database.SaveFarm(item);
				d.Dismiss();
				(list.Adapter as FarmNameListAdapter).SetList(FilterList(textBox.Text));
			};
			((Button)d.FindViewById(Resource.Id.editCancel)).Click += (s, e) =>
			{
				d.Dismiss();
			};
			d.Show();
	    }

	    protected override IEnumerable<FarmName> FilterList(string filter)
	    {
			// Matches the start of the name, ignoring case. An empty filter returns every farm.
			return Database.FarmNames().Where(s => s.Name.StartsWith(filter, System.StringComparison.CurrentCultureIgnoreCase)).ToList();
	    }

	}
}
