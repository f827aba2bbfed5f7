/*
 * Shows the serial or lot fulfillments picked for one sales line item, under a header with the
 * quantity still to pick and the quantity selected. Init supplies the document, line item and
 * starting fulfillments before the FulfillmentListContainer is built, and every read and change
 * goes through that container. In edit mode the header can offer an add button that starts an
 * entry wizard, and row taps either delete a fulfillment or open an edit screen. AddFulfillment
 * and HandleFulfillmentEdited take the Intents those screens return and apply them to the
 * container, and PostRefresh rewrites the quantity labels.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MiveNia.Core;
using MiveNia.Core.Misc;
using Utils = MiveNia.Core.Misc.Utils;
using MiveNia.Core.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Activities.EditLists;
using MiveNia.Mobile.UI.And.Activities.Fulfillment;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using FulfillmentEntryWizard = MiveNia.Mobile.UI.And.Activities.Fulfillment.FulfillmentEntryWizard;

namespace MiveNia.Mobile.UI.And.Fragments.Fulfillment
{
    [Module(Title = "SalesFulfillments")]
    public class FulfillmentListFrag : BOListFrag, IEditable
    {
        /// <summary>
        /// Both labels are created in CreateHeaderView and filled in PostRefresh; they stay null
        /// until the header exists.
        /// </summary>
        private MonoLabel _lblQtyToPick;
        private MonoLabel _lblQtySelected;
        
        private SalesDocument _doc;
        private SalesLineItem _lineItem;
        
        /// <summary>
        /// Starting fulfillments given to Init and handed to the container when it is built.
        /// </summary>
        private SalesLineLotNum_List _initialFulfillments;
        
        /// <summary>
        /// Set by Init; OnStart and CreateHeaderView allow row taps and the add button only when
        /// this is true.
        /// </summary>
        public bool IsEditing { get; set; }
        
        public bool IsReadOnly { get; set; }
        
        /// <summary>
        /// Both properties read straight from the container.
        /// </summary>
        public SalesLineLotNum_List Fulfillments
        {
            get { return FulfillmentContainer.Fulfillments; }
        }
        
        public bool CanFulfillmentsBeCached
        {
            get { return FulfillmentContainer.CanFulfillmentsBeCached; }
        }

        public FulfillmentListContainer FulfillmentContainer
        {
            get { return ListContainer as FulfillmentListContainer; }
        }

        private string _quantityToPickText
        {
            // "#,##0.#####" groups thousands and keeps up to five decimals without trailing zeros,
            // so 1234.5 shows as "1,234.5" and 3 as "3".
            get { return ResourceStrings.QtyToPick + ": " + FulfillmentContainer.QuantityToPick.ToString("#,##0.#####"); }
        }

        private string _quantitySelectedText
        {
            get { return ResourceStrings.QtySelected + ": " + FulfillmentContainer.QuantitySelected.ToString("#,##0.#####"); }
        }
        
        /// <summary>
        /// Stores the values DefineListContainer passes to FulfillmentListContainer, so it has to
        /// be called before the container is defined; isEditing defaults to true.
        /// </summary>
        public void Init(SalesDocument doc, SalesLineItem lineItem, SalesLineLotNum_List initialFulfillments = null, bool isEditing = true)
        {
            _doc = doc;
            _lineItem = lineItem;
            _initialFulfillments = initialFulfillments;
            IsEditing = isEditing;
        }

        protected override void DefineListContainer()
        {
            _listContainer = new FulfillmentListContainer(_doc, _lineItem, _initialFulfillments);
            
            // we don't use parameters specified in args because what we need is a fulfillments, not qty, not users, etc...
            _listContainer.Init(null, null, false, LoadableMode.None, null, false);
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            Header.SetGravity(GravityFlags.Center);

            // add "Add Fulfillment" button to superclass header
            Header.AddView(CreateHeaderView());
        }

        public override void OnStart()
        {
            base.OnStart();

            // Removing the handler first and adding it only in edit mode means rows react to taps
            // only while editing and never get two handlers.
            ListView.ItemClick -= ListViewOnItemClick;

            if (IsEditing)
            {
                ListView.ItemClick += ListViewOnItemClick;
            }

            // The list refreshes on every start, and OnHiddenChanged also refreshes whenever the
            // fragment becomes visible again.
            ListContainer.RefreshData(true);
        }

        public override void OnHiddenChanged(bool hidden)
        {
            if (!hidden)
            {
                ListContainer.RefreshData(true);
            }

            base.OnHiddenChanged(hidden);
        }

        public override void OnStop()
        {
            base.OnStop();

            ListView.ItemClick -= ListViewOnItemClick;
        }

        private View CreateHeaderView()
        {
            LinearLayout layout = new LinearLayout(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent),
                Orientation = Orientation.Vertical
            };

            // The add button exists only when editing and FulfillmentUtils allows adding for this
            // document and line; this is decided once, when the header is built.
            if (IsEditing && FulfillmentUtils.ShouldFulfillmentsBeAddable(_doc, _lineItem, true))
            {
                Button btnAddFulfillment = BackgroundColorButton.GetButton(
                    Activity,
                    ResourceControls.AddFulfillment,
                    OnAddFulfillmentTapped,
                    null,
                    62);

                layout.AddView(btnAddFulfillment);
            }

            LinearLayout headerLayout = new LinearLayout(Activity);
            headerLayout.LayoutParameters = new LinearLayout.LayoutParams(
                ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

            int padding = AndroidUtils.dp_to_px(Activity, 10);
            headerLayout.SetPadding(padding, padding, padding, padding);

            // Each label has width 0 and weight 1, so the two split the row equally: quantity to
            // pick on the left, quantity selected on the right.
            _lblQtyToPick = new MonoLabel(Activity, null)
            {
                LayoutParameters = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.WrapContent, 1f),
                Gravity = GravityFlags.Left,
                TextSize = 14
            };

            _lblQtySelected = new MonoLabel(Activity, null)
            {
                LayoutParameters = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.WrapContent, 1f),
                Gravity = GravityFlags.Right,
                TextSize = 14
            };

            // One-pixel black line under the quantity row.
            View divider = new View(Activity);
            divider.SetBackgroundColor(Color.Black);
            divider.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, 1);

            headerLayout.AddView(_lblQtyToPick);
            headerLayout.AddView(_lblQtySelected);
            layout.AddView(headerLayout);
            layout.AddView(divider);

            return layout;
        }

        private void OnAddFulfillmentTapped(object sender, EventArgs args)
        {
            // A zero or negative remaining quantity blocks adding; the message says whether the
            // line has no allocations or simply nothing left to pick.
            if (FulfillmentContainer.QuantityToPick <= 0)
            {
                string message = string.Empty;

                if (FulfillmentContainer.CannotPickDueToNoAllocations)
                {
                    message = ResourceMessages.ThisLineItemHasNoAllocations;
                }
                else
                {
                    message = ResourceMessages.ThisLineItemHasNoRemainingQuantityToPick;
                }

                MessageBuilder.ShowMessage(Activity, ResourceMessages.CannotAddFulfillment, message, MessageBuilder.MessageType.Message);
                return;
            }

            // The wizard gets the serialized line item, the serial or lot numbers already chosen
            // and the remaining quantity as a string; its result returns to the activity under
            // request code 29.
            Intent intent = new Intent(Activity, typeof(FulfillmentEntryWizard));
            intent.PutExtra("SelectedLineItem", _lineItem.Serialize());

            intent.PutExtra("ExistingSerialLotNums",
                Fulfillments.Select(ful => ful.Vals.Serial_Lot_Number).ToArray());

            intent.PutExtra("QtyToPick", FulfillmentContainer.QuantityToPick.ToString());

            Activity.StartActivityForResult(intent, 29);
        }
        
        public void AddFulfillment(Intent data)
        {
            // Expects the Intent returned by the entry wizard; a null Intent or one without the
            // "Fulfillment" extra is ignored.
            if (data == null || !data.HasExtra("Fulfillment"))
            {
                return;
            }
            
            SalesLineLotNum fulfillment = new SalesLineLotNum();
            fulfillment.Deserialize(data.GetStringExtra("Fulfillment"));
            
            FulfillmentContainer.AddFulfillment(fulfillment);
        }
        
        public override void FillView(BOSummaryView view, int position)
        {
            SalesLineLotNum fulfillment = FulfillmentContainer.GetFulfillmentAt(position);

            var summaryView = view as BOSummaryView;

            if (fulfillment != null && summaryView != null)
            {
                summaryView.Title = fulfillment.Vals.Serial_Lot_Number;
                summaryView.SuppTop = fulfillment.Vals.Qty.ToString("#,##0.#####");
                summaryView.Caption = fulfillment.Vals.Bin;

                DateTime expDate = fulfillment.Vals.Expiration_Date;

                // Only dates later than Utils.DEFAULT_DATE are shown; the default date or any
                // earlier one leaves the bottom line empty.
                if (DateTime.Compare(expDate, Utils.DEFAULT_DATE) > 0)
                {
                    summaryView.SuppBot = ResourceStrings.ExpDate + " " + expDate.ToShortDateString();
                }
                else
                {
                    summaryView.SuppBot = string.Empty;
                }
            }
            else
            {
                // Rows without a fulfillment fall back to the base rendering.
                base.FillView(view, position);
            }
        }

        public override void PostRefresh()
        {
            base.PostRefresh();

            // Labels are written on the UI thread, and only while the fragment is attached and the
            // header labels exist.
            if (Activity != null && _lblQtyToPick != null && _lblQtySelected != null)
            {
                Activity.RunOnUiThread(() =>
                {
                    _lblQtyToPick.Text = _quantityToPickText;
                    _lblQtySelected.Text = _quantitySelectedText;
                });
            }
        }

        private void ListViewOnItemClick(object sender, AdapterView.ItemClickEventArgs args)
        {
            // Taps are ignored when FulfillmentUtils does not allow editing for this document and
            // line.
            if (!FulfillmentUtils.ShouldFulfillmentsBeEditable(_doc, _lineItem, true))
            {
                return;
            }

            SalesLineLotNum fulfillment = FulfillmentContainer.GetFulfillmentAt(args.Position);

            if (fulfillment == null)
            {
                return;
            }

            // Serial-tracked lines and returns only offer deletion after a confirmation;
            // lot-tracked lines open an edit screen under request code 30; any other line does
            // nothing.
            if (_lineItem.IsSerialTracked || FulfillmentContainer.IsReturn)
            {
                MessageBuilder.ShowMessage(Activity, ResourceMessages.DeleteFulfillment,
                    ResourceMessages.WouldYouLikeToDelete + " " + fulfillment.Vals.Serial_Lot_Number + "?",
                    MessageBuilder.MessageType.Question, ResourceControls.Yes,
                    () => { FulfillmentContainer.DeleteFulfillment(fulfillment); }, ResourceControls.No);
            }
            else if (_lineItem.IsLotTracked)
            {
                Intent intent = new Intent(Activity, typeof(FulfillmentEditActivity));
                intent.PutExtra(SELECTED_BO_TAG, fulfillment.Serialize());
                intent.PutExtra(EditListFrag.EDIT_LIST_TYPE_TAG, "Main");
                intent.PutExtra("LineItem", _lineItem.Serialize());
                intent.PutExtra("QtyToPick", FulfillmentContainer.QuantityToPick.ToString());
                Activity.StartActivityForResult(intent, 30);
            }
        }
        
        public void HandleFulfillmentEdited(Intent data)
        {
            // The edited fulfillment is read from the SELECTED_BO_TAG extra and given to the
            // container; a null Intent or a missing extra is ignored.
            if (data == null || !data.HasExtra(SELECTED_BO_TAG))
            {
                return;
            }
            
            SalesLineLotNum lot = new SalesLineLotNum();
            lot.Deserialize(data.GetStringExtra(SELECTED_BO_TAG));
            
            FulfillmentContainer.HandleFulfillmentEdited(lot);
        }

        /// <summary>
        /// Forwards item selection straight to the container.
        /// </summary>
        public void HandleItemSelected(ItemMasterSelectedEventArgs args)
        {
            FulfillmentContainer.HandleItemSelected(args);
        }
    }
}
