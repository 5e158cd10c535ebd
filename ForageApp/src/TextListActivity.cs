/*
 * Base screen for the list pickers: it loads a layout with a search box, a title, two buttons and
 * a list, and refills the list from the subclass's FilterList whenever the text changes.
 * Subclasses set any fields FilterList reads before calling base.OnCreate, and may swap the
 * adapter afterward. GetSelectedItem and the text handler cast the adapter to
 * StringListAdapter<T>, so a replacement adapter must be of that type.
 */
using System.Collections.Generic;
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
using System.Net.Mail;

namespace Forage_App
{
	[Activity (Label = "Forage App", WindowSoftInputMode = SoftInput.StateHidden | SoftInput.AdjustResize)]
	public abstract class TextListActivity<T> : Activity
	{
		protected EditText textBox;
		protected Button next;
		protected Button other;
		protected ListView list;
		protected TextView titleBar;


		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			// Android requires window features to be requested before SetContentView.
			Window.RequestFeature (WindowFeatures.NoTitle);
			SetContentView (GetLayoutResource ());
			textBox = FindViewById<EditText> (Resource.Id.textBox);
			titleBar = FindViewById<TextView>(Resource.Id.titleBar);
			next = FindViewById<Button> (Resource.Id.next);
			other = FindViewById<Button> (Resource.Id.other);
			list = FindViewById<ListView> (Resource.Id.list);
			// The next button starts hidden, and subclasses that want it make it visible.
			next.Visibility = ViewStates.Gone;
			list.Adapter = new StringListAdapter<T> (FilterList (""), this);
			textBox.AfterTextChanged += textBox_AfterTextChanged;
		}

		protected T GetSelectedItem ()
		{
			// Returns default(T), which is null for reference types, when the list is empty or
			// nothing is checked, since CheckedItemPosition is then negative.
			if (list.Count > 0 && list.CheckedItemPosition >= 0)
				return ((list.Adapter as StringListAdapter<T>)[list.CheckedItemPosition]);
			else
				return default(T);
		}


		/// <summary>
		/// Virtual so a subclass can use another layout, as long as it keeps the same view IDs.
		/// </summary>
		protected virtual int GetLayoutResource ()
		{
			return Resource.Layout.TextListLayout;
		}

		void textBox_AfterTextChanged (object sender, Android.Text.AfterTextChangedEventArgs e)
		{
			(list.Adapter as StringListAdapter<T>).SetList (FilterList (textBox.Text));
		}

		public abstract void ActivateItem (T item);
		protected abstract IEnumerable<T> FilterList (string filter);
	}
}
