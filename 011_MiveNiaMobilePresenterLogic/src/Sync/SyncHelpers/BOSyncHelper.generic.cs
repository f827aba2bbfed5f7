/*
 * Synchronizes locally stored business objects of one type with the server, loading them from the
 * local database by an optional filter and passing each through TrySyncingBO. A full sync looks
 * the record up on the server by its conflictable key, compares created-on and changed-on stamps
 * against the last sync times, and then either saves the record online or adds a resolvable
 * conflict entry to MobileService.ResolvableBOList for the user to settle. A simple sync saves
 * without any lookup. Subclasses supply the real server save (SaveBO), user field values and an
 * optional secondary lookup; the base versions do nothing or return null. A record whose identity
 * key is negative is saved as new, its old local copy is deleted, and references are rewritten
 * from the old key.
 */
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using System.Web.Services.Protocols;
using MiveNia.Mobile.PresenterLogic.Presenters;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
	/// <summary>
	/// Binds the non-generic sync helper to one BO type and its list type; the new() constraints
	/// let it create empty lists to load into and blank BOs to copy into.
	/// </summary>
	public abstract class BOSyncHelper<BOType, BOListType> : BOSyncHelper
		where BOType : BusinessObj, new()
		where BOListType : BusinessObjList<BOType>, new()
	{
		public override Type RelatedBOType
		{
			get { return typeof(BOType); }
		}

        /// <summary>
        /// Deletes BOs from the local database.
        /// </summary>
        /// <param name="filter">Filter to indicate what BOs to delete.</param>
		public override void Delete(SqlWhere filter = null)
		{
			// A null filter loads every BO of this type, so Delete() with no argument removes all
			// of them locally.
			var bol = new BOListType();
			if (filter != null)
			{
				bol.Load(filter);
			}
			else
			{
				bol.Load();
			}

            // Read once so that every deletion in the loop receives the same attempt time; the
            // base DeleteIndividualBO ignores it, while overrides may use it.
            DateTime lastSyncAttemptTime = Synchronization.LastSyncAttemptTime;
			foreach (var bo in bol)
			{
                DeleteIndividualBO(bo, lastSyncAttemptTime);
			}
		}

        /// <summary>
        /// Deletes a single BO.
        /// </summary>
        /// <param name="localModdedBO">BO to delete</param>
        /// <param name="lastSyncAttemptTime">Time of last sync attempt</param>
        public virtual void DeleteIndividualBO(BOType localModdedBO, DateTime lastSyncAttemptTime)
        {
            // Delete is followed by SaveLocal so that the removal is written to the local
            // database, not just marked on the object.
            localModdedBO.Delete();
            localModdedBO.SaveLocal();
        }

        /// <summary>
        /// Performs a sync of this type of BO, given an optional parameter to filter the BO Load function.
        /// </summary>
        /// <param name="filter">Filter for Load function</param>
		public override void Sync(SqlWhere filter = null)
		{
            
			var bols = new BOListType();

            Console.WriteLine("Loading BOs to Sync...");
            if (filter != null)
            {
                bols.Load(filter);
            }
            else
            {
                bols.Load();
            }

            Console.WriteLine("Found {0} BOs that need to be synced.", bols.Count);

			// Fetched once per pass for the current database and used as the cutoff for deciding
			// whether a local record was changed since the last good sync.
			DateTime lastSuccessfulSyncTime = Synchronization.GetLastSuccessfulSyncTime(Synchronization.CurrentDataBaseName);
			foreach (var bo in bols)
			{
                Console.WriteLine("Syncing BO: {0}", bo);
                // The result is ignored here; a failed BO reports itself through ResolvableBOList,
                // ReferencesWithConflictedSources or the exception store.
                TrySyncingBO(bo, lastSuccessfulSyncTime);
			}
		}

        /// <summary>
        /// Checks whether a BO can be uploaded now, without making key-conflict BOs.
        /// </summary>
        public override bool TestSyncBO(BusinessObj localBO)
        {
            // Passing false keeps the BO out of ReferencesWithConflictedSources and skips the
            // final mark-and-save of a full sync; a simple sync still saves, and error or
            // column-difference entries can still be added.
            return TrySyncingBO((BOType)localBO, Synchronization.GetLastSuccessfulSyncTime(Synchronization.CurrentDataBaseName), false);
        }

        protected virtual IEnumerable<UserfieldValueDTO> GetBOUserFieldValues(BOType bo, bool getOnline)
        {
            // The base returns null. getOnline is false when the local record's values are wanted
            // and true when the server record's values are wanted in
            // HandlePossibleServerConflictDetected.
            return null;
        }

        /// <summary>
        /// Tries syncing a given BO.
        /// </summary>
        /// <param name="localBO">BO to sync</param>
        /// <param name="lastSuccessfulSyncTime">Time of last successful sync</param>
        /// <returns>Returns true if BO successfully synced.</returns>
        protected virtual bool TrySyncingBO(BOType localBO, DateTime lastSuccessfulSyncTime, bool makeKeyConflictBO = true)
        {
            // A BO that points at a conflicted BO waits until that one is resolved, so it is never
            // uploaded with a reference the server may not accept.
            if (SyncController.ReferencedBOIsInConflict(localBO))
            {
                Console.WriteLine("Can't sync this BO -- a BO referenced by this BO is currently in conflict.");
                if (makeKeyConflictBO)
                {
                    MobileService.ReferencesWithConflictedSources.Add(localBO);
                }
                return false;
            }

            try
            {
                Console.WriteLine("Performing a {0} sync for this object.", SyncType);
                // User field values are collected only when the system setting Should_Sync_UDFs is
                // true; it defaults to false, and then ufvs is null.
                IEnumerable<UserfieldValueDTO> ufvs = 
                    (PermissionsController.GetSystemSetting<bool>("Should_Sync_UDFs", false)) ?
                        GetBOUserFieldValues(localBO, false) : null;

                // A SyncType other than Full or Simple falls through to the final return false
                // without saving anything.
                if (SyncType == BOSyncType.Full)
                {
                    return FullSyncIndividualBO(localBO, ufvs, lastSuccessfulSyncTime, makeKeyConflictBO);
                }
                else if (SyncType == BOSyncType.Simple)
                {
                    return SimpleSyncIndividualBO(localBO, ufvs, lastSuccessfulSyncTime);
                }
            }
            catch (SoapException e)
            {
                // License faults are rethrown so that they end the whole sync run; a fault with no
                // code or no name counts as non-license and becomes a resolvable entry below.
                if (e.Code?.Name?.Equals("License", StringComparison.CurrentCultureIgnoreCase) == true)
                {
                    throw;
                }

                // When CanLaunchEditView is false, the fault is neither listed nor stored, and the
                // BO is simply reported as not synced.
                if (CanLaunchEditView)
                {
                    MobileService.ResolvableBOList.Add(
                        new BasicResolvableBO(localBO,
                            localBO[ConflictableKeyColumnName].ToString(),
                            e.Message,
                            ForwardTarget));
                    ExceptionStorageController.AddException(e, ExceptionType.SyncError);
                    Console.WriteLine("CONFLICT: BO failed to save on the server -- {0}.", e.Message);
                }
                return false;
            }
            catch (SaveException e)
            {
                // The SaveException title is prefixed to its message so that the resolvable entry
                // shows both, for example "Title: message".
                if (CanLaunchEditView)
                {
                    MobileService.ResolvableBOList.Add(
                        new BasicResolvableBO(localBO,
                            localBO[ConflictableKeyColumnName].ToString(),
                            e.Title + ": " + e.Message,
                            ForwardTarget));
                    ExceptionStorageController.AddException(e, ExceptionType.SyncError);
                    Console.WriteLine("CONFLICT: BO SaveException thrown due to failing to save -- {0}.", e.Message);
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Performs a full sync with conflict checking.
        /// </summary>
        /// <param name="localModdedBO">Local BO to sync.</param>
        /// <param name="lastSuccessfulSyncTime">Time of last successful sync.</param>
        /// <returns>Returns true if BO synced successfully.</returns>
        protected virtual bool FullSyncIndividualBO(
            BOType localModdedBO, 
            IEnumerable<UserfieldValueDTO> ufvs,
            DateTime lastSuccessfulSyncTime,
            bool makeKeyConflictBO = true)
        {
            bool syncSuccess = false;
            // A negative identity that is also the conflictable key marks a record created on the
            // device and never uploaded. For example, a record with key -3 is saved, and
            // references to -3 are then moved to the key it holds afterwards.
            if (localModdedBO.IdentityColumn != null && ConflictableKeyColumnName.Equals(localModdedBO.IdentityColumn.Name) && ((int)localModdedBO[localModdedBO.IdentityColumn.Name]) < 0)
            {
                int OGKey = (int)localModdedBO[ConflictableKeyColumnName];
                // The copy keeps the old key and is set unchanged, so deleting it and saving it
                // locally removes the row under the old key once the new version has been saved.
                var origBO = new BOType();
                origBO.CopyFrom(localModdedBO);
                origBO.SetUnchanged();
                // Zeroing the key before the save sends the record without its device-only
                // negative key.
                if (ShouldSetIdentityForNewBoToZero)
                {
                    localModdedBO[ConflictableKeyColumnName] = 0;
                }
                MarkAndSave(localModdedBO, ufvs);
                origBO.Delete();
                origBO.SaveLocal();

                // Called after MarkAndSave, so it passes the old key together with whatever value
                // the key column holds once the save has finished.
                SyncController.UpdateReferencesOnBOs(localModdedBO, OGKey, localModdedBO[ConflictableKeyColumnName]);
                syncSuccess = true;
            }
            else
            {
                // Existing records are checked against the server first; the lookup filters on the
                // conflictable key and, if one is set, the non-conflictable key.
                var dp = InitDPForSync(localModdedBO);
                if (dp.Errored && dp.LastException != null)
                {
                    // License faults from the lookup are rethrown just as in TrySyncingBO. Any
                    // other lookup error becomes a resolvable entry advising another push, and the
                    // BO is not saved.
                    if ((dp.LastException as SoapException)?.Code?.Name.Equals("License", StringComparison.CurrentCultureIgnoreCase) == true)
                    {
                        throw dp.LastException;
                    }

                    string errorMessage = string.Format("{0}: {1}. {2}", ResourceMessages.UnableToConnect, dp.LastException.Message, ResourceStrings.RecommendReattemptPush);
                    MobileService.ResolvableBOList.Add(
                        new BasicResolvableBO(localModdedBO,
                            localModdedBO[ConflictableKeyColumnName].ToString(),
                            errorMessage,
                            ForwardTarget));
                    ExceptionStorageController.AddException(dp.LastException, ExceptionType.SyncError);
                    return false;
                }

                // With no server match, the row is accepted and then flagged Added, so MarkAndSave
                // keeps the Added state instead of resetting it to Unchanged, and SaveBO sees a
                // new record.
                if (dp.List.Any())
                {
                    syncSuccess = HandlePossibleServerConflictDetected(localModdedBO, ufvs, dp.List, lastSuccessfulSyncTime, makeKeyConflictBO);
                }
                else
                {
                    syncSuccess = true;
                    localModdedBO.DataRow.AcceptChanges();
                    localModdedBO.DataRow.SetAdded();
                }

                // The second lookup runs only after the first one passed. Because the base
                // InitSecondaryDPForSync returns null, HasSecondaryLookup being true without an
                // override makes every full sync fail here.
                if (syncSuccess && HasSecondaryLookup)
                {
                    // Do a second look up
                    dp = InitSecondaryDPForSync(localModdedBO);

                    if (dp == null || dp.Errored)
                    {
                        return false;
                    }

                    if (dp.List.Any())
                    {
                        syncSuccess = HandlePossibleServerConflictDetected(localModdedBO, ufvs, dp.List, lastSuccessfulSyncTime, makeKeyConflictBO);
                    }
                    else
                    {
                        // A secondary miss re-flags an existing record as Added only when saving
                        // is intended; with makeKeyConflictBO false, its row state is left alone.
                        if (!localModdedBO.IsNew)
                        {
                            if (makeKeyConflictBO)
                            {
                                localModdedBO.DataRow.AcceptChanges();
                                localModdedBO.DataRow.SetAdded();
                            }
                        }
                    }
                }

                // This is the save step, reached only when the checks passed and the call is a
                // real sync rather than a TestSyncBO probe.
                if (syncSuccess && makeKeyConflictBO)
                {
                    // Evaluated before MarkAndSave, because the save may change the key column
                    // this test reads.
                    bool shouldChangeKey = localModdedBO.IdentityColumn != null && ConflictableKeyColumnName.Equals(localModdedBO.IdentityColumn.Name) && ((int)localModdedBO[localModdedBO.IdentityColumn.Name]) < 0;
                    int OGKey;

                    // A snapshot of the pre-save row, marked unchanged, so it can carry the
                    // attempt stamp and then be removed from the local store.
                    var origBO = new BOType();
                    origBO.CopyFrom(localModdedBO);
                    origBO.SetUnchanged();

                    // Only types that have a last-sync-attempt column are stamped with the current
                    // attempt time; BOHasPassedSyncConflicts and HandleNonKeyColDiff read that
                    // column on later passes.
                    if (origBO.ColumnNames.Contains(LastSyncAttemptTimeTag))
                    {
                        origBO[LastSyncAttemptTimeTag] = Synchronization.LastSyncAttemptTime;
                        origBO.Save();
                    }

                    // Any exception from the server save propagates to TrySyncingBO, and only
                    // SoapException and SaveException are caught there.
                    MarkAndSave(localModdedBO, ufvs);

                    if (shouldChangeKey)
                    {
                        OGKey = (int)origBO[ConflictableKeyColumnName];
                        SyncController.UpdateReferencesOnBOs(localModdedBO, OGKey, localModdedBO[ConflictableKeyColumnName]);
                    }
                    // The snapshot is removed locally after the new version has been saved and
                    // marked Online.
                    origBO.Delete();
                    origBO.SaveLocal();
                }
            }
            return syncSuccess;
        }

        /// <summary>
        /// Performs a simple sync with no conflict checking.
        /// </summary>
        /// <param name="localModdedBO">Local BO to sync.</param>
        /// <param name="lastSyncAttemptTime">Time of last sync attempt.</param>
        /// <returns>Returns true if BO synced correctly.</returns>
        protected virtual bool SimpleSyncIndividualBO(BOType localModdedBO, IEnumerable<UserfieldValueDTO> ufvs, DateTime lastSyncAttemptTime)
        {
            // There is no server lookup or comparison; the local version is saved as it stands,
            // and failures surface only as exceptions caught in TrySyncingBO.
            Console.WriteLine("Simple syncing -- save only.  Saving...");
            MarkAndSave(localModdedBO, ufvs);
            Console.WriteLine("Saved successfully.");
            return true;
        }

        /// <summary>
        /// Marks a BO and performs a save.
        /// </summary>
        /// <param name="localModdedBO">BO to mark and save.</param>
        protected virtual void MarkAndSave(BOType localModdedBO, IEnumerable<UserfieldValueDTO> ufvs)
		{
			// Rows that are not Added are reset to Unchanged before SaveBO, so only the Added flag
			// set by FullSyncIndividualBO survives into the save.
			if (localModdedBO.RowState != DataRowState.Added)
			{
				localModdedBO.SetUnchanged();
			}
            SaveBO(localModdedBO, ufvs);
            // The Online state is set only after SaveBO returns, so a save that throws leaves the
            // record in its earlier sync state.
            localModdedBO.SyncState = SyncState.Online;
			localModdedBO.SaveLocal();
		}

        /// <summary>
        /// Initializes the DataPuller used to get the server BO lookup during a full sync.
        /// </summary>
        /// <param name="localModdedBO">The BO to use to retrieve the server BO.</param>
        /// <returns>Returns a DataPuller to check the server for a BO.</returns>
		protected virtual DataPuller<BOType, BOListType> InitDPForSync(BOType localModdedBO)
		{
			// The fetch method comes from DataFetcherMethod, so each BO type decides how the
			// server is queried.
			var dp = new DataPuller<BOType, BOListType>();
            dp.SetDataFetcher(DataFetcherMethod);

			try
			{
				// The offline flag is cleared only for the server lookup and set back after, also
				// when the lookup throws.
				App.IsOffline = false;
				// This builds key = local key value; when NonConflictableKeyColumnName is set, an
				// AND with that column's local value narrows the match.
				var filter = new SqlWhere(localModdedBO.BusinessCols[ConflictableKeyColumnName], "=", localModdedBO[ConflictableKeyColumnName]);
				if (NonConflictableKeyColumnName != null)
				{
					filter.And(localModdedBO.BusinessCols[NonConflictableKeyColumnName], "=", localModdedBO[NonConflictableKeyColumnName]);
				}
				// The filter is passed in serialized form, with a null second argument and 0 as
				// the third.
				dp.Init(filter.Serialize(), null, 0);
				// System filters are bypassed so that the lookup can find every server record
				// carrying the same key.
				dp.IgnoreSystemFilters = true;
				dp.RefreshData(false);
				App.IsOffline = true;
				return dp;
			}
			catch (Exception)
			{
				App.IsOffline = true;
				Console.WriteLine(" *** Failed to load server BOs. *** ");
				throw;
			}
		}

        /// <summary>
        /// Attempts to detect if a given BO and the associated server BO are differing records.  If so, creates resolvable BOs.
        /// </summary>
        /// <param name="localBO">BO to attempt to detect conflict.</param>
        /// <param name="serverBOList">List of server BOs with the same keys.</param>
        /// <param name="lastSuccessfulSyncTime">Time of last successful sync; used to compare against when last the local BO and the server modified the BO.</param>
        /// <returns>Boolean indicating whether the BO can be uploaded.</returns>
        protected virtual bool HandlePossibleServerConflictDetected(BOType localBO, IEnumerable<UserfieldValueDTO> ufvs, List<BOType> serverBOList, DateTime lastSuccessfulSyncTime, bool makeKeyColResolvableBO = true)
		{
			// The result starts false, so an empty server list, or a single server record that
			// fails the created-on test, ends up as not syncable.
			bool syncSuccess = false;
			// Several server records share the search keys; the BO counts as syncable only if one
			// of them has exactly the local conflictable key value.
			if (serverBOList.Count > 1)
			{
				Console.WriteLine("Found {0} BOs with the same keys.", serverBOList.Count);
                if (makeKeyColResolvableBO)
                {
                    // Multiple BOs of the same type exist with the same search keys on the server.  Make a KeyCol conflict BO.
                    syncSuccess = HandleKeyColDiff(localBO, serverBOList).Any();
                    // When none of them matches the key exactly, a key-column conflict is raised
                    // against the first server record, with GenNewKey always offered here.
                    if (!syncSuccess)
                    {
                        MobileService.ResolvableBOList.Add(
                            new KeyColResolvableBO(localBO,
                                localBO[ConflictableKeyColumnName].ToString(),
                                serverBOList[0],
                                ConflictableKeyColumnName,
                                new Action<string, string>(UpdateLinks),
                                GenNewKey,
                                false));
                    }
                }
                else
                {
                    // For a test run, the same key-match rule decides the result, but no conflict
                    // entry is created.
                    syncSuccess = HandleKeyColDiff(localBO, serverBOList).Contains(ConflictableKeyColumnName);
                }
			}
			else if (serverBOList.Count == 1)
			{
				Console.WriteLine("A BO with the same key already exists -- checking if this is a conflict.");
				// Differing or missing created-on stamps mean the records are unrelated unless
				// this BO has been through a sync attempt before; in that case the check moves on
				// to the change-time tests.
				if (!BOsHaveSameTimestamp(localBO, serverBOList[0], CreatedOnTag) && !BOHasPassedSyncConflicts(localBO))
				{
					Console.WriteLine("CONFLICT: BOs have different Created On dates.  These are not derived from the same BO.");
                    if (makeKeyColResolvableBO)
                    {
                        // A BO on the server with the same key exists, but is not derived from the same object.  Keys must be changed.
                        HandleKeyColDiff(localBO, serverBOList[0]);
                    }
				}
				else if (DateFieldIsGreaterThanTime(localBO, ChangedOnTag, lastSuccessfulSyncTime))
				{
					// The local BO changed after the last successful sync, so the server record is
					// checked for its own changes before the local version may overwrite it.
					Console.WriteLine("Local BO was changed since last sync -- checking server BO.");
					syncSuccess = HandleNonKeyColDiff(localBO, serverBOList[0], lastSuccessfulSyncTime);

                    if (PermissionsController.GetSystemSetting<bool>("Should_Sync_UDFs", false))
                    {
                        // Using &= means that a UDF conflict fails the sync even when the columns
                        // agree, and both checks can add their own resolvable entries.
                        syncSuccess &= HandleUFVDiff(localBO, ufvs, serverBOList[0], GetBOUserFieldValues(serverBOList[0], true));
                    }
				}
                else
                {
                    // The local BO has not changed since the last successful sync; it is flagged
                    // changed and allowed to save.
                    localBO.IsChanged = syncSuccess = true;
                }
			}

			return syncSuccess;
		}

        protected virtual bool DateFieldIsGreaterThanTime(BOType bo, string dateColumnName, DateTime comparisonTime)
		{
			// A missing column yields false, and the comparison is strict: a ChangedOn of 10:05
			// against a cutoff of 10:00 is true, while 10:00 is false.
			return bo.ColumnNames.Contains(dateColumnName)
				&& ((DateTime)bo[dateColumnName]) > comparisonTime;
		}

        protected virtual bool BOsHaveSameTimestamp(BOType local, BOType server, string dateColumnName)
		{
			// The column is checked on the local BO only; a missing column or a DBNull on either
			// side returns false, which callers treat as different created-on dates.
			var containsCol = local.ColumnNames.Contains(dateColumnName);
			// The stamps are logged only after the column and DBNull checks have passed.
			if (containsCol && (server[dateColumnName] != DBNull.Value) && (local[dateColumnName] != DBNull.Value))
			{
				Console.WriteLine("Local Created On: {0} ({1})", (DateTime)local[dateColumnName], ((DateTime)local[dateColumnName]).Ticks);
				Console.WriteLine("Server Created On: {0} ({1})", (DateTime)server[dateColumnName], ((DateTime)server[dateColumnName]).Ticks);
				return ((DateTime)local[dateColumnName])
								.Equals((DateTime)server[dateColumnName]);
			}
			return false;
		}

		private bool BOHasPassedSyncConflicts(BOType localBO)
		{
			// True only when the column exists and holds a non-default DateTime; DBNull or any
			// non-DateTime value counts as never attempted.
			if (localBO.ColumnNames.Contains(LastSyncAttemptTimeTag))
			{
				object lastSyncAttemptTimeObj = localBO[LastSyncAttemptTimeTag];
				if (lastSyncAttemptTimeObj is DateTime)
				{
					DateTime lastSyncAttemptTime = (DateTime)lastSyncAttemptTimeObj;
					return !lastSyncAttemptTime.IsDefaultDate();
				}
			}
			return false;
		}

        protected virtual void HandleKeyColDiff(BOType localBO, BOType serverBO)
		{
            // The new-key generator is offered only when CanGenNewKey is set; otherwise the entry
            // gets null in its place.
            if (CanGenNewKey)
            {
                MobileService.ResolvableBOList.Add(
                        new KeyColResolvableBO(localBO,
                            localBO[ConflictableKeyColumnName].ToString(),
                            serverBO,
                            ConflictableKeyColumnName,
                            new Action<string, string>(UpdateLinks),
                            GenNewKey,
                            false));
            }
            else
            {
                MobileService.ResolvableBOList.Add(
                        new KeyColResolvableBO(localBO,
                            localBO[ConflictableKeyColumnName].ToString(),
                            serverBO,
                            ConflictableKeyColumnName,
                            new Action<string, string>(UpdateLinks),
                            null,
                            false));
            }
		}

        protected virtual List<string> HandleKeyColDiff(BOType localBO, List<BOType> serverBOList)
        {
            // The returned list is either empty or holds only the conflictable key name, and the
            // loop stops at the first server record whose key equals the local key.
            var retVal = new List<string>();
            foreach (var serverBO in serverBOList)
            {
                if (localBO[ConflictableKeyColumnName].Equals(serverBO[ConflictableKeyColumnName]) && !retVal.Contains(ConflictableKeyColumnName))
                {
                    retVal.Add(ConflictableKeyColumnName);
                    return retVal;
                }
            }
            return retVal;
        }

        protected virtual bool HandleNonKeyColDiff(BOType localBO, BOType serverBO, DateTime lastSuccessfulSyncTime)
		{
			// Sets the cutoff: the record's own non-default attempt time if present, otherwise
			// lastSuccessfulSyncTime; types without that column use the global attempt time.
			DateTime lastSyncAttemptTime = Synchronization.LastSyncAttemptTime;
			if (localBO.ColumnNames.Contains(LastSyncAttemptTimeTag))
			{
				object lastSyncAttemptTimeObj = localBO[LastSyncAttemptTimeTag];
				lastSyncAttemptTime = (lastSyncAttemptTimeObj is DateTime && !((DateTime)lastSyncAttemptTimeObj).IsDefaultDate())
					? (DateTime)lastSyncAttemptTimeObj
					: lastSuccessfulSyncTime;
			}

			// A server record not changed after the cutoff cannot conflict, so the local version
			// wins.
			if (!DateFieldIsGreaterThanTime(serverBO, ChangedOnTag, lastSyncAttemptTime))
			{
				return true;
			}
			
			Console.WriteLine("Server BO was changed since last sync -- comparing columns for differences.");
			var differentDict = localBO.FindDifferentCols(serverBO);
			// Columns listed in UncheckedColumns are ignored when comparing; a null list means
			// every differing column counts.
			differentDict = differentDict
							.Where(col => (UncheckedColumns == null || !(UncheckedColumns.Contains(col.Key))))
							.ToDictionary(col => col.Key, col => col.Value);
			if (differentDict.Any())
			{
				Console.WriteLine("CONFLICT: Found {0} significant columns with different values.", differentDict.Count);
				// Significant differences become a column-difference entry for the user to
				// resolve, and the local version is not saved.
				MobileService.ResolvableBOList.Add(
					new ColDiffResolvableBO(localBO,
						localBO[ConflictableKeyColumnName].ToString(),
						serverBO,
						differentDict));
				return false;
			}
			return true;
		}

        protected virtual bool HandleUFVDiff(
            BOType localBO, 
            IEnumerable<UserfieldValueDTO> localUFVs,
            BOType serverBO, 
            IEnumerable<UserfieldValueDTO> serverUFVs)
        {
            // Unlike the column check, this always uses the global last attempt time as the cutoff
            // rather than the record's own stamp.
            if (!DateFieldIsGreaterThanTime(serverBO, ChangedOnTag, Synchronization.LastSyncAttemptTime))
            {
                return true;
            }

            Console.WriteLine("Server UDFs were changed since last sync -- comparing UDFs for differences.");

            // Both sides are keyed by FieldName; ToDictionary throws if one side repeats a field
            // name.
            var localUFVDict = localUFVs.ToDictionary(dto => dto.FieldName);
            var serverUFVDict = serverUFVs.ToDictionary(dto => dto.FieldName);

            var differences = FindDifferentUFVs(localUFVDict, serverUFVDict);

            if (differences.Any())
            {
                Console.WriteLine("CONFLICT: Found {0} significant UDFs with different values.", differences.Count);

                MobileService.ResolvableBOList.Add(
                    new UserFieldValueResolvableBO(localBO,
                        localBO[ConflictableKeyColumnName].ToString(),
                        localUFVDict,
                        serverUFVDict,
                        differences)
                );

                return false;
            }

            return true;
        }

        private List<string> FindDifferentUFVs(Dictionary<string, UserfieldValueDTO> localUFVs, Dictionary<string, UserfieldValueDTO> serverUFVs)
        {
            List<string> differences = new List<string>();
            // Read once so that all fields are compared under the same setting.
            bool alwaysTakeDeviceImage = PermissionsController.GetSystemSetting<bool>("Always_Take_Device_Image_UDFs", false);

            foreach (var localUFVPair in localUFVs)
            {
                // Only fields present on both sides with non-null values are compared, so a field
                // missing from either side never counts as a difference.
                if (serverUFVs.ContainsKey(localUFVPair.Key) &&
                    localUFVPair.Value.Value != null && serverUFVs[localUFVPair.Key].Value != null &&
                    UFVIsDifferent(localUFVPair.Value, serverUFVs[localUFVPair.Key], alwaysTakeDeviceImage))
                {
                    differences.Add(localUFVPair.Key);
                }
            }

            return differences;
        }

        private bool UFVIsDifferent(UserfieldValueDTO local, UserfieldValueDTO server, bool takeDeviceImage)
        {
            // Byte arrays are compared by content, so {1,2} against {1,2} are equal; all other
            // values use Equals.
            bool sameValue = (local.Value is byte[] && server.Value is byte[])
                ? ((byte[])local.Value).SequenceEqual((byte[])server.Value)
                : local.Value.Equals(server.Value);
            // With the device-image setting on, differing byte[] values are ignored and the
            // device's image is kept; for example, {1,2} against {1,3} is then not a difference.
            return !sameValue &&
                     (local.Value.GetType().Name != "Byte[]" || !takeDeviceImage);
        }


        protected virtual void SaveBO(BOType bo, IEnumerable<UserfieldValueDTO> ufvs)
        {

        }

        protected virtual DataPuller<BOType, BOListType> InitSecondaryDPForSync(BOType localModdedBO)
        {
            // The base version has no secondary lookup and returns null.
            return null;
        }

        protected DateTime RemoveSeconds(DateTime date)
        {
            // Drops seconds and sub-seconds, so 10:15:42.7 becomes 10:15:00; the result is built
            // with the default DateTimeKind.
            return new DateTime(date.Year, date.Month, date.Day, date.Hour, date.Minute, 0);
        }
	}
}
