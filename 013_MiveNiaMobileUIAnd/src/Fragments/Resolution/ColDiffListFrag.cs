/*
 * Lists the columns of one business object whose local and server values differ. Tapping a row
 * raises OnItemSelected with the column and both objects so another screen can resolve it, while
 * the two buttons resolve all columns at once. Every bulk resolution, and the manual finish path,
 * stamps the sync attempt time when the object has that column, saves the local object and raises
 * OnFinished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers;
using MiveNia.Mobile.PresenterLogic.Sync;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.Resolution
{
	public class ColDiffListFrag : BaseDiffListFrag<InvestigatableColumn>
	{
		public event EventHandler<InvestigatableColumnSelectedEventArgs> OnItemSelected;

		/// <summary>
		/// With no arguments the list is empty and both objects are null; ResetWithCols later
		/// points the fragment at real data.
		/// </summary>
		public ColDiffListFrag(List<InvestigatableColumn> cols = null, BusinessObj localBO = null, BusinessObj serverBO = null)
		{
			ResetWithCols(cols ?? new List<InvestigatableColumn>(), localBO, serverBO);
		}

		public void ResetWithCols(List<InvestigatableColumn> cols, BusinessObj localBO, BusinessObj serverBO)
		{
			// The list is held by reference, so flags set on its items elsewhere appear the next
			// time the rows are redrawn.
			_investigatableList = cols;
			_localBO = localBO;
			_serverBO = serverBO;
		}

		/// <summary>
		/// Reached from the base prompt once every column is investigated; no values are written
		/// here, only the stamp and the save.
		/// </summary>
		protected override void FinishedConflictsManually()
		{
			ApplyLastSyncAttemptTime();
			_localBO.Save();
			TriggerFinished();
		}

		public override void OnListItemClick(ListView l, View v, int position, long id)
		{
			ItemSelected(_investigatableList[position]);
		}

		private void ItemSelected(InvestigatableColumn column)
		{
			if (OnItemSelected != null) {
				OnItemSelected(this, new InvestigatableColumnSelectedEventArgs(column, _localBO, _serverBO));
			}
		}

		protected override void TakeLocalOnClick(object sender, EventArgs eventArgs)
		{
			// Each column is marked investigated and gets its local value back, so columns set
			// earlier to the server value are overwritten too.
			foreach (var col in _investigatableList) {
				col.Investigated = true;
				col.LocalSelected = true;
				_localBO[col.ColumnName] = col.LocalValue;
			}

			ApplyLastSyncAttemptTime();
			_localBO.Save();
			TriggerFinished();
		}

		protected override void TakeServerOnClick(object sender, EventArgs eventArgs)
		{
			foreach (var col in _investigatableList) {
				col.Investigated = true;
				col.LocalSelected = false;
				// Mirrors take-local with the server values: every column ends up holding
				// RemoteValue and LocalSelected false.
				_localBO[col.ColumnName] = col.RemoteValue;
			}

			ApplyLastSyncAttemptTime();
			_localBO.Save();
			TriggerFinished();
		}

		private void ApplyLastSyncAttemptTime()
		{
			// The stamp is written only when the object already has the tag column; otherwise it
			// is skipped.
			if (_localBO.ColumnNames.Contains(BOSyncHelper.LastSyncAttemptTimeTag)) {
				_localBO[BOSyncHelper.LastSyncAttemptTimeTag] = Synchronization.LastSyncAttemptTime;
			}
		}

		private BusinessObj _serverBO;
	}

	/// <summary>
	/// Carries the tapped column together with both objects, so the handler can resolve the column
	/// without extra lookups.
	/// </summary>
	public class InvestigatableColumnSelectedEventArgs : EventArgs
	{
		public InvestigatableColumn Column { get; set; }
		public BusinessObj LocalBO { get; set; }
		public BusinessObj ServerBO { get; set; }

		public InvestigatableColumnSelectedEventArgs(InvestigatableColumn column, BusinessObj localBO, BusinessObj serverBO)
		{
			Column = column;
			LocalBO = localBO;
			ServerBO = serverBO;
		}
	}
}
