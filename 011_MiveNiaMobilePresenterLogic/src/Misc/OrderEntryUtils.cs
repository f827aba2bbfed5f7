/*
 * Keeps process-wide caches of sales setup, sales comments, CRM note types, permitted workflows or
 * doc types, and edit batches, and adds helpers for building order lines. Each cache is filled by
 * a Preload* call that starts one background task. The matching getter either blocks on that task
 * or awaits it, and it restarts the task if it has faulted. ClearCachedValues nulls the fields and
 * the tasks, so the next Preload* call loads again. The helpers add group component lines, build
 * default userfield values, pick a line number for an inserted line, look up a base
 * unit-of-measure quantity, and save or delete tracking numbers, working either online through
 * MobileService.SVC or offline through local storage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Extensions;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using String = System.String;
using System.Collections.Concurrent;
using Android.Content;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    /// <summary>
    /// All state is held in static fields, so every screen in the process shares these caches until
    /// ClearCachedValues runs.
    /// </summary>
    public static class OrderEntryUtils
    {
        /// <summary>
        /// InitLineItemUserfieldValueList appends this name and COM_SEQ_UDF_FIELD_NAME to every
        /// list it builds, with the line number and component sequence as integer values.
        /// </summary>
        public const string LINE_NUMBER_UDF_FIELD_NAME = "Line_Num";
        public const string COM_SEQ_UDF_FIELD_NAME = "Component_Seq_Num";

        /// <summary>
        /// Null means nothing has been loaded yet, and the getter then goes through the preload
        /// task.
        /// </summary>
        static SalesSetup _salesSettings;
        public static SalesSetup SalesSettings
        {
            get
            {
                if (_salesSettings != null)
                {
                    return _salesSettings;
                }
                // Blocks the calling thread on .Result until the preload finishes. The await
                // inside uses ConfigureAwait(false), so its continuation does not need the
                // caller's context.
                return _salesSettings = ResolveNullSalesSettings().Result;
            }
            set { _salesSettings = value; }
        }

        /// <summary>
        /// Non-null once a load has been started. It is reset to null when a faulted task is
        /// replaced and by ClearCachedValues.
        /// </summary>
        public static Task SalesSettingsPreloaderTask { get; set; }

        public static void PreloadSalesSettings()
        {
            try
            {
                // Makes repeated calls no-ops, so only one load is started until the task is
                // cleared.
                if (SalesSettingsPreloaderTask != null)
                {
                    return;
                }
                // Exceptions thrown inside LoadSalesSettings are not seen here; they surface only
                // when the task is awaited.
                SalesSettingsPreloaderTask = Task.Run(() => { LoadSalesSettings(); });

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // This catch only covers a failure to start the task. An empty SalesSetup keeps
                // the getter from returning null.
                CreateDefaultSalesSetup();
            }
        }

        public static void LoadSalesSettings()
        {
            MiveNia.Core.Misc.Utils.WrapCall(() =>
            {
                // An empty SqlWhere applies no filter. Only the first returned row is kept.
                var dataPuller = Utils.SetupDataPuller<SalesSetup, SalesSetup_List>(new SqlWhere(), MobileService.SVC.GetSalesSetupList);
                if (dataPuller.List.Any())
                {
                    _salesSettings = dataPuller.List.First();
                }
                else
                {
                    // When no rows come back, an empty SalesSetup is used so later reads still get
                    // an object.
                    CreateDefaultSalesSetup();
                }
            });
        }

        static async Task<SalesSetup> ResolveNullSalesSettings()
        {
            try
            {
                // A faulted task is thrown away and a new preload is started, so one failed load
                // is not cached for good. The new task is then awaited.
                if (SalesSettingsPreloaderTask.IsFaulted)
                {
                    _salesSettings = null;
                    SalesSettingsPreloaderTask = null;
                    PreloadSalesSettings();
                }
                await SalesSettingsPreloaderTask.ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // Any exception lands here and falls back to an empty SalesSetup. That includes
                // the one raised when no preload was ever started and the task is null.
                Console.WriteLine(ex);
                CreateDefaultSalesSetup();
            }

            return _salesSettings;
        }

        public static void CreateDefaultSalesSetup()
        {
            _salesSettings = new SalesSetup();
        }

        static List<SalesComment> _salesComments;
        public static List<SalesComment> SalesComments
        {
            // Same lazy pattern as SalesSettings: a null list triggers a blocking resolve through
            // the preload task.
            get { return _salesComments ?? (_salesComments = ResolveNullSalesComments().Result); }
            set { _salesComments = value; }
        }

        public static Task SalesCommentsPreloaderTask { get; set; }

        public static void PreloadSalesComments()
        {
            try
            {
                if (SalesCommentsPreloaderTask != null)
                {
                    return;
                }

                SalesCommentsPreloaderTask = Task.Run(() => { LoadSalesComments(); });
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // An empty list stands in so the getter does not return null.
                _salesComments = new List<SalesComment>();
            }
        }

        public static void LoadSalesComments()
        {
            MiveNia.Core.Misc.Utils.WrapCall(() =>
            {
                var dataPuller = Utils.SetupDataPuller<SalesComment, SalesComment_List>(new SqlWhere(), MobileService.SVC.GetSalesCommentsList);
                // Init receives a serialized empty filter and the CommentID column name, and
                // RefreshData then runs the fetch. The resulting List replaces the cache as a
                // whole.
                dataPuller.Init(new SqlWhere().Serialize(), SalesComment.Cols.CommentID.Name, 0);
                dataPuller.RefreshData();
                _salesComments = dataPuller.List;
            });
        }

        public static async Task<List<SalesComment>> ResolveNullSalesComments()
        {
            try
            {
                if (SalesCommentsPreloaderTask.IsFaulted)
                {
                    // Same restart-on-fault step as for the sales settings.
                    _salesComments = null;
                    SalesCommentsPreloaderTask = null;
                    PreloadSalesComments();
                }
                // ConfigureAwait(false) keeps the continuation off the captured context, because
                // the SalesComments getter blocks on .Result and could otherwise wait on itself.
                await SalesCommentsPreloaderTask.ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                // Any failure, including a null task when no preload was started, leaves an empty
                // comment list.
                _salesComments = new List<SalesComment>();
            }

            return _salesComments;
        }

        static List<string> _crmNoteTypes;
        public static List<string> CRMNoteTypes
        {
            get
            {
                // Built once and kept until ClearCachedValues. On SP, UDF_Note_Types is split on
                // ';', trimmed, and blanks are dropped. The CRM resource string is then put first
                // if it is not already present. For example, "Call; Visit;;" gives [CRM string,
                // "Call", "Visit"]. For other products the list holds only the CRM string. Reading
                // SalesSettings here can block until the settings preload finishes.
                if (_crmNoteTypes == null)
                {
                    _crmNoteTypes = new List<string>();

                    if (MobileService.CurrentSqlProduct == SqlProduct.SP)
                    {
                        _crmNoteTypes.AddRange(SalesSettings.Vals.UDF_Note_Types.Split(';').Select(str => str.Trim()).Where(str => !string.IsNullOrWhiteSpace(str)));
                    }
                    if (!_crmNoteTypes.Contains(ResourceStrings.CRM))
                    {
                        _crmNoteTypes.Insert(0, ResourceStrings.CRM);
                    }

                }
                return _crmNoteTypes;
            }
        }

        #region doc types, edit batches

        /// <summary>
        /// Private tasks used by the Get*Cached* methods. They follow the same
        /// null-means-not-started rule as the public preloaders.
        /// </summary>
        static Task AvailableWorkflowsPreloaderTask { get; set; }
        static Task AvailableBatchPreloaderTask { get; set; }

        public static void PreloadWorkflowList()
        {
            try
            {
                if (AvailableWorkflowsPreloaderTask != null)
                {
                    return;
                }
                // GetWorkflows fills _cachedEntryWorkflows and _cachedEditWorkflows, which the
                // doc-type getters read after awaiting this task.
                AvailableWorkflowsPreloaderTask = Task.Run(() => GetWorkflows());
            }
            catch (Exception ex)
            {
                // There is no fallback value here; the getters report the failure through
                // ShowError and return null.
                Console.WriteLine(ex);
            }
        }

        public static void PreloadBatchList()
        {
            try
            {
                if (AvailableBatchPreloaderTask != null)
                {
                    return;
                }
                AvailableBatchPreloaderTask = Task.Run(() => GetEditBatches());
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// _allWorkflows is set to an empty list before the fetch. If the fetch fails or returns
        /// blank XML, the field stays empty rather than null, so GetWorkflows does not fetch again.
        /// </summary>
        static void GetAvailableOrderWorkflows()
        {
            _allWorkflows = new Workflow_List();

            string allowableWorkflowsXML = null;

            if (App.IsOffline)
            {
                allowableWorkflowsXML = OfflineMappedUtils.Get_Available_Workflows();
            }
            else
            {
                MiveNia.Core.Misc.Utils.WrapCall(() =>
                    {
                        allowableWorkflowsXML = MobileService.SVC.Get_Available_Workflows();
                    });
            }

            // Null or whitespace XML leaves the list empty.
            if (!string.IsNullOrWhiteSpace(allowableWorkflowsXML))
            {
                _allWorkflows.Deserialize(allowableWorkflowsXML);
            }
        }

        /// <summary>
        /// Fills the same _allWorkflows field as the SP path, with doc-type rows. GetWorkflows
        /// therefore filters both kinds of rows the same way.
        /// </summary>
        static void GetAvailableOrderDocTypes()
        {
            _allWorkflows = new Workflow_List();

            string allowableWorkflowsXML = null;

            if (App.IsOffline)
            {
                allowableWorkflowsXML = OfflineMappedUtils.Get_Available_Doc_Types();
            }
            else
            {
                MiveNia.Core.Misc.Utils.WrapCall(() =>
                    {
                        allowableWorkflowsXML = MobileService.SVC.Get_Available_Doc_Types();
                    });
            }

            if (!string.IsNullOrWhiteSpace(allowableWorkflowsXML))
            {
                _allWorkflows.Deserialize(allowableWorkflowsXML);
            }
        }

        /// <summary>
        /// Same pattern for batches: an empty list first, then the offline store or the service.
        /// </summary>
        static void GetAvailableEditBatches()
        {
            _selectedEditBatches = new List<string>();

            string[] allowableBatches = null;

            if (App.IsOffline)
            {
                allowableBatches = OfflineMappedUtils.Get_Available_Edit_Batches();
            }
            else
            {
                MiveNia.Core.Misc.Utils.WrapCall(() =>
                    {
                        allowableBatches = MobileService.SVC.Get_Available_Edit_Batches();
                    });
            }

            // A null result keeps the empty list.
            if (allowableBatches != null)
            {
                _selectedEditBatches = allowableBatches.ToList();
            }
        }

        /// <summary>
        /// The full list is fetched only when _allWorkflows is null, and the product type picks
        /// workflows or doc types. The permission filtering below runs on every call.
        /// </summary>
        static void GetWorkflows()
        {
            if (_allWorkflows == null)
            {
                if (MobileService.CurrentSqlProduct == SqlProduct.SP)
                    GetAvailableOrderWorkflows();
                else
                    GetAvailableOrderDocTypes();
            }

            // Each product reads its own pair of permission names for entry and edit.
            string entryPermName = string.Empty;
            string editPermName = string.Empty;
            if (MobileService.CurrentSqlProduct == SqlProduct.SP)
            {
                entryPermName = "Available_Order_Entry_Workflows";
                editPermName = "Available_Order_Edit_Workflows";
            }
            else
            {
                entryPermName = "Available_GP_Only_Order_Entry_Doc_Types";
                editPermName = "Available_GP_Only_Order_Edit_Doc_Types";
            }

            var entryPerms = PermissionsController.GetSecurityPermission(entryPermName, string.Empty);
            var editPerms = PermissionsController.GetSecurityPermission(editPermName, string.Empty);

            _cachedEntryWorkflows = new Workflow_List();
            _cachedEditWorkflows = new Workflow_List();
            // Each row is matched by Workflow_Name, or by Sales_Doc_Type when the name is blank.
            // The permission values are strings, so Contains is a substring test against the whole
            // value. Entry accepts every row when the entry permission is empty. Edit accepts only
            // rows found in the edit permission, so an empty edit permission gives an empty edit
            // list. For example, with the entry value "ORDER;QUOTE", the names "ORDER", "QUOTE"
            // and also "ORD" pass.
            foreach (var wf in _allWorkflows)
            {
                var name = string.IsNullOrEmpty(wf.Vals.Workflow_Name) ? wf.Vals.Sales_Doc_Type : wf.Vals.Workflow_Name;
                if (entryPerms.Contains(name) || !entryPerms.Any())
                    ((BusinessObj)_cachedEntryWorkflows.AddNewChild()).CopyFrom(wf);
                if (editPerms.Contains(name))
                    ((BusinessObj)_cachedEditWorkflows.AddNewChild()).CopyFrom(wf);
            }
        }

        static void GetEditBatches()
        {
            // The permission string is split on ';', trimmed, and empties removed; " B1; B2;;"
            // becomes ["B1","B2"]. This read is outside the try, so its exceptions fault the
            // preload task.
            var permBatchIDs = PermissionsController.GetSecurityPermission("Available_Batch_IDs_For_Document_Edit", string.Empty).Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries).Select(batch => batch.Trim()).ToList();
            try
            {
                if (_selectedEditBatches == null)
                {
                    GetAvailableEditBatches();
                }

                _cachedEditBatches = new List<string>();

                // The result keeps the order of the available batches, limited to those named in
                // the permission.
                foreach (var b in _selectedEditBatches)
                {
                    if (permBatchIDs.Contains(b))
                    {
                        _cachedEditBatches.Add(b);
                    }
                }
            }
            catch (Exception)
            {
                // If the available batches cannot be fetched or filtered, every permitted ID is
                // used without filtering.
                _cachedEditBatches = permBatchIDs;
            }
        }

        /// <summary>
        /// Awaits the preload only while the filtered entry list is still null. A null task, when
        /// PreloadWorkflowList was never called, throws into the catch, which shows the error and
        /// returns null. The distinct Sales_Doc_Type list is stored in _availableEntryDocTypes and
        /// returned until ClearCachedValues, even if the workflow lists are rebuilt.
        /// </summary>
        public static async Task<List<string>> GetCachedEntryDocTypes()
        {
            if (_cachedEntryWorkflows == null)
            {
                try
                {
                    if (AvailableWorkflowsPreloaderTask.IsFaulted)
                    {
                        _allWorkflows = null;
                        AvailableWorkflowsPreloaderTask = null;
                        PreloadWorkflowList();
                    }
                    await AvailableWorkflowsPreloaderTask.ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    ShowError(e);
                    return null;
                }
            }

            return _availableEntryDocTypes ?? (_availableEntryDocTypes = _cachedEntryWorkflows.Select(sdt => sdt.Vals.Sales_Doc_Type).Distinct().ToList());
        }

        /// <summary>
        /// Same flow as GetCachedEntryDocTypes, projecting the edit-permitted workflows to distinct
        /// Sales_Doc_Type values.
        /// </summary>
        public static async Task<List<string>> GetCachedEditDocTypes()
        {
            if (_cachedEditWorkflows == null)
            {
                try
                {
                    if (AvailableWorkflowsPreloaderTask.IsFaulted)
                    {
                        _allWorkflows = null;
                        AvailableWorkflowsPreloaderTask = null;
                        PreloadWorkflowList();
                    }
                    await AvailableWorkflowsPreloaderTask.ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    ShowError(e);
                    return null;
                }
            }

            return _availableEditDocTypes ?? (_availableEditDocTypes = _cachedEditWorkflows.Select(sdt => sdt.Vals.Sales_Doc_Type).Distinct().ToList());
        }

        /// <summary>
        /// Same flow, but projects distinct Workflow_Name values, so a blank name can appear as an
        /// entry.
        /// </summary>
        public static async Task<List<string>> GetCachedEditWorkflows()
        {
            if (_cachedEditWorkflows == null)
            {
                try
                {
                    if (AvailableWorkflowsPreloaderTask.IsFaulted)
                    {
                        _allWorkflows = null;
                        AvailableWorkflowsPreloaderTask = null;
                        PreloadWorkflowList();
                    }
                    await AvailableWorkflowsPreloaderTask.ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    ShowError(e);
                    return null;
                }
            }

            return _availableEditWorkflows ?? (_availableEditWorkflows = _cachedEditWorkflows.Select(sdt => sdt.Vals.Workflow_Name).Distinct().ToList());
        }

        /// <summary>
        /// Same flow for batches. The stored result is the same list instance as
        /// _cachedEditBatches, not a projection.
        /// </summary>
        public static async Task<List<string>> GetCachedEditBatchTypes()
        {
            if (_cachedEditBatches == null)
            {
                try
                {
                    if (AvailableBatchPreloaderTask.IsFaulted)
                    {
                        _selectedEditBatches = null;
                        AvailableBatchPreloaderTask = null;
                        PreloadBatchList();
                    }
                    await AvailableBatchPreloaderTask.ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    ShowError(e);
                    return null;

                }
            }

            return _availableEditBatches ?? (_availableEditBatches = _cachedEditBatches);
        }
        #endregion

        /// <summary>
        /// _allWorkflows holds the unfiltered rows; the two cached lists below hold the
        /// entry-permitted and edit-permitted subsets that GetWorkflows builds.
        /// </summary>
        static Workflow_List _allWorkflows = null;
        static Workflow_List _cachedEntryWorkflows = null;
        static Workflow_List _cachedEditWorkflows = null;
        /// <summary>
        /// _selectedEditBatches holds the batches reported by the source; _cachedEditBatches holds
        /// those also named in the batch permission.
        /// </summary>
        static List<string> _selectedEditBatches = null;
        static List<string> _cachedEditBatches = null;

        /// <summary>
        /// Projections stored on first request by the Get*Cached* methods.
        /// </summary>
        static List<string> _availableEntryDocTypes = null;
        static List<string> _availableEditDocTypes = null;
        static List<string> _availableEditWorkflows = null;
        static List<string> _availableEditBatches = null;

        /// <summary>
        /// Per doc type lookups, created lazily by the properties below and keyed by doc type.
        /// </summary>
        static Dictionary<string, List<Workflow>> _workflowsFilteredByType = null;
        static Dictionary<string, List<SalesDocumentID>> _docIDsFilteredByType = null;

        static Dictionary<string, List<Workflow>> WorkflowsFilteredByType
        {
            get { return _workflowsFilteredByType ?? (_workflowsFilteredByType = new Dictionary<string, List<Workflow>>()); }
        }

        public static Dictionary<string, List<SalesDocumentID>> DocIDsFilteredByType
        {
            get { return _docIDsFilteredByType ?? (_docIDsFilteredByType = new Dictionary<string, List<SalesDocumentID>>()); }
        }

        /// <summary>
        /// Builds the list for a doc type once, from the entry-permitted workflows, and returns
        /// that same list afterwards. It needs _cachedEntryWorkflows to be loaded, because Where is
        /// called on it directly. _workflowsFilteredByType is reset by ClearCachedValues.
        /// </summary>
        public static List<Workflow> GetWorkflowsForDocType(string docType)
        {
            if (!WorkflowsFilteredByType.ContainsKey(docType))
            {
                var filteredWfs = new Workflow_List();
                if (_allWorkflows == null)
                    GetAvailableOrderWorkflows();
                _cachedEntryWorkflows.Where(wf => wf.Vals.Sales_Doc_Type == docType).ToList().ForEach(wf => ((BusinessObj)filteredWfs.AddNewChild()).CopyFrom(wf));
                WorkflowsFilteredByType.Add(docType, filteredWfs);
            }
            return WorkflowsFilteredByType[docType];
        }

        public static List<SalesDocumentID> GetDocIDsForDocType(string docType)
        {
            // An empty cached list counts as a miss: it is removed and fetched again. A doc type
            // with no IDs therefore queries the service on every call.
            if (!DocIDsFilteredByType.ContainsKey(docType) || !DocIDsFilteredByType[docType].Any())
            {
                if (DocIDsFilteredByType.ContainsKey(docType))
                    DocIDsFilteredByType.Remove(docType);
                var docIds = Utils.SetupDataPuller<SalesDocumentID, SalesDocumentID_List>
                    (new SqlWhere(SalesDocumentID.Cols.Sales_Doc_Type, "=", docType).Serialize(), MobileService.SVC.GetSalesDocumentIDList).List;

                DocIDsFilteredByType.Add(docType, docIds);
            }
            return DocIDsFilteredByType[docType];
        }

        /// <summary>
        /// On SP, the unfiltered workflow rows are searched by exact type and ID, and null is
        /// returned if they are not loaded. For other products, the doc ID is matched without
        /// regard to case, and a new Workflow is built on each call from four fields of the matched
        /// SalesDocumentID.
        /// </summary>
        public static Workflow GetCachedWorkflow(string docType, string docId)
        {
            if (MobileService.CurrentSqlProduct == SqlProduct.SP)
                return _allWorkflows?.FirstOrDefault(wf => wf.Vals.Sales_Doc_Type == docType && wf.Vals.Sales_Doc_ID == docId);
            else
            {
                var temp = GetDocIDsForDocType(docType)?.FirstOrDefault(id => id.Vals.Doc_ID.Equals(docId, StringComparison.OrdinalIgnoreCase));
                if (temp == null)
                    return null;
                return new Workflow
                {
                    Vals =
                    {
                        Sales_Doc_Type = temp.Vals.Sales_Doc_Type,
                        Sales_Doc_ID = temp.Vals.Doc_ID,
                        Use_Manual_Fulfillment = temp.Vals.Use_Manual_Fulfillment,
                        Allocate_By = temp.Vals.Allocate_By
                    }
                };
            }
        }

        /// <summary>
        /// Created empty on first read. GetTaxCodes returns a list it has just pulled and does not
        /// store it here.
        /// </summary>
        static List<TaxCode> _allTaxCodes;
        public static List<TaxCode> AllTaxCodes
        {
            get { return _allTaxCodes ?? (_allTaxCodes = new List<TaxCode>()); }
        }

        public static Task TaxCodePreloaderTask { get; set; }

        public static List<TaxCode> GetTaxCodes()
        {
            return Utils.SetupDataPuller<TaxCode, TaxCode_List>(new SqlWhere(), MobileService.SVC.GetTaxCodeList, 10000).List;
        }

        /// <summary>
        /// The awaits above use ConfigureAwait(false), so their catch blocks can run on a pool
        /// thread. The message is therefore posted to the current activity's UI thread.
        /// </summary>
        private static void ShowError(Exception ex)
        {
            GlobalApplication.CurrentActivity.RunOnUiThread(() =>
            {
                MessageBuilder.ShowException(GlobalApplication.CurrentActivity, ex);
            });
        }

        /// <summary>
        /// Nulls the caches and the preload tasks, so the next Preload* call starts a new load.
        /// SalesSettings and SalesComments are cleared through their setters, which never block.
        /// _docIDsFilteredByType is not cleared here.
        /// </summary>
        public static void ClearCachedValues()
        {
            _allWorkflows = null;
            _cachedEntryWorkflows = null;
            _cachedEditWorkflows = null;
            _workflowsFilteredByType = null;
            _selectedEditBatches = null;
            _cachedEditBatches = null;

            _availableEntryDocTypes = null;
            _availableEditDocTypes = null;
            _availableEditWorkflows = null;
            _availableEditBatches = null;

            SalesSettings = null;
            SalesSettingsPreloaderTask = null;

            SalesComments = null;
            SalesCommentsPreloaderTask = null;
            _crmNoteTypes = null;

            AvailableWorkflowsPreloaderTask = null;
            AvailableBatchPreloaderTask = null;

            _last5DeletedDocumentIds = null;
        }

        /// <summary>
        /// Offline, the components are added to doc directly and initedItemsXML stays empty, so the
        /// loop below is skipped. Online, the service returns component lines as XML. Each line is
        /// added to doc, tied to the parent's floored Seq, given inventory counts and a price
        /// level, and registered in udfs with default values. decimal.ToInt32 truncates the
        /// quantity, so 2.7 becomes 2.
        /// </summary>
        public static void GPAddMultipleItemsToDocument(SalesDocument doc, DualKeyDictionary<int, int, List<UserfieldValueDTO>> udfs, List<UserfieldDTO> ufDTOMet, SalesLineItem parentItem = null)
        {
            string initedItemsXML = String.Empty;

            // With no parent item there is no item whose components could be added.
            if (parentItem == null)
                return;

            if (App.IsOffline)
            {
                OfflineMappedUtils.AddGroupItemComponents(doc, decimal.ToInt32(parentItem.Vals.Quantity),
                    parentItem.Vals.Item_Number, parentItem.Vals.Item_Description, parentItem.Vals.Seq);
            }
            else
            {
                MiveNia.Core.Misc.Utils.WrapCall(() => { initedItemsXML = MobileService.SVC.AddItemComponentsOnly(parentItem.Vals.Item_Number, decimal.ToInt32(parentItem.Vals.Quantity), true, parentItem.Vals.Item_Description, parentItem.Vals.Line_Num, true, doc.Serialize()); });
            }
            if (!string.IsNullOrWhiteSpace(initedItemsXML))
            {
                var initedSLIs = new SalesLineItem_List();
                initedSLIs.Deserialize(initedItemsXML);
                initedSLIs.ForEach(sli =>
                {
                    if (parentItem != null)
                    {
                        // Clears the parent's description; because it runs once per component, it
                        // has the same result for any number of components.
                        parentItem.Vals.Item_Description = string.Empty;
                    }
                    var compSLI = doc.NewSalesLineItem();
                    compSLI.CopyFrom(sli);
                    if (parentItem != null)
                    {
                        // The parent's Seq is floored before use; for example, 3.5 becomes 3.
                        compSLI.PopulateWithSalesDocInfo(doc, (int)Math.Floor(parentItem.Vals.Seq));
                    }
                    else
                    {
                        compSLI.PopulateWithSalesDocInfo(doc, -1);
                    }

                    // Uses the first inventory row for the component item at the document's
                    // location. With no rows, the allocated and available quantities keep their
                    // previous values.
                    var invAll = Utils.SetupDataPuller<InventoryByLoc, InventoryByLoc_List>(new SqlWhere(InventoryByLoc.Cols.Item_Number, "=", compSLI.Vals.Item_Number).And(InventoryByLoc.Cols.Location, "=", doc.Vals.Location_Code), MobileService.SVC.GetInventoryByLocList);
                    if (invAll != null)
                    {
                        if (invAll.List.Any())
                        {
                            var invLoc = invAll.List.First();
                            compSLI.Vals.Qty_Allocated = invLoc.Vals.Allocated;
                            compSLI.Vals.Qty_Avail = invLoc.Vals.Available;
                        }
                    }

                    compSLI.DeterminePriceLevelForLine(doc);

                    // The component's default userfield values are stored under the pair
                    // (Line_Num, Component_Seq_Num).
                    var compUdfs = InitLineItemUserfieldValueList(ufDTOMet, compSLI.Vals.Line_Num,
                        compSLI.Vals.Component_Seq_Num);
                    udfs.Add(compSLI.Vals.Line_Num, compSLI.Vals.Component_Seq_Num, compUdfs);
                });
            }
        }

        /// <summary>
        /// Returns the first line whose floored Seq equals mainItemSeq and whose Item_Type is
        /// "Group-Subtotal". With mainItemSeq 4, a line with Seq 4.9 matches and one with 5.0 does
        /// not. A mainItemSeq with a fraction never matches.
        /// </summary>
        public static SalesLineItem FindSubtotalItemInGroup(SalesDocument doc, decimal mainItemSeq)
        {
            return
                doc.SalesLineItems.FirstOrDefault(
                    line => Math.Floor(line.Vals.Seq).Equals(mainItemSeq) && line.Vals.Item_Type.Equals("Group-Subtotal"));
        }

        /// <summary>
        /// Gap used after the last line: CalculateInsertedLineNum sets the upper bound to the
        /// reference plus twice this value, so the midpoint lands 16384 above the reference.
        /// </summary>
        private const int DEFAULT_LINE_NUM_DIFFERENCE = 16384;

        /// <summary>
        /// Builds one value for each line-item userfield, then appends the Line_Num and
        /// Component_Seq_Num entries. A field that exists on both the document and the line, as
        /// judged by UserfieldComparer, takes the document's value. Otherwise the value is an empty
        /// byte array, a default integer or decimal from UdfUtils, or BlankValue.
        /// </summary>
        public static List<UserfieldValueDTO> InitLineItemUserfieldValueList(IEnumerable<UserfieldDTO> salesLineItemUserfields,
            int lineNum, int compSeqNum,
            IEnumerable<UserfieldDTO> salesDocumentUserfields = null,
            IEnumerable<UserfieldValueDTO> salesDocumentUdfValues = null)
        {
            var udfValues = new List<UserfieldValueDTO>();

            // With no line-item userfields, the list is returned empty, without even the line
            // number entries.
            if (salesLineItemUserfields == null)
            {
                return udfValues;
            }

            var salesDocUserfieldValueByFieldName = new Dictionary<string, UserfieldValueDTO>();
            // Both document arguments must be non-null for any value to be copied. ToDictionary
            // throws if two document values share a FieldName.
            if (salesDocumentUserfields != null && salesDocumentUdfValues != null)
            {
                var sharedFieldNames =
                    salesDocumentUserfields.Intersect(salesLineItemUserfields, new UserfieldComparer())
                        .Select(field => field.FieldName);

                salesDocUserfieldValueByFieldName =
                    salesDocumentUdfValues.Where(udfValue => sharedFieldNames.Contains(udfValue.FieldName)).ToDictionary(u => u.FieldName, u => u);
            }

            foreach (var udf in salesLineItemUserfields)
            {
                object value;
                UserfieldValueDTO docUserfieldValue;

                if (salesDocUserfieldValueByFieldName.TryGetValue(udf.FieldName, out docUserfieldValue))
                    value = docUserfieldValue.Value;
                else if (udf.FieldType == UserFieldDataType.ufByteArray)
                    value = new byte[] { };
                else if (udf.FieldType == UserFieldDataType.ufInteger)
                    value = UdfUtils.GetDefaultIntegerValue(udf);
                else if (udf.FieldType == UserFieldDataType.ufDecimal)
                    value = UdfUtils.GetDefaultDecimalValue(udf);
                else
                {
                    value = udf.BlankValue;
                }

                udfValues.Add(UdfUtils.CreateUserfieldValue(udf.FieldName, udf.FieldType, value));
            }

            udfValues.Add(UdfUtils.CreateUserfieldValue(LINE_NUMBER_UDF_FIELD_NAME, UserFieldDataType.ufInteger, lineNum));
            udfValues.Add(UdfUtils.CreateUserfieldValue(COM_SEQ_UDF_FIELD_NAME, UserFieldDataType.ufInteger, compSeqNum));

            return udfValues;
        }

        public static void UpdateLineNums(SalesDocument doc, int lineNum)
        {
            // First throws when no line has this Temp_Line_Num. The line's component definitions
            // are then fetched by its item number.
            var updatedItem = doc.SalesLineItems.First(item => item.Vals.Temp_Line_Num == lineNum);
            var components = Utils.SetupDataPuller<ItemComponent, ItemComponent_List>(new SqlWhere(ItemComponent.Cols.Item_Number, "=", updatedItem.Vals.Item_Number),
                MobileService.SVC.GetItemComponentList).List;

            // Each component line in the same group gets the parent quantity times Qty_Per; for
            // example, a quantity of 3 with Qty_Per 2 gives 6. Components that have no line in doc
            // are skipped.
            components.ForEach(component =>
            {
                var lineItem = doc.SalesLineItems.FirstOrDefault(
                        sli => SalesDocument.ItemsAreInSameGroup(updatedItem, sli) && sli.Vals.Item_Number == component.Vals.Component_Number);
                if (lineItem != null)
                {
                    lineItem.Vals.Quantity = updatedItem.Vals.Quantity * component.Vals.Qty_Per;
                }
            });
        }

        public static OperationResult<decimal> GetQtyBaseUofm(string uofm, string uofmSchedule)
        {
            // Only rows with a positive base quantity count, and they are ordered by Seq_Number,
            // so the row with the lowest sequence supplies the result.
            var where = new SqlWhere(UofmSchedule.Cols.UofM_Schedule, "=", uofmSchedule)
                .And(UofmScheduleDetail.Cols.UOfM, "=", uofm)
                .And(UofmScheduleDetail.Cols.Qty_Base_UOfM, ">", 0m);

            where.OrderBy = string.Format("{0} asc", UofmScheduleDetail.Cols.Seq_Number);

            var uofmSchedules = Utils.SetupDataPuller<UofmScheduleDetail, UofmScheduleDetail_List>(where, MobileService.SVC.GetUOfMScheduleDetailList);

            if (uofmSchedules.List.Any())
            {
                return OperationResult<decimal>.GetSuccessResult(uofmSchedules.GetAt(0).Vals.Qty_Base_UOfM);
            }
            // With no rows, the puller's last exception, if there is one, is reported with the
            // not-found message; otherwise a plain failure is returned.
            if (uofmSchedules.LastException != null)
            {
                return OperationResult<decimal>.GetResultForException(uofmSchedules.LastException, ResourceMessages.NoUOfMScheduleDetailFound);
            }
            return OperationResult<decimal>.GetFailureResult(ResourceMessages.NoUOfMScheduleDetailFound);
        }

        public static OperationResult AddSalesDocumentTrackingNumber(string salesDocType, string salesDocNum, string trackingNum)
        {
            var sdtn = new SalesDocumentTrackingNumber();
            sdtn.Vals.Sales_Doc_Type = salesDocType;
            sdtn.Vals.Sales_Doc_Num = salesDocNum;
            sdtn.Vals.Tracking_Number = trackingNum;
            try
            {
                // Offline, the record is saved locally. A SQLite constraint violation then maps to
                // the message that the number already belongs to this document.
                if (App.IsOffline)
                {
                    sdtn.Save();
                }
                else
                {
                    MiveNia.Core.Misc.Utils.WrapCall(() =>
                    {
                        MobileService.SVC.SalesDocumentTrackingNumber_Save(sdtn.Serialize());
                    });
                }
                return OperationResult.GetSuccessResult();
            }
            catch (Mono.Data.Sqlite.SqliteException ex) when (ex.ErrorCode == Mono.Data.Sqlite.SQLiteErrorCode.Constraint)
            {
                return OperationResult.GetFailureResult(ResourceMessages.ThisTrackingNumberAlreadyBelongsToThisDocument);
            }
            catch (Exception ex)
            {
                return OperationResult.GetResultForException(ex);
            }
        }

        public static OperationResult DeleteSalesDocumentTrackingNumber(SalesDocumentTrackingNumber sdtn)
        {
            // Deleting is offered only online; offline, the call returns a failure without doing
            // anything.
            if (App.IsOffline)
            {
                return OperationResult.GetFailureResult(ResourceMessages.FeatureUnavailableInOfflineMode);
            }
            try
            {
                MiveNia.Core.Misc.Utils.WrapCall(() =>
                {
                    MobileService.SVC.DeleteSalesDocumentTrackingNumber(sdtn.Vals.Sales_Doc_Type, sdtn.Vals.Sales_Doc_Num, sdtn.Vals.Tracking_Number);
                });
                return OperationResult.GetSuccessResult();
            }
            catch (Exception ex)
            {
                return OperationResult.GetResultForException(ex);
            }
        }

        public static int? CalculateInsertedLineNum(bool before, SalesLineItem refLineItem, List<SalesLineItem> sortedLineItems)
        {
            int refLineItemIndex = sortedLineItems.IndexOf(refLineItem);

            int referenceLineNum = refLineItem.Vals.Line_Num;
            int lowerLineNum = refLineItemIndex > 0 ? sortedLineItems[refLineItemIndex - 1].Vals.Line_Num : 0;
            int higherLineNum = refLineItemIndex + 1 < sortedLineItems.Count ? sortedLineItems[refLineItemIndex + 1].Vals.Line_Num :
                referenceLineNum + DEFAULT_LINE_NUM_DIFFERENCE * 2;

            var calculatedLineNum = before ?
                Convert.ToInt32(lowerLineNum + ((referenceLineNum - lowerLineNum) / 2))
                :
                Convert.ToInt32(referenceLineNum + ((higherLineNum - referenceLineNum) / 2));

            // Integer division leaves no room when neighbours differ by 1. For example, reference
            // 100 with next 101 gives 100, and null is returned so the caller knows no number
            // fits.
            if (calculatedLineNum == lowerLineNum || calculatedLineNum == referenceLineNum || calculatedLineNum == higherLineNum)
            {
                return null;
            }

            return calculatedLineNum;
        }

        static FixedSizeQueue<string[]> _last5DeletedDocumentIds = null;
        /// <summary>
        /// Created on first read with a capacity of 5, and reset to null by ClearCachedValues.
        /// </summary>
        public static FixedSizeQueue<string[]> Last5DeletedDocumentIds => _last5DeletedDocumentIds ?? (_last5DeletedDocumentIds = new FixedSizeQueue<string[]>(5));
    }
}
