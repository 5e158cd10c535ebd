/*
 * Collects name, address, phone, email and report preferences for a user without an account,
 * checks the required fields and saves them as the stored user before returning to the main menu.
 * The three spinners list enum members in declared order. A selected position is cast straight
 * back to the enum on save, and a stored enum is cast to a position on load. Stored values replace
 * the defaults only when the saved user has no account.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Forage_App
{
	[Activity (Label = "Forage App")]			
	public class EnterCashUserDetailsActivity : Activity
	{
		EditText name, address1, address2, addressCity, addressState, addressZip, phone, email;
		Spinner printFormat, electronicFormat, units;
		Button next;
		Button back;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.EnterCashUserDetails);

			next = FindViewById<Button> (Resource.Id.next);
			back = FindViewById<Button> (Resource.Id.back);
			back.Click += (s,e) => Finish();
			name = FindViewById<EditText> (Resource.Id.name);
			address1 = FindViewById<EditText> (Resource.Id.address1);
			address2 = FindViewById<EditText> (Resource.Id.address2);
			addressCity = FindViewById<EditText> (Resource.Id.addressCity);
			addressState = FindViewById<EditText> (Resource.Id.addressState);
			addressZip = FindViewById<EditText> (Resource.Id.addressZip);
			phone = FindViewById<EditText> (Resource.Id.phone);
			email = FindViewById<EditText> (Resource.Id.email);

			var telephonyManager = (Android.Telephony.TelephonyManager)GetSystemService (Context.TelephonySystemService);
			// Line1Number can be null. A value of ten or more characters keeps only its last ten,
			// so a twelve-character number loses its first two, while shorter or null values are
			// used unchanged.
			var phoneNumber = telephonyManager.Line1Number;
			if (phoneNumber != null && phoneNumber.Length >= 10)
				phoneNumber = phoneNumber.Substring (phoneNumber.Length - 10);
			phone.Text = phoneNumber;

			printFormat = FindViewById<Spinner> (Resource.Id.reportFormat);
			electronicFormat = FindViewById<Spinner> (Resource.Id.electronicFormat);
			units = FindViewById<Spinner> (Resource.Id.Units);

			printFormat.Adapter = new ArrayAdapter (this, Android.Resource.Layout.SimpleSpinnerItem, Enum.GetNames (typeof (User.ReportFormat)));
			electronicFormat.Adapter = new ArrayAdapter (this, Android.Resource.Layout.SimpleSpinnerItem, Enum.GetValues (typeof (User.EFormat))
				.Cast<User.EFormat> ().Select (ef => User.GetEFormatString (ef)).ToArray ());
			units.Adapter = new ArrayAdapter (this, Android.Resource.Layout.SimpleSpinnerItem, Enum.GetValues (typeof (User.Units))
				.Cast<User.Units> ().Select (f => User.GetUnitString (f)).ToArray ());

			// A saved user without an account overrides the phone read from the device, as well as
			// every other field.
			if (Database.UserExists () && !Database.GetUser ().HasAccount) {
				var user = Database.GetUser ();
				name.Text = user.Name;
				address1.Text = user.Address1;
				address2.Text = user.Address2;
				addressCity.Text = user.AddressCity;
				addressState.Text = user.AddressState;
				addressZip.Text = user.AddressZipCode;
				phone.Text = user.Phone;
				email.Text = user.Email;
				// These casts rely on each enum being numbered from zero in declared order,
				// matching the adapter positions built above.
				printFormat.SetSelection ((int)user.PrintFormat);
				electronicFormat.SetSelection ((int)user.ElectronicFormat);
				units.SetSelection ((int)user.DesiredUnits);
			}
			next.Click += next_Click;
		}

		void next_Click (object sender, EventArgs e)
		{
			if (ConfirmRequired (name) && ConfirmRequired (address1) && ConfirmRequired (addressCity) && ConfirmRequired (addressState) && ConfirmRequired (addressZip) && ConfirmRequired (phone)) {


				var user = new User {
					HasAccount = false,
					Name = name.Text,
					Address1 = address1.Text,
					Address2 = address2.Text,
					AddressCity = addressCity.Text,
					AddressState = addressState.Text,
					AddressZipCode = addressZip.Text,
					Phone = phone.Text,
					Email = email.Text,
					PrintFormat = (User.ReportFormat)printFormat.SelectedItemPosition,
					ElectronicFormat = (User.EFormat)electronicFormat.SelectedItemPosition,
					DesiredUnits = (User.Units)units.SelectedItemPosition,
				};

				Database.SaveUser (user);

				var p = new Intent (this, typeof (MainMenu));
				p.AddFlags (ActivityFlags.ClearTop);
				StartActivity (p);

			}
		}

		/// <summary>
		/// Returns false and focuses the field when its text is null, empty or only whitespace.
		/// </summary>
		bool ConfirmRequired (EditText et)
		{
			if (String.IsNullOrWhiteSpace (et.Text)) {
				Toast.MakeText (this, "All fields are required", ToastLength.Short).Show ();
				et.RequestFocus ();
				return false;
			}
			return true;
		}
	}
}
