using System;
using System.Collections.Generic;
using System.Linq;
using Android.Widget;
using Android.App;
using Android.Views;

namespace Forage_App
{
    class StringListAdapter<T> : BaseAdapter<T>
    {
        protected List<T> list;
        protected TextListActivity<T> activity;
        public String ButtonText;
        public ViewStates ButtonVisibility;
        private Action<T> delete; 
        public StringListAdapter(IEnumerable<T> list, TextListActivity<T> context)
            : this(list, context, null)
        {
        }
        public StringListAdapter(IEnumerable<T> list, TextListActivity<T> context, Action<T> delete)
        {
            // Copies the source so later changes to the caller's sequence do not reach the adapter
            // until SetList is called.
            this.list = list.ToList();
            this.activity = context;
            ButtonVisibility = ViewStates.Visible;
            this.delete = delete;
        }
        /// <summary>
        /// Sets the list of strings that the adapter uses
        /// </summary>
        /// <param name="list"></param>
        public void SetList(IEnumerable<T> list)
        {
            SetList(list.ToList());
        }
        /// <summary>
        /// Sets the list of strings that the adapter uses
        /// </summary>
        /// <param name="list"></param>
        public void SetList(List<T> list)
        {
            // Keeps the caller's list itself, so later edits to it show up after the next
            // NotifyDataSetChanged.
            this.list = list;
            NotifyDataSetChanged();
        }
        #region implemented abstract members of BaseAdapter
        /// <summary>
        /// get the item Id
        /// </summary>
        /// <returns>The item identifier.</returns>
        /// <param name="position">Position.</param>
        public override long GetItemId(int position)
        {
            // The id is just the position, so ids do not stay with an item after the list is
            // reordered or replaced.
            return position;
        }
        /// <summary>
        /// get the item at the index
        /// </summary>
        public override T this[int position]
        {
            get
            {
                return this.list[position];
            }
        }
        /// <summary>
        /// returns the number of items in the list
        /// </summary>
        public override int Count
        {
            get 
            { 
                return this.list.Count;
            }
        }
        /// <summary>
        /// get the view for the item at position
        /// </summary>
        /// <returns>The view.</returns>
        /// <param name="position">Position.</param>
        /// <param name="convertView">Convert view.</param>
        /// <param name="parent">Parent.</param>
        public override global::Android.Views.View GetView(int position, global::Android.Views.View convertView, global::Android.Views.ViewGroup parent)
        {
            View view = convertView;
            if (view == null) // no view to re-use, create new
                view = this.activity.LayoutInflater.Inflate(Resource.Layout.StringListRow, null);
            // A recycled row keeps the holder made on first inflation, so its click handlers are
            // wired only once per row view.
            var h = (SingleViewHolder)view.Tag;
            if (h == null)
            {
                h = new SingleViewHolder(view, this.activity, this);
                view.Tag = h;
            }
            // Row text comes from ToString, so T must override it to show a readable label.
            h.Name.Text = list[position].ToString();
            h.Button.Text = ButtonText;
            h.Button.Visibility = this.ButtonVisibility;
            // The holder's Item is reassigned on every bind, so clicks always act on the item
            // currently shown, not the one the row was created for.
            h.Item = list[position];
            return view;
        }
        #endregion
        //just subclassing the view holder here so i dont have to make it public
        private class SingleViewHolder : Java.Lang.Object
        {
            public Button Button;
            public Button deleteButton;
            public T Item;
            private TextListActivity<T> activity;
            public TextView Name;
            private StringListAdapter<T> adapter;
            public SingleViewHolder(View view, TextListActivity<T> activity, StringListAdapter<T> adapter)
            {
                Name = view.FindViewById<TextView>(Resource.Id.textView1);
                Button = view.FindViewById<Button>(Resource.Id.button1);
                deleteButton = view.FindViewById<Button>(Resource.Id.deleteButton);
                this.activity = activity;
                this.Button.Click += Button_Click;
                this.adapter = adapter;
                // The delete button is made visible only when a delete action was given; otherwise
                // it keeps whatever visibility the row layout gives it.
                if (adapter.delete != null)
                {
                    this.deleteButton.Visibility = ViewStates.Visible;
                    deleteButton.Click += deleteButton_Click;
                }
            }
            private void deleteButton_Click(object sender, EventArgs e)
            {
                // Only passes the item to the delete action; the adapter list is not changed here,
                // so the caller must call SetList to refresh.
                adapter.delete(Item);
            }
            private void Button_Click(object sender, EventArgs e)
            {
                activity.ActivateItem(Item);
            }
        }
    }
}
