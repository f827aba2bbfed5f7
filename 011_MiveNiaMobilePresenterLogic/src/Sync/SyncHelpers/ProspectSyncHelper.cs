/*
 * Syncs Prospect records between the device and the mobile service through the BOSyncHelper hooks,
 * keyed by Prospect_ID and using Updated_On as the change stamp. SetupSyncRelationships makes
 * Prospect a child of Customer and a parent of QueuedProspectConversion in
 * SyncController.BORelationships. Userfield values come from the service when online and from the
 * offline store otherwise. Saving goes through ProspectSaveHelper first, and the record is written
 * locally only after that call succeeds.
 */
namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using MiveNia.Mobile.Bus;
    using MiveNia.Mobile.PresenterLogic.Misc;
    using MiveNia.Mobile.PresenterLogic.SaveHelpers;
    using MiveNia.Mobile.PresenterLogic.AlleViaService;
    
    using MiveNia.Data.Ares.Data;


    using MiveNia.Core;

    public class ProspectSyncHelper : BOSyncHelper<Prospect, Prospect_List>
    {
        #region Fields (1) 

        /// <summary>
        /// Cache behind UncheckedColumns, filled on the first read.
        /// </summary>
        private List<string> _uncheckedColumns;

        #endregion Fields 

        #region Properties (5) 

        public override ViewTarget ForwardTarget
        {
            get
            {
                return ViewTarget.Prospect;
            }
        }

        public override string ConflictableKeyColumnName
        {
            // Prospect_ID identifies the same prospect on the device and on the server.
            get { return Prospect.Cols.Prospect_ID.Name; }
        }

        public override string NonConflictableKeyColumnName
        {
            get { return null; }
        }

        public override MiveNia.Data.Ares.Data.DataFetcher DataFetcherMethod
        {
            // Hands back the service list method as a delegate; it is not called here.
            get { return MobileService.SVC.GetProspectList; }
        }

        public override bool ShouldSetIdentityForNewBoToZero
        {
            get { return false; }
        }

        #endregion Properties 

        #region Methods (5) 

        // Public Methods (1) 

        public override void SetupSyncRelationships()
        {
            // A prospect is linked to its customer through Customer_Num on both sides.
            SyncController.BORelationships.Add(new SyncRelationship(typeof(Customer), typeof(Prospect), typeof(Prospect_List), new List<SyncColumnRelationship>() { 
                new SyncColumnRelationship(Customer.Cols.Customer_Num, Prospect.Cols.Customer_Num, true)
            }));

            // Queued conversions are linked under their prospect through Prospect_ID.
            SyncController.BORelationships.Add(new SyncRelationship(typeof(Prospect), typeof(QueuedProspectConversion), typeof(QueuedProspectConversion_List), new List<SyncColumnRelationship>() { 
                new SyncColumnRelationship(Prospect.Cols.Prospect_ID, QueuedProspectConversion.Cols.Prospect_ID, true)
            }));
        }
        // Protected Methods (4) 

        protected override bool BOsHaveSameTimestamp(Prospect local, Prospect server, string dateColumnName)
        {
            // A DBNull server or local stamp counts as different.
            if (server[dateColumnName] != DBNull.Value && local[dateColumnName] != DBNull.Value)
                return RemoveSeconds((DateTime)local[dateColumnName]).Equals(RemoveSeconds((DateTime)server[dateColumnName]));
            else
                return false;
        }

        protected override bool DateFieldIsGreaterThanTime(Prospect bo, string dateColumnName, DateTime comparisonTime)
        {
            // Returns false when the column is missing, without reading it. The comparison time is
            // turned into local time before comparing.
            return bo.ColumnNames.Contains(dateColumnName) && (DateTime)bo[dateColumnName] > comparisonTime.ToLocalTime();
        }

        protected override IEnumerable<UserfieldValueDTO> GetBOUserFieldValues(Prospect bo, bool getOnline)
        {
            if (getOnline)
            {
                // When online, the values come from the service, passing true as the second
                // argument.
                return MobileService.SVC.GetProspectUserFieldValues(bo.Vals.Prospect_ID, true);
            }
            else
            {
                // When offline, the values come from OfflineUserfieldController.
                return OfflineUserfieldController.GetProspectUserFieldValues(bo.Vals.Prospect_ID);
            }
        }

        protected override void SaveBO(Prospect bo, IEnumerable<UserfieldValueDTO> ufvs)
        {
            // Forces the ADO.NET row state to Modified, so an unchanged prospect is still saved as
            // an update.
            if (!bo.IsChanged)
                bo.DataRow.SetModified();
            ProspectSaveHelper helper = new ProspectSaveHelper(bo);
            // A null ufvs is passed on as null; otherwise the values are copied into an array.
            var result = helper.SaveAndReloadProspect(ufvs == null ? null : ufvs.ToArray(), true, true);
            if (!result.Succeeded)
            {
                // The captured exception is raised again when there is one; otherwise a
                // SaveException is built from the display message.
                if (result.Ex != null)
                    result.Throw();
                else
                    throw new MiveNia.Core.Misc.SaveException(result.DisplayMessage, "");
            }
            // The row state is checked again so that SaveLocal sees a modified row after the
            // service save.
            if (!bo.IsChanged)
                bo.DataRow.SetModified();
            bo.SaveLocal();
        }

        #endregion Methods 

        public override List<string> UncheckedColumns
        {
            get
            {
                // Unlike Interaction, this list leaves out Prospect_Class and Prospect_Source, and
                // it has no Synced column.
                if (_uncheckedColumns == null)
                    _uncheckedColumns = new List<string>{
                        Prospect.Cols.Updated_On.Name, 
                        Prospect.Cols.Updated_By.Name,
                        Prospect.Cols.Prospect_Class.Name,
                        Prospect.Cols.Prospect_Source.Name
                    };
                return _uncheckedColumns;
            }
        }

        public override string ChangedOnTag
        {
            get
            {
                // The same Updated_On column is also listed as unchecked.
                return Prospect.Cols.Updated_On.Name;
            }
        }
    }
}
