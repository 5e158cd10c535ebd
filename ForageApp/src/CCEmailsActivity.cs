/*
 * Lets the user pick extra email recipients for one submission and add new addresses to the stored
 * list. The text box also decides what the next button does. While the box is blank, the button
 * stores the ticked addresses as links to the submission and moves on. Otherwise it saves the
 * typed address as a new entry. Deleting an entry only sets its flag and reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using ZXing.Mobile;

namespace Forage_App
{
	[Activity (Label = "Forage App", WindowSoftInputMode = SoftInput.StateHidden)]			
	public class CCEmailsActivity : TextListActivity<CCEmails>
	{

		int submissionID;
		bool edit;


		protected override void OnCreate (Bundle bundle)
		{
			// Set to -1 when the starting intent carries no SubmissionID, and that value is used
			// as is when links are written.
			submissionID = Intent.GetIntExtra ("SubmissionID", -1);
			edit = Intent.GetBooleanExtra ("Edit", false);
			base.OnCreate (bundle);

			titleBar.Text = "Additional Recipients";
			// The adapter's delete callback goes through RunOnUiThread, so the confirmation dialog
			// is built on the UI thread.
			list.Adapter = new StringListMultiAdapter<CCEmails> (FilterList (""), this, cce => RunOnUiThread(() => DeleteEmail (cce)));
			list.ChoiceMode = ChoiceMode.Multiple;

			// buttons and events

			textBox.Hint = "Enter New Email";
			textBox.InputType = InputTypes.TextVariationEmailAddress;
			next.Visibility = ViewStates.Visible;
			next.Click += next_Click;
		}

		void DeleteEmail (CCEmails email)
		{
			new AlertDialog.Builder (this)
				.SetTitle ("Confirm Delete")
				.SetMessage ("Are you sure you want to remove " + email.Email + "?")
				.SetPositiveButton ("Yes", (s, e) => {
				using (var db = Database.GetDatabase ()) {
					// The row stays in the table with its Deleted flag set, rather than being
					// removed.
					email.Deleted = true;
					db.Update (email);
				}
				(list.Adapter as StringListMultiAdapter<CCEmails>).SetList (FilterList(textBox.Text));
			})
				.SetNegativeButton ("No", (s, e) => {})
				.Show ();
		}

		public override void ActivateItem (CCEmails item)
		{
		}

		protected override IEnumerable<CCEmails> FilterList (string filter)
		{
			// The label matches what next_Click will do: Next stores the selections when the box
			// is blank, and Save adds the typed address.
			next.Text = String.IsNullOrWhiteSpace(filter) ? "Next" : "Save";

			using (var db = Database.GetDatabase ()) {
				// ToList runs the query before the connection is disposed at the end of the using
				// block.
				return db.CCEmails ().ToList ();
			}

		}

		void next_Click (object sender, EventArgs e)
		{
			if (String.IsNullOrWhiteSpace (textBox.Text)) {
				using (var db = Database.GetDatabase ()) {
					// Existing links are removed first so the saved set equals the current
					// selection, e.g. saving the same two ticked addresses twice leaves two links,
					// not four.
					db.ClearSubmissionCCEmails (submissionID);
					foreach (CCEmails cce in (list.Adapter as StringListMultiAdapter<CCEmails>).Selections) {
						cce.LastUsed = DateTime.Now;
						db.Update (cce);
						db.Insert (new SubmissionCCEmails () {
							EmailID = cce.ID,
							SubmissionID = submissionID,
						});
					}
				}

				Intent p;

				if (edit) {
					p = new Intent (this, typeof (EditSubmission));
					p.AddFlags (ActivityFlags.ClearTop);
				} else {
					p = new Intent (this, typeof (ScanBarcodeActivity));
				}
				p.PutExtra ("SubmissionID", submissionID);
				StartActivity (p);

				return;
			}

			// need to create an added email
			using (var db = Database.GetDatabase ()) {
				db.Insert (new CCEmails () {
					Email = textBox.Text,
					LastUsed = DateTime.Now,
				});

			}
			(list.Adapter as StringListAdapter<CCEmails>).SetList (FilterList (""));
			textBox.Text = "";
		}
	}
}
