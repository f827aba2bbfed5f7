/*
 * Carries a finished sync's outcome to OnSyncFinished listeners: success, a message and an error
 * list, plus the presenter's flags telling the listener whether to prompt, go offline or log out,
 * and whether this was a first sync.
 */
using System;

namespace MiveNia.Mobile.PresenterLogic.Sync.SyncPresenters
{
	public class SyncFinishedEventArgs : EventArgs
	{
		#region Properties
		public bool Succeeded
		{
			get;
			set;
		}

		public string Message
		{
			get;
			set;
		}

		public string[] ErrorList
		{
			get;
			set;
		}

		public bool ShowPromptOnFinish
		{
			get;
			set;
		}

		public bool SetOfflineOnFinish
		{
			get;
			set;
		}

		public bool LogoutOnFinish
		{
			get;
			set;
		}

		public bool FirstSync
		{
			get;
			set;
		}
		#endregion

		#region Constructors
		public SyncFinishedEventArgs(bool succeeded, string message, string[] errorList, bool showPrompt, bool setOffline, bool logout, bool firstSync)
		{
			this.Succeeded = succeeded;
			this.Message = message;
			this.ErrorList = errorList;
			this.ShowPromptOnFinish = showPrompt;
			this.SetOfflineOnFinish = setOffline;
			this.LogoutOnFinish = logout;
			this.FirstSync = firstSync;
		}
		#endregion
	}
}
