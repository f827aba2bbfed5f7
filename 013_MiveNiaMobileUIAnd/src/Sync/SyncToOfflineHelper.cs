/*
 * Drives the offline database download on Android by forwarding prompts and sync requests to a
 * SyncToOfflinePresenter and reacting to its events. Beginning a sync registers the finish
 * receiver and posts an ongoing notification. Progress events update that same notification, and
 * the finish event turns it into a result message and broadcasts "sync-finish". OnBeginSync must
 * run before the progress and finish handlers, because they use the manager and builder it
 * creates.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;

using AndroidX.Core.App;
using AndroidX.LocalBroadcastManager.Content;

using MiveNia.Core.Misc;
using MiveNia.Mobile.PresenterLogic.Sync;
using MiveNia.Mobile.PresenterLogic.Sync.SyncPresenters;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.Activities.Menu;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.Sync
{
	public class SyncToOfflineHelper
	{
		private Context _currContext;
        private NotificationManager _notifyManager;
		private NotificationCompat.Builder _notifyBuilder;

		private SyncToOfflinePresenter _presenter;

		/// <summary>
		/// One channel id and one notification id are reused, so each Notify call replaces the same
		/// notification instead of posting a new one.
		/// </summary>
		private const string notification_channel_id = "Sync-Channel-01";
		private int _notifyID = 1;

		/// <summary>
		/// The flags configure the presenter, and all presenter events are wired up here before any
		/// prompt or sync method can be called.
		/// </summary>
		public SyncToOfflineHelper(Context context, bool setOfflineOnFinish = false, bool promptOnFinish = false, bool logoutOnFinish = false)
		{
			_currContext = context;
			_presenter = new SyncToOfflinePresenter(setOfflineOnFinish, promptOnFinish, logoutOnFinish);
			_presenter.OnUpdateProgress += PresenterOnOnUpdateProgress;
			_presenter.OnSyncFinished += PresenterOnOnSyncFinished;
			_presenter.OnGoOffline += OnGoOffline;
			_presenter.OnOfflinePromptYesSelected += OnOfflinePromptYesSelected;
			_presenter.OnOfflinePromptNoSelected += OnOfflinePromptNoSelected;
			_presenter.OnBeginSync += OnBeginSync;
			_presenter.OnPrompt += PresenterOnPrompt;
		}

		private void PresenterOnPrompt(object sender, Core.EditLists.PromptEventArgs eventArgs)
		{
			// A dialog with no negative title is shown as a plain message, and otherwise as a
			// question with the given buttons.
			MessageBuilder.ShowMessage(_currContext, eventArgs.Title, eventArgs.Message, 
                string.IsNullOrWhiteSpace(eventArgs.NegativeTitle) ? MessageBuilder.MessageType.Message : MessageBuilder.MessageType.Question, eventArgs.PositiveTitle, eventArgs.PositiveAction,
				eventArgs.NegativeTitle, eventArgs.NegativeAction, eventArgs.NeutralTitle, eventArgs.NeutralAction, true, false);
		}

		public void PromptGoOffline(bool forceOffline = false)
		{
		    _presenter.PromptGoOffline(forceOffline);
		}

        /// <summary>
        /// Brings the menu to the top unless the context already is the menu, and relaunches an
        /// open card with its editing state and ids. Next it restarts the context activity with its
        /// own intent unless that activity is the sync notification screen. Finally it finishes the
        /// context activity.
        /// </summary>
        private void OnGoOffline(object sender, EventArgs e)
        {
            var baseActivity = GlobalApplication.CurrentActivity;
            if (_currContext.GetType() != typeof(MenuActivity))
            {
                Intent intent = new Intent(_currContext, typeof(MenuActivity));
                intent.AddFlags(ActivityFlags.ClearTop);
                _currContext.StartActivity(intent);
            }
            if (baseActivity is BOCard)
            {
                MiveNia.Mobile.UI.And.Misc.AndroidUtils.LaunchCard(_currContext, baseActivity.GetType(), (baseActivity as BOCard).IsEditing, (baseActivity as BOCard).Ids);
            }
            if (_currContext.GetType() != typeof(SyncNotificationActivity) && _currContext is Activity)
            {
                _currContext.StartActivity((_currContext as Activity).Intent);
            }
            if (_currContext is Activity)
            {
                (_currContext as Activity).Finish();
            }
        }

	    private void OnOfflinePromptYesSelected(object sender, EventArgs e)
	    {
	        // A last successful sync time of DateTime.MinValue is treated as never synced, so the
	        // prompt runs as a first sync.
	        PromptSync(PresenterLogic.Sync.Synchronization.GetLastSuccessfulSyncTime(PresenterLogic.Sync.Synchronization.CurrentDataBaseName) == DateTime.MinValue);
	    }

		public void PromptSync(bool firstSync = false, string message = null)
		{
		    _presenter.PromptSync(firstSync, message);
		}

		public void PromptSyncImages(bool goingOffline = false)
		{
		    // Free internal storage is refreshed on the presenter just before the image prompt.
		    _presenter.AvailableMemory = AndroidUtils.GetInternalAvailableSpace();
            _presenter.PromptSyncImages(goingOffline);
		}

        private void OnOfflinePromptNoSelected(object sender, EventArgs e)
        {
            // Declining keeps the unsynced offline database: the database is flagged, the app is
            // marked offline, and then the presenter goes offline.
            Synchronization.HasUnsyncedOfflineDB = true;
            Core.Framework.App.IsOffline = true;
            _presenter.GoOffline();
        }

        public void BeginSyncWithoutPrompt()
        {
            _presenter.BeginSync(false);
        }

        private void OnBeginSync(object sender, EventArgs e)
        {
            LocalBroadcastManager localBroadcastManager = LocalBroadcastManager.GetInstance(_currContext);

            // Unregistering first keeps the shared receiver from being registered twice when syncs
            // are started repeatedly.
            localBroadcastManager.UnregisterReceiver(SyncFinishBroadcastReciever.Instance);
            localBroadcastManager.RegisterReceiver(SyncFinishBroadcastReciever.Instance, new IntentFilter("sync-finish"));
            // This treats the context as an Activity, and the progress and finish handlers reuse
            // the manager stored here.
            _notifyManager = (NotificationManager)(_currContext as Activity).GetSystemService(Context.NotificationService);

            CreateNotificationChannel();

            _notifyBuilder = new NotificationCompat.Builder(_currContext, notification_channel_id);
            _notifyBuilder.SetOnlyAlertOnce(true);

            Intent intent = new Intent();
            PendingIntent pIntent = PendingIntent.GetActivity(_currContext, 0, intent, PendingIntentFlags.Immutable);
            // The notification is ongoing, so the user cannot dismiss it until the finish handler
            // clears that flag.
            _notifyBuilder.SetContentTitle(ResourceStrings.OfflineDatabaseSync)
                  .SetContentText(ResourceStrings.DownloadingDatabase)
                  .SetSmallIcon(Android.Resource.Drawable.StatSysDownload)
                  .SetContentIntent(pIntent)
                  .SetOngoing(true);
            
            _notifyManager.Notify(_notifyID, _notifyBuilder.Build());
        }

		private void CreateNotificationChannel()
		{

			if (Build.VERSION.SdkInt < BuildVersionCodes.O)
			{
				// Notification channels are new in API 26 (and not a part of the
				// support library). There is no need to create a notification
				// channel on older versions of Android.
				return;
			}

			// The channel is created only once, and later syncs find it by id and skip creation.
			if (!_notifyManager.NotificationChannels.Any(channel => channel.Id.Equals(notification_channel_id)))
			{
				var channel = new NotificationChannel(
					notification_channel_id,
					"MiveNia Mobile Offline Sync Notification",
					NotificationImportance.Default)
				{
					LockscreenVisibility = NotificationVisibility.Public
				};

				// Register the channel with the system; you can't change the importance
				// or other notification behaviors after this.
				_notifyManager.CreateNotificationChannel(channel);
			}
		}

		private void PresenterOnOnUpdateProgress(object sender, SyncProgressEventArgs e)
		{
			// A percent of -1 resets the bar to 0 of Max and shows Max in kilobytes. For example,
			// Max 2048 gives the downloading text followed by "2048 kb...". For any other percent
			// only the bar moves and the previous text stays.
			if(e.ProgressPercent == -1)
			{
                _notifyBuilder.SetProgress(e.Max, 0, false);
				_notifyBuilder.SetContentText(String.Format("{0} {1} kb...", ResourceStrings.Downloading, e.Max));
			}
			else
			{
                _notifyBuilder.SetProgress(e.Max, e.ProgressPercent, false);
			}
            
			_notifyManager.Notify(_notifyID, _notifyBuilder.Build());
		}

		private void PresenterOnOnSyncFinished(object sender, SyncFinishedEventArgs e)
		{
		    string title, message;
			// On success, the message is the presenter's message plus a period, then a blank line,
			// a warning and one line per reported error if any errors exist. On failure, the
			// failure text is put before the presenter's message.
			if(e.Succeeded)
			{
                title = ResourceMessages.DatabaseSynchronizationComplete;
			    message = String.Format("{0}.", e.Message);

			    if (e.ErrorList.Any())
			    {
			        message += String.Format("\n\n{0}", ResourceStrings.PotentialSyncIssue);
			        foreach (var error in e.ErrorList)
			        {
			            message += String.Format("\n{0}", error);
			        }
			    }
			}
			else
			{
                title = ResourceMessages.DatabaseSynchronizationFailed;
                message = String.Format("{0} {1}", ResourceMessages.DBSyncCompletedUnsuccessfully, e.Message);
			}
            _notifyBuilder.SetContentText(message);
            _notifyBuilder.SetContentTitle(title);
            _notifyBuilder.SetSmallIcon(e.Succeeded ? Android.Resource.Drawable.StatSysDownloadDone : Android.Resource.Drawable.StatSysWarning);
            // A max of 0 removes the progress bar, and clearing the ongoing flag lets the user
            // dismiss the result notification.
            _notifyBuilder.SetProgress(0, 0, false);
            _notifyBuilder.SetOngoing(false);
			_notifyManager.Notify(_notifyID, _notifyBuilder.Build());

			// The "sync-finish" action matches the filter registered in OnBeginSync, so the shared
			// receiver gets the outcome, the texts and the follow-up flags.
			var intent = new Intent("sync-finish");
			intent.PutExtra("succeeded", e.Succeeded);
            intent.PutExtra("title_text", title);
            intent.PutExtra("body_text", message);
			intent.PutExtra("go_offline", e.SetOfflineOnFinish);
			intent.PutExtra("logoff", e.LogoutOnFinish);
			intent.PutExtra("firstSync", e.FirstSync);
			LocalBroadcastManager.GetInstance(_currContext).SendBroadcast(intent);
		}
	}
}
