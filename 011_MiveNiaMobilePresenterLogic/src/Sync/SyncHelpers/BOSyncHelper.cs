/*
 * Defines the base contract for per-business-object sync helpers. A derived helper must supply its
 * data fetcher, its conflictable and non-conflictable key column names, and its own Delete, Sync
 * and TestSyncBO logic. The virtual members give defaults that a helper overrides only when it
 * differs: Full sync type, no edit view, no new-key generation and no unchecked columns. The
 * static tags are column names read once from Customer's columns and shared by every helper.
 */
using System;
using System.Collections.Generic;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs;


namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
    public abstract class BOSyncHelper
    {
        public enum BOSyncType
        {
            Simple,
            Full
        }

        public static readonly string CreatedOnTag = Customer.Cols.Created_On.Name;

        /// <summary>
        /// Unlike the static tags, this is virtual, so a derived helper can name a different
        /// change-timestamp column.
        /// </summary>
        public virtual string ChangedOnTag
        {
            get
            {
                return Customer.Cols.DEX_ROW_TS.Name;
            }
        }

        public static readonly string NewOfflineTag = Customer.Cols.New_Offline.Name;

        public static readonly string SyncedTag = Customer.Cols.Synced.Name;

        public static readonly string LastSyncAttemptTimeTag = Customer.Cols.Last_Sync_Attempt_Time.Name;

        public abstract DataFetcher DataFetcherMethod { get; }

        public abstract string ConflictableKeyColumnName { get; }

        public abstract string NonConflictableKeyColumnName { get; }

        public abstract void Delete(SqlWhere filter = null);

        public abstract void Sync(SqlWhere filter = null);

        public abstract bool TestSyncBO(BusinessObj localBO);

        /// <summary>
        /// This is true only when a derived class overrides ForwardTarget with something other than
        /// ViewTarget.Undefined.
        /// </summary>
        public bool CanLaunchEditView
        {
            get
            {
                return ForwardTarget != ViewTarget.Undefined;
            }
        }

        public virtual ViewTarget ForwardTarget
        {
            get
            {
                return ViewTarget.Undefined;
            }
        }

        public virtual Type RelatedBOType
        {
            get
            {
                return typeof(BusinessObj);
            }
        }

        public virtual BOSyncType SyncType
        {
            get
            {
                return BOSyncType.Full;
            }
        }

        public virtual bool CanGenNewKey
        {
            get
            {
                return false;
            }
        }

        public virtual bool ShouldSetIdentityForNewBoToZero
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The default null means no list is supplied, so callers must allow for null rather than
        /// an empty list.
        /// </summary>
        public virtual List<string> UncheckedColumns
        {
            get
            {
                return null;
            }
        }

        public virtual void SetupSyncRelationships()
        {
        }

        /// <summary>
        /// The base produces no key (null), which matches CanGenNewKey defaulting to false;
        /// UpdateLinks, which takes an old and a new key, likewise does nothing here.
        /// </summary>
        protected virtual string GenNewKey(string xmlBO)
        {
            return null;
        }

        protected virtual void UpdateLinks(string oldKey, string newKey)
        {
        }

        public virtual bool HasSecondaryLookup
        {
            get
            {
                return false;
            }
        }
    }
}
