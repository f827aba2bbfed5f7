/*
 * Holds one scanned row's item, its lookup task and its quantity. It updates the quantity from the
 * row's quantity text when the field loses focus or when the keyboard's Done action fires. Text
 * that does not parse as an integer is ignored, so the previous quantity stays.
 */
using System;
using System.Threading.Tasks;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.UI.And.Activities.ItemScanning
{
    /// <summary>
    /// Derives from Java.Lang.Object so it can be registered as an Android focus listener.
    /// </summary>
    public class ItemScanHolder : Java.Lang.Object, View.IOnFocusChangeListener
    {
        public ItemMaster Item { get; set; }
        public Task ItemFetcherTask { get; set; }
        public int Quantity { get; set; }

        public void OnFocusChange(View v, bool hasFocus)
        {
            if (hasFocus)
                return;

            if (!(v is TextView))
                return;

            var str = (v as TextView).Text;
            ModQty(str);
        }

        public void TxtItemQtyOnEditorAction(object sender, TextView.EditorActionEventArgs editorActionEventArgs)
        {
            if (editorActionEventArgs.ActionId == ImeAction.Done)
            {
                if (sender is TextView)
                    ModQty((sender as TextView).Text);
            }

            // Left unhandled so the text view's default handling of the action still runs.
            editorActionEventArgs.Handled = false;
        }

        void ModQty(string qtyStr)
        {
            int qty;
            if (!int.TryParse(qtyStr, out qty))
                return;

            Quantity = qty;
        }
    }
}
