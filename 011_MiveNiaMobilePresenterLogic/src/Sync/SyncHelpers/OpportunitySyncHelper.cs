/*
 * Syncs opportunities together with their line items and user field values. SaveBO loads the
 * opportunity's local lines and marks each one as an update or an insert. It then attaches them
 * and passes everything to OpportunitySaveHelper, storing the opportunity locally only after a
 * successful save. Change detection uses Updated_On: the newer-than check converts the comparison
 * time to local time, and the equality check compares values after RemoveSeconds. Updated_On,
 * Updated_By and Opportunity_Status are listed as unchecked columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;

namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
	public class OpportunitySyncHelper : BOSyncHelper<Opportunity, Opportunity_List>
	{
		/// <summary>
		/// No relationships are registered here. The opportunity link helpers instead add
		/// Opportunity as a parent of their link types.
		/// </summary>
		public override void SetupSyncRelationships()
		{
		}

		public override ViewTarget ForwardTarget
		{
			get { return ViewTarget.Opportunity; }
		}

		public override DataFetcher DataFetcherMethod
		{
			get { return MobileService.SVC.GetOpportunityList; }
		}

		public override string ConflictableKeyColumnName
		{
			get { return Opportunity.Cols.Opportunity_ID.Name; }
		}

		public override string NonConflictableKeyColumnName
		{
			get { return null; }
		}

		public override string ChangedOnTag
		{
			get { return Opportunity.Cols.Updated_On.Name; }
		}

		public override bool ShouldSetIdentityForNewBoToZero
		{
			get { return false; }
		}

		private List<string> _uncheckedColumns;
		/// <summary>
		/// The list is built on first read and cached in _uncheckedColumns, so later reads return
		/// the same instance.
		/// </summary>
		public override List<string> UncheckedColumns
		{
			get
			{
				return _uncheckedColumns ??
					   (_uncheckedColumns = new List<string>
					   {
						   Opportunity.Cols.Updated_On.Name,
						   Opportunity.Cols.Updated_By.Name,
						   Opportunity.Cols.Opportunity_Status.Name
					   });
			}
		}

		protected override void SaveBO(Opportunity bo, IEnumerable<UserfieldValueDTO> ufvs)
		{
			// Lines are read locally by opportunity ID. A line with a positive Opportunity_Line_ID
			// is marked modified and any other is marked added; for example, ID 12 becomes an
			// update and ID 0 an insert.
			var oppLines = new OpportunityLineItem_List(new SqlWhere(OpportunityLineItem.Cols.Opportunity_ID, "=", bo.Vals.Opportunity_ID));
			oppLines.ForEach(oli => 
			{
				if(oli.Vals.Opportunity_Line_ID > 0)
					oli.DataRow.SetModified();
				else 
					oli.DataRow.SetAdded();
			});
			bo.OpportunityLineItems = oppLines;
			if(!bo.IsChanged)
				bo.DataRow.SetModified();
			// Line item user field values are sent only when the Should_Sync_UDFs setting is on,
			// which defaults to false. They are read offline as one list per line; otherwise null
			// is passed.
			var res = new OpportunitySaveHelper(bo).SaveAndReloadOpportunityAndLines(ufvs?.ToArray(), true, PermissionsController.GetSystemSetting("Should_Sync_UDFs", false) ? OfflineUserfieldController.GetOpportunityLineItemUserFieldValuesForOpp(bo.Vals.Opportunity_ID).Select(udfs => udfs.ToList()).ToList() : null);
			// If the save fails, the captured exception is rethrown, or a SaveException with the
			// display message is thrown. The local save is skipped.
			if(!res.Succeeded)
			{
				if(res.Ex != null)
					res.Throw();
				throw new SaveException(res.DisplayMessage, "");
			}
			if(!bo.IsChanged)
				bo.DataRow.SetModified();
			bo.SaveLocal();
		}

		protected override bool DateFieldIsGreaterThanTime(Opportunity bo, string dateColumnName, DateTime comparisonTime)
		{
			// Returns false when the record lacks the column. Otherwise comparisonTime is
			// converted with ToLocalTime before comparing, so the stored value is read as local
			// time.
			return bo.ColumnNames.Contains(dateColumnName) && ((DateTime)bo[dateColumnName]) > comparisonTime.ToLocalTime();
		}

		protected override bool BOsHaveSameTimestamp(Opportunity local, Opportunity server, string dateColumnName)
		{
			// The records count as matching only when both values are non-null and equal after
			// RemoveSeconds. A DBNull on either side makes them differ.
			if(server[dateColumnName] != DBNull.Value && local[dateColumnName] != DBNull.Value)
				return RemoveSeconds((DateTime)local[dateColumnName]).Equals(RemoveSeconds((DateTime)server[dateColumnName]));
			return false;
		}

		protected override IEnumerable<UserfieldValueDTO> GetBOUserFieldValues(Opportunity bo, bool getOnline)
		{
			// Online values come from the service with an extra true argument. Offline values come
			// from local storage by opportunity ID.
			return getOnline ? MobileService.SVC.GetOpportunityUserFieldValues(bo.Vals.Opportunity_ID, true) : OfflineUserfieldController.GetOpportunityUserFieldValues(bo.Vals.Opportunity_ID);
		}
	}
}
