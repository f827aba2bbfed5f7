/*
 * Shows an opportunity's details as one list. Five header views (summary, properties, description,
 * a "line items" header and a button row) sit above one row per line item, and those rows come
 * from Helper.ListContainer. IsEditing shows or hides the Add Item button and passes edit mode to
 * every section. Section taps open the opportunity edit screen, and line taps or Add Item open the
 * line item editor, both through the hosting activity with a request code. RefreshUI reprices the
 * opportunity, reloads the lines and refills the headers on the UI thread. Line UDFs live in the
 * shared OpportunityLineItemUDFHelper cache, which preload, add and cancel keep in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Activities.EditLists;
using MiveNia.Mobile.UI.And.Activities.Inventory;
using MiveNia.Mobile.UI.And.Activities.Opportunities;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Views;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.UI.And.Misc;
using Utils = MiveNia.Mobile.PresenterLogic.Misc.Utils;

namespace MiveNia.Mobile.UI.And.Fragments.Opportunities
{
    /// <summary>
    /// The opportunity's summary, properties and description above its line items. While the card
    /// edits, the sections open the opportunity edit screen, lines can be added, and a tapped line
    /// opens the line editor; results come back through the card.
    /// </summary>
    [Module(Title = "OpportunityDetails")]
    public class OpportunityDetailsFrag : BOListFrag, IEditable
    {
        /// <summary>
        /// Request codes the card routes back: 12 to its SaveXmlBo, 9 to
        /// HandleLineItemFinishedEditing.
        /// </summary>
        private const int EDIT_OPPORTUNITY_REQUEST = 12;
        private const int EDIT_LINE_ITEM_REQUEST = 9;

        /// <summary>
        /// These views are created in SetupSections; a null _sections marks that they do not exist
        /// yet.
        /// </summary>
        private BOSummaryView _oppInfo;
        private PropertiesSection _props;
        private TextSection _description;
        private LinearLayout _buttonsView;
        private Button _addItem;
        private List<CardSection> _sections;
        private bool _isEditing;

        /// <summary>
        /// Must be set before the list is used, since ListContainer, RefreshUI and the line
        /// handlers read it without a null check.
        /// </summary>
        public OpportunityHelper Helper { get; set; }

        /// <summary>
        /// Outside editing, a line without UDFs opens this card type for its item number.
        /// </summary>
        protected override Type CardType => typeof(InventoryCard);

        protected override bool FrameCells => true;

        public override IListContainer ListContainer => Helper.ListContainer;

        public bool IsReadOnly { get; set; }

        public bool IsEditing
        {
            get { return _isEditing; }
            set
            {
                _isEditing = value;
                // Before the views exist only the flag is kept; SetupSections reads it.
                if (_sections == null)
                    return;

                // The button row is cleared first, so Add Item is added at most once and only
                // while editing.
                _buttonsView.RemoveAllViews();
                if (value)
                    _buttonsView.AddView(_addItem);
                _sections.ForEach(section => section.IsEditing = value);
                _oppInfo.IsEditing = value;
                // The refresh redraws the lines, and FillView copies the new edit flag into each
                // row.
                RefreshUI();
            }
        }

        [Android.Runtime.Preserve]
        public OpportunityDetailsFrag() { }

        /// <summary>
        /// Left empty because the list container belongs to the helper.
        /// </summary>
        protected override void DefineListContainer()
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle bundle)
        {
            var view = base.OnCreateView(inflater, container, bundle);
            // _itemList exists only after the base call, so its divider is removed afterwards.
            SetupSections();
            _itemList.Divider = null;
            return view;
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            SetUpListContainer();
        }

        private void SetupSections()
        {
            // Every new view takes the current IsEditing, because the setter may have run before
            // any views existed.
            _oppInfo = new BOSummaryView(Activity, false) { IsEditing = IsEditing };
            _oppInfo.Click += (s, e) => LaunchEditIfEditing(OpportunityEditHelper.PRICING_TAG);

            _props = new PropertiesSection(Activity, ResourceStrings.Properties)
            {
                EditClickCallback = () => LaunchEditIfEditing(OpportunityEditHelper.PROPERTIES_TAG),
                IsEditing = IsEditing
            };
            _description = new TextSection(Activity, Opportunity.Cols.Opportunity_Description.Caption)
            {
                EditClickCallback = () => LaunchEditIfEditing(OpportunityEditHelper.DESCRIPTION_TAG),
                IsEditing = IsEditing
            };
            // _oppInfo is kept out of this list because the IsEditing setter updates it
            // separately.
            _sections = new List<CardSection> { _props, _description };

            _addItem = BackgroundColorButton.GetButton(Activity, ResourceStrings.AddItem, (s, e) => AddItemAsync());
            _buttonsView = new LinearLayout(Activity)
            {
                Background = new ColorDrawable(Color.White),
                Orientation = Orientation.Vertical
            };
            if (IsEditing)
                _buttonsView.AddView(_addItem);

            // OnListItemClick subtracts the count of these header views, so adding or removing one
            // shifts how taps map to lines.
            HeaderViews = new List<View>
            {
                _oppInfo,
                _props,
                _description,
                new HeaderSection(Activity, ResourceStrings.LineItems) { Background = new ColorDrawable(Color.White) },
                _buttonsView
            };
        }

        /// <summary>
        /// Recomputed on every access and filtered by the viewable-columns list, so hidden columns
        /// never reach the section.
        /// </summary>
        private List<BusinessColumn> PropertiesCols => new List<BusinessColumn>
            {
                Opportunity.Cols.Opportunity_Number,
                Opportunity.Cols.Opportunity_Status,
                Opportunity.Cols.Expected_Close_Date,
                Opportunity.Cols.Sales_Person_ID,
                Opportunity.Cols.Sales_Territory,
                Opportunity.Cols.Misc_Charge,
                Opportunity.Cols.Historical,
                Opportunity.Cols.Created_By,
                Opportunity.Cols.Created_On,
                Opportunity.Cols.Updated_By,
                Opportunity.Cols.Updated_On
            }
            .Where(col => Utils.ViewableOpportunityColumnsInProperties.Contains(col.ColumnName)).ToList();

        private void FillContents()
        {
            var opp = Helper.BO;
            _oppInfo.Title = opp.Vals.Opportunity_Number;
            _oppInfo.Caption = opp.Vals.Sales_Person_ID;
            // The format gives two to five decimals: 1234.5 shows as "1,234.50" and 0.123456 as
            // "0.12346".
            _oppInfo.SuppTop = opp.Vals.Total.ToString("#,##0.00###");
            _oppInfo.SuppBot = opp.Vals.Opportunity_Status;

            foreach (var col in PropertiesCols)
                _props.SetProperty(Helper.GetCaption(col), Helper.GetValue(col), col.Name);

            _description.Text = opp.Vals.Opportunity_Description;
        }

        /// <summary>
        /// Totals are recalculated from the lines before the lines and header are redrawn.
        /// </summary>
        public override void RefreshUI()
        {
            // Does nothing once the fragment is detached. Pricing is updated before the lines and
            // headers are redrawn, so the totals shown match the lines.
            Activity?.RunOnUiThread(() =>
            {
                Helper.BO.UpdatePricing(Utils.FunctionalCurrencyDec);
                Helper.SetListContainerLines();
                base.RefreshUI();
                FillContents();
                Loading = false;
            });
        }

        /// <summary>
        /// Starts loading the line UDFs of this opportunity, dropping any cached or changed ones.
        /// </summary>
        public void PreloadLineItemUdfs()
        {
            // The cache is cleared first, so UDFs of an earlier opportunity or unsaved edits do
            // not survive.
            OpportunityLineItemUDFHelper.Instance.ClearUDFs();

            if (Utils.HasOpportunityLineItemUDFsTab())
                OpportunityLineItemUDFHelper.Instance.PreloadLineItemUdfs(Helper.BO.Vals.Opportunity_ID);
        }

        public override void FillView(BOSummaryView view, int position)
        {
            var line = Helper.ListContainer.GetAt(position) as OpportunityLineItem;
            if (line == null)
            {
                base.FillView(view, position);
                return;
            }

            view.Title = line.Vals.Item_Number;
            view.Caption = line.Vals.Item_Description;
            view.SuppTop = line.GetExtendedPrice(Utils.FunctionalCurrencyDec).ToString("#,##0.00###");
            // For example, quantity 2, UOfM "EA" and unit price 10 give "2 EA @ 10.00".
            view.SuppBot = $"{line.Vals.Quantity:#,##0.#####} {line.Vals.UOfM} @ {line.Vals.Unit_Price:#,##0.00###}";
            view.IsEditing = IsEditing;
        }

        /// <summary>
        /// While editing a line opens the line editor. Otherwise a line with UDFs opens the line
        /// card to show them, and any other line its item card.
        /// </summary>
        public override void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var position = e.Position - HeaderViews.Count;
            if (position < 0)
                return;

            var line = Helper.ListContainer.GetAt(position) as OpportunityLineItem;
            if (line == null)
                return;

            // The line editor is used both for editing and for viewing a line's UDFs read-only,
            // since IsEditing is passed along to it.
            if (IsEditing || Utils.HasOpportunityLineItemUDFsTab(line))
                StartLineItemEditAsync(line, false);
            else
                AndroidUtils.LaunchCard(Activity, CardType, false, line.Vals.Item_Number);
        }

        private Task AddItemAsync()
        {
            // While a sync runs, no line is created and only a message is shown.
            if (PresenterLogic.MobileService.IsSyncing)
            {
                AndroidUtils.ShowCantEditWhileSyncingMessage(Activity);
                return Task.CompletedTask;
            }

            var line = Helper.BO.CreateAndInitLineItem();

            // A new line starts with only its key among the cached line UDFs, so its edits can be
            // committed like those of a loaded line.
            if (Utils.HasOpportunityLineItemUDFsTab())
                OpportunityLineItemUDFHelper.Instance.OpportunityLineItemUDFs[line.Vals.Opportunity_Line_ID] = new List<UserfieldValueDTO>
                {
                    UdfUtils.CreateUserfieldValue(OpportunityLineItemUDFHelper.LINE_ID_UDF_FIELD_NAME, UserFieldDataType.ufInteger, line.Vals.Opportunity_Line_ID)
                };

            return StartLineItemEditAsync(line, true);
        }

        /// <summary>
        /// The line editor needs the line UDFs loaded, so a running preload is awaited first.
        /// </summary>
        private async Task StartLineItemEditAsync(OpportunityLineItem line, bool isNewItem)
        {
            Loading = true;
            // The task is awaited only if a preload was started; the loading flag covers the wait.
            var loading = OpportunityLineItemUDFHelper.Instance.LineItemLoadingTask;
            if (loading != null)
                await loading;

            var intent = new Intent(Activity, typeof(OpportunityLineItemEditCard));
            // Both the line and the whole opportunity travel serialized, so the editor works on
            // copies.
            intent.PutExtra(SELECTED_BO_TAG, line.Serialize());
            intent.PutExtra(EditListFrag.EDIT_LIST_TYPE_TAG, OpportunityLineItemEditHelper.LINE_ITEM_TAG);
            intent.PutExtra(OpportunityLineItemEditCard.IS_EDITING_TAG, IsEditing);
            intent.PutExtra(OpportunityLineItemEditCard.IS_NEW_ITEM_TAG, isNewItem);
            intent.PutExtra("Opportunity", Helper.BO.Serialize());

            Loading = false;
            // The result comes back to the activity, and the card hands it to
            // HandleLineItemFinishedEditing.
            Activity.StartActivityForResult(intent, EDIT_LINE_ITEM_REQUEST);
        }

        /// <summary>
        /// Applies the line editor's result: a cancelled new line is dropped again, a line marked
        /// for deletion is deleted, any other line takes the edited values.
        /// </summary>
        public void HandleLineItemFinishedEditing(Intent data, Result resultCode)
        {
            // Without a line id nothing is applied and no refresh happens.
            if (data == null || !data.HasExtra(OpportunityLineItemEditCard.LINE_ITEM_ID_TAG))
                return;

            var lineId = data.GetIntExtra(OpportunityLineItemEditCard.LINE_ITEM_ID_TAG, 0);
            var isNewItem = data.GetBooleanExtra(OpportunityLineItemEditCard.IS_NEW_ITEM_TAG, false);
            // The line is found by id among the opportunity's lines; if it is missing, the result
            // is dropped.
            var line = Helper.BO.OpportunityLineItems.FirstOrDefault(oli => oli.Vals.Opportunity_Line_ID == lineId);
            if (line == null)
                return;

            // Cancelling an existing line leaves it unchanged. Cancelling a new line deletes it
            // and its cached UDF entry, which undoes AddItemAsync.
            if (resultCode == Result.Canceled)
            {
                if (isNewItem)
                {
                    line.Delete();
                    OpportunityLineItemUDFHelper.Instance.OpportunityLineItemUDFs.Remove(lineId);
                }
            }
            else if (data.GetBooleanExtra(OpportunityLineItemEditCard.MARK_FOR_DELETION_TAG, false))
            {
                // Deletion goes through a temporary edit helper that points at this line and
                // opportunity.
                new OpportunityLineItemEditHelper { FocusedBusObj = line, FocusedOpportunity = Helper.BO }.DeleteItemSelected();
            }
            else if (data.HasExtra(SELECTED_BO_TAG))
            {
                // The line is overwritten in place with the edited copy from the editor.
                line.Deserialize(data.GetStringExtra(SELECTED_BO_TAG));
            }

            // The editor's message is shown in every path, including cancel.
            var displayMessage = data.GetStringExtra("displayMessage");
            if (!string.IsNullOrWhiteSpace(displayMessage))
                MessageBuilder.ShowMessage(Activity, string.Empty, displayMessage, MessageBuilder.MessageType.Message);

            // Refreshing reprices the opportunity, so totals reflect any added, deleted or edited
            // line.
            RefreshUI();
        }

        private void LaunchEditIfEditing(string editListType)
        {
            // Section taps outside edit mode are ignored.
            if (!IsEditing)
                return;

            var intent = new Intent(Activity, typeof(OpportunityEditActivity));
            intent.PutExtra(SELECTED_BO_TAG, Helper.BO.Serialize());
            intent.PutExtra(EditListFrag.EDIT_LIST_TYPE_TAG, editListType);
            // The card routes request code 12 to its own save, which applies the edited
            // opportunity.
            Activity.StartActivityForResult(intent, EDIT_OPPORTUNITY_REQUEST);
        }
    }
}
