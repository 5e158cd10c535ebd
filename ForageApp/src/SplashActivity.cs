/*
 * Launch screen that refreshes the local database from the bundled asset, then starts a farm sync
 * with toast messages for account users and opens the main menu. When no user is saved yet, the
 * account-type screen is opened on top of the menu. NoHistory keeps this screen off the back
 * stack.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;


namespace Forage_App
{
    [Activity(Label = "Forage App", MainLauncher = true, Icon = "@drawable/icon", Theme="@style/Theme.Splash", NoHistory=true, ClearTaskOnLaunch = true)]
    public class SplashActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            RequestWindowFeature(WindowFeatures.NoTitle);
            Database.LoadData(s => Assets.Open(s));

            if (Database.UserExists())
            {
                if (Database.GetUser().HasAccount)
                {
                    Database.SyncFarms(s => Toast.MakeText(this, s, ToastLength.Long).Show());
                }
                StartActivity(typeof(MainMenu));
            }
            else
            {
                StartActivity(typeof(MainMenu));
                StartActivity(typeof(SelectAccountTypeActivity));            
            }
        }
    }
}
