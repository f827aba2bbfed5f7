/*
 * Runs a wizard that picks a serial or lot number, and sometimes a bin, to fulfil or return one
 * sales line item. The result is handed back as a serialized fulfillment. OnCreate reads the line
 * item, the numbers already used and the quantity to pick from the launch intent. Selections are
 * kept in Keys through UpdateRepo. LoadPages picks one first page by tracking type and return
 * state. Choosing a row there stores the value and advances, and for returns with multi-bin
 * enabled a bin page is appended first. WizardEndAction builds the fulfillment from the stored
 * selections and finishes with Result.Ok.
 */
using System;
using Android.App;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.UI.And.App.EntryWizard;
using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;
using MiveNia.Mobile.UI.And.Fragments.Fulfillment;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.Activities.Fulfillment
{
    [Activity(Label = "Add Sales Fulfillment", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenLayout | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.SmallestScreenSize)]
    class FulfillmentEntryWizard : Wizard
    {
        #region Intent Keys
        /// <summary>
        /// SELECTED_LINE_ITEM_TAG, EXISTING_SERIAL_LOT_NUMS_TAG and QTY_TO_PICK_TAG are read from
        /// the launch intent. The selection names also key the values stored in Keys.
        /// </summary>
        public const String SELECTED_SERIAL_NUM_TAG = "SelectedSerialNum";
        public const String SELECTED_LOT_NUM_TAG = "SelectedLotNum";
        public const String SELECTED_RETURN_SERIAL_TAG = "SelectedReturnSerial";
        public const String SELECTED_RETURN_LOT_TAG = "SelectedReturnLot";
        public const String SELECTED_BIN_TAG = "SelectedBin";
        public const String SELECTED_LINE_ITEM_TAG = "SelectedLineItem";
        public const String EXISTING_SERIAL_LOT_NUMS_TAG = "ExistingSerialLotNums";
        public const String QTY_TO_PICK_TAG = "QtyToPick";
        #endregion

        /// <summary>
        /// Numbers passed in as already used; an empty array when the extra is absent. They feed
        /// the serial selection filters.
        /// </summary>
        private String[] _existingSerialLotNums;

        /// <summary>
        /// Both start at 1, and a parsed QtyToPick replaces both. After that, _qtySelected follows
        /// the lot fragment's QtySelected.
        /// </summary>
        private Decimal _qtyToPick = 1.0m;
        private Decimal _qtySelected = 1.0m;

        #region Convenience Properties
        /// <summary>
        /// Each selection property reads its value from Keys, returning null when the key is
        /// missing, and writes through UpdateRepo.
        /// </summary>
        protected bool SelectedSerialNumExists { get { return Keys.ContainsKey(SELECTED_SERIAL_NUM_TAG); } }
        protected InventorySerialNum SelectedSerialNum
        {
            get { return Keys.ContainsKey(SELECTED_SERIAL_NUM_TAG) ? (InventorySerialNum)Keys[SELECTED_SERIAL_NUM_TAG] : null; }
            set { UpdateRepo(SELECTED_SERIAL_NUM_TAG, value); }
        }

        protected bool SelectedLotNumExists { get { return Keys.ContainsKey(SELECTED_LOT_NUM_TAG); } }
        protected InventoryLotNum SelectedLotNum
        {
            get { return Keys.ContainsKey(SELECTED_LOT_NUM_TAG) ? (InventoryLotNum)Keys[SELECTED_LOT_NUM_TAG] : null; }
            set { UpdateRepo(SELECTED_LOT_NUM_TAG, value); }
        }

        protected bool SelectedReturnSerialExists { get { return Keys.ContainsKey(SELECTED_RETURN_SERIAL_TAG); } }
        protected ReturnableSerialNum SelectedReturnSerial
        {
            get { return Keys.ContainsKey(SELECTED_RETURN_SERIAL_TAG) ? (ReturnableSerialNum)Keys[SELECTED_RETURN_SERIAL_TAG] : null; }
            set { UpdateRepo(SELECTED_RETURN_SERIAL_TAG, value); }
        }

        protected bool SelectedReturnLotExists { get { return Keys.ContainsKey(SELECTED_RETURN_LOT_TAG); } }
        protected ReturnableLotNum SelectedReturnLot
        {
            get { return Keys.ContainsKey(SELECTED_RETURN_LOT_TAG) ? (ReturnableLotNum)Keys[SELECTED_RETURN_LOT_TAG] : null; }
            set { UpdateRepo(SELECTED_RETURN_LOT_TAG, value); }
        }

        protected bool SelectedBinExists { get { return Keys.ContainsKey(SELECTED_BIN_TAG); } }
        protected Bin SelectedBin
        {
            get { return Keys.ContainsKey(SELECTED_BIN_TAG) ? (Bin)Keys[SELECTED_BIN_TAG] : null; }
            set { UpdateRepo(SELECTED_BIN_TAG, value); }
        }

        protected bool SelectedLineItemExists { get { return Keys.ContainsKey(SELECTED_LINE_ITEM_TAG); } }
        protected SalesLineItem SelectedLineItem
        {
            get { return Keys.ContainsKey(SELECTED_LINE_ITEM_TAG) ? (SalesLineItem)Keys[SELECTED_LINE_ITEM_TAG] : null; }
            set { UpdateRepo(SELECTED_LINE_ITEM_TAG, value); }
        }

        protected bool IsReturn
        {
            // A line is a return when its document is a return, or when it is an invoice line with
            // negative quantity. For example, an invoice line with Quantity -2 is a return and one
            // with 2 is not. This is false when no line item was supplied.
            get { return SelectedLineItemExists && (SelectedLineItem.DocIsReturn || (SelectedLineItem.DocIsInvoice && SelectedLineItem.Vals.Quantity < 0)); }
        }

        protected bool IsMultiBinEnabled
        {
            get { return OrderEntryUtils.SalesSettings.Vals.MultiBin_Enabled; }
        }

        /// <summary>
        /// Both tracking flags are false without a line item, which makes LoadPages show the error
        /// message.
        /// </summary>
        protected bool IsSerialTracked
        {
            get { return SelectedLineItemExists && SelectedLineItem.IsSerialTracked; }
        }

        protected bool IsLotTracked
        {
            get { return SelectedLineItemExists && SelectedLineItem.IsLotTracked; }
        }
        #endregion

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            if (Intent.HasExtra(SELECTED_LINE_ITEM_TAG))
            {
                var lineItem = new SalesLineItem();
                // The line item arrives as a serialized string and is rebuilt into a new
                // SalesLineItem.
                lineItem.Deserialize(Intent.GetStringExtra(SELECTED_LINE_ITEM_TAG));
                SelectedLineItem = lineItem;
            }

            if (Intent.HasExtra(EXISTING_SERIAL_LOT_NUMS_TAG))
                _existingSerialLotNums = Intent.GetStringArrayExtra(EXISTING_SERIAL_LOT_NUMS_TAG);
            else
                _existingSerialLotNums = new String[0];

            // The quantity extra is used only for items that are not serial tracked. A blank or
            // unparsable value keeps the default of 1, while "2.5" sets both quantities to 2.5.
            if (!IsSerialTracked && Intent.HasExtra(QTY_TO_PICK_TAG))
            {
                var qtyToPickStr = Intent.GetStringExtra(QTY_TO_PICK_TAG);
                Decimal qtyToPickDec;

                if (!String.IsNullOrWhiteSpace(qtyToPickStr) && Decimal.TryParse(qtyToPickStr, out qtyToPickDec))
                {
                    _qtyToPick = qtyToPickDec;
                    _qtySelected = qtyToPickDec;
                }
            }

            base.OnCreate(bundle);
        }

        protected override void LoadPages()
        {
            // Serial tracking is checked before lot tracking, so an item flagged as both gets a
            // serial page.
            if (IsSerialTracked)
            {
                if (IsReturn)
                    AddPage(SelectSerialReturnPage);
                else
                    AddPage(SelectSerialNumPage);
            }
            else if (IsLotTracked)
            {
                if (IsReturn)
                    AddPage(SelectLotReturnPage);
                else
                    AddPage(SelectLotNumPage);
            }
            else
            {
                // Items with neither kind of tracking cannot use this wizard: no page is added,
                // and the message's action finishes the activity.
                MessageBuilder.ShowMessage(this,
                                           ResourceMessages.UnableToLaunchWizard,
                                           ResourceMessages.NonTrackedItemsCannotBeFulfilledInThisWay,
                                           MessageBuilder.MessageType.Message,
                                           positiveTitle: null,
                                           positiveAction: () => Finish());
                return;
            }

            // Moves to the single page just added.
            GoToNextPage();
        }

        #region Pages
        /// <summary>
        /// Each page property builds a new fragment and page every time it is read.
        /// </summary>
        protected WizardEntryPage SelectSerialNumPage
        {
            get
            {
                var frag = new SerialNumListFrag();
                // The filter is built from the line item and the numbers already in use.
                frag.AddFilter(FulfillmentUtils.GetSerialSelectionSqlWhere(SelectedLineItem, _existingSerialLotNums));
                // The handler is appended to any existing one. The picked row arrives as XML, is
                // rebuilt and stored, and then the wizard advances.
                frag.OnSelected = frag.OnSelected +
                                  (xml =>
                                      {
                                          var serialNum = new InventorySerialNum();
                                          serialNum.Deserialize(xml);
                                          SelectedSerialNum = serialNum;
                    GoToNextPage();
                                      });

                // CanNext always returns false here, so moving on goes through the selection
                // handler.
                return new WizardEntryPage(frag, ResourceStrings.SelectSerialNumber)
                {
                    CanNext = () => false
                };
            }
        }

        protected WizardEntryPage SelectLotNumPage
        {
            get
            {
                var frag = new LotNumListFrag();

                // InitQuantities gets _qtyToPick twice, plus the line item's Item_Qty_Dec.
                frag.InitQuantities(_qtyToPick, _qtyToPick, SelectedLineItem.Vals.Item_Qty_Dec);
                frag.AddFilter(FulfillmentUtils.GetLotSelectionSqlWhere(SelectedLineItem));
                frag.OnSelected = frag.OnSelected +
                                  (xml =>
                                      {
                                          var lotNum = new InventoryLotNum();
                                          lotNum.Deserialize(xml);
                                          SelectedLotNum = lotNum;
                    GoToNextPage();
                                      });

                // Quantity changes on this fragment update _qtySelected through
                // OnLotPropertyChanged.
                frag.PropertyChanged += OnLotPropertyChanged;

                return new WizardEntryPage(frag, ResourceStrings.SelectLotNumber)
                {
                    CanNext = () => false
                };
            }
        }

        protected WizardEntryPage SelectSerialReturnPage
        {
            get
            {
                var frag = new ReturnableSerialNumListFrag();
                frag.AddFilter(FulfillmentUtils.GetSerialReturnSqlWhere(SelectedLineItem, _existingSerialLotNums));
                frag.OnSelected = frag.OnSelected +
                                  (xml =>
                                      {
                                          var serialNum = new ReturnableSerialNum();
                                          serialNum.Deserialize(xml);
                                          SelectedReturnSerial = serialNum;

                                          // With multi-bin enabled, the bin page is appended
                                          // before advancing, so GoToNextPage lands on it.
                                          // Otherwise no further page follows.
                                          if (IsMultiBinEnabled)
                                              AddPage(SelectBinPage);

                                          GoToNextPage();
                                      });

                return new WizardEntryPage(frag, ResourceStrings.SelectSerialNumber)
                {
                    CanNext = () => false
                };
            }
        }

        protected WizardEntryPage SelectLotReturnPage
        {
            get
            {
                var frag = new ReturnableLotNumListFrag();

                frag.InitQuantities(_qtyToPick, _qtyToPick, SelectedLineItem.Vals.Item_Qty_Dec);
                frag.AddFilter(FulfillmentUtils.GetLotReturnSqlWhere(SelectedLineItem));
                frag.OnSelected = frag.OnSelected +
                                  (xml =>
                                      {
                                          var lotNum = new ReturnableLotNum();
                                          lotNum.Deserialize(xml);
                                          SelectedReturnLot = lotNum;

                                          if (IsMultiBinEnabled)
                                              AddPage(SelectBinPage);

                                          GoToNextPage();
                                      });

                frag.PropertyChanged += OnLotPropertyChanged;

                return new WizardEntryPage(frag, ResourceStrings.SelectLotNumber)
                {
                    CanNext = () => false
                };
            }
        }

        protected WizardEntryPage SelectBinPage
        {
            get
            {
                var frag = new BinListFrag();
                // Lists only bins whose location equals the line item's warehouse code.
                frag.AddFilter(Bin.Cols.Location, "=", SelectedLineItem.Vals.Warehouse_Code);
                frag.OnSelected = frag.OnSelected +
                                  (xml =>
                                      {
                                          var bin = new Bin();
                                          bin.Deserialize(xml);
                                          SelectedBin = bin;
                                          GoToNextPage();
                                      });
                // Unlike the number pages, this page allows Next and shows Skip, so the bin is
                // optional and SelectedBin may stay null.
                return new WizardEntryPage(frag, ResourceStrings.SelectBin)
                {
                    CanNext = () => true,
                    NeedsNextButton = NextButtonMode.ShowSkip
                };
            }
        }
        #endregion

        private void OnLotPropertyChanged(Object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            // Only the QtySelected property of a lot list fragment is taken; any other change is
            // ignored.
            if (sender is BaseLotNumListFrag && args.PropertyName.Equals("QtySelected"))
                _qtySelected = (sender as BaseLotNumListFrag).QtySelected;
        }

        protected override void WizardEndAction()
        {
            base.WizardEndAction();

            // The builder is chosen by the same tracking and return checks as LoadPages. Returns
            // pass the chosen bin, or null when none was picked.
            SalesLineLotNum fulfillment = null;

            if (IsSerialTracked)
            {
                if (IsReturn)
                    fulfillment = FulfillmentUtils.InitSerialReturn(SelectedLineItem, SelectedReturnSerial.Vals.Serial_Num, SelectedBin == null ? null : SelectedBin.Vals.Bin);
                else
                    fulfillment = FulfillmentUtils.InitSerialFulfillment(SelectedLineItem, SelectedSerialNum);
            }
            else if (IsLotTracked)
            {
                // Lot cases use _qtySelected: 1 by default, or 2.5 when QtyToPick was 2.5 and the
                // lot page left it unchanged.
                if (IsReturn)
                    fulfillment = FulfillmentUtils.InitLotReturn(SelectedLineItem, SelectedReturnLot.Vals.Lot_Num, _qtySelected, SelectedBin == null ? null : SelectedBin.Vals.Bin);
                else
                    fulfillment = FulfillmentUtils.InitLotFulfillment(SelectedLineItem, SelectedLotNum, _qtySelected);
            }

            // A built fulfillment goes back serialized under "Fulfillment" with Result.Ok. If none
            // was built, an error message is shown and the activity stays open.
            if (fulfillment != null)
            {
                var returnIntent = new Android.Content.Intent();
                returnIntent.PutExtra("Fulfillment", fulfillment.Serialize());
                SetResult(Android.App.Result.Ok, returnIntent);
                Finish();
            }
            else
                MessageBuilder.ShowMessage(this, ResourceMessages.Error, ResourceMessages.CouldNotCreateFulfillment);
        }
    }
}
