/*
 * Lists lot numbers that can be returned, loaded incrementally, with the quantity caption set to
 * the return quantity. Unlike the pick list it builds its own rows in GetView, and each row shows
 * only the lot number.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MiveNia.Core;
using MiveNia.Core.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.ListContainers;

namespace MiveNia.Mobile.UI.And.Fragments.Fulfillment
{
    [Module(Title = "ReturnableLotNumbers")]
    [Preserve]
    public class ReturnableLotNumListFrag : BaseLotNumListFrag
    {
        private LayoutInflater _inflater;
        /// <summary>
        /// Created from the activity on first use and reused for every row after that.
        /// </summary>
        protected LayoutInflater Inflater
        {
            get
            {
                if (_inflater == null)
                {
                    _inflater = LayoutInflater.From(Activity);
                }

                return _inflater;
            }
        }
        
        protected override string QtyCaption => ResourceStrings.ReturnQty;

        [Preserve]
        public ReturnableLotNumListFrag()
        {
        }

        protected override void DefineListContainer()
        {
            _listContainer = new ReturnableLotNumDataPullerListContainer();
            _listContainer.Init(null, null, true, LoadableMode.Incremental, null, false);
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder;

            // A recycled row brings its ViewHolder in Tag; a new row is inflated, its views are
            // looked up once and the check image is hidden.
            if (convertView == null)
            {
                holder = new ViewHolder();
                convertView = Inflater.Inflate(Resource.Layout.LotNumListItemContentView, parent, false);
                holder.LblValue = convertView.FindViewById<TextView>(Resource.Id.lblValue);
                holder.LblDescription = convertView.FindViewById<TextView>(Resource.Id.lblDescription);
                holder.ImgChecked = convertView.FindViewById<ImageView>(Resource.Id.imgChecked);
                holder.ImgChecked.Visibility = ViewStates.Gone;

                convertView.Tag = holder;
            }
            else
            {
                holder = (ViewHolder)convertView.Tag;
            }

            ReturnableLotNum returnable = (ReturnableLotNum)ListContainer.GetAt(position);

            // Null or new items show a could-not-load message where the lot number would be.
            if (returnable != null && !returnable.IsNew)
            {
                holder.LblValue.Text = returnable.Vals.Lot_Num;
            }
            else
            {
                holder.LblValue.Text = ResourceMessages.CouldNotLoadData;
            }

            return convertView;
        }
        
        /// <summary>
        /// Derives from Java.Lang.Object because View.Tag holds a Java object.
        /// </summary>
        private class ViewHolder : Java.Lang.Object
        {
            public TextView LblValue;
            public TextView LblDescription;
            public ImageView ImgChecked;
        }
    }
}
