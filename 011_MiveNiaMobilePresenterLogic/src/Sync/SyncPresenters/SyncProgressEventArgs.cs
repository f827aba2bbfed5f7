/*
 * Carries one progress update; the presenter sends sizes in KB as Max and passes -1 as
 * ProgressPercent in its own updates.
 */
using System;

namespace MiveNia.Mobile.PresenterLogic.Sync.SyncPresenters
{
	public class SyncProgressEventArgs : EventArgs
	{
		#region Properties
		public int Max
		{
			get;
			set;
		}

		public int ProgressPercent
		{
			get;
			set;
		}
		#endregion

		#region Constructors
		public SyncProgressEventArgs(int max, int progressPercent)
		{
			this.Max = max;
			this.ProgressPercent = progressPercent;
		}
		#endregion
	}
}
