/*
 * Offers a choice between an account user and a cash user, and opens the matching details screen
 * on top of this one.
 */
using System;
using Android.App;
using Android.Widget;


namespace Forage_App
{
    [Activity(Label = "Forage App")]
    public class SelectAccountTypeActivity : Activity
    {
        private Button account;
        private Button cash;
        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.SelectAccountType);
            account = (Button)FindViewById(Resource.Id.Account);
            cash = (Button)FindViewById(Resource.Id.Cash);
            account.Click += account_Click;
            cash.Click += cash_Click;
        }

        private void cash_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(EnterCashUserDetailsActivity));
        }

        private void account_Click(object sender, EventArgs e)
        {
            StartActivity(typeof(EnterAccountNumberActivity));
        }
    }

}
