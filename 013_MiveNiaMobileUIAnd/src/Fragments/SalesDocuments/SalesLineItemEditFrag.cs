/*
 * Edits one sales line item inside an edit-list screen, with SalesLineItemEditHelper holding the
 * line and its sales document. For a new line the header offers an editable item-number field with
 * a search button; for an existing line the number is read-only and the footer offers Delete.
 * Typed or searched numbers pass through SearchSelectionAction(Async), which resolves them to an
 * item master record, a matrix parent, the inventory lookup screen or a non-inventory number.
 * Lookup results come back through ActivityResult. OnCreate reads the new-item flag from the
 * activity intent before the views are built, and OnStart/OnStop attach and detach the helper's
 * leave-screen save callback.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

using Newtonsoft.Json;

using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Args;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.PresenterLogic.Misc;
using Utils = MiveNia.Mobile.PresenterLogic.Misc.Utils;
using MiveNia.Mobile.SharedConstants;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.Activities.EditLists;
using MiveNia.Mobile.UI.And.Activities.Inventory;
using MiveNia.Mobile.UI.And.Activities.SalesDocuments;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.SalesDocuments
{
    [Module(Title = "SalesLineItemProperties")]
    public class SalesLineItemEditFrag : BOEditListFrag<SalesLineItemEditHelper, SalesLineItem>, View.IOnFocusChangeListener
    {
        /// <summary>
        /// Intent extra keys read in OnCreate from the hosting activity's intent; launchers must
        /// use these same names.
        /// </summary>
        public static string IS_NEW_ITEM_TAG = "IsNewItem";
        public static string PARENT_ITEM_SEQ_TAG = "ParentItem";

        /// <summary>
        /// True while a search is running, including its finally block. OnFocusChange checks it so
        /// focus loss caused by the search does not start a second search.
        /// </summary>
        private bool _isSearching;
        private string _location = string.Empty;

        /// <summary>
        /// Assigned only in BuildHeader: the editable field for new items, the non-selectable field
        /// otherwise. OnStart, OnCreateView and TriggerRebuildHolders write to it.
        /// </summary>
        private TextView _itemNumTextView;

        #region Events declaration

        /// <summary>
        /// Raised by HandleDeleteClick once the user confirms the prompt; this fragment itself only
        /// signals the delete.
        /// </summary>
        public event DeletedHandler Deleted;
        public delegate void DeletedHandler(object sender, DeletedEventArgs e);

        #region Nested type: DeletedEventArgs

        /// <summary>
        /// Carries no data; the sender is the fragment whose line is being deleted.
        /// </summary>
        public class DeletedEventArgs : EventArgs
        {
        }

        #endregion

        #endregion

        #region Ctors

        /// <summary>
        /// Android recreates fragments through a public parameterless constructor.
        /// </summary>
        public SalesLineItemEditFrag()
        {
        }

        public SalesLineItemEditFrag(string editListType, SalesLineItem focusedBusObj)
            : base(editListType, focusedBusObj)
        {
        }

        #endregion

        public bool IsNewItem { get; set; }

        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }

        /// <summary>
        /// Returns null if the base Helper is not a SalesLineItemEditHelper, otherwise the line
        /// being edited.
        /// </summary>
        public SalesLineItem FocusedLineItem
        {
            get
            {
                SalesLineItemEditHelper helper = base.Helper as SalesLineItemEditHelper;
                if (helper != null)
                {
                    return helper.FocusedBusObj;
                }
                return null;
            }
        }

        public SalesDocument FocusedSalesDoc
        {
            get { return Helper.FocusedSalesDoc; }
            set { Helper.FocusedSalesDoc = value; }
        }

        #region Event handling

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Missing extras give false and -1, so by default the screen edits an existing line
            // with no parent item. Android calls OnCreate before OnCreateView, so IsNewItem is set
            // before BuildHeader picks a layout.
            Helper.IsNewItem = IsNewItem = Activity.Intent.GetBooleanExtra(IS_NEW_ITEM_TAG, false);
            Helper.ParentItemSeq = Activity.Intent.GetIntExtra(PARENT_ITEM_SEQ_TAG, -1);
            Activity.Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);

            // Removing before adding keeps a single subscription if OnCreate runs again against
            // the same helper.
            Helper.RebuildCells -= TriggerRebuildHolders;
            Helper.RebuildCells += TriggerRebuildHolders;
        }

        private void OnCopyUDFs(object sender, CopyUDFEventArgs e)
        {
        }

        public override void OnStart()
        {
            base.OnStart();

            // Same remove-then-add pattern; paired with OnStop, the save callback is attached only
            // while the fragment is started.
            Helper.LeaveScreenAndCommitChangesAction -= LeaveScreenAndCommitChanges;
            Helper.LeaveScreenAndCommitChangesAction += LeaveScreenAndCommitChanges;

            // Re-syncs the displayed number with the line item each time the fragment starts.
            _itemNumTextView.Text = Helper.FocusedBusObj.Vals.Item_Number;

            Helper.UpdateUI();
        }

        public override void OnStop()
        {
            base.OnStop();

            Helper.LeaveScreenAndCommitChangesAction -= LeaveScreenAndCommitChanges;
        }

        public override View OnCreateView(LayoutInflater p0, ViewGroup p1, Bundle p2)
        {
            View onCreateView = base.OnCreateView(p0, p1, p2);
            _itemNumTextView.Text = Helper.FocusedBusObj.Vals.Item_Number;
            return onCreateView;
        }

        public override void OnHiddenChanged(bool hidden)
        {
            // Showing a hidden fragment does not run OnStart again, so the helper UI is refreshed
            // here instead.
            if (!hidden)
            {
                Helper.UpdateUI();
            }
            base.OnHiddenChanged(hidden);
        }

        #endregion

        #region Inherited

        protected override View BuildHeader()
        {
            // Read only for new items; an absent setting counts as false and selects the Enter
            // layout.
            bool largerAddItemView = PermissionsController.GetSystemSetting("Larger_Add_Item_View", false);
            int layoutResId = Resource.Layout.SalesLineItemEditItemNumberView;

            // Example: with IsNewItem true and the setting on, the Large layout is used; with it
            // off, the Enter layout. Existing items skip this block and get the read-only layout.
            if (IsNewItem)
            {
                layoutResId = largerAddItemView
                                  ? Resource.Layout.SalesLineItemEditItemNumberView_Large
                                  : Resource.Layout.SalesLineItemEditItemNumberView_Enter;
                LinearLayout itemFrontLayout = new LinearLayout(Activity)
                {
                    Orientation = Orientation.Vertical,
                    LayoutParameters = LayoutParamsFactory.New(true, false, -1)
                };
                LayoutInflater layoutInflater = LayoutInflater.From(Activity);
                // _llContent is passed only for layout parameters; attachToRoot is false because
                // the row is added to itemFrontLayout instead.
                LinearLayout itemNumView = (LinearLayout)layoutInflater.Inflate(
                    layoutResId,
                    _llContent,
                    false);

                itemNumView.FindViewById<TextView>(Resource.Id.tvLabel).Text = ResourceStrings.ItemNumber;
                View itemNumSearchButton = itemNumView.FindViewById<Button>(Resource.Id.btnSearchItemNumber);
                itemNumSearchButton.Click += OnItemNumberSearchButtonClickAsync;
                itemNumSearchButton.Background = itemFrontLayout.Background;
                _itemNumTextView = itemNumView.FindViewById<TextView>(Resource.Id.tvValue);
                // Both the keyboard editor action and focus loss (via OnFocusChange on this
                // fragment) trigger a search.
                _itemNumTextView.EditorAction += ItemTextViewOnEditorActionAsync;
                _itemNumTextView.OnFocusChangeListener = this;

                itemFrontLayout.AddView(itemNumView);

                // A one-pixel, full-width black divider under the number row.
                View devider0 = new View(Activity);
                devider0.SetBackgroundColor(Color.Black);
                devider0.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, 1);

                itemFrontLayout.AddView(devider0);
                return itemFrontLayout;
            }
            layoutResId = Resource.Layout.SalesLineItemEditItemNumberView;
            LinearLayout itemNumViewHolders = new LinearLayout(Activity)
            {
                Orientation = Orientation.Vertical
            };
            LayoutInflater inflater = LayoutInflater.From(Activity);
            View readOnlyItemNumView = inflater.Inflate(
                layoutResId,
                _llContent,
                false);

            readOnlyItemNumView.FindViewById<TextView>(Resource.Id.tvLabel).Text = ResourceStrings.ItemNumber;
            // The read-only field gets no editor or focus listeners, so an existing line's number
            // cannot start a search.
            _itemNumTextView = readOnlyItemNumView.FindViewById<TextView>(Resource.Id.tvValueNonSelectable);

            itemNumViewHolders.AddView(readOnlyItemNumView);

            View devider1 = new View(Activity);
            devider1.SetBackgroundColor(Color.Black);
            devider1.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, 1);

            itemNumViewHolders.AddView(devider1);
            return itemNumViewHolders;
        }

        protected override View BuildFooter()
        {
            var footer = new LinearLayout(Activity);
            // Only existing lines can be deleted; new lines get an empty footer.
            if (!IsNewItem)
            {
                var btnDelete = new SPButton(Activity)
                    {
                        Text = ResourceControls.Delete,
                        SPColor = Color.Orange,
                        LayoutParameters = LayoutParamsFactory.New(true)
                    };
                btnDelete.Click += PromptHandleDeleteClick;
                footer.AddView(btnDelete);
            }

            return footer;
        }

        private void PromptHandleDeleteClick(object sender, EventArgs e)
        {
            // Yes runs HandleDeleteClick; No just closes the dialog.
            MessageBuilder.ShowMessage(
                Activity,
                ResourceMessages.DeleteSalesLineItem,
                ResourceMessages.PromptToDeleteSalesLineItem,
                MessageBuilder.MessageType.Question,
                ResourceControls.Yes, HandleDeleteClick,
                ResourceControls.No);
        }

        private void HandleDeleteClick()
        {
            Deleted(this, new DeletedEventArgs());
        }
        #endregion

        #region Item search

        private async void ItemTextViewOnEditorActionAsync(object sender, TextView.EditorActionEventArgs editorActionEventArgs)
        {
            // The search flag follows the text. Blank text skips both the item master query and
            // the lookup, so it is checked as a matrix number and otherwise stored as a
            // non-inventory number. Handled stays false so the platform's default editor action
            // still runs.
            await SearchSelectionActionAsync(_itemNumTextView.Text, !string.IsNullOrWhiteSpace(_itemNumTextView.Text));
            editorActionEventArgs.Handled = false;
        }

        private async void OnItemNumberSearchButtonClickAsync(object sender, EventArgs eventArgs)
        {
            // The button always allows the lookup, so unmatched or blank text opens the inventory
            // lookup screen.
            await SearchSelectionActionAsync(_itemNumTextView.Text, true);
        }

        /// <summary>
        /// Resolution order: an exact single item master match wins, then a matrix parent number,
        /// then the lookup screen if performSearch is set, otherwise the text is stored as a
        /// non-inventory item number. Every branch clears Loading, including when an exception is
        /// thrown.
        /// </summary>
        async Task SearchSelectionActionAsync(string potentialItemNumber, bool performSearch = false)
        {
            try
            {
                // Set before anything else so that focus changes during the search are ignored by
                // OnFocusChange.
                _isSearching = true;
                Loading = true;

                if (!string.IsNullOrWhiteSpace(potentialItemNumber))
                {
                    // An exact-equality query on item number, cancellable through the fragment's
                    // token source.
                    var dp = await Utils.SetupDataPullerAsync<ItemMaster, ItemMaster_List>(
                        new SqlWhere(ItemMaster.Cols.Item_Number, "=", potentialItemNumber).Serialize(),
                        PresenterLogic.MobileService.SVC.GetItemMasterList,
                        _CancellationTokenSource.Token);

                    // Only a single match is accepted. Zero or several matches, such as two
                    // records with the same number, fall through to the matrix check.
                    if (dp.List.Count == 1)
                    {
                        ItemMaster im = dp.GetAt(0);
                        ItemMasterSelected(im);
                        if (Helper.IsActionableMatrixItem(im.Vals.Item_Number, im.Vals.Item_Description))
                        {
                            PromptToLaunchMatrixItemEntry(im.Vals.Item_Number, im.Vals.Item_Description);
                        }
                        return;
                    }
                }

                // If value is not found in Inventory master, determine if it is a matrix item number and match
                if (Helper.IsActionableMatrixItem(potentialItemNumber))
                {
                    // The number is stored as non-inventory before the prompt. If the user says
                    // Yes, the matrix entry screen opens for it as parent.
                    Helper.SetItemNumForNonInv(potentialItemNumber);
                    PromptToLaunchMatrixItemEntry(potentialItemNumber);
                    return;
                }

                // If no match found and a search was requested, perform a search
                if (performSearch)
                {
                    LaunchSearchForItemNumber(potentialItemNumber);
                    return;
                }

                // If unable to lookyp/search for inventory item setting number to non-inventory
                SetItemNumForNonInv(potentialItemNumber);
            }
            catch (Exception ex)
            {
                // Errors are shown to the user rather than rethrown, since callers are async void
                // event handlers.
                Loading = false;
                MessageBuilder.ShowException(Activity, ex, ResourceMessages.ErrorWhileSelectingAnItemNumber);
            }
            finally
            {
                // Keyboard focus is dropped whatever the outcome. This runs while _isSearching is
                // still true, so the resulting focus loss does not trigger OnFocusChange's search.
                if (_itemNumTextView != null && _itemNumTextView.IsFocused && Activity is SPFragmentActivity)
                {
                    (Activity as SPFragmentActivity).ClearKeyboardFocus(_itemNumTextView);
                }
                _isSearching = false;
            }
        }

        /// <summary>
        /// Blocking twin of SearchSelectionActionAsync used by CommitChanges, so the number is
        /// resolved before base.CommitChanges runs. It has the same resolution order but uses the
        /// synchronous data puller without a cancellation token.
        /// </summary>
        private void SearchSelectionAction(string potentialItemNumber, bool performSearch = false)
        {
            try
            {
                _isSearching = true;
                Loading = true;

                if (!string.IsNullOrWhiteSpace(potentialItemNumber))
                {
                    SqlWhere itemWhere = new SqlWhere(ItemMaster.Cols.Item_Number, "=", potentialItemNumber);
                    DataPuller<ItemMaster, ItemMaster_List> itemPuller = Utils.SetupDataPuller<ItemMaster, ItemMaster_List>(
                        itemWhere.Serialize(),
                        PresenterLogic.MobileService.SVC.GetItemMasterList);

                    if (itemPuller.List.Count == 1)
                    {
                        ItemMaster foundItem = itemPuller.GetAt(0);
                        ItemMasterSelected(foundItem);
                        if (Helper.IsActionableMatrixItem(foundItem.Vals.Item_Number, foundItem.Vals.Item_Description))
                        {
                            PromptToLaunchMatrixItemEntry(foundItem.Vals.Item_Number, foundItem.Vals.Item_Description);
                        }
                        return;
                    }
                }

                if (Helper.IsActionableMatrixItem(potentialItemNumber))
                {
                    Helper.SetItemNumForNonInv(potentialItemNumber);
                    PromptToLaunchMatrixItemEntry(potentialItemNumber);
                    return;
                }

                if (performSearch)
                {
                    LaunchSearchForItemNumber(potentialItemNumber);
                }
                else
                {
                    SetItemNumForNonInv(potentialItemNumber);
                }
            }
            catch (Exception ex)
            {
                Loading = false;
                MessageBuilder.ShowException(Activity, ex, ResourceMessages.ErrorWhileSelectingAnItemNumber);
            }
            finally
            {
                if (_itemNumTextView != null && _itemNumTextView.IsFocused && Activity is SPFragmentActivity)
                {
                    (Activity as SPFragmentActivity).ClearKeyboardFocus(_itemNumTextView);
                }
                _isSearching = false;
            }
        }

        /// <summary>
        /// If the helper throws, for instance because system filters reject the item, the error is
        /// shown. The field and Loading are still updated, so the text shows whatever number the
        /// line now holds.
        /// </summary>
        void ItemMasterSelected(ItemMaster im)
        {
            try
            {
                Helper.ItemMasterSelected(im);
            }
            catch (Exception ex)
            {
                MessageBuilder.ShowException(
                    Activity,
                    ex,
                    title: null,
                    supplementaryMessage: ResourceStrings.UnableToAddSalesLineItemBecauseSystemFilters);
            }
            _itemNumTextView.Text = Helper.FocusedBusObj.Vals.Item_Number;
            Loading = false;
        }

        private void LaunchSearchForItemNumber(string itemNumber)
        {
            // Request code 15 is the one ActivityResult routes to OnItemSelected.
            Intent intent = new Intent(Activity, typeof(InventoryLookupCard));
            intent.PutExtra("selectIds", true);
            if (!string.IsNullOrWhiteSpace(itemNumber))
            {
                intent.PutExtra("SearchQuery", itemNumber);
            }
            // The filter is on unless the setting says otherwise. The line's own warehouse is
            // preferred, falling back to the document's location code.
            if (PermissionsController.GetSystemSetting("Filter_Add_Item_Lookup_By_Warehouse", true))
            {
                intent.PutExtra(
                    "LocationCode",
                    !string.IsNullOrWhiteSpace(FocusedLineItem.Vals.Warehouse_Code)
                                  ? FocusedLineItem.Vals.Warehouse_Code
                                  : Helper.FocusedSalesDoc.Vals.Location_Code);
            }
            intent.PutExtra("SHOULD_SHOW_MENU_TAG", false);
            // Inactive items are hidden except on return documents.
            intent.PutExtra("HIDE_INACTIVE_ITEMS", !Helper.FocusedSalesDoc.IsReturn);
            (Activity as SPFragmentActivity).StartActivityForResult(intent, 15);
            // Loading is cleared as soon as the lookup starts, not when its result returns.
            Loading = false;
        }

        private void SetItemNumForNonInv(string itemNumber)
        {
            Helper.SetItemNumForNonInv(itemNumber);
            Loading = false;
        }

        /// <summary>
        /// Only the first returned ID is used, and it is re-read from the item master so the same
        /// selection path as a typed number applies.
        /// </summary>
        private void OnItemSelected(Intent intent)
        {
            string[] selectedIds = intent.GetStringArrayExtra("IDs");
            SqlWhere sqlWhere = new SqlWhere(
                ItemMaster.Cols.Item_Number,
                "=",
                selectedIds[0]);
            DataPuller<ItemMaster, ItemMaster_List> dp = Utils.SetupDataPuller<ItemMaster, ItemMaster_List>(
                sqlWhere.Serialize(),
                PresenterLogic.MobileService.SVC.GetItemMasterList);

            if (dp.List.Any())
            {
                ItemMaster im = dp.GetAt(0);
                ItemMasterSelected(im);
                if (Helper.IsActionableMatrixItem(im.Vals.Item_Number, im.Vals.Item_Description))
                {
                    PromptToLaunchMatrixItemEntry(im.Vals.Item_Number, im.Vals.Item_Description);
                }
                return;
            }
            // this shouldn't ever really happen unless something get's screwed up between the item look up and the item master list
            MessageBuilder.ShowMessage(
                Activity,
                string.Empty,
                ResourceStrings.UnableToAddSalesLineItemBecauseSystemFilters);
            // When the item cannot be reloaded, the field is cleared and the helper UI is
            // refreshed.
            _itemNumTextView.SetText(string.Empty, TextView.BufferType.Normal);
            Helper.UpdateUI();
        }

        #endregion

        #region Matrix Items
        /// <summary>
        /// Creates alert dialog asking if the user would like to add all matrix items from parent item number
        /// </summary>
        /// <param name="itemNumber"></param>
        private void PromptToLaunchMatrixItemEntry(string itemNumber, string itemDescription = null)
        {
            // Cleared before the dialog so the loading state is not shown while the user decides.
            Loading = false;
            MessageBuilder.ShowMessage(
                Activity,
                ResourceMessages.MatrixItem,
                string.Format(ResourceMessages.ItemIsParentMatrixAskAddChildMatrixFormatted, itemNumber),
                MessageBuilder.MessageType.Question,
                ResourceControls.Yes,
                () => LaunchMatrixItemEntry(itemNumber, itemDescription), ResourceControls.No);
        }

        /// <summary>
        /// Creates a new intent to display all matrix movements associated with an item
        /// </summary>
        /// <param name="parentItemNumber"></param>
        /// <param name="parentDescription"></param>
        private void LaunchMatrixItemEntry(string parentItemNumber, string parentDescription)
        {
            Intent i = new Intent(Activity, typeof(AddMatrixItemsEditActivity));
            // The parent number is upper-cased, and the sales document is sent without its line
            // items.
            i.PutExtra("PARENT_ITEM_NUMBER_TAG", parentItemNumber.ToUpper());
            i.PutExtra("PARENT_DESCRIPTION_TAG", parentDescription);
            i.PutExtra("SALES_DOC_TAG", FocusedSalesDoc.SerializeWithoutLineItems());
            Activity.StartActivityForResult(i, 38);
        }
        #endregion

        #region Intercept callbacks so we can check for empty item id
        /// <summary>
        /// Perform check to see if item is valid, if item if valid save changes
        /// </summary>
        public override void CommitChanges()
        {
            // Text typed but not yet searched is resolved before saving, for example when the
            // focused field shows "ABC" while the line holds "XYZ". performSearch is false, so
            // unmatched text becomes a non-inventory number instead of opening the lookup.
            if (_itemNumTextView.IsFocused && !string.IsNullOrWhiteSpace(_itemNumTextView.Text) && !_itemNumTextView.Text.Equals(FocusedBusObj.Vals.Item_Number))
            {
                SearchSelectionAction(_itemNumTextView.Text, false);
            }

            base.CommitChanges();
        }

        /// <summary>
        /// Only the item lookup result (15) is handled here; other request codes are ignored.
        /// </summary>
        public override void ActivityResult(int requestCode, Intent data)
        {
            // If the returned result code from a activity called by this list item is a item selection
            if (requestCode == 15)
            {
                OnItemSelected(data);
            }
        }

        #endregion

        #region Intercepts

        public override bool ProcessAccept()
        {
            string prefix;
            // If item selected is a non inventory item, check prefence "allow non inventory items to be added" to process
            if (FocusedBusObj.Vals.Is_Non_Inventory)
            {
                var comp = System.Globalization.CultureInfo.InvariantCulture.CompareInfo;
                bool permittedToAdd = PermissionsController.GetSecurityPermission("Can_Add_Non_Inventory_Items",
                    false);
                prefix = PermissionsController.GetSystemSetting("Non_Inventory_Item_Prefix", "ZZ-");
                if (!permittedToAdd && !comp.IsPrefix(FocusedBusObj.Vals.Item_Number,prefix))
                {
                    MessageBuilder.ShowMessage(
                        Activity,
                        ResourceMessages.InvalidItem,
                        ResourceMessages.NonInventoryItemCannotBeAdded,
                        MessageBuilder.MessageType.Message,
                        ResourceControls.OK);
                    return false;
                }
            }
            // All other checks are left to the helper.
            return Helper.ProcessAccept();
        }

        #endregion

        /// <summary>
        /// When rebuilding holders we need to clear the focus from the currently focused view, because we lose the handle
        /// to the focused view we have to do it outside of helper
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArgs"></param>
        private void TriggerRebuildHolders(object sender, EventArgs eventArgs)
        {
            // The focus listener is detached first so focus loss while cells are rebuilt does not
            // start a search. The field is then re-synced with the line's number.
            _itemNumTextView.OnFocusChangeListener = null;
            RebuildCells();
            _itemNumTextView.Text = Helper.FocusedBusObj.Vals.Item_Number;
        }

        /// <summary>
        /// This handles an edge condition in the helper where the user has changed the item and clicks off the fragment without committing ie: going back to edit list
        /// when we enter the add/edit properties we need to attach a callback to push the item / qty changes on any screen movement except bottom nav selection
        /// </summary>
        private void LeaveScreenAndCommitChanges()
        {
            // Saves only when hosted by an EditListContainerActivity; any other host does nothing.
            EditListContainerActivity editListContainerActivity = Activity as EditListContainerActivity;
            if (editListContainerActivity != null)
            {
                editListContainerActivity.PerformSave();
            }
        }

        public void OnFocusChange(View v, bool hasFocus)
        {
            // Searches only on focus loss, when no search is running and the text differs from the
            // line's number. Task.Run followed by RunOnUiThread defers the search to a later
            // UI-thread callback rather than running it inside the focus callback. performSearch
            // defaults to false, so unmatched text becomes a non-inventory number.
            if (!hasFocus && !_isSearching && _itemNumTextView != null && !_itemNumTextView.Text.Equals(FocusedBusObj.Vals.Item_Number))
            {
                // Must be on the UI thread because of LimitedResultDataPuller design
                System.Threading.Tasks.Task.Run(() =>
                {
                    Activity.RunOnUiThread(async () => await SearchSelectionActionAsync(_itemNumTextView.Text));
                });
            }
        }
    }
}
