/*
 * Links a SyncToOnlinePresenter to Android UI by forwarding the sync and delete-changes prompts to
 * it and answering its events. The answers are dialogs, a progress dialog, and navigation to the
 * resolution list, the login screen or a full offline sync. Dialog work is posted to the context
 * activity's UI thread, and several handlers cast the context to Activity.
 */
using System;

using Android.App;
using Android.Content;

using MiveNia.Core.Misc;
using MiveNia.Mobile.PresenterLogic.Sync.SyncPresenters;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.Activities.Resolution;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.Sync
{
	public class SyncToOnlineHelper
	{
		private Context _currContext;
		/// <summary>
		/// The dialog is static and so shared across all helper instances; the finish handler
		/// dismisses whichever dialog the latest begin event created.
		/// </summary>
		private static ProgressDialog _progressDialog;

		private SyncToOnlinePresenter _presenter;

		public SyncToOnlineHelper(Context context, bool resetSyncTime = false)
		{
			_currContext = context;
			_presenter = new SyncToOnlinePresenter(resetSyncTime);

			_presenter.OnPrompt += PresenterOnPrompt;
        	_presenter.OnSecureTextPrompt += PresenterOnSecureTextPrompt;
            _presenter.OnErrorPrompt += PresenterOnErrorPrompt;
			_presenter.OnSyncBegin += PresenterOnOnSyncBegin;
			_presenter.OnSyncFinished += PresenterOnOnSyncFinished;
			_presenter.OnFullSyncSelected += PresenterOnOnFullSyncSelected;
			_presenter.OnLogoutSelected += PresenterOnLogoutSelected;
			_presenter.OnLaunchResolutionListSelected += PresenterOnLaunchResolutionListSelected;
		}

		public void PromptSync(string title, string message)
		{
		    _presenter.PromptSync(title, message);
		}

		public void PromptDeleteChanges()
		{
		    _presenter.PromptDeleteChanges();
		}

		private void PresenterOnLaunchResolutionListSelected(object sender, EventArgs eventArgs)
		{
			var intent = new Intent(_currContext, typeof (ResolutionActivity));
			// If the current screen is already the resolution screen, it is finished so a fresh
			// one replaces it. A failure to start the activity is only written to the console.
			if (((_currContext as Activity).GetType()) == typeof (ResolutionActivity))
			(_currContext as Activity).Finish();
			try
			{
				_currContext.StartActivity(intent);
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
			}

		}

		private void PresenterOnLogoutSelected(object sender, EventArgs eventArgs)
		{
			var intent = new Intent(_currContext, typeof (LoginActivity));
			// ClearTop brings an existing login screen to the top and closes the screens above it.
			intent.AddFlags(ActivityFlags.ClearTop);
			_currContext.StartActivity(intent);
		}

		private void PresenterOnOnFullSyncSelected(object sender, EventArgs eventArgs)
		{
			// A full sync runs through the offline helper with prompt-on-finish and
			// logout-on-finish set, and skips its sync prompt.
			var syncToOfflineHelper = new SyncToOfflineHelper(_currContext, logoutOnFinish: true, promptOnFinish: true);
			syncToOfflineHelper.BeginSyncWithoutPrompt();
		}

		private void PresenterOnOnSyncFinished(object sender, SyncToOnlineFinishedEventArgs syncToOnlineFinishedEventArgs)
		{
			// This relies on the begin event having created the dialog first.
			_progressDialog.Dismiss();
		}

		private void PresenterOnOnSyncBegin(object sender, EventArgs eventArgs)
		{
			(_currContext as Activity).RunOnUiThread(() =>
			{
				// The dialog is built on the UI thread, shows indeterminate progress and cannot be
				// cancelled, so it stays until the finish handler dismisses it.
				_progressDialog = new ProgressDialog(_currContext);
				_progressDialog.SetProgressStyle(ProgressDialogStyle.Horizontal);
				_progressDialog.SetTitle(ResourceMessages.RunningSynchronization);
				_progressDialog.SetMessage(ResourceMessages.Syncing);
				_progressDialog.Indeterminate = true;
				_progressDialog.SetCancelable(false);
				_progressDialog.Show();
			});
		}
		
		private void PresenterOnPrompt(object sender, Core.EditLists.PromptEventArgs e)
		{
			// Exceptions raised while posting the dialog are caught and written to the console.
			try
			{
				(_currContext as Activity).RunOnUiThread(() =>
				{
					MessageBuilder.ShowMessage(_currContext, e.Title, e.Message, string.IsNullOrWhiteSpace(e.NegativeTitle) ? MessageBuilder.MessageType.Message : MessageBuilder.MessageType.Question,
						e.PositiveTitle, e.PositiveAction,
						e.NegativeTitle, e.NegativeAction, e.NeutralTitle, e.NeutralAction, true, true);
				});
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
			}
		}

		private void PresenterOnSecureTextPrompt(object sender, Core.EditLists.SecureTextPromptEventArgs e)
		{
			try
			{
				(_currContext as Activity).RunOnUiThread(() =>
				{
					MessageBuilder.ShowSecureMessage(_currContext, e.Title, e.Message, e.Comparator, e.InvalidMessage,
						e.PositiveTitle, e.PositiveAction,
						e.NeutralTitle, e.NeutralAction);
				});
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex);
			}
		}

        private void PresenterOnErrorPrompt(object sender, Core.EditLists.ErrorPromptEventArgs e)
        {
            // Error dialogs appear only when the context is an Activity; otherwise the error is
            // not shown.
            if (_currContext is Activity)
            {
                (_currContext as Activity).RunOnUiThread(() =>
                {
                    MessageBuilder.ShowException(_currContext, e.Ex, supplementaryMessage: e.SupplementalMessage, overrideMessage: e.OverrideMessage);
                });
            }
        }
	}
}
