using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Args;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.Loading;
using MiveNia.Mobile.UI.And.Activities.Inventory;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.Opportunities
{
    /// <summary>
    /// Adds or edits one opportunity line. A new line takes its item number typed or picked from
    /// the item lookup; a found item fills the line and hands its shared UDF values on. A saved
    /// line shows the number read-only and can be deleted.
    /// </summary>
    [Module(Title = "OpportunityLineItemProperties")]
    public class OpportunityLineItemEditFrag : BOEditListFrag<OpportunityLineItemEditHelper, OpportunityLineItem>
    {
        /// <summary>
        /// Request code of the item lookup; the host card hands the result to
        /// ItemSelectedFromListFragAsync.
        /// </summary>
        public const int ITEM_LOOKUP_REQUEST = 15;

        private TextView _itemNumTextView;
        private bool _isNewItem;

        /// <summary>
        /// Raised once the user confirms deleting the line.
        /// </summary>
        public event EventHandler Deleted;

        /// <summary>
        /// Raised with the item's shared UDF values when an item is chosen, for the line's UDF tab.
        /// </summary>
        public event EventHandler<CopyLoadedUdfsEventArgs> CopyItemUdfs;

        public OpportunityLineItemEditFrag() { }

        public bool IsNewItem
        {
            get { return _isNewItem; }
            set
            {
                _isNewItem = value;
                Helper.IsNewItem = value;
            }
        }

        public Opportunity FocusedOpportunity
        {
            get { return Helper.FocusedOpportunity; }
            set { Helper.FocusedOpportunity = value; }
        }

        public OpportunityLineItem FocusedLineItem => Helper?.FocusedBusObj;

        public override void OnStart()
        {
            base.OnStart();
            _itemNumTextView.Text = FocusedLineItem.Vals.Item_Number;
        }

        protected override View BuildHeader()
        {
            var header = new LinearLayout(Activity) { Orientation = Orientation.Vertical };
            var itemNumView = LayoutInflater.From(Activity).Inflate(
                IsNewItem ? Resource.Layout.SalesLineItemEditItemNumberView_Enter : Resource.Layout.SalesLineItemEditItemNumberView,
                _llContent, false);
            itemNumView.FindViewById<TextView>(Resource.Id.tvLabel).Text = ResourceStrings.ItemNumber;

            if (IsNewItem)
            {
                _itemNumTextView = itemNumView.FindViewById<TextView>(Resource.Id.tvValue);
                _itemNumTextView.EditorAction += async (s, e) =>
                {
                    e.Handled = false;
                    await ItemNumberEnteredAsync(_itemNumTextView.Text);
                };
                itemNumView.FindViewById<Button>(Resource.Id.btnSearchItemNumber).Click += (s, e) => LaunchItemLookup();
            }
            else
            {
                _itemNumTextView = itemNumView.FindViewById<TextView>(Resource.Id.tvValueNonSelectable);
            }
            _itemNumTextView.Text = FocusedLineItem.Vals.Item_Number;

            header.AddView(itemNumView);
            var divider = new View(Activity) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, 1) };
            divider.SetBackgroundColor(Color.Black);
            header.AddView(divider);
            return header;
        }

        protected override View BuildFooter()
        {
            var footer = new LinearLayout(Activity);
            // Only a saved line can be deleted.
            if (!IsNewItem && !ReadOnly)
            {
                var btnDelete = new SPButton(Activity)
                {
                    Text = ResourceControls.Delete,
                    SPColor = Color.Orange,
                    LayoutParameters = LayoutParamsFactory.New(true)
                };
                btnDelete.Click += (s, e) => MessageBuilder.ShowMessage(Activity, ResourceControls.Delete,
                    ResourceMessages.AreYouSureYouWantToDelete + " " + FocusedLineItem.Vals.Item_Number + "?",
                    MessageBuilder.MessageType.Question, ResourceControls.Yes, () => Deleted?.Invoke(this, EventArgs.Empty), ResourceControls.No);
                footer.AddView(btnDelete);
            }
            return footer;
        }

        private void LaunchItemLookup()
        {
            var intent = new Intent(Activity, typeof(InventoryLookupCard));
            intent.PutExtra(BOListFrag.SELECT_IDS_KEY, true);
            if (!string.IsNullOrWhiteSpace(_itemNumTextView.Text))
                intent.PutExtra(BOListFrag.SEARCH_KEY, _itemNumTextView.Text);
            intent.PutExtra("SHOULD_SHOW_MENU_TAG", false);
            Activity.StartActivityForResult(intent, ITEM_LOOKUP_REQUEST);
        }

        /// <summary>
        /// A typed number that matches one item selects it; any other number makes the line a
        /// non-inventory item.
        /// </summary>
        private async Task ItemNumberEnteredAsync(string itemNumber)
        {
            if (string.IsNullOrWhiteSpace(itemNumber) || itemNumber.Equals(FocusedLineItem.Vals.Item_Number))
                return;

            if (!await SelectItemAsync(itemNumber))
                Helper.SetItemNumForNonInv(itemNumber);
        }

        /// <summary>
        /// Applies the item picked in the lookup (its number is the first of the returned IDs).
        /// </summary>
        public async Task ItemSelectedFromListFragAsync(Intent data)
        {
            var ids = data?.GetStringArrayExtra(BOListFrag.IDS_KEY);
            if (ids == null || ids.Length == 0)
                return;

            if (!await SelectItemAsync(ids[0]))
            {
                Activity?.RunOnUiThread(() => MessageBuilder.ShowMessage(Activity, string.Empty, ResourceStrings.UnableToAddSalesLineItemBecauseSystemFilters, MessageBuilder.MessageType.Message));
            }
        }

        /// <summary>
        /// Loads the item and its shared UDF values; returns false when no single item has that
        /// number. A load failure is shown and counts as found, so the number is not taken as a
        /// non-inventory item.
        /// </summary>
        private async Task<bool> SelectItemAsync(string itemNumber)
        {
            Activity?.RunOnUiThread(() => Loading = true);
            var result = await Task.Run(() => OpportunityLoadingHelper.LoadItemMasterAndSharedOpportunityLineItemUdfs(itemNumber));
            var found = !result.Succeeded || result.Result?.Item != null;

            Activity?.RunOnUiThread(() =>
            {
                Loading = false;
                if (!result.Succeeded)
                {
                    MessageBuilder.ShowOperationResultError(Activity, result, ResourceMessages.ErrorWhileSelectingAnItemNumber);
                    return;
                }
                if (result.Result.Item == null)
                    return;

                Helper.ItemMasterSelected(result.Result.Item);
                _itemNumTextView.Text = FocusedLineItem.Vals.Item_Number;
                if (result.Result.UdfValues != null)
                    CopyItemUdfs?.Invoke(this, new CopyLoadedUdfsEventArgs(result.Result.UdfValues));
            });

            return found;
        }

        public override bool ProcessAccept()
        {
            return base.ProcessAccept() && Helper.ProcessAccept();
        }
    }
}
