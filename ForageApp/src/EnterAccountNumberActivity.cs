/*
 * Collects an account number and, when the separate-billing box is ticked, a second bill-to
 * number, then saves them as the stored user and returns to the main menu. Fields are prefilled
 * from a stored user only when that user already has an account. The billing field is shown or
 * hidden to follow the checkbox, both on load and on each change.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Forage_App
{
	[Activity (Label = "Forage App")]			
	public class EnterAccountNumberActivity : Activity
	{
		EditText account;
		EditText billing;
		CheckBox seperate;
		Button next;
		Button back;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.EnterAccountNumber);

			next = FindViewById<Button> (Resource.Id.next);
			back = FindViewById<Button> (Resource.Id.back);
			account = FindViewById<EditText> (Resource.Id.account);
			billing = FindViewById<EditText> (Resource.Id.billing);
			seperate = FindViewById<CheckBox> (Resource.Id.seperate);

			// set default values
			if (Database.UserExists () && Database.GetUser ().HasAccount) {
				var user = Database.GetUser ();
				seperate.Checked = user.SeperateBilling;
				billing.Visibility = user.SeperateBilling ? ViewStates.Visible : ViewStates.Gone;
				billing.Text = user.BillToAccountNumber;
				account.Text = user.AccountNumber;
			}

			seperate.CheckedChange += seperate_CheckedChange;
			next.Click += next_Click;

			back.Click += (s,e) => Finish();
		}

		async void next_Click (object sender, EventArgs e)
		{
			var user = new User () {
				HasAccount = true,
				AccountNumber = account.Text,
				SeperateBilling = seperate.Checked,
				BillToAccountNumber = billing.Text,
			};

			// Farms are synced once before the new user is saved and once after, and only the
			// second sync shows its messages, as long toasts.
			await Database.SyncFarms (null);
			Database.SaveUser (user);
			await Database.SyncFarms (s => Toast.MakeText (this, s, ToastLength.Long).Show ());

			var p = new Intent (this, typeof (MainMenu));
			// ClearTop closes any screens stacked above an existing main menu instead of adding
			// another copy on top.
			p.AddFlags (ActivityFlags.ClearTop);
			StartActivity (p);
		}

		void seperate_CheckedChange (object sender, CompoundButton.CheckedChangeEventArgs e)
		{
			billing.Visibility = seperate.Checked ? ViewStates.Visible : ViewStates.Gone;
		}

	}
}
