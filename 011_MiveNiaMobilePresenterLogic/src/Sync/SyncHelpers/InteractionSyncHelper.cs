/*
 * Syncs Interaction records between the device and the mobile service by filling in the hooks of
 * the generic BOSyncHelper base. It supplies the key column, the service fetch delegate and
 * Updated_On as the change stamp, and names columns left out of checks. Timestamps are compared
 * after RemoveSeconds on both sides. Saving sends the record through InteractionSaveHelper to the
 * service first and only then writes it to the local store.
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

    public class InteractionSyncHelper : BOSyncHelper<Interaction, Interaction_List>
    {
        #region Fields (1) 

        /// <summary>
        /// Cache behind UncheckedColumns; it stays null until that property is first read.
        /// </summary>
        private List<string> _uncheckedColumns;

        #endregion Fields 

        #region Properties (5) 

        public override ViewTarget ForwardTarget 
        {
            get 
            {
                return ViewTarget.Interaction;
            }
        }

        public override string ConflictableKeyColumnName
        {
            // Interaction_ID identifies the same interaction on device and server.
            get { return Interaction.Cols.Interaction_ID.Name; }
        }

        public override string NonConflictableKeyColumnName
        {
            // Null: this type declares no non-conflictable key column.
            get { return null; }
        }

        public override MiveNia.Data.Ares.Data.DataFetcher DataFetcherMethod
        {
            // Hands back the service method as a delegate; nothing is fetched here.
            get { return MobileService.SVC.GetInteractionList; }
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
        }
        // Protected Methods (4) 

        protected override bool BOsHaveSameTimestamp(Interaction local, Interaction server, string dateColumnName)
        {
            // A DBNull server stamp counts as different, so the records are never treated as
            // matching. A DBNull local stamp likewise counts as different.
            if (server[dateColumnName] != DBNull.Value && local[dateColumnName] != DBNull.Value)
                return RemoveSeconds((DateTime)local[dateColumnName]).Equals(RemoveSeconds((DateTime)server[dateColumnName]));
            else
                return false;
        }

        /// <summary>
        /// The &amp;&amp; stops the check early, so a column the record lacks gives false without
        /// reading or casting it. The comparison time is moved to local time before it is compared
        /// with the stored value.
        /// </summary>
        protected override bool DateFieldIsGreaterThanTime(Interaction bo, string dateColumnName, DateTime comparisonTime)
        {
            return bo.ColumnNames.Contains(dateColumnName) && (DateTime)bo[dateColumnName] > comparisonTime.ToLocalTime();
        }

        protected override IEnumerable<UserfieldValueDTO> GetBOUserFieldValues(Interaction bo, bool getOnline)
        {
            if (getOnline)
            {
                // When online, the values come from the service, passing true as the second
                // argument.
                return MobileService.SVC.GetInteractionUserFieldValues(bo.Vals.Interaction_ID, true);
            }
            else
            {
                // When offline, the values come from the device's own userfield store instead.
                return OfflineUserfieldController.GetInteractionUserFieldValues(bo.Vals.Interaction_ID);
            }
        }

        protected override void SaveBO(Interaction bo, IEnumerable<UserfieldValueDTO> ufvs)
        {
            // DataRow.SetModified sets the ADO.NET row state to Modified, so an untouched record
            // is still handled as changed by the save that follows.
            if (!bo.IsChanged)
                bo.DataRow.SetModified();
            InteractionSaveHelper helper = new InteractionSaveHelper(bo);
            // A null ufvs stays null; any other sequence is turned into an array before it is
            // handed on. Both flags are passed as true.
            var result = helper.SaveAndReloadInteraction(ufvs == null ? null : ufvs.ToArray(), true, true);
            if (!result.Succeeded)
            {
                // An exception held in the result is raised again; a failure without one becomes a
                // SaveException carrying the display message and an empty second argument.
                if (result.Ex != null)
                    result.Throw();
                else
                    throw new MiveNia.Core.Misc.SaveException(result.DisplayMessage, "");
            }
            // The row state is checked again after the service save, so SaveLocal always receives
            // a row marked as modified.
            if (!bo.IsChanged)
                bo.DataRow.SetModified();
            bo.SaveLocal();
        }

        #endregion Methods 

        public override List<string> UncheckedColumns
        {
            get
            {
                // Built once and then kept, so every read returns the same list instance, and any
                // change a caller makes to it persists.
                if (_uncheckedColumns == null)
                    _uncheckedColumns = new List<string>{
                        Interaction.Cols.Updated_On.Name, 
                        Interaction.Cols.Updated_By.Name,
                        Interaction.Cols.Synced.Name                        
                    };
                return _uncheckedColumns;
            }
        }

        public override string ChangedOnTag
        {
            get
            {
                // Updated_On serves as the change stamp and is also listed in UncheckedColumns.
                return Interaction.Cols.Updated_On.Name;
            }
        }
    }
}
