/*
 * Lists the interactions of one CRM contact or one customer through two small fragments that each
 * pick a list container and filter column on a shared base. The base adds a header button for new
 * interactions. On a row tap it opens a dialog whose edit, select-contact and delete options
 * appear only when the cached permissions allow them. New entries and contact selection are handed
 * to the host through events, and editing starts InteractionCard. Deletion and contact updates run
 * on a pool thread and report on the UI thread before the list is refreshed. The tapped row's
 * interaction ID is kept so that later dialog choices and the returned contact act on that row.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Bus.Misc;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;
using MiveNia.Mobile.UI.And.Activities.Interactions;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using MiveNia.Core.Attributes;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.UI.And.Fragments.Interactions
{
    [Module(Title = "CRMContactInteractions")]
    public class CRMContactInteractionListFrag : BaseInteractionListFrag
    {
        /// <summary>
        /// Contact lists never offer the select-contact option, whatever the permissions.
        /// </summary>
        protected override bool CanSelectContacts => false;

        #region Constructors

        [Android.Runtime.Preserve]
        public CRMContactInteractionListFrag() { }

        #endregion

        /// <summary>
        /// Restricts the list to interactions whose Contact_ID equals the given ID.
        /// </summary>
        public void AddInteractionFilter(int contactID)
        {
            AddFilter(CRMContactInteraction.Cols.Contact_ID, "=", contactID);
        }

        protected override void DefineListContainer()
        {
            // Each call replaces any earlier container with a new one and initializes it for
            // display only.
            _listContainer = new CRMContactInteractionDataPullerListContainer();
            _listContainer.Init(null, null, false, MiveNia.Data.Ares.ListContainers.LoadableMode.DisplayOnly, null);
        }
    }

    [Module(Title = "CustomerInteractions")]
    public class CustomerInteractionListFrag : BaseInteractionListFrag
    {
        #region Constructors

        [Android.Runtime.Preserve]
        public CustomerInteractionListFrag() { }

        #endregion

        /// <summary>
        /// Restricts the list to interactions whose Customer_Num equals the given number.
        /// </summary>
        public void AddInteractionFilter(string customerNum)
        {
            AddFilter(CustomerInteraction.Cols.Customer_Num, "=", customerNum);
        }

        protected override void DefineListContainer()
        {
            _listContainer = new CustomerInteractionDataPullerListContainer();
            _listContainer.Init(null, null, false, MiveNia.Data.Ares.ListContainers.LoadableMode.DisplayOnly, null);
        }

        /// <summary>
        /// Reads the customer search result stored under SELECTED_BO_TAG and sets its contact
        /// person on the interaction last tapped in the list. A missing intent or extra finishes at
        /// once and changes nothing.
        /// </summary>
        public System.Threading.Tasks.Task UpdateContactPersonAsync(Intent data)
        {
            if (data == null || !data.HasExtra(SELECTED_BO_TAG))
            {
                return System.Threading.Tasks.Task.CompletedTask;
            }
            CustomerSearch customerSearch = new CustomerSearch();
            customerSearch.Deserialize(data.GetStringExtra(SELECTED_BO_TAG));

            return UpdateContactPersonAsync(_selectedInteractionId, customerSearch.Vals.Contact_Person);
        }
    }

    /// <summary>
    /// Shared row display, tap dialog and background save steps for the interaction lists; each
    /// subclass supplies its own list container.
    /// </summary>
    public abstract class BaseInteractionListFrag : BOListFrag, IEditable
    {
        #region Event

        /// <summary>
        /// Sender is this fragment
        /// </summary>
        public event EventHandler LaunchInteractionEntry;

        /// <summary>
        /// Sender is this fragment
        /// </summary>
        public event EventHandler LaunchContactPersonSelect;

        #endregion

        #region Members

        /// <summary>
        /// Set on each row tap and read later by the dialog choices and the contact update, so
        /// those always act on the last tapped row.
        /// </summary>
        protected int _selectedInteractionId;

        /// <summary>
        /// The dialog index of each option for the current tap, or -1 when that option is not
        /// shown.
        /// </summary>
        private int _editPosition;
        private int _selectContactPosition;
        private int _deletePosition;

        private LinearLayout _headerLayout;

        /// <summary>
        /// Each value stays null until first read. The getter then caches the permission, so it is
        /// fetched once per fragment unless a setter overrides it.
        /// </summary>
        private bool? _canCreateInteractions;
        private bool? _canEditInteractions;
        private bool? _canDeleteInteractions;

        #endregion

        public bool CanCreateInteractions
        {
            get
            {
                if (_canCreateInteractions == null)
                {
                    _canCreateInteractions = PermissionsController.GetSecurityPermission("Can_Create_Interactions", true);
                }
                return _canCreateInteractions.Value;
            }
            // This setter also shows or hides the header, so it may be set only after
            // CreateHeaderView has built _headerLayout; set any earlier, the access throws.
            set
            {
                _canCreateInteractions = value;
                _headerLayout.Visibility = _canCreateInteractions.Value ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        public bool CanEditInteractions
        {
            get
            {
                if (_canEditInteractions == null)
                {
                    _canEditInteractions = PermissionsController.GetSecurityPermission("Can_Edit_Interactions", true);
                }
                return _canEditInteractions.Value;
            }
            set
            {
                _canEditInteractions = value;
            }
        }

        public bool CanDeleteInteractions
        {
            get
            {
                if (_canDeleteInteractions == null)
                {
                    _canDeleteInteractions = PermissionsController.GetSecurityPermission("Can_Delete_Interactions", true);
                }
                return _canDeleteInteractions.Value;
            }
            set
            {
                _canDeleteInteractions = value;
            }
        }

        /// <summary>
        /// Needs edit rights as well as its own permission.
        /// </summary>
        protected virtual bool CanSelectContacts => CanEditInteractions && PermissionsController.GetSecurityPermission("Can_Select_Contact_Person_For_Interactions", true);

        public bool IsEditing { get; set; }

        public bool IsReadOnly { get; set; }

        #region Fragment Overrides

        public override void OnActivityCreated(Bundle bundle)
        {
            // The base runs first, and then the add button is put into the list header.
            base.OnActivityCreated(bundle);

            Header.SetGravity(GravityFlags.Center);
            Header.AddView(CreateHeaderView());
        }

        public override void OnStart()
        {
            base.OnStart();
            // Removing before adding keeps exactly one subscription if OnStart runs again. OnStop
            // removes it, so a stopped fragment ignores taps.
            ListView.ItemClick -= OnListItemClick;
            ListView.ItemClick += OnListItemClick;
        }

        public override void OnStop()
        {
            base.OnStop();
            ListView.ItemClick -= OnListItemClick;
        }

        #endregion

        #region Methods

        private View CreateHeaderView()
        {
            _headerLayout = new LinearLayout(Activity);
            _headerLayout.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            Button interactionButton = BackgroundColorButton.GetButton(Activity, ResourceControls.AddInteraction, AddInteraction, null, 62);
            _headerLayout.AddView(interactionButton);
            // Visibility follows the permission at build time, and the CanCreateInteractions
            // setter can change it later.
            _headerLayout.Visibility = CanCreateInteractions ? ViewStates.Visible : ViewStates.Gone;

            return _headerLayout;
        }

        /// <summary>
        /// Rechecks the permission and refuses while a sync runs, then lets the host open the entry
        /// screen through the event.
        /// </summary>
        private void AddInteraction(object sender, EventArgs args)
        {
            if (!CanCreateInteractions)
            {
                return;
            }
            if (PresenterLogic.MobileService.IsSyncing)
            {
                AndroidUtils.ShowCantEditWhileSyncingMessage(Activity);
                return;
            }
            LaunchInteractionEntry?.Invoke(this, EventArgs.Empty);
        }

        public override void FillView(BOSummaryView view, int position)
        {
            IInteraction interaction = ListContainer.GetAt(position) as IInteraction;

            if (interaction != null)
            {
                view.Title = string.IsNullOrWhiteSpace(interaction.Subject) ? ResourceStrings.NoSubjectProvidedCapsParens : interaction.Subject;
                // Contact person and assignee sit on two lines, and the caption's line limit is
                // lifted so that neither is cut off.
                view.Caption = $"{interaction.ContactPerson}{System.Environment.NewLine}{interaction.AssignedTo}";
                view.LblCaption.SetMaxLines(int.MaxValue);
                // A default start date shows as blank, and the second line shows the complete text
                // only for completed interactions.
                view.SuppBot = $"{(MiveNia.Core.Misc.Utils.IsDefaultDate(interaction.StartsOn) ? string.Empty : interaction.StartsOn.ToShortDateString())}{System.Environment.NewLine}{(interaction.IsComplete ? ResourceStrings.Complete : string.Empty)}";
                view.BotView = new CaptionLabel(Activity, interaction.Notes);
            }
            else
            {
                base.FillView(view, position);
            }
        }

        public override void OnListItemClick(object sender, AdapterView.ItemClickEventArgs args)
        {
            // No option is offered while a sync is running.
            if (PresenterLogic.MobileService.IsSyncing)
            {
                AndroidUtils.ShowCantEditWhileSyncingMessage(Activity);
                return;
            }
            // Adapter positions count the header views, so these are subtracted: with one header,
            // tapping position 3 reads item 2.
            int count = HeaderViews?.Count ?? 0;
            IInteraction interaction = ListContainer.GetAt(args.Position - count) as IInteraction;
            _selectedInteractionId = interaction.InteractionID;

            // Options are numbered in the order they are added. For example, with edit denied and
            // select and delete allowed, select is 0, delete is 1 and Cancel is 2. Edit stays -1,
            // which no tap index matches.
            var options = new System.Collections.Generic.List<string>();
            if (CanEditInteractions)
            {
                _editPosition = options.Count;
                options.Add(ResourceControls.EditInteraction);
            }
            else
            {
                _editPosition = -1;
            }
            if (CanSelectContacts)
            {
                _selectContactPosition = options.Count;
                options.Add(ResourceControls.SelectContact);
            }
            else
            {
                _selectContactPosition = -1;
            }
            // When offline, deletion is offered only where CanDeleteBusObjOffline accepts the
            // interaction's creation time.
            if (CanDeleteInteractions && (!MiveNia.Core.Framework.App.IsOffline || PresenterLogic.Misc.Utils.CanDeleteBusObjOffline(interaction.CreatedOn)))
            {
                _deletePosition = options.Count;
                options.Add(ResourceControls.DeleteInteraction);
            }
            else
            {
                _deletePosition = -1;
            }

            // If no action is permitted, no dialog opens, not even one with only Cancel.
            if (options.Count == 0)
            {
                return;
            }
            // Cancel has no recorded position, so choosing it just closes the dialog.
            options.Add(ResourceControls.Cancel);
            AlertDialog.Builder b = new AlertDialog.Builder(Activity);
            b.SetTitle(ResourceMessages.InteractionSelected);
			b.SetItems(options.ToArray(), ClickedItem);
            AlertDialog diag = b.Create();
            diag.SetCanceledOnTouchOutside(true);
			diag.Show();
        }

        /// <summary>
        /// Maps the chosen index back to the positions recorded in OnListItemClick.
        /// </summary>
        private void ClickedItem(object sender, DialogClickEventArgs args)
        {
            if (args.Which == _editPosition)
            {
                // Opens the card in edit mode for the single selected ID and asks it to finish
                // when done. Request code 25 goes to the host activity.
                Intent intent = new Intent(Activity, typeof(InteractionCard));
                intent.PutExtra(IDS_KEY, new string[] { _selectedInteractionId.ToString() });
                intent.PutExtra(EDIT_KEY, true);
                intent.PutExtra("FinishOnDone", true);
		        Activity.StartActivityForResult(intent, 25);
            }
            else if (args.Which == _selectContactPosition)
            {
                LaunchContactPersonSelect?.Invoke(this, EventArgs.Empty);
            }
            else if (args.Which == _deletePosition)
            {
                // The Yes handler reads _selectedInteractionId when it is tapped, not when the
                // prompt opens.
                MessageBuilder.ShowMessage(Activity, ResourceControls.DeleteInteraction, ResourceMessages.PromptToDeleteInteraction, MessageBuilder.MessageType.Question, ResourceControls.Yes, () => DeleteInteractionAsync(_selectedInteractionId), ResourceControls.No, null, null, null);
            }
        }

        /// <summary>
        /// Shows the loading state and deletes on a pool thread. Back on the UI thread, it hides
        /// loading and either shows a toast and reloads the list or shows the failure. If the
        /// fragment has no activity, the UI steps are skipped but the delete still runs.
        /// </summary>
        private System.Threading.Tasks.Task DeleteInteractionAsync(int interactionId)
        {
            Activity?.RunOnUiThread(() => Loading = true);
            return System.Threading.Tasks.Task.Run(
             () =>
             {
                 SaveResult result = InteractionSaveHelper.DeleteInteraction(interactionId);
                 Activity?.RunOnUiThread(
                     () =>
                     {
                         Loading = false;
                         if (result.Succeeded)
                         {
                             AndroidUtils.ShowToast(Activity, ResourceMessages.SuccessfullyDeletedInteraction);
                             ListContainer.RefreshData(true);
                         }
                         else
                         {
                             MiveNia.Core.Misc.MessageBuilder.ShowOperationResultError(this.Activity as Android.Content.Context, result, null, ResourceMessages.FailedToDeleteInteraction,
                                 null);
                         }
                     });
             });

        }

        /// <summary>
        /// Follows the same pattern as DeleteInteractionAsync, but saves the new contact person for
        /// the given interaction.
        /// </summary>
        protected System.Threading.Tasks.Task UpdateContactPersonAsync(int interactionId, string contactPerson)
        {
            Activity?.RunOnUiThread(() => Loading = true);
            return System.Threading.Tasks.Task.Run(
                () =>
                {
                    SaveResult<Interaction> result = InteractionSaveHelper.UpdateContactPerson(interactionId, contactPerson);
                    Activity?.RunOnUiThread(
                        () =>
                        {
                            Loading = false;
                            if (result.Succeeded)
                            {
                                AndroidUtils.ShowToast(Activity, ResourceMessages.SuccessfullySavedInteraction);
                                ListContainer.RefreshData(true);
                            }
                            else
                            {
                                MiveNia.Core.Misc.MessageBuilder.ShowOperationResultError(this.Activity as Android.Content.Context, result, null, ResourceMessages.FailedToSaveInteraction,
                                    null);
                            }
                        });
                });
        }

        #endregion
    }
}
