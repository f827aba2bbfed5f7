/*
 * Generic base for a screen's record helper: it holds one record of type T in BO, loads it by its
 * id columns through a data puller, keeps a separate copy in PreEditBO to detect and roll back
 * edits, and saves it off the calling thread. Loading and saving raise PreRefresh first and
 * PostRefresh afterwards so the screen can show and clear a busy state, and save outcomes go out
 * through the ShowSaveResult, SaveError and PostSave events. Subclasses supply IDCols and Fetcher,
 * may override SecondaryLookup to load related data after the main record, and must override
 * SaveAndDeserializeBO to save at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MiveNia.Data.Ares.Data;
using System.Threading.Tasks;
using MiveNia.Mobile.PresenterLogic.EditLists;
using System.Threading;
using static MiveNia.Mobile.PresenterLogic.MobileService;
using Android.OS;
using System.Diagnostics.CodeAnalysis;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.App.BOHelpers
{
    /// <summary>
    /// T is the record type and U its list type, which DataPuller needs. The user field helper is
    /// exposed both typed and as the base UserFieldEditHelper for non-generic callers.
    /// </summary>
    public abstract class BOHelper<T, U, TUserfieldHelper> : IBOHelper where T : BusinessObj, new()
    where U : BusinessObjList<T>, new()
    where TUserfieldHelper : UserFieldEditHelper
    {
        /// <summary>
        /// Display formatters keyed by column. Subclasses preset special ones in their
        /// constructors, and GetValue and GetCaption add a plain ColumnHelper for any other column
        /// on first use.
        /// </summary>
        public Dictionary<BusinessColumn, ColumnHelper> Columns = new Dictionary<BusinessColumn, ColumnHelper>();

        /// <summary>
        /// Columns that identify one record, in order; GetIds, LookupWhere and InitBOWithIds all
        /// match values to them by position.
        /// </summary>
        public abstract List<BusinessColumn> IDCols { get; }
        public abstract DataFetcher Fetcher { get; }

        /// <summary>
        /// Token used by ReloadObject and by the task-based save; it is set from outside.
        /// </summary>
        public CancellationToken CancelToken { get; set; }
        /// <summary>
        /// Set by LoadObjectAsync to the fetch task, or to a task over the fetch and the secondary
        /// lookup together; LookupObjectAsync reads its state after loading.
        /// </summary>
        public Task RefreshTask { get; set; }
        public Task SecondaryLookupTask { get; set; }

        public event Action PreRefresh;
        public event Action PostRefresh;
        public event Action<Exception> SaveError;
        public event Action PostSave;
        public event Action<Exception> ShowErrorPrompt;
        public event Action<SaveResult> ShowSaveResult;

        /// <summary>
        /// Stores the record as serialized text under the key BO; nothing is stored when BO is
        /// null.
        /// </summary>
        public virtual void SaveBOToBundle(ref Bundle b)
        {
            if (BO != null)
                b.PutString("BO", BO.Serialize());
        }

        public virtual void LoadBOFromBundle(Bundle b)
        {
            // Restores into a fresh T, then SetCachedBO makes the restored record the baseline for
            // HasChanged and rollback.
            BO = new T();

            TriggerPreFresh();

            var xml = b.GetString("BO");

            BO.Deserialize(xml);

            SetCachedBO();

            TriggerPostFresh();
        }

        public void TriggerPreFresh()
        {
            if (this.PreRefresh != null)
                this.PreRefresh();
        }

        public void TriggerPostFresh()
        {
            if (this.PostRefresh != null)
                this.PostRefresh();
        }

        public TUserfieldHelper UdfEditHelper { get; set; }

        public UserFieldEditHelper NonGenericUdfEditHelper
        {
            get { return this.UdfEditHelper; }
        }

        protected T _bo;

        public T BO
        {
            get { return _bo; }
            set { _bo = value; }
        }

        public BusinessObj NonGenericBO
        {
            get { return this.BO; }
        }

        protected T PreEditBO { get; set; }

        /// <summary>
        /// True when any column in BO's BusinessCols differs from the copy taken by SetCachedBO,
        /// compared with Equals on the column values; both BO and PreEditBO must be set.
        /// </summary>
        public bool HasChanged()
        {
            return (from colName in BO.BusinessCols.Keys
                    where !(BO[colName]).Equals(PreEditBO[colName])
                    select colName).Any();
        }

        public virtual string BOString
        {
            get
            {
                return typeof(T).Name;
            }
        }

        public string[] Ids
        {
            get { return GetIds(); }
        }

        /// <summary>
        /// Identifiers of the record being edited; none unless a helper names them.
        /// </summary>
        public virtual List<PresenterLogic.EditIdentifier.EditIdentifier> GetEditIdentifiersForBO(T BO)
        {
            return new List<PresenterLogic.EditIdentifier.EditIdentifier>();
        }

        /// <summary>
        /// Returns one string per ID column in IDCols order; with no BO each is empty, so a contact
        /// helper gives two empty strings.
        /// </summary>
        public virtual string[] GetIds()
        {
            var result = new List<string>();
            foreach (var c in this.IDCols)
            {
                result.Add(_bo == null ? string.Empty : _bo.GetValue(c.Name, c.ColumnType).ToString());
            }
            return result.ToArray();
        }

        /// <summary>
        /// Builds an equality filter, ANDing each ID column with the id at the same position. The
        /// count must match exactly, so a contact lookup with one id throws. Example: ids A1 and
        /// C100 for Address_Code and Customer_Num give Address_Code = A1 and Customer_Num = C100.
        /// </summary>
        public virtual SqlWhere LookupWhere(params string[] ids)
        {
            if (ids.Length != IDCols.Count)
            {
                throw new Exception(String.Format("{0} {1} {2} {3}", BOString, ResourceMessages.LookupRequiresExact, IDCols.Count, ResourceStrings.IDs));
            }
            var result = new SqlWhere(IDCols[0], "=", ids[0]);
            for (var i = 1; i < IDCols.Count; i++)
            {
                result.And(IDCols[i], "=", ids[i]);
            }
            return result;
        }

        public void SetValue(BusinessColumn col, object value)
        {
            BO.SetValue(col.Name, value);
        }

        /// <summary>
        /// Formats through the column's cached helper, creating a plain one for an unseen column so
        /// later calls reuse it.
        /// </summary>
        public string GetValue(BusinessColumn col)
        {
            if (!Columns.ContainsKey(col))
            {
                Columns[col] = new ColumnHelper(col);
            }
            return Columns[col].GetValue(BO);
        }

        public string GetCaption(BusinessColumn col)
        {
            if (!Columns.ContainsKey(col))
            {
                Columns[col] = new ColumnHelper(col);
            }
            return Columns[col].Caption;
        }

        #region Second Lookup

        /// <summary>
        /// The base has no secondary lookup; returning null tells LoadObjectAsync to skip that
        /// step.
        /// </summary>
        public virtual Task SecondaryLookup(params string[] ids)
        {
            return null;
        }

        /// <summary>
        /// Loads the record for the given ids and refreshes the baseline copy, then raises
        /// PostRefresh only if neither the fetch task nor the caller's token was cancelled.
        /// Cancellation is caught and logged to the console, and aggregate errors are rethrown
        /// flattened.
        /// </summary>
        public async Task LookupObjectAsync(CancellationToken cancellationToken, params string[] ids)
        {
            TriggerPreFresh();
            try
            {
                await LoadObjectAsync(cancellationToken, ids);
                SetCachedBO();

                // When a secondary lookup ran, RefreshTask covers it as well, so this status
                // reflects both loads.
                if (RefreshTask.Status != TaskStatus.RanToCompletion)
                {
                    Console.WriteLine("Refresh Task did not run to completion.");
                }

                if (!RefreshTask.IsCanceled && !cancellationToken.IsCancellationRequested)
                {
                    TriggerPostFresh();
                }
            }
            catch (OperationCanceledException)
            {
                Console.WriteLine(string.Format("LookupObject Task Cancelled for {0} _helper with IDs {1}", this.GetType().Name, string.Join(",", ids)));
            }
            catch (AggregateException ex)
            {
                throw ex.Flatten();
            }
        }

        /// <summary>
        /// Fetches the first record that matches the ids. When nothing matches, BO becomes a new
        /// empty T rather than null, so callers can still read it. BOLoaded runs before the
        /// secondary lookup starts.
        /// </summary>
        protected virtual async Task LoadObjectAsync(CancellationToken cancellationToken, params string[] ids)
        {
            DataPuller<T, U> dp = new DataPuller<T, U>(Fetcher);
            dp.Init(LookupWhere(ids).Serialize(), null, 0);

            // Stored before awaiting so LookupObjectAsync can check the task's state afterwards.
            var refreshDataTask = RefreshTask = dp.RefreshDataAsync(cancellationToken);
            await refreshDataTask;

            if (dp.List.Any())
            {
                BO = dp.GetAt(0);
            }
            else
            {
                BO = new T();
            }
            BOLoaded();

            // The secondary lookup starts only after BO is set, and it uses the same ids.
            this.SecondaryLookupTask = this.SecondaryLookup(ids);
            if (SecondaryLookupTask != null)
            {
                // RefreshTask is widened to cover both loads before the second one is awaited.
                this.RefreshTask = Task.WhenAll(refreshDataTask, this.SecondaryLookupTask);
                await this.SecondaryLookupTask;
            }
        }


        protected virtual void BOLoaded()
        {
        }

        #endregion

        /// <summary>
        /// Replaces BO from serialized text without touching the baseline copy or raising refresh
        /// events.
        /// </summary>
        public void InitBOWithXML(string xml)
        {
            BO = new T();
            BO.Deserialize(xml);
        }

        /// <summary>
        /// A new T holding only the ids a card was opened with (matched to IDCols by position), so
        /// Ids gives them to the card's first lookup.
        /// </summary>
        public void InitBOWithIds(params string[] ids)
        {
            BO = new T();
            for (var i = 0; i < IDCols.Count && i < ids.Length; i++)
                BO.SetValue(IDCols[i].Name, ids[i]);
        }

        public void ReloadObject()
        {
            this.LookupObjectAsync(CancelToken, this.Ids);
        }

        public async Task ReloadObjectAsync(CancellationToken cancellationToken)
        {
            await this.LookupObjectAsync(cancellationToken, this.Ids);
        }

        /// <summary>
        /// Runs the save on a new thread, so events after PreRefresh are raised off the calling
        /// thread. PostRefresh fires in finally whatever the outcome, and PostSave fires only on
        /// success.
        /// </summary>
        public virtual void SaveBO()
        {
            TriggerPreFresh();

            new Thread(() =>
            {
                try
                {
                    PreSave();
                    var result = SaveAndDeserializeBO();
                    TriggerShowSaveResult(result);

                    if (!result.Succeeded)
                    {
                        return;
                    }


                    TriggerPostSave();
                }
                catch (Exception ex)
                {
                    TriggerSaveErrorPrompt(ex);
                }
                finally
                {
                    TriggerPostFresh();
                }
            }).Start();
        }

        /// <summary>
        /// Subclasses override this to save; the base throws, and both save paths report that
        /// through SaveError.
        /// </summary>
        protected virtual SaveResult SaveAndDeserializeBO()
        {
            throw new Exception(string.Format("{0} {1}", ResourceStrings.CannotSave, BOString));
        }

        /// <summary>
        /// Same flow as SaveBO, but on a task that returns whether the save succeeded; the result
        /// is read only after the await, so reading it does not block.
        /// </summary>
        public virtual async Task<bool> SaveBOAndIndicateSuccessAsync()
        {
            TriggerPreFresh();

            var saveBOTask = Task.Factory.StartNew(SaveBOAndIndicateSuccess, CancelToken);
            await saveBOTask;

            return saveBOTask.Result;
        }

        /// <summary>
        /// Each outcome raises PostRefresh once: after a failed result, after success and PostSave,
        /// or after an exception.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private bool SaveBOAndIndicateSuccess()
        {
            try
            {
                PreSave();
                var result = SaveAndDeserializeBO();
                TriggerShowSaveResult(result);
                if (!result.Succeeded)
                {
                    TriggerPostFresh();
                    return false;
                }

                TriggerPostSave();
                TriggerPostFresh();
                return true;
            }
            catch (Exception ex)
            {
                TriggerSaveErrorPrompt(ex);
                TriggerPostFresh();
                return false;
            }
        }

        protected virtual string SerializedBO
        {
            get
            {
                return BO.Serialize();
            }
        }

        protected virtual void TriggerSaveErrorPrompt(Exception ex)
        {
            if (this.SaveError != null)
            {
                this.SaveError(ex);
            }
        }

        protected virtual void TriggerShowSaveResult(SaveResult result)
        {
            if (this.ShowSaveResult != null)
            {
                this.ShowSaveResult(result);
            }
        }

        protected virtual void TriggerErrorPrompt(Exception ex)
        {
            if (this.ShowErrorPrompt != null)
            {
                this.ShowErrorPrompt(ex);
            }
        }

        protected virtual void PreSave()
        {

        }

        protected virtual void TriggerPostSave()
        {
            if (this.PostSave != null)
            {
                this.PostSave();
            }
        }

        /// <summary>
        /// The baseline is a separate copy marked unchanged, so edits to BO do not alter it; with a
        /// null BO the old baseline stays.
        /// </summary>
        public virtual void SetCachedBO()
        {
            if (BO != null)
            {
                PreEditBO = new T();
                PreEditBO.CopyFrom(BO);
                PreEditBO.SetUnchanged();
            }
        }

        public virtual Task RollbackEditAsync()
        {
            // After rollback BO takes the snapshot and a fresh copy becomes the baseline, so later
            // edits do not change it.
            BO = PreEditBO;
            SetCachedBO();

            return Task.CompletedTask;
        }

        /// <summary>
        /// Marks the record as online or offline; does nothing when BO is null.
        /// </summary>
        public void SetBOSyncState(bool online)
        {
            if (BO != null)
            {
                BO.SyncState = online ? SyncState.Online : SyncState.Offline;
            }
        }

        public virtual void ModuleClosed()
        {

        }
    }

    /// <summary>
    /// Turns one column value of a record into display text through a composite format, plain by
    /// default. Caption starts as the column's own and can be replaced.
    /// </summary>
    public class ColumnHelper
    {
        public string ColName { get; set; }
        public Type ColType { get; set; }
        public string Caption { get; set; }
        public string Format { get; set; }

        public ColumnHelper(BusinessColumn col)
        {
            this.ColName = col.Name;
            this.ColType = col.ColumnType;
            this.Caption = col.Caption;

            this.Format = "{0}";
        }

        public virtual string GetValue(BusinessObj bo)
        {
            return string.Format(Format, bo.GetValue(this.ColName, this.ColType));
        }
    }

    /// <summary>
    /// Shows one of two given labels for a boolean column.
    /// </summary>
    public class BooleanColumnHelper : ColumnHelper
    {
        private string _tval;
        private string _fval;

        public BooleanColumnHelper(BusinessColumn col, string tval, string fval)
            : base(col)
        {
            this._tval = tval;
            this._fval = fval;
        }

        public override string GetValue(BusinessObj bo)
        {
            return (((bool)bo.GetValue(this.ColName, typeof(bool))) ? _tval : _fval);
        }
    }

    /// <summary>
    /// Shows dates in the short date format; a value equal to the fixed date compared below shows
    /// as empty text.
    /// </summary>
    public class DateColumnHelper : ColumnHelper
    {
        public DateColumnHelper(BusinessColumn col)
            : base(col)
        {
        }

        public override string GetValue(BusinessObj bo)
        {
            var d = (DateTime)bo.GetValue(this.ColName, typeof(DateTime));
            if (d.Equals(new DateTime(1900, 1, 1)))
                return string.Empty;
            return d.ToShortDateString();
        }
    }

    /// <summary>
    /// Two decimals with group separators, so 1234.5 shows as 1,234.50 in a culture that groups
    /// with commas.
    /// </summary>
    public class CurrencyColumnHelper : ColumnHelper
    {
        public CurrencyColumnHelper(BusinessColumn col)
            : base(col)
        {
            this.Format = "{0:N2}";
        }
    }


}
