/*
 * Chooses how the pending samples are shipped and records shipping charges before upload. OnCreate
 * counts the queued submissions and offers package counts from 1 up to that number. Choosing
 * single mailers narrows the choice to exactly that number. Next maps the checked option to a
 * shipping method and, except for the customer's own carrier, a service found by code. It adds
 * that service to as many queued submissions as the chosen package count. It then saves the
 * shipping choice and goes to upload or to payment, depending on whether the user has an account.
 */
using System;
using System.Linq;
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Content;

namespace Forage_App
{
    [Activity(Label = "Shipping")]
    public class SelectShipping : Activity
    {
        RadioGroup shippingType;
        Spinner packageCount;
        Button next;
		/// <summary>
		/// Counted once in OnCreate, and used for both spinner ranges.
		/// </summary>
		int ordersToSubmit;
		protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView (Resource.Layout.SelectShipping);

			//display number of samples to be shipped
			using (var db = Database.GetDatabase ()) {
				ordersToSubmit = db.OrdersToSubmit().Count ();
			}
			FindViewById<TextView> (Resource.Id.SelectShipping_TextView).Text = ordersToSubmit + " samples to ship.";

            shippingType = FindViewById<RadioGroup>(Resource.Id.SelectShipping_RadioGroup);
            shippingType.CheckedChange += shippingType_CheckedChange;

            packageCount = FindViewById<Spinner>(Resource.Id.SelectShipping_Spinner);
            // For 3 queued samples the spinner offers 1, 2 and 3. With 0 queued it is empty.
            packageCount.Adapter = new ArrayAdapter(this,  Android.Resource.Layout.SimpleSpinnerItem, Enumerable.Range(1, ordersToSubmit).ToArray());

            next = FindViewById<Button>(Resource.Id.NextButton);
			next.Click += next_Click;
        }

        void shippingType_CheckedChange(object sender, RadioGroup.CheckedChangeEventArgs e)
        {
            // Single mailers allow only one count, equal to the number of samples. For 3 samples
            // the spinner shows just 3.
            if (shippingType.CheckedRadioButtonId == Resource.Id.SelectShipping_RadioButton_LorvaLinSingle)
            {
                packageCount.Adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerItem, new int[] { ordersToSubmit });
            }
            else
            {
                // Any other option restores the full range from 1 to the count.
                packageCount.Adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleSpinnerItem, Enumerable.Range(1, ordersToSubmit).ToArray());
            }
        }

        void next_Click (object sender, EventArgs e)
        {
            ShippingOption shipping = new ShippingOption ();
            // -1 means no service rows are added. It stays -1 when no option is checked, because
            // the switch has no default, and then Method keeps ShippingOption's initial value.
            int serviceID = -1;

            using (var db = Database.GetDatabase()) {
                // Nothing below runs on an empty queue.
                if (db.OrdersToSubmit ().FirstOrDefault () == null)
                    return;
                // The count chosen is the number of packages, and as many samples get the service.
                shipping.PackageCount = int.Parse (packageCount.SelectedItem.ToString ());

                // Each option sets the method and, except for the own-carrier option, looks up a
                // service by its code.
                switch (shippingType.CheckedRadioButtonId)
                {
                    case Resource.Id.SelectShipping_RadioButton_OwnCarrier:
                        shipping.Method = ShippingOption.ShippingMethod.OwnCarrier;
                        serviceID = -1;    //service id for carrier is whatever is on the account
                        break;
                    case Resource.Id.SelectShipping_RadioButton_UPSGround:
                        shipping.Method = ShippingOption.ShippingMethod.UPSGround;
                        serviceID =	db.GetService ("096").ID;
                        break;
                    case Resource.Id.SelectShipping_RadioButton_2DayAir:
                        shipping.Method = ShippingOption.ShippingMethod.UPS2ndDay;
                        serviceID = db.GetService ("097").ID;
                        break;
                    case Resource.Id.SelectShipping_RadioButton_NextDay:
                        shipping.Method = ShippingOption.ShippingMethod.UPSNextDay;
                        serviceID =	db.GetService ("098").ID;
                        break;
                    case Resource.Id.SelectShipping_RadioButton_LorvaLinSingle:
                        shipping.Method = ShippingOption.ShippingMethod.LorvaLinSingleMailers;
                        serviceID =	db.GetService ("091").ID;
                        break;
                    case Resource.Id.SelectShipping_RadioButton_LorvaLinMulti:
                        shipping.Method = ShippingOption.ShippingMethod.LorvaLinMultiMailers;
                        serviceID =	db.GetService ("094").ID;
                        break;
                }

                if (serviceID >= 0) {    //not the user account
                    var i = 0;
                    // Submissions are taken in OrdersToSubmit order. Each gets one
                    // SubmissionServices row for the chosen service, up to the package count.
                    foreach (var submission in db.OrdersToSubmit()) {
                        // With 5 queued and a package count of 2, only the first two submissions
                        // get the service.
                        if (i >= shipping.PackageCount)
                            break;
                        db.Insert (new SubmissionServices {
                            SubmissionID = submission.ID,
                            ServiceID = serviceID
                        });
                        i++;
                    }
                }
            }
			
			// Saved after the connection is closed, and only when the queue was not empty.
			Database.SaveShipping (shipping);
			
			// Account holders go straight to upload, and everyone else goes to payment first.
			if (Database.GetUser ().HasAccount)
				StartActivity (typeof (UploadSubmissions));
			else
				StartActivity (typeof(PaymentActivity));
        }
    }
}
