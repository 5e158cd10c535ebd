/*
 * Fills each list row with an item's text, its category and an action button, reusing recycled row
 * views through a holder stored in the view's Tag. GetView points the holder at the current item,
 * so a button click passes that item to the activity's ActivateItem.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using Android.Widget;

namespace Forage_App
{
    class StringListCategoryAdapter<T> : StringListAdapter<T>
        where T : ICategoryItem
    {
        public StringListCategoryAdapter(IEnumerable<T> list, TextListActivity<T> context)
            : base(list, context)
        {
        } 

       public override View GetView (int position, View convertView, ViewGroup parent)
       {
            View view = convertView;
            if (view == null)
                view = activity.LayoutInflater.Inflate(Resource.Layout.String_List_Item_Debug, null);
            // A recycled view already carries its holder, but a freshly inflated view has no Tag,
            // so the cast yields null and a new holder is built.
            var holder = (SingleViewHolder)view.Tag;
            if (holder == null)
            {
                holder = new SingleViewHolder(view,activity);
                view.Tag = holder;
            }
            holder.Name.Text = this.list[position].ToString();
            holder.Button.Text = this.ButtonText;
            holder.Button.Visibility = ButtonVisibility;
            holder.Category.Text = this.list[position].Category;

            // Gone rather than Invisible, so a row with no category takes no space for the label.
            holder.Category.Visibility = string.IsNullOrEmpty(this.list[position].Category) ? ViewStates.Gone : ViewStates.Visible;

            // Reassigned on every call because a reused holder keeps its click handler, which
            // reads Item only when the button is clicked.
            holder.Item = list[position];
            return view;
        }
       
        private class SingleViewHolder : Java.Lang.Object
        {
            public TextView Name;
            public TextView Category;
            public Button Button;
            public T Item;
            TextListActivity<T> activity;


            public SingleViewHolder(View view, TextListActivity<T> activity)
            {
                this.Category = view.FindViewById<TextView>(Resource.Id.ItemText3);
                this.Name = view.FindViewById<TextView>(Resource.Id.ItemText1);
                this.Button = view.FindViewById<Button>(Resource.Id.ItemButton);
                this.activity = activity;
                // Subscribed only when the holder is created, so each button has one handler
                // however often its row is reused.
                this.Button.Click += Button_Click;
            }

            void Button_Click(object sender, EventArgs e)
            {
                this.activity.ActivateItem(this.Item);
            }
        }


    }
}
