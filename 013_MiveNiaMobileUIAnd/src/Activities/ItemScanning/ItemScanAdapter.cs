/*
 * Binds the scanned items of ItemScanActivity to rows with an item number, a quantity box and
 * plus/minus buttons. The row count and row data come from the parent's ScannedItemKeys list and
 * its ScannedItems lookup, not from the ArrayAdapter's own items. Each button click finds its
 * row's item through a ButtonClickHolder in the button's Tag. Changes typed in the quantity box go
 * to the scanned item holder, as focus listener and editor action.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Fragments;
using MiveNia.Mobile.UI.And.Misc;


namespace MiveNia.Mobile.UI.And.Activities.ItemScanning
{
    public class ItemScanAdapter : ArrayAdapter<SalesLineItem>
    {
        private ItemScanActivity _parent;
        public ItemScanAdapter(ItemScanActivity context)
            : base(context, Resource.Layout.list_item_scan_item)
        {
            _parent = context;
        }

        /// <summary>
        /// The count follows the parent's key list, so the adapter stores no items of its own.
        /// </summary>
        public override int Count
        {
            get { return _parent.ScannedItemKeys.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Recycled rows reuse the ViewHolder kept in their Tag, so views are looked up only
            // when a row is first inflated.
            ViewHolder holder;

            if (convertView == null)
            {
                convertView = LayoutInflater.From(_parent).Inflate(Resource.Layout.list_item_scan, parent, false);

                holder = new ViewHolder();
                holder.LblItemNum = convertView.FindViewById<TextView>(Resource.Id.ItemScanLblItemNum);
                holder.TxtItemQty = convertView.FindViewById<EditText>(Resource.Id.ItemScanTxtQty);
                holder.BtnDec = convertView.FindViewById<Button>(Resource.Id.ItemScanBtnMinus);
                holder.BtnInc = convertView.FindViewById<Button>(Resource.Id.ItemScanBtnPlus);

                convertView.Tag = holder;
            }
            else
                holder = (ViewHolder)convertView.Tag;

            var btnDec = holder.BtnDec;
            var btnInc = holder.BtnInc;

            // A new holder is created on every bind, so a recycled row's buttons point at the
            // current position and quantity box.
            ButtonClickHolder clickHolder = new ButtonClickHolder() {Pos = position, Txt = holder.TxtItemQty};
            btnInc.Tag = clickHolder;
            btnDec.Tag = clickHolder;

            // The position indexes ScannedItemKeys, and that key selects the item in ScannedItems.
            var scannedItemHolder = _parent.ScannedItems[_parent.ScannedItemKeys[position]];

            holder.LblItemNum.Text = scannedItemHolder.Item.Vals.Item_Number;
            holder.TxtItemQty.Text = scannedItemHolder.Quantity.ToString();

            // Removing before adding keeps exactly one subscription per button, even after a row
            // has been bound many times.
            holder.BtnDec.Click -= BtnDec_Click;
            holder.BtnInc.Click -= BtnInc_Click;

            holder.BtnDec.Click += BtnDec_Click;
            holder.BtnInc.Click += BtnInc_Click;


            holder.TxtItemQty.OnFocusChangeListener = scannedItemHolder;
            // The previous item's editor handler is kept on the holder so it can be removed.
            // Without this, a recycled row would also update the item it showed before.
            holder.TxtItemQty.EditorAction -= holder.QtyEditorAction;
            holder.QtyEditorAction = scannedItemHolder.TxtItemQtyOnEditorAction;
            holder.TxtItemQty.EditorAction += holder.QtyEditorAction;

            return convertView;

        }

        private void BtnInc_Click(object sender, EventArgs e)
        {

            // Clicks from anything other than a Button tagged with a ButtonClickHolder are
            // ignored.
            if (!(sender is Button))
                return;

            if (!((sender as Button).Tag is ButtonClickHolder))
                return;

            var clickHolder = (ButtonClickHolder)(sender as Button).Tag;

            // The item is looked up by the stored position when the click happens, not when the
            // row was bound.
            var scannedItemHolder = _parent.ScannedItems[_parent.ScannedItemKeys[clickHolder.Pos]];

            scannedItemHolder.Quantity++;

            clickHolder.Txt.Text = scannedItemHolder.Quantity.ToString();
        }

        private void BtnDec_Click(object sender, EventArgs e)
        {

            if (!(sender is Button))
                return;

            if (!((sender as Button).Tag is ButtonClickHolder))
                return;

            var clickHolder = (ButtonClickHolder)(sender as Button).Tag;

            var scannedItemHolder = _parent.ScannedItems[_parent.ScannedItemKeys[clickHolder.Pos]];

            scannedItemHolder.Quantity--;

            // The quantity never goes below zero. For example, 0 becomes -1 and is clamped back to
            // 0.
            if (scannedItemHolder.Quantity < 0)
                scannedItemHolder.Quantity = 0;

            clickHolder.Txt.Text = scannedItemHolder.Quantity.ToString();

        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can be stored in a View's Tag.
        /// </summary>
        public class ViewHolder : Java.Lang.Object
        {
            public TextView LblItemNum { get; set; }
            public EditText TxtItemQty { get; set; }
            public Button BtnDec { get; set; }
            public Button BtnInc { get; set; }
            /// <summary>
            /// Remembers which editor action handler is attached, so the next bind can detach it.
            /// </summary>
            public EventHandler<TextView.EditorActionEventArgs> QtyEditorAction { get; set; }
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can be stored in a button's Tag. It carries the row
        /// position and the quantity box to update.
        /// </summary>
        public class ButtonClickHolder : Java.Lang.Object
        {
            public int Pos { get; set; }
            public EditText Txt { get; set; }
        }
    }
}
