/*
 * Shows opportunity–prospect link rows, and CurrentDisplayType decides which side each row shows,
 * which card opens and which header buttons exist. The header buttons do not open screens
 * themselves: they raise LaunchOpportunityEntry or LaunchLinkEntry for the host card, unless a
 * sync is running. Tapping a row builds an options dialog and records where each action landed in
 * _gotoPosition and _deletePosition. OnAlertItemClicked then matches the tapped index against
 * those positions. Removing a link calls OpportunitySaveHelper and reloads the list container.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.Libraries;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;
using MiveNia.Mobile.UI.And.Activities.Opportunities;
using MiveNia.Mobile.UI.And.Activities.Prospects;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.Opportunities
{
    /// <summary>
    /// Links between opportunities and prospects: on a prospect card the rows are its
    /// opportunities, on an opportunity card its prospects. The header offers a new opportunity
    /// (from a prospect) and a new link; a row offers to open the other side or remove the link.
    /// </summary>
    [Module(Title = "OpportunityProspectLinks")]
    public class OpportunityProspectListFrag : BOListFrag, IEditable
    {
        /// <summary>
        /// Raised by the add-link header button when no sync is running.
        /// </summary>
        public event EventHandler LaunchLinkEntry;
        /// <summary>
        /// Raised by the create-opportunity button, which is only built for the FromProspect
        /// display.
        /// </summary>
        public event EventHandler LaunchOpportunityEntry;

        private LinearLayout _headerLayout;
        private Button _btnCreate;
        /// <summary>
        /// These are indexes into the options dialog of the last tapped row, and -1 means the
        /// action is not offered. For example, while editing from an opportunity with delete
        /// allowed, the options are [DeleteProspectLink, Cancel], so _gotoPosition is -1 and
        /// _deletePosition is 0.
        /// </summary>
        private int _gotoPosition, _deletePosition;
        private bool _isEditing;
        private bool _isReadOnly;

        public enum DisplayType
        {
            FromProspect,
            FromOpportunity
        }

        /// <summary>
        /// This must be set before OnActivityCreated, because the header buttons are chosen only
        /// once, when it is built. FillView, row taps and CardType read it on every call.
        /// </summary>
        public DisplayType CurrentDisplayType { get; set; }

        /// <summary>
        /// Both setters can run before the header exists; UpdateHeaderLayoutVisibility skips the
        /// views that are still null.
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

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                _isReadOnly = value;
                UpdateHeaderLayoutVisibility();
            }
        }

        /// <summary>
        /// Names the card of the other side of the link: from a prospect a row opens an
        /// opportunity, and from an opportunity it opens a prospect.
        /// </summary>
        protected override Type CardType => CurrentDisplayType == DisplayType.FromProspect ? typeof(OpportunityCard) : typeof(ProspectCard);

        [Android.Runtime.Preserve]
        public OpportunityProspectListFrag() { }

        protected override void DefineListContainer()
        {
            _listContainer = new OpportunityProspectDataPullerListContainer();
            _listContainer.Init();
        }

        public override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            ListContainer.Attributes.Title = ResourceStrings.OpportunityProspectLookup;
        }

        public override void OnActivityCreated(Bundle bundle)
        {
            base.OnActivityCreated(bundle);
            Header.SetGravity(GravityFlags.Center);
            Header.AddView(CreateHeaderView());
        }

        private View CreateHeaderView()
        {
            // Each button gets weight 1 of a sum of 2, so when both buttons are added they split
            // the row equally.
            _headerLayout = new LinearLayout(Activity) { WeightSum = 2 };
            _headerLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

            // The permission lookup passes false as its default.
            if (CurrentDisplayType == DisplayType.FromProspect &&
                PermissionsController.GetSecurityPermission<bool>("Can_Create_Opportunities", false))
            {
                _btnCreate = BackgroundColorButton.GetButton(Activity, ResourceControls.CreateOpportunity,
                    (s, e) => RaiseUnlessSyncing(LaunchOpportunityEntry));
                _btnCreate.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent, 1);
                _headerLayout.AddView(_btnCreate);
            }

            if (SecurityLibrary.CanAddProspectLinks)
            {
                var title = CurrentDisplayType == DisplayType.FromProspect ? ResourceControls.AddLink : ResourceControls.AddProspectLink;
                var btnNewLink = BackgroundColorButton.GetButton(Activity, title, (s, e) => RaiseUnlessSyncing(LaunchLinkEntry));
                btnNewLink.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent, 1);
                _headerLayout.AddView(btnNewLink);
            }

            // Applies IsReadOnly and IsEditing values that may have been set before this layout
            // existed.
            UpdateHeaderLayoutVisibility();
            return _headerLayout;
        }

        /// <summary>
        /// Read-only hides the whole header; editing hides only the create button.
        /// </summary>
        private void UpdateHeaderLayoutVisibility()
        {
            if (_headerLayout != null)
                _headerLayout.Visibility = IsReadOnly ? ViewStates.Gone : ViewStates.Visible;

            if (_btnCreate != null)
                _btnCreate.Visibility = IsEditing ? ViewStates.Gone : ViewStates.Visible;
        }

        /// <summary>
        /// Nothing is added while a sync runs; the host card opens the entry screen.
        /// </summary>
        private void RaiseUnlessSyncing(EventHandler handler)
        {
            if (MobileService.IsSyncing)
            {
                AndroidUtils.ShowCantEditWhileSyncingMessage(Activity);
                return;
            }

            handler?.Invoke(this, EventArgs.Empty);
        }

        public override void FillView(BOSummaryView view, int position)
        {
            var link = (OpportunityProspect)ListContainer.GetAt(position);
            // Null rows and unsaved links fall back to the base row layout.
            if (link == null || link.IsNew)
            {
                base.FillView(view, position);
                return;
            }

            if (CurrentDisplayType == DisplayType.FromProspect)
            {
                view.Title = link.Vals.Opportunity_Number;
                view.Caption = string.IsNullOrWhiteSpace(link.Vals.Sales_Person_ID)
                    ? "(" + ResourceStrings.NoSalesPersonLowercase + ")"
                    : link.Vals.Sales_Person_ID;
                // The format keeps two to five decimals with group separators, so 1234.5 shows as
                // "1,234.50" and 1234.56789 as "1,234.56789".
                view.SuppTop = link.Vals.Total.ToString("#,##0.00###");
                view.SuppBot = link.Vals.Opportunity_Status;
            }
            else
            {
                view.Title = link.Vals.Prospect_Name.ToUpper();
                view.Caption = link.Vals.Sales_Territory;
            }
        }

        public override void OnListItemClick(object sender, AdapterView.ItemClickEventArgs args)
        {
            var link = ListContainer.GetAt(args.Position) as OpportunityProspect;
            if (link == null)
                return;

            var options = new List<string>();
            // Reset on every tap, so positions from an earlier dialog cannot match this one.
            _gotoPosition = _deletePosition = -1;

            // Opening the other side is not offered while editing. Viewing a prospect needs no
            // permission, but viewing an opportunity needs Can_View_Opportunities.
            if (!IsEditing)
            {
                if (CurrentDisplayType == DisplayType.FromOpportunity)
                {
                    _gotoPosition = options.Count;
                    options.Add(ResourceControls.ViewProspect);
                }
                else if (PermissionsController.GetSecurityPermission<bool>("Can_View_Opportunities", false))
                {
                    _gotoPosition = options.Count;
                    options.Add(ResourceControls.ViewOpportunity);
                }
            }

            // Removing a link is offered online, or offline in demo mode.
            if ((!MiveNia.Core.Framework.App.IsOffline || MiveNia.Core.Framework.App.IsDemo) && SecurityLibrary.CanDeleteProspectLinks && !IsReadOnly && !MobileService.IsSyncing)
            {
                _deletePosition = options.Count;
                options.Add(CurrentDisplayType == DisplayType.FromProspect
                    ? ResourceControls.DeleteOpportunityLink
                    : ResourceControls.DeleteProspectLink);
            }

            // With no action to offer, no dialog is shown, not even one with just Cancel.
            if (options.Count == 0)
                return;

            // Cancel is always last, and its index matches neither recorded position, so picking
            // it only closes the dialog.
            options.Add(ResourceControls.Cancel);

            var builder = new AlertDialog.Builder(Activity);
            builder.SetTitle(LinkTitle(link));
            // The lambda captures this row's link, so the handler acts on the row that opened the
            // dialog.
            builder.SetItems(options.ToArray(), (obj, e) => OnAlertItemClicked(link, e));
            var alert = builder.Create();
            alert.SetCanceledOnTouchOutside(true);
            alert.Show();
        }

        private string LinkTitle(OpportunityProspect link)
        {
            return CurrentDisplayType == DisplayType.FromProspect ? link.Vals.Opportunity_Number : link.Vals.Prospect_Name;
        }

        private void OnAlertItemClicked(OpportunityProspect link, DialogClickEventArgs args)
        {
            if (args.Which == _gotoPosition)
            {
                // The ID of the other side is passed as text to the card that CardType names.
                var id = CurrentDisplayType == DisplayType.FromProspect ? link.Vals.Opportunity_ID : link.Vals.Prospect_ID;
                AndroidUtils.LaunchCard(Activity, CardType, false, id.ToString());
            }
            else if (args.Which == _deletePosition)
            {
                var msg = CurrentDisplayType == DisplayType.FromProspect ? ResourceControls.DeleteOpportunityLink : ResourceControls.DeleteProspectLink;
                // Only Yes removes the link; No passes a null action and does nothing.
                MessageBuilder.ShowMessage(Activity, msg,
                    ResourceMessages.AreYouSureYouWantToRemoveTheLinkTo + " " + LinkTitle(link) + "?",
                    MessageBuilder.MessageType.Question, ResourceControls.Yes, () => OnDeleteSelected(link),
                    ResourceControls.No, null);
            }
        }

        private void OnDeleteSelected(OpportunityProspect link)
        {
            try
            {
                // If the delete throws, the refresh is skipped and the error is shown instead. The
                // list stays as it was.
                OpportunitySaveHelper.DeleteOpportunityProspectLink(link.Vals.Opportunity_ID, link.Vals.Prospect_ID);
                ListContainer.RefreshData(true);
            }
            catch (Exception ex)
            {
                MessageBuilder.ShowException(Activity, ex, ResourceMessages.FailedToDeleteLink);
            }
        }
    }
}
