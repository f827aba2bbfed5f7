/*
 * Builds list rows from one inflated layout with the view-holder pattern: the first time a row is
 * created, its value label, description label and check image are looked up once and stored in the
 * row's Tag, and later calls reuse that holder. The holder is then handed to an overridable
 * FillView, whose default text reports that the data could not be loaded.
 */
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.UI.And.Views;
using MiveNia.Mobile.Localization.Device.PCL;

#pragma warning disable 1591, 1572, 1573, 1574
namespace MiveNia.Mobile.UI.And.Fragments
{
    public abstract class SimpleSelectionDataPullerBOListFrag : BOListFrag
    {
        private LayoutInflater _inflater;

        /// <summary>
        /// Created from the Activity on first use and cached afterwards.
        /// </summary>
        protected LayoutInflater Inflater
        {
            get
            {
                if (_inflater == null)
                    _inflater = LayoutInflater.From(Activity);

                return _inflater;
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewHolder;

            if (convertView == null)
            {
                viewHolder = new ViewHolder();

                // Inflated with attachToRoot false, so the list, not this call, adds the row to
                // its parent.
                convertView = Inflater.Inflate(Resource.Layout.and_data_list_list_item_content, parent, false);
                viewHolder.LblValue = convertView.FindViewById<TextView>(Resource.Id.and_data_list_list_item_content_value_lbl);
                viewHolder.LblDescription = convertView.FindViewById<TextView>(Resource.Id.and_data_list_list_item_content_description_lbl);
                viewHolder.ImgChecked = convertView.FindViewById<ImageView>(Resource.Id.and_data_list_list_item_img_checked);
                // The check image is hidden only when a row is first built; a recycled row keeps
                // whatever visibility FillView last set.
                viewHolder.ImgChecked.Visibility = ViewStates.Gone;

                convertView.Tag = viewHolder;
            }
            else
            {
                // A recycled row already carries its holder in Tag, so no view lookups are
                // repeated.
                viewHolder = (ViewHolder)convertView.Tag;
            }

            FillView(viewHolder, position);

            return convertView;
        }

        /// <summary>
        /// Sealed so derived classes fill rows through the ViewHolder overload instead.
        /// </summary>
        public override sealed void FillView(BOSummaryView view, int position)
        {
            base.FillView(view, position);
        }

        protected virtual void FillView(ViewHolder view, int position)
        {
            view.LblValue.Text = ResourceMessages.CouldNotLoadData;
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can be stored in View.Tag.
        /// </summary>
        protected class ViewHolder : Java.Lang.Object
        {
            public TextView LblValue;
            public TextView LblDescription;
            public ImageView ImgChecked;
        }
    }
}
#pragma warning restore 1591, 1572, 1573, 1574
