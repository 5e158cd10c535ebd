/*
 * Shows two buttons that hand off to other apps, one to the phone dialer and one to an email app,
 * each with a fixed number or address filled in.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Net;

namespace Forage_App
{
	[Activity (Label = "Forage App")]			
	public class ContactActivity : Activity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

			SetContentView (Resource.Layout.ContactActivity);

			FindViewById<Button>(Resource.Id.callForage).Click += delegate(object sender, EventArgs args) {
				// ActionDial only opens the dialer with the number entered, and the user still
				// places the call.
				Intent callIntent = new Intent(Intent.ActionDial);
				callIntent.SetData(Android.Net.Uri.Parse("tel:18005550100"));
				StartActivity(callIntent);
			};

			FindViewById<Button>(Resource.Id.emailForage).Click += delegate(object sender, EventArgs args) {

				// ActionSendto with a mailto: URI is offered only to apps that handle email.
				Intent email = new Intent(Intent.ActionSendto);
				email.SetData(Android.Net.Uri.Parse("mailto:contact@lab.example") );
				StartActivity(email);

			};
		}
	}
}
