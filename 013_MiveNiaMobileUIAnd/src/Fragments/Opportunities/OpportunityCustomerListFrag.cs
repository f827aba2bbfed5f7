/*
 * Shows the links between opportunities and customers as a list of cards, seen from either side
 * depending on CurrentDisplayType: from a customer it lists opportunities, and from an opportunity
 * it lists customers. A header row of permission-gated buttons raises LaunchOpportunityEntry or
 * LaunchLinkEntry for the host to handle, and shows a message instead while a sync is running.
 * Tapping a row builds an options dialog whose entries depend on the editing, read-only, offline
 * and permission state. The clicked index is matched against positions recorded while building the
 * dialog, leading either to opening the linked record's card or to confirming and deleting the
 * link, then reloading the list. IsEditing and IsReadOnly may be set before or after the header
 * exists, because both the setters and header creation reapply visibility.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Attributes;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.Libraries;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;
using MiveNia.Mobile.UI.And.Activities.Customers;
using MiveNia.Mobile.UI.And.Activities.Opportunities;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;

#endregion

namespace MiveNia.Mobile.UI.And.Fragments.Opportunities
{
    [Module(Title = "OpportunityCustomerLinks")]
    public class OpportunityCustomerListFrag : BOListFrag, IEditable
    {
        #region Events

        /// <summary>
        /// Raised by AddLink when the add-link header button is pressed and no sync is running;
        /// with no handler attached nothing happens.
        /// </summary>
        public event EventHandler LaunchLinkEntry;
        public event EventHandler LaunchOpportunityEntry;

        #endregion

        #region Variables

        private LinearLayout _headerLayout;
        private Button _btnCreate;
        /// <summary>
        /// Dialog indexes recorded by OnListItemClick for the tapped row's options; -1 marks an
        /// option that was not offered, so it can never equal a clicked index, which starts at 0.
        /// </summary>
        private int _gotoPosition, _deletePosition, _cancelPosition;
        private bool _isEditing;
        private bool _isReadOnly;

        #endregion

        /// <summary>
        /// Setting this hides only the create button, not the whole header, and OnListItemClick
        /// stops offering the view option while it is true.
        /// </summary>
        public bool IsEditing
        {
            get { return _isEditing; }
            set
            {
                _isEditing = value;
                UpdateHeaderLayoutVisibility();
            }
        }

        /// <summary>
        /// Setting this hides the whole header row, and OnListItemClick stops offering delete.
        /// </summary>
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                _isReadOnly = value;
                UpdateHeaderLayoutVisibility();
            }
        }

        #region Properties

        /// <summary>
        /// Read once when the header is built and on every row fill and tap, so changing it after
        /// OnActivityCreated alters rows and dialogs but not the header buttons.
        /// </summary>
        public DisplayType CurrentDisplayType { get; set; }

        /// <summary>
        /// The card opened for a tapped row is the other side of the link: the opportunity card
        /// when viewing from a customer, otherwise the customer card.
        /// </summary>
        protected override Type CardType
        {
            get
            {
                if (CurrentDisplayType == DisplayType.FromCustomer)
                    return typeof(OpportunityCard);

                return typeof(CustomerCard);
            }
        }

        public enum DisplayType
        {
            FromCustomer,
            FromOpportunity
        }

        #endregion

        [Android.Runtime.PreserveAttribute]
        public OpportunityCustomerListFrag()
        {
        }

        protected override void DefineListContainer()
        {
            _listContainer = new OpportunityCustomerDataPullerListContainer();
            _listContainer.Init();
        }

        #region Life Cycles

        public override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            ListContainer.Attributes.Title = ResourceStrings.OpportunityCustomerLookup;
        }

        public override void OnActivityCreated(Bundle bundle)
        {
            base.OnActivityCreated(bundle);
            // The header goes in after the base setup, centred, and its buttons use Activity as
            // their context.
            Header.SetGravity(GravityFlags.Center);
            Header.AddView(this.CreateHeaderView());
        }

        #endregion

        #region Opportunity

        #region ListView

        private View CreateHeaderView()
        {
            _headerLayout = new LinearLayout(Activity);
            _headerLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            // Each button below gets weight 1 against this sum of 2, sizing the row for two
            // buttons.
            _headerLayout.WeightSum = 2;

            // The create button is only offered when viewing from a customer and the
            // Can_Create_Opportunities permission is true; otherwise _btnCreate stays null.
            if (CurrentDisplayType == DisplayType.FromCustomer &&
                PermissionsController.GetSecurityPermission<bool>("Can_Create_Opportunities",
                    false))
            {
                _btnCreate = BackgroundColorButton.GetButton(Activity, ResourceControls.CreateOpportunity,
                    AddNewOpportunity);
                _btnCreate.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent, 1);
                _headerLayout.AddView(_btnCreate);
            }

            // The link button appears in both modes when permitted; only its label changes to name
            // what is being linked.
            if (PermissionsController.GetSecurityPermission<bool>("Can_Add_Customer_Links",
                false))
            {
                var title = (CurrentDisplayType == DisplayType.FromCustomer)
                    ? ResourceControls.AddLink
                    : ResourceControls.AddCustomerLink;
                var btnNewLink = BackgroundColorButton.GetButton(Activity, title, AddLink);
                btnNewLink.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent, 1);
                _headerLayout.AddView(btnNewLink);
            }

            // Applies the current read-only and editing state, since those setters may have run
            // before this layout and its create button existed.
            UpdateHeaderLayoutVisibility();

            return _headerLayout;
        }

        private void UpdateHeaderLayoutVisibility()
        {
            // Null checks let the setters run before the header exists, and let the create button
            // be absent when it was never built.
            if (_headerLayout != null)
            {
                _headerLayout.Visibility = (IsReadOnly) ? ViewStates.Gone : ViewStates.Visible;
            }

            if (_btnCreate != null)
            {
                _btnCreate.Visibility = (IsEditing) ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        #endregion

        /// <summary>
        /// Click handler for the create button; blocks new records while a sync runs.
        /// </summary>
        private void AddNewOpportunity(object sender, EventArgs args)
        {
            if (MobileService.IsSyncing)
            {
                //while we are syncing lets not let the user add an opp or customer
                AndroidUtils.ShowCantEditWhileSyncingMessage(Activity);
                return;
            }

            TriggerLaunchOpportunityEntry();
        }

        private void TriggerLaunchOpportunityEntry()
        {
            if (LaunchOpportunityEntry != null)
                LaunchOpportunityEntry(this, new EventArgs());
        }

        private void AddLink(object sender, EventArgs args)
        {
            if (MobileService.IsSyncing)
            {
                //while we are syncing lets not let the user add a link
                AndroidUtils.ShowCantEditWhileSyncingMessage(Activity);
                return;
            }

            TriggerLaunchLinkEntry();
        }

        private void TriggerLaunchLinkEntry()
        {
            if (LaunchLinkEntry != null)
                LaunchLinkEntry(this, new EventArgs());
        }

        #endregion

        #region IFragment

        public override void FillView(BOSummaryView view, int position)
        {
            var link = (OpportunityCustomer)ListContainer.GetAt(position);
            // Missing or new, unsaved rows fall back to the base rendering.
            if (link != null && !link.IsNew)
            {
                if (CurrentDisplayType == DisplayType.FromCustomer)
                {
                    view.Title = link.Vals.Opportunity_Number;
                    view.Caption = string.IsNullOrWhiteSpace(link.Vals.Sales_Person_ID)
                        ? "(" + ResourceStrings.NoSalesPersonLowercase + ")"
                        : link.Vals.Sales_Person_ID;
                    // At least two and at most five decimals with thousands separators, for
                    // example 1234.5 gives "1,234.50" and 1234.567891 gives "1,234.56789".
                    view.SuppTop = link.Vals.Total.ToString("#,##0.00###");
                    view.SuppBot = link.Vals.Opportunity_Status;
                }
                else
                {
                    view.Title = link.Vals.Customer_Name.ToUpper();
                    view.Caption = link.Vals.Customer_Num.ToUpper();
                }
            }

            else
            {
                base.FillView(view, position);
            }
        }

        public override void OnListItemClick(
            object sender, AdapterView.ItemClickEventArgs args)
        {
            var link = ListContainer.GetAt(args.Position) as OpportunityCustomer;
            if (link == null)
                return;

            var optionsList = new List<string>();
            // Reset on every tap so indexes left from a previous row's dialog cannot match this
            // one.
            _gotoPosition = _deletePosition = _cancelPosition = -1;

            // No navigation option is offered while editing.
            if (!IsEditing)
            {
                // Viewing an opportunity needs the Can_View_Opportunities permission, while
                // viewing a customer from an opportunity is offered without a check.
                if (CurrentDisplayType == DisplayType.FromCustomer &&
                    PermissionsController.GetSecurityPermission<bool>("Can_View_Opportunities",
                        false))
                {
                    _gotoPosition = optionsList.Count;
                    optionsList.Add(ResourceControls.ViewOpportunity);
                }

                else if (CurrentDisplayType == DisplayType.FromOpportunity)
                {
                    _gotoPosition = optionsList.Count;
                    optionsList.Add(ResourceControls.ViewCustomer);
                }
            }

            // Delete needs the app to be online or in demo mode, plus the delete permission, a
            // writable list and no sync in progress.
            if (!MiveNia.Core.Framework.App.IsOffline || MiveNia.Core.Framework.App.IsDemo)
            {
                //if in demo mode or online
                if (SecurityLibrary.CanDeleteCustomerLinks && !IsReadOnly && !MobileService.IsSyncing)
                {
                    _deletePosition = optionsList.Count;
                    optionsList.Add((CurrentDisplayType == DisplayType.FromCustomer)
                        ? ResourceControls.DeleteOpportunityLink
                        : ResourceControls.DeleteCustomerLink);
                }
            }

            //only offer options menu if something can actually be done with it
            if (optionsList.Any())
            {
                // Cancel is always last. For example, with view and delete offered, goto is 0,
                // delete is 1 and cancel is 2; with only delete, delete is 0 and cancel is 1.
                _cancelPosition = optionsList.Count;

                optionsList.Add(ResourceControls.Cancel);

                var builder = new AlertDialog.Builder(Activity);
                builder.SetTitle(CurrentDisplayType == DisplayType.FromCustomer
                    ? link.Vals.Opportunity_Number
                    : link.Vals.Customer_Name);
                // The lambda captures this row's link, so the handler acts on the tapped item
                // rather than on a position.
                builder.SetItems(optionsList.ToArray(),
                    (obj, e) => { OnAlertItemClicked(link, e); });

                var alert = builder.Create();
                // Tapping outside closes the dialog without calling the item handler.
                alert.SetCanceledOnTouchOutside(true);
                alert.Show();
            }
        }

        private void OnAlertItemClicked(OpportunityCustomer link, DialogClickEventArgs args)
        {
            // Cancel's index matches neither branch, so choosing it only closes the dialog.
            if (args.Which == _gotoPosition)
            {
                // An opportunity card is opened by its ID and a customer card by its number,
                // matching the CardType for the mode.
                var number = CurrentDisplayType == DisplayType.FromCustomer
                    ? link.Vals.Opportunity_ID.ToString()
                    : link.Vals.Customer_Num;
                AndroidUtils.LaunchCard(Activity, CardType, false, number);
            }
            else if (args.Which == _deletePosition)
            {
                string msg;
                string title;
                if (CurrentDisplayType == DisplayType.FromCustomer)
                {
                    msg = ResourceControls.DeleteOpportunityLink;
                    title = link.Vals.Opportunity_Number;
                }
                else
                {
                    msg = ResourceControls.DeleteCustomerLink;
                    title = link.Vals.Customer_Name;
                }

                // Asks for confirmation; Yes runs the delete for this link, and No has no action.
                MessageBuilder.ShowMessage(Activity, msg,
                    ResourceMessages.AreYouSureYouWantToRemoveTheLinkTo + " " + title + "?",
                    MessageBuilder.MessageType.Question, ResourceControls.Yes, () => OnDeleteSelected(link),
                    ResourceControls.No, null);
            }
        }

        private void OnDeleteSelected(OpportunityCustomer link)
        {
            try
            {
                // The link is identified by opportunity ID plus customer number. If the delete
                // throws, the refresh is skipped and a failure message is shown instead.
                OpportunitySaveHelper.DeleteOpportunityCustomerLink(link.Vals.Opportunity_ID, link.Vals.Customer_Num);
                ListContainer.RefreshData(true);
            }
            catch (Exception ex)
            {
                MessageBuilder.ShowException(Activity, ex, ResourceMessages.FailedToDeleteLink);
            }
        }

        #endregion
    }
}
