// Stand-in for Android.Views and Android.Widget of Mono.Android: views inflated from the app's
// layout XML (ids through the app's Resource class), the widgets' state and events, list and
// spinner adapters, and toasts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Text;

namespace Android
{
	public static class Resource
	{
		public static class Layout
		{
			public const int SimpleSpinnerItem = 17367048;
		}
	}
}

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	public enum WindowFeatures
	{
		NoTitle = 1,
	}

	[Flags]
	public enum SoftInput
	{
		StateHidden = 2,
		AdjustResize = 16,
	}

	public class Window
	{
		/// <summary>
		/// Always returns true here, whereas Android's returns whether the window supports the
		/// feature and throws once content has been set.
		/// </summary>
		public bool RequestFeature (WindowFeatures featureId) { return true; }
	}

	public class View : Java.Lang.Object
	{
		public View (Context context) { Context = context; }
		protected View (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Context Context { get; }
		public int Id { get; set; }
		public ViewStates Visibility { get; set; }
		public Java.Lang.Object Tag { get; set; }
		public bool IsFocused { get; private set; }
		public event EventHandler Click;

		public virtual IEnumerable<View> Children { get { return new View [0]; } }

		public IEnumerable<View> Descendants ()
		{
			yield return this;
			foreach (var c in Children)
				foreach (var d in c.Descendants ())
					yield return d;
		}

		public View FindViewById (int id) { return Descendants ().FirstOrDefault (v => v.Id == id); }
		public T FindViewById<T> (int id) where T : View { return (T)FindViewById (id); }

		public bool RequestFocus ()
		{
			foreach (var v in (Context as Activity)?.Views () ?? new View [0])
				v.IsFocused = false;
			// Focus is taken whether or not the view is focusable or visible, and true always
			// comes back, unlike Android's RequestFocus.
			return IsFocused = true;
		}

		/// <summary>A tap on the view.</summary>
		public virtual bool PerformClick ()
		{
			Click?.Invoke (this, EventArgs.Empty);
			return Click != null;
		}
	}

	public class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context) { }
		protected ViewGroup (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public override IEnumerable<View> Children { get { return children; } }
		public virtual void AddView (View child) { children.Add (child); }
	}

	public class LayoutInflater
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		readonly Context context;

		public LayoutInflater (Context context) { this.context = context; }

		static Type Resource (string nested)
		{
			return Host.App.GetTypes ().First (t => t.Name == nested && t.DeclaringType?.Name == "Resource");
		}

		/// <summary>The name of the app's Resource.Id constant with this value.</summary>
		public static string IdName (int id)
		{
			return Resource ("Id").GetFields ().FirstOrDefault (f => (int)f.GetValue (null) == id)?.Name;
		}

		public static int IdOf (string name)
		{
			return (int)(Resource ("Id").GetField (name)?.GetValue (null) ?? throw new ArgumentException ("no view id " + name));
		}

		/// <summary>
		/// The root argument is ignored and the view is never attached to it, while Android
		/// attaches the inflated layout to a non-null root.
		/// </summary>
		public View Inflate (int resource, ViewGroup root)
		{
			var name = Resource ("Layout").GetFields ().First (f => (int)f.GetValue (null) == resource).Name;
			return Build (XDocument.Load (Path.Combine (Host.AppDirectory, "Resources", "layout", name + ".axml")).Root);
		}

		View Build (XElement e)
		{
			var type = typeof (View).Assembly.GetType ("Android.Widget." + e.Name.LocalName) ?? typeof (View).Assembly.GetType ("Android.Views." + e.Name.LocalName);
			var view = (View)Activator.CreateInstance (type, context);
			string Attr (string n) { return e.Attribute (android + n)?.Value; }
			if (Attr ("id") != null)
				view.Id = IdOf (Attr ("id").Substring (Attr ("id").IndexOf ('/') + 1));
			// Only gone is read from the visibility attribute; invisible and any attribute not
			// tested here keep their defaults, unlike Android.
			if (Attr ("visibility") == "gone")
				view.Visibility = ViewStates.Gone;
			if (view is Android.Widget.TextView tv) {
				tv.Text = Attr ("text");
				tv.Hint = Attr ("hint");
			}
			if (view is Android.Widget.ListView lv && Attr ("choiceMode") == "singleChoice")
				lv.ChoiceMode = Android.Widget.ChoiceMode.Single;
			foreach (var c in e.Elements ())
				((ViewGroup)view).AddView (Build (c));
			return view;
		}
	}
}

namespace Android.Widget
{
	using Android.Views;

	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
		protected LinearLayout (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public class ScrollView : ViewGroup
	{
		public ScrollView (Context context) : base (context) { }
	}

	public class TextView : View
	{
		string text;

		public TextView (Context context) : base (context) { }

		public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

		public string Text {
			get { return text ?? ""; }
			set {
				// Setting the text already held fires no AfterTextChanged here, while Android's
				// SetText notifies its watchers on every call.
				if ((value ?? "") == Text && text != null)
					return;
				text = value ?? "";
				AfterTextChanged?.Invoke (this, new AfterTextChangedEventArgs ());
			}
		}

		public string Hint { get; set; }
		public InputTypes InputType { get; set; }
	}

	public class EditText : TextView
	{
		public EditText (Context context) : base (context) { }
	}

	public class Button : TextView
	{
		public Button (Context context) : base (context) { }
	}

	public class CompoundButton : Button
	{
		bool isChecked;

		public CompoundButton (Context context) : base (context) { }

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked) { IsChecked = isChecked; }
			public bool IsChecked { get; }
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		/// <summary>CheckedChange fires only when the state changes.</summary>
		public bool Checked {
			get { return isChecked; }
			set {
				if (isChecked == value)
					return;
				isChecked = value;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
			}
		}

		public override bool PerformClick ()
		{
			Checked = !Checked;
			return base.PerformClick ();
		}
	}

	public class CheckBox : CompoundButton
	{
		public CheckBox (Context context) : base (context) { }
	}

	public class RadioButton : CompoundButton
	{
		public RadioButton (Context context) : base (context) { }

		public override bool PerformClick ()
		{
			// Click handlers are never raised here, while Android's RadioButton checks itself and
			// then calls its click listener.
			Checked = true;
			return true;
		}
	}

	public class RadioGroup : LinearLayout
	{
		public RadioGroup (Context context) : base (context) { }

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (int checkedId) { CheckedId = checkedId; }
			public int CheckedId { get; }
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;
		public int CheckedRadioButtonId { get; private set; } = -1;

		public override void AddView (View child)
		{
			base.AddView (child);
			if (child is RadioButton rb)
				rb.CheckedChange += (s, e) => {
					if (!e.IsChecked || CheckedRadioButtonId == rb.Id)
						return;
					CheckedRadioButtonId = rb.Id;
					foreach (var other in Children.OfType<RadioButton> ().Where (o => o != rb))
						other.Checked = false;
					CheckedChange?.Invoke (this, new CheckedChangeEventArgs (rb.Id));
				};
		}
	}

	public enum ChoiceMode
	{
		None = 0,
		Single = 1,
		Multiple = 2,
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}

	public class Toast : Java.Lang.Object
	{
		readonly string text;

		Toast (string text) { this.text = text; }

		/// <summary>
		/// The context and duration are ignored, and Show only adds the text to Host.Messages
		/// instead of drawing a timed pop-up.
		/// </summary>
		public static Toast MakeText (Context context, string text, ToastLength duration) { return new Toast (text); }
		public void Show () { Host.Messages.Add ("toast: " + text); }
	}

	public abstract class BaseAdapter : Java.Lang.Object
	{
		internal event Action Changed;

		public abstract int Count { get; }
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);
		public void NotifyDataSetChanged () { Changed?.Invoke (); }
	}

	public abstract class BaseAdapter<T> : BaseAdapter
	{
		public abstract T this [int position] { get; }
	}

	/// <summary>A spinner's adapter: one text row per item.</summary>
	public class ArrayAdapter : BaseAdapter
	{
		readonly IList items;

		/// <summary>
		/// Context and resource id are ignored, and GetView below builds a new TextView from
		/// ToString each time instead of inflating that layout or reusing convertView.
		/// </summary>
		public ArrayAdapter (Context context, int textViewResourceId, IList objects) { items = objects; }

		public override int Count { get { return items.Count; } }
		public object GetItem (int position) { return items [position]; }
		public override long GetItemId (int position) { return position; }
		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			return new TextView (parent.Context) { Text = items [position].ToString () };
		}
	}

	/// <summary>A list drawn through its adapter: rows are the views GetView hands back.</summary>
	public class ListView : ViewGroup
	{
		BaseAdapter adapter;
		readonly List<View> rows = new List<View> ();
		bool dirty = true;

		public ListView (Context context) : base (context) { }

		public ChoiceMode ChoiceMode { get; set; }
		public int CheckedItemPosition { get; private set; } = -1;
		public int Count { get { return adapter?.Count ?? 0; } }
		public override IEnumerable<View> Children { get { return new View [0]; } }
		public IReadOnlyList<View> Rows { get { return rows; } }

		public BaseAdapter Adapter {
			get { return adapter; }
			set {
				adapter = value;
				rows.Clear ();
				CheckedItemPosition = -1;
				dirty = true;
				if (value != null)
					value.Changed += () => { if (adapter == value) dirty = true; };
			}
		}

		/// <summary>Draws the rows again if the data changed since the last draw.</summary>
		public void Draw ()
		{
			if (!dirty || adapter == null)
				return;
			dirty = false;
			var count = adapter.Count;
			if (CheckedItemPosition >= count)
				CheckedItemPosition = -1;
			for (int i = 0; i < count; i++) {
				var row = adapter.GetView (i, i < rows.Count ? rows [i] : null, this);
				if (i < rows.Count)
					rows [i] = row;
				else
					rows.Add (row);
			}
			rows.RemoveRange (count, rows.Count - count);
		}

		/// <summary>A tap on a row: in single-choice mode it checks the row.</summary>
		public void TapRow (int position)
		{
			if (ChoiceMode == ChoiceMode.Single)
				CheckedItemPosition = position;
		}
	}

	public class Spinner : View
	{
		ArrayAdapter adapter;

		public Spinner (Context context) : base (context) { }

		public int SelectedItemPosition { get; private set; } = -1;
		public object SelectedItem { get { return SelectedItemPosition >= 0 ? adapter.GetItem (SelectedItemPosition) : null; } }

		public ArrayAdapter Adapter {
			get { return adapter; }
			set {
				adapter = value;
				SelectedItemPosition = value != null && value.Count > 0 ? 0 : -1;
			}
		}

		public void SetSelection (int position) { SelectedItemPosition = position; }
	}
}

namespace Android.Views.Animations
{
	public class Animation : Java.Lang.Object
	{
		public interface IAnimationListener : Android.Runtime.IJavaObject
		{
		}
	}
}

namespace Android.Views.InputMethods
{
	// Named by a using directive in the app; nothing in it is called.
	internal static class Namespace
	{
	}
}
