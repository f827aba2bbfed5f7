/*
 * Pushes the offline database's changes to the server and drives the prompts that follow.
 * PromptSync leads to SyncAsync, which raises OnSyncBegin, points the web service at the server
 * and user the unsynced data came from, then runs TrySync on a worker task. TrySync repeats the
 * helper sync while auto-resolvers clear every conflict, then runs queued forwards, conversions
 * and transfers, and turns any exception into a SyncSuccessStatus. SyncFinished raises
 * OnSyncFinished, clears MobileService.IsSyncing and shows a status-specific prompt whose buttons
 * lead to retry, resolution, full sync or logout events. Shared state lives in
 * MobileService.ResolvableBOList, MobileService.IsSyncing and the Synchronization timestamps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Presenters;
using MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs;
using MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers;

namespace MiveNia.Mobile.PresenterLogic.Sync.SyncPresenters
{
    public class SyncToOnlinePresenter : Presenter
    {
        /// <summary>
        /// When true, TrySync first rewinds LastSyncAttemptTime to the current database's last
        /// successful sync time.
        /// </summary>
        bool _resetSyncTime;

        public event EventHandler OnSyncBegin;
        public event EventHandler<SyncToOnlineFinishedEventArgs> OnSyncFinished;
        public event EventHandler OnFullSyncSelected;
        public event EventHandler OnLogoutSelected;
        public event EventHandler OnLaunchResolutionListSelected;

        public SyncToOnlinePresenter(bool resetSyncTime = false)
        {
            _resetSyncTime = resetSyncTime;
        }

        public void PromptSync(string title, string message)
        {
            // Only Yes gets an action; No passes no callback, so it just closes the prompt.
            Prompt(title, message, ResourceControls.Yes, SyncAsync, ResourceControls.No);
        }

        public void PromptDeleteChanges()
        {
            Prompt(ResourceMessages.Confirmation, ResourceMessages.PromptToUndoAllUnresolvedChanges, ResourceControls.Yes, DeleteChanges, ResourceControls.No);
        }

        public void PromptConfirmPassword(string undoPassword)
        {
            // OK continues to the delete-changes confirmation. Cancel re-shows the
            // resolvable-errors prompt, so the user returns to the Resolve or Undo choice.
            SecureTextPrompt(ResourceStrings.PasswordRequired,
                ResourceMessages.LocalChangesPasswordRequired,
                undoPassword,
                ResourceStrings.InvalidPassword,
                ResourceControls.OK,
                PromptDeleteChanges,
                ResourceControls.Cancel,
                () => Prompt(ResourceMessages.ChangesPushedUnsuccessfully,
                    ResourceMessages.ResolvableErrorsFound,
                    ResourceMessages.Resolve,
                    SyncErrorResolveClick,
                    ResourceMessages.UndoLocalChanges,
                    SyncErrorDeleteChangesClick));
        }

        /// <summary>
        /// The order matters: the begin event fires, then the service is re-pointed, and only then
        /// does the work start. SyncFinished runs in a ContinueWith continuation, not through the
        /// awaited context, so its prompts may run off the caller's thread.
        /// </summary>
        async void SyncAsync()
        {
            BeginSync();

            ResetSVCForSync();

            MobileService.IsSyncing = true;

            await TrySyncAsync()
                .ContinueWith(t =>
                {
                    SyncFinished(t.Result);
                });
        }

        async Task<SyncToOnlineFinishedEventArgs> TrySyncAsync()
        {
            // Task.Factory.StartNew runs the blocking TrySync on the thread pool. Once awaited,
            // Result returns without blocking.
            Task<SyncToOnlineFinishedEventArgs> syncTask = Task.Factory.StartNew(TrySync);
            await syncTask;
            return syncTask.Result;
        }

        SyncToOnlineFinishedEventArgs TrySync()
        {
            // Every path below overwrites this status. The outer catch turns anything not handled
            // by the inner catches into UnresolvableErrors, including a rethrown SoapException.
            var syncResult = new SyncToOnlineFinishedEventArgs(SyncSuccessStatus.NotAttempted);

            try
            {
                if (_resetSyncTime)
                {
                    Synchronization.LastSyncAttemptTime = Synchronization.GetLastSuccessfulSyncTime(Synchronization.CurrentDataBaseName);
                }

                // A fresh list each run keeps conflicts from an earlier attempt from being
                // reported again. Helpers and the later queue steps add to this list.
                MobileService.ResolvableBOList = new List<ResolvableBO>();

                try
                {
                    // Run the sync and resolution check 
                    // AGAIN if there was an Auto-Resolver executed.
                    bool autoResolved = false;
                    // The loop repeats only when an auto-resolver ran and nothing is left after
                    // resolved entries are removed. For example, two AutoResolvingBOs that both
                    // resolve empty the list, so the sync reruns. One unresolved entry or any
                    // other ResolvableBO ends the loop and leads to ResolvableErrors.
                    do
                    {
                        // If this is a reRun, inform the Console.
                        if (autoResolved)
                        {
                            Console.WriteLine("Re-running sync due to handling of an Auto-Resolver.");
                        }
                        else
                        {
                            Console.WriteLine("Starting to Sync the Offline DB to the Server.");
                        }

                        // Reset on each pass so the loop condition reflects only this pass's
                        // auto-resolutions.
                        autoResolved = false;
                        SyncController.PerformSync(new CRMContactSyncHelper(),
                            new CRMContactInteractionLinkSyncHelper(),
                            new CRMNoteSyncHelper(),
                            new CustomerSyncHelper(),
                            new CustomerInteractionLinkSyncHelper(),
                            new GPContactSyncHelper(),
                            new InteractionSyncHelper(),
                            new ProspectSyncHelper(),
                            new ProspectContactLinkSyncHelper(),
                            new ProspectInteractionLinkSyncHelper(),
                            new SalesDocumentSyncHelper(),
                            new SalesDocumentHoldSyncHelper(),
                            new SalesDocumentInteractionLinkSyncHelper(),
                            new SalesDocumentSignatureSyncHelper(),
                            new SalesDocumentAuditSyncHelper(),
                            new DispatchRouteStopSyncHelper(),
                            new DispatchDriverSyncHelper(),
                            new DispatchVehicleSyncHelper(),
                            new DispatchDriverScheduleSyncHelper(),
                            new DispatchVehicleScheduleSyncHelper(),
                            new OpportunitySyncHelper(),
                            new OpportunityContactLinkSyncHelper(),
                            new OpportunityCustomerLinkSyncHelper(),
                            new OpportunityInteractionLinkSyncHelper(),
                            new OpportunityProspectLinkSyncHelper(),
                            new ItemMasterUdfSyncHelper(),
                            new SalesDocumentTrackingNumberSyncHelper());

                        // autoResolved is set after every ResolveBO call, whether or not it
                        // succeeded. An entry left unresolved stays in the list and stops the
                        // loop.
                        foreach (var resolvableBO in MobileService.ResolvableBOList.OfType<AutoResolvingBO>())
                        {
                            // Resolve the BO
                            Console.WriteLine("Auto Resolving Conflict: Type: {0}, Original ID: {1}", resolvableBO.ReferenceBO.GetType(), resolvableBO.IDColVal);
                            resolvableBO.ResolveBO();
                            autoResolved = true;
                        }

                        // Remove the auto resolving BOs that were resolved.
                        MobileService.ResolvableBOList.RemoveAll(x =>
                        {
                            var abo = x as AutoResolvingBO;
                            return abo != null && abo.Resolved;
                        });
                    } while (autoResolved && !MobileService.ResolvableBOList.Any());

                    if (MobileService.ResolvableBOList.Any())
                    {
                        syncResult.Succeeded = SyncSuccessStatus.ResolvableErrors;
                    }
                    else
                    {
                        // Continue with other operations that can only run if the above operations were successful.

                        // FORWARDINGS
                        DocumentForwardingController.PerformAllQueuedForwards();

                        // Check if there were any forwarding failures.
                        if (DocumentForwardingController.QueuedForwards.Any(q => q.Vals.Status == MiveNia.Mobile.Bus.Statuss.Failed))
                        {
                            foreach (QueuedForward fwd in
                                DocumentForwardingController.QueuedForwards.Where(q => q.Vals.Status == MiveNia.Mobile.Bus.Statuss.Failed))
                            {
                                // The second argument is the entry's Sales_Doc_Num column value
                                // turned into a string through the indexer.
                                MobileService.ResolvableBOList.Add(new DocForwardFailureResolvableBO(fwd, fwd[QueuedForward.Cols.Sales_Doc_Num.Name].ToString()));
                            }
                        }

                        DocumentForwardingController.ClearAllCompletedForwards();
                        // END FORWARDINGS

                        // CONVERSIONS
                        ConvertToCustomerController.PerformAllQueuedConversions();

                        if (ConvertToCustomerController.QueuedConversions.Any(q => q.Vals.Conversion_Status == Conversion_Statuss.Failed))
                        {
                            foreach (QueuedProspectConversion conv in
                                ConvertToCustomerController.QueuedConversions.Where(q => q.Vals.Conversion_Status == Conversion_Statuss.Failed))
                            {
                                MobileService.ResolvableBOList.Add(new ProspectConversionFailureResolvableBO(conv, conv.Vals.Customer_Num));
                            }
                        }

                        ConvertToCustomerController.ClearAllCompletedConversions();
                        // END CONVERSIONS

                        // START TRANSFERS
                        DocumentTransferController.PerformAllQueuedTransfers();

                        if (DocumentTransferController.QueuedTransfers.Any(qt => qt.Vals.Transfer_Status == Transfer_Statuss.Failed))
                        {
                            foreach (QueuedSalesDocumentTransfer tran in
                                DocumentTransferController.QueuedTransfers.Where(qt => qt.Vals.Transfer_Status == Transfer_Statuss.Failed))
                            {
                                MobileService.ResolvableBOList.Add(new DocTransferFailureResolvableBO(tran, tran.Vals.Sales_Doc_Num));
                            }
                        }

                        DocumentTransferController.ClearAllCompletedTransfers();
                        // END TRANSFERS

                        syncResult.Succeeded = SyncSuccessStatus.SyncCompleted;
                    }

                }
                catch (WebException webEx)
                {
                    // These four statuses become NoConnection, whose prompt offers a retry. Any
                    // other WebException status becomes UnresolvableErrors. Both keep the message
                    // and exception and store the exception as a sync error.
                    if (webEx.Status == WebExceptionStatus.Timeout ||
                        webEx.Status == WebExceptionStatus.ConnectFailure ||
                        webEx.Status == WebExceptionStatus.ConnectionClosed ||
                        webEx.Status == WebExceptionStatus.ProtocolError)
                    {
                        syncResult.Succeeded = SyncSuccessStatus.NoConnection;
                    }
                    else
                    {
                        syncResult.Succeeded = SyncSuccessStatus.UnresolvableErrors;
                    }
                    syncResult.Message = webEx.Message;
                    syncResult.Ex = webEx;
                    ExceptionStorageController.AddException(webEx, ExceptionType.SyncError);
                }
                catch (SoapException ex)
                {
                    // The null-conditionals give null when Code or Name is missing, and ?? false
                    // treats that as no licence fault. The comparison ignores case using the
                    // current culture.
                    bool? deviceActivationExpired = ex.Code?.Name?.Equals("License", StringComparison.CurrentCultureIgnoreCase);
                    if (deviceActivationExpired ?? false)
                    {
                        // activation expired - redo activation
                        MiveNia.Core.Misc.Utils.WrapCall(() => MobileService.SVC.RequestDeviceActivation(Misc.Utils.CachedUserName, LocalSettingsController.GetString("DeviceID")));
                        syncResult.Succeeded = SyncSuccessStatus.RegennedDeviceActivation;
                    }
                    else
                    {
                        // A rethrown non-licence SoapException reaches the outer catch and ends as
                        // UnresolvableErrors.
                        throw;
                    }
                }
            }
            catch (Exception unresolvableEx)
            {
                syncResult.Succeeded = SyncSuccessStatus.UnresolvableErrors;
                syncResult.Message = unresolvableEx.Message;
                syncResult.Ex = unresolvableEx;
                ExceptionStorageController.AddException(unresolvableEx, ExceptionType.SyncError);
            }

            // Any outcome but SyncCompleted leaves the database marked unsynced. For example,
            // ResolvableErrors sets the flag to true.
            Synchronization.HasUnsyncedOfflineDB = (syncResult.Succeeded != SyncSuccessStatus.SyncCompleted);

            return syncResult;
        }

        void SyncFinished(SyncToOnlineFinishedEventArgs result)
        {
            // With no subscriber, this returns before IsSyncing is cleared and before any prompt
            // is shown.
            if (OnSyncFinished == null)
            {
                return;
            }

            try
            {
                // The handler runs first, then IsSyncing is cleared, then the status prompt is
                // shown.
                OnSyncFinished(this, result);
                MobileService.IsSyncing = false;

                switch (result.Succeeded)
                {
                    case SyncSuccessStatus.SyncCompleted:
                        // One server UTC time is stored as both the attempt time and the current
                        // database's last successful sync time. Yes then raises
                        // OnFullSyncSelected, and No clears the unsynced flag and logs out.
                        var sync = Misc.Utils.GetServerUtcDateTime();
                        Synchronization.LastSyncAttemptTime = sync;
                        Synchronization.SetLastSuccessfulSyncTime(Synchronization.CurrentDataBaseName, sync);
                        Prompt(ResourceMessages.ChangesPushedSuccessfully, ResourceMessages.PromptToSyncDatabase, ResourceControls.Yes, FullSyncYesSelected, ResourceControls.No, FullSyncNoSelected);
                        break;
                    case SyncSuccessStatus.ResolvableErrors:
                        // The attempt time moves forward, but the last successful sync time does
                        // not.
                        Synchronization.LastSyncAttemptTime = Misc.Utils.GetServerUtcDateTime();
                        Prompt(ResourceMessages.ChangesPushedUnsuccessfully, ResourceMessages.ResolvableErrorsFound, ResourceMessages.Resolve, SyncErrorResolveClick,
                            ResourceMessages.UndoLocalChanges, SyncErrorDeleteChangesClick);
                        break;
                    case SyncSuccessStatus.NoConnection:
                        // NoConnection leaves both timestamps unchanged, and Yes retries the whole
                        // push.
                        Prompt(ResourceMessages.ChangesPushedUnsuccessfully, ResourceMessages.UnableToConnectToRemoteServer, ResourceControls.Yes, ConnectivityErrorClick, ResourceControls.No);
                        break;
                    case SyncSuccessStatus.UnresolvableErrors:
                        Synchronization.LastSyncAttemptTime = Misc.Utils.GetServerUtcDateTime();
                        string title = ResourceMessages.ChangesPushedUnsuccessfully;
                        string body = ResourceMessages.AnUnrecoverableErrorHasOccurredDuringSync;
                        string ifCancelled = ResourceMessages.MoreInfo;
                        // Retry reruns the push and Cancel has no action. The third button opens
                        // the error prompt with the stored exception, or with a new Exception
                        // built from Message when Ex is null.
                        Prompt(title, body, ResourceControls.Retry, ConnectivityErrorClick, ResourceControls.Cancel, null, ifCancelled, () => ErrorPrompt(result.Ex ?? new Exception(result.Message), ResourceMessages.AnUnrecoverableErrorHasOccurredDuringSync, null));
                        break;

                    case SyncSuccessStatus.RegennedDeviceActivation:
                        SyncAsync();
                        break;
                }
            }
            catch (Exception ex)
            {
                // This also catches exceptions thrown by OnSyncFinished handlers, which then skip
                // the status prompt.
                ErrorPrompt(ex, ResourceMessages.AnUnrecoverableErrorHasOccurredDuringSync, null);
            }
        }

        void FullSyncYesSelected()
        {
            if (OnFullSyncSelected != null)
            {
                OnFullSyncSelected(this, new EventArgs());
            }
        }

        /// <summary>
        /// Choosing not to pull the full database still clears the unsynced flag and the offline
        /// mode before logging out.
        /// </summary>
        void FullSyncNoSelected()
        {
            // just mark this offline DB as not "unsynced"
            Synchronization.HasUnsyncedOfflineDB = false;
            App.IsOffline = false;

            Logout();
        }

        void SyncErrorResolveClick()
        {
            if (OnLaunchResolutionListSelected != null)
            {
                OnLaunchResolutionListSelected(this, new EventArgs());
            }
        }

        void SyncErrorDeleteChangesClick()
        {
            // An empty or missing setting means no password is needed, so the confirmation prompt
            // is shown directly; otherwise the password prompt comes first.
            string undoPassword = PermissionsController.GetSystemSetting("Password_To_Undo_Local_Changes", string.Empty);
            if (string.IsNullOrEmpty(undoPassword))
            {
                PromptDeleteChanges();
            }
            else
            {
                PromptConfirmPassword(undoPassword);
            }
        }

        void ConnectivityErrorClick()
        {
            SyncAsync();
        }

        /// <summary>
        /// Undoing changes raises OnFullSyncSelected, the same event as choosing a full sync after
        /// a successful push.
        /// </summary>
        void DeleteChanges()
        {
            // just do the same thing as when Full Sync is selected
            FullSyncYesSelected();
        }

        void Logout()
        {
            if (OnLogoutSelected != null)
            {
                OnLogoutSelected(this, new EventArgs());
            }
        }

        /// <summary>
        /// Sets the Webservice url to the value that it was last changed from, so that the Webservice can achieve proper functionality
        /// using the appropriate dbm.
        /// This is an absolute neccessity in supporting an Offline -> Online -> Offline transitionary state, where the user 
        /// was synchronized up-stream, then he decides to work in Offline mode again while in a DIFFERENT environment (i.e.: URL),
        /// but with changes already made to his offline databases that still haven't yet been synchronized.
        /// In that case, we want to make sure we are pointing back to the URL that these offline DBs came from, so that integrity 
        /// is upheld when the upstream happens and sychronization is completed.
        /// </summary>
        static void ResetSVCForSync()
        {
            // URL and credentials are set after the reset, on the service instance
            // MobileService.SVC returns afterwards.
            MobileService.ResetSVC();

            string userName = Synchronization.UnsyncedOfflineUserName;
            string url = Synchronization.UnsyncedOfflineServerAddress;

            // The password comes from the offline SystemUser row whose User_Name matches the
            // recorded unsynced user. The push therefore authenticates as the user who made those
            // changes.
            SystemUser user = new SystemUser();
            user.Load(new SqlWhere(SystemUser.Cols.User_Name, "=", userName));
            string password = user.Vals.Password;

            MobileService.SVC.Url = url;

            MobileService.SVC.Credentials = new NetworkCredential(userName, password);
            MobileService.IsSyncing = true;
        }

        void BeginSync()
        {
            if (OnSyncBegin != null)
            {
                OnSyncBegin(this, new EventArgs());
            }
        }
    }

    /// <summary>
    /// These event args carry the sync outcome to OnSyncFinished subscribers and to SyncFinished's
    /// prompt choice. Message defaults to empty and Ex to null, so a consumer needing an exception
    /// falls back to Message, as the MoreInfo prompt does.
    /// </summary>
    public class SyncToOnlineFinishedEventArgs : EventArgs
    {
        public SyncSuccessStatus Succeeded { get; set; }

        public string Message { get; set; }

        public Exception Ex { get; set; }

        public SyncToOnlineFinishedEventArgs(SyncSuccessStatus succeeded, string message = "", Exception ex = null)
        {
            Succeeded = succeeded;
            Message = message;
            Ex = ex;
        }
    }
}
