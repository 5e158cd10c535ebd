/*
 * Holds three list adapters built on StringListAdapter. Two give multi-select rows with a
 * checkbox, and the third gives farm rows with select, edit and delete buttons that call back into
 * SelectFarm. Each GetView reuses a recycled row and caches a holder in view.Tag, so event
 * handlers are attached once per inflated row. The holder's Item field is rebound on every
 * GetView, so a click always acts on the item the row currently shows. Checkbox state lives in a
 * per-adapter dictionary keyed by item, and Selections reads it back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Widget;
using Android.Views;
using Newtonsoft.Json;
using Android.Net;

namespace Forage_App
{
    /// <summary>
    /// A multi-select list whose rows can also show a delete button. The button appears only when a
    /// delete callback is supplied.
    /// </summary>
    class StringListMultiAdapter<T> : StringListAdapter<T>
    {
        /// <summary>
        /// Evaluated lazily on each read, and yields only keys mapped to true. Items that were
        /// checked and then unchecked stay in the dictionary as false.
        /// </summary>
        public IEnumerable<T> Selections { get { return (from k in selections.Keys where selections[k] select k); } }
        public StringListMultiAdapter(IEnumerable<T> list, TextListActivity<T> context, Action<T> delete) : base(list, context)
        {
            selections = new Dictionary<T, bool>();
            this.delete = delete;
        }

        /// <summary>
        /// A missing key counts as unchecked. Items that compare equal share one entry.
        /// </summary>
        private Dictionary<T, bool> selections;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView; // re-use an existing view, if one is available
            if (view == null) // otherwise create a new one
                view = activity.LayoutInflater.Inflate(Resource.Layout.MultiListRow, null);

            // The holder is created once per inflated view and stored in its Tag, so the
            // CheckedChange handler is never attached twice.
            ViewHolder holder = (ViewHolder)view.Tag;
            if (holder == null)
            {
                holder = new ViewHolder(view, this);
                view.Tag = holder;
            }

            //fill in your items
            holder.Name.Text = list[position].ToString();
            // Item must be set before Checked. Setting Checked on a recycled row can raise
            // CheckedChange, and the handler writes to selections[Item].
            holder.Item = list[position];
            holder.CheckBox.Checked = selections.ContainsKey(list[position]) && selections[list[position]];

            return view;
        }

        /// <summary>
        /// The delete callback. When it is null, the row's button gets no handler and keeps the
        /// visibility set in the layout.
        /// </summary>
        private Action<T> delete;

        private class ViewHolder : Java.Lang.Object
        {
            public TextView Name;
            public T Item;
            public CheckBox CheckBox;
            private StringListMultiAdapter<T> adapter;
            private Button deleteButton;

            public ViewHolder (View view, StringListMultiAdapter<T> adapter)
            {
                Name = view.FindViewById<TextView> (Resource.Id.TextListRow_TextView);
                CheckBox = view.FindViewById<CheckBox>(Resource.Id.MultiListRow_CheckBox);

				// The delete action is wired to the view with id TextListRow_SelectButton.
				deleteButton = view.FindViewById<Button> (Resource.Id.TextListRow_SelectButton);

                this.adapter = adapter;

                CheckBox.CheckedChange += CheckBox_CheckedChange;

				// The callback is checked only once, when the holder is built.
				if (adapter.delete != null) {
					deleteButton.Visibility = ViewStates.Visible;
					deleteButton.Click += deleteButton_Click;
				}
            }

			void deleteButton_Click (object sender, EventArgs e)
			{
				// Passes whichever item the row shows at click time, because Item is rebound in
				// GetView.
				this.adapter.delete (Item);
			}

            void CheckBox_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                // Records the new state for the current item, for user taps and for changes made
                // in GetView alike.
                adapter.selections[Item] = e.IsChecked;
            }
        }
    }

    /// <summary>
    /// A multi-select list whose rows also show a category label. Every checkbox change is reported
    /// through ItemSelected.
    /// </summary>
    class StringListMultiCategoryAdapter<T> : StringListAdapter<T> where T : ICategoryItem
    {
        private Dictionary<T, bool> selections;
        public IEnumerable<T> Selections { get { return (from k in selections.Keys where selections[k] select k); } }

        /// <summary>
        /// Derives from StringListAdapter so that TextListActivity's filter box and selection lookup
        /// reach it. Selections are kept across SetList, so an item that is still in the new list
        /// keeps its checked state.
        /// </summary>
        public StringListMultiCategoryAdapter(IEnumerable<T> list, TextListActivity<T> context) : base(list, context)
        {
            selections = new Dictionary<T, bool>();
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView; // re-use an existing view, if one is available
            if (view == null) // otherwise create a new one
                view = activity.LayoutInflater.Inflate(Resource.Layout.MultiCategoryListRow, null);

            MultiViewHolder holder = (MultiViewHolder)view.Tag;
            if (holder == null)
            {
                holder = new MultiViewHolder(view, this);
                view.Tag = holder;
            }

            //fill in your items
            holder.Name.Text = list[position].ToString();
            holder.Category.Text = list[position].Category;
            // An empty or null category is set to Gone, so the row collapses to just the name.
            holder.Category.Visibility = String.IsNullOrEmpty(list[position].Category) ? ViewStates.Gone : ViewStates.Visible;

            // Item is assigned before Checked, for the same reason as in StringListMultiAdapter:
            // the change event must see the item this row now shows.
            holder.Item = list[position];

            holder.CheckBox.Checked = selections.ContainsKey(list[position]) && selections[list[position]];
 
            return view;
        }

        public delegate void ItemSelectedHandler(object sender, ItemSelectedEventArgs e);

        /// <summary>
        /// Raised for every checkbox change, including one caused when GetView sets Checked on a
        /// recycled row.
        /// </summary>
        public event ItemSelectedHandler ItemSelected;

        private class MultiViewHolder : Java.Lang.Object
        {
            public TextView Name;
            public TextView Category;
            public T Item;
            public CheckBox CheckBox;
            private StringListMultiCategoryAdapter<T> adapter;

            public MultiViewHolder (View view, StringListMultiCategoryAdapter<T> adapter)
            {
                Category = view.FindViewById<TextView>(Resource.Id.MultiCategoryListRow_TextView);
                Name = view.FindViewById<TextView>(Resource.Id.TextListRow_TextView);
                CheckBox = view.FindViewById<CheckBox>(Resource.Id.MultiListRow_CheckBox);

                this.adapter = adapter;
                CheckBox.CheckedChange += CheckBox_CheckedChange;
            }

            void CheckBox_CheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
            {
                // The selection is stored before the event is raised, so a handler that reads
                // Selections sees the new state.
                adapter.selections[Item] = e.IsChecked;

                if (adapter.ItemSelected != null)
                {
                    adapter.ItemSelected(adapter, new ItemSelectedEventArgs() { Item = Item, Selected = e.IsChecked });
                }
            }
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            public T Item;
            public bool Selected;
        }
    }

    class FarmNameListAdapter : StringListAdapter<FarmName>
    {
        /// <summary>
        /// ToList copies the sequence so that GetView can index it by position.
        /// </summary>
        public FarmNameListAdapter(IEnumerable<FarmName> list, SelectFarm context) : base(list, context)
        {
            this.list = list.ToList();
            this.activity = context;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView; // re-use an existing view, if one is available
            if (view == null) // otherwise create a new one
                view = activity.LayoutInflater.Inflate(Resource.Layout.TwoButtonListRow, null);

            ViewHolder holder = (ViewHolder)view.Tag;
            if (holder == null)
            {
                // The constructor only accepts a SelectFarm, so this cast gives the same activity
                // back.
                holder = new ViewHolder (view, activity as SelectFarm);
                view.Tag = holder;
            }

            //fill in your items
            holder.Name.Text = list[position].ToString();
            holder.Item = list[position];

            return view;
        }

        private class ViewHolder : Java.Lang.Object
        {
            public TextView Name;
            public FarmName Item;
            private Button SelectButton;
            private Button DeleteButton;
            private Button EditButton;
            private SelectFarm activity;

            public ViewHolder (View view, SelectFarm activity)
            {
                Name = view.FindViewById<TextView>(Resource.Id.TextListRow_TextView);
                SelectButton = view.FindViewById<Button>(Resource.Id.TextListRow_SelectButton);
                DeleteButton = view.FindViewById<Button>(Resource.Id.TextListRow_DeleteButton);
                EditButton = view.FindViewById<Button>(Resource.Id.TextListRow_EditButton);
                this.activity = activity;

                SelectButton.Click += SelectButton_Click;
                EditButton.Click += EditButton_Click;
                DeleteButton.Click += DeleteButton_Click;
            }

            /// <summary>
            /// Each button passes the row's current Item to the matching SelectFarm method.
            /// </summary>
            void DeleteButton_Click(object sender, EventArgs e)
            {
                this.activity.DeleteItem (Item);
            }

            void EditButton_Click(object sender, EventArgs e)
            {
                this.activity.EditItem (Item);
            }

            void SelectButton_Click(object sender, EventArgs e)
            {
                this.activity.ActivateItem (Item);
            }
        }
    }
}
