/*
 * Hosts the editor for one sales line item as a set of tabs: the main item fields,
 * user-defined-field tabs and a fulfillment tab, each added only when the tab-manager
 * configuration for sales line items and the current line allow it. The enclosing document comes
 * from local settings, while location, edit mode, UDF metadata and any cached fulfillment list
 * come from the intent or from saved state, with saved state winning. InitFrags builds and wires
 * the fragments, CreateTabs adds the tabs, and selecting a different item can add or remove the
 * fulfillment tab. Saving merges UDF edits into the shared SalesLineItemUDFHelper caches and
 * returns the serialized line, flags and fulfillments to the caller as the activity result.
 */
#region Uses

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using MiveNia.Core.Attributes;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Args;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.Misc;
using Utils = MiveNia.Mobile.PresenterLogic.Misc.Utils;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.Fragments.Fulfillment;
using MiveNia.Mobile.UI.And.Fragments.SalesDocuments;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Misc;

using MiveNia.Mobile.UI.And.Views;
using AndroidX.Fragment.App;

#endregion Uses

namespace MiveNia.Mobile.UI.And.Activities.EditLists
{
    [Activity(Label = "SalesLineItemEditFragActivity", Theme = "@android:style/Theme.Black.NoTitleBar",
         ConfigurationChanges = ConfigChanges.Orientation
            | ConfigChanges.KeyboardHidden
            | ConfigChanges.ScreenSize
            | ConfigChanges.ScreenLayout
            | ConfigChanges.SmallestScreenSize)]
    [Module(Title = "SalesLineItem")]
    public class SalesLineItemEditActivity : EditListContainerActivity
    {
        #region Constants

        /// <summary>
        /// Extra key under which AddReturnData returns the line number, as a string, to the caller.
        /// </summary>
        public static string SEQUENCE_TAG = "Sequence";
        /// <summary>
        /// Extra key set to true in the result only when the line is being closed for deletion.
        /// </summary>
        public static string MARK_FOR_DELETION_TAG = "MarkForDeletion";

        #endregion Constants

        #region Fragments

        /// <summary>
        /// Main item-field fragment; FocusedLineItem, the title, the returned xml and the new-item
        /// and changed checks all read through it.
        /// </summary>
        [FragProp]
        public SalesLineItemEditFrag MainFrag { get; set; }

        [FragProp]
        public FulfillmentListFrag FulfillmentFrag { get; set; }

        #endregion Fragments

        #region Members

        /// <summary>
        /// Set only by DeleteLine; it makes PerformSave skip the UDF commit and fulfillment caching
        /// and makes AddReturnData add the deletion flag.
        /// </summary>
        private bool _willDelete = false; 
        private string _locationCode = string.Empty;
        /// <summary>
        /// Holds the initialized line items returned by the matrix-item screen; when non-blank it
        /// is passed back to the caller in AddReturnData.
        /// </summary>
        private string _initedMatrixItemsXml;
        private bool _isEditing;

        private SalesDocument _doc;
        /// <summary>
        /// Shared helper taken from the first UDF fragment created; save, copy and preload all go
        /// through this single instance.
        /// </summary>
        private SalesLineItemUserFieldEditHelper _udfHelper;
        /// <summary>
        /// UDF metadata keyed by field name; saved in OnSaveInstanceState so it survives
        /// recreation.
        /// </summary>
        private Dictionary<string, MiveNia.Mobile.PresenterLogic.AlleViaService.UserfieldDTO> _udfMetadata;

        /// <summary>
        /// Fulfillments restored from JSON, either from the intent or from saved state, and handed
        /// to FulfillmentFrag.Init.
        /// </summary>
        private SalesLineLotNum_List _initialFulfillments;

        private Tab _mainTab;
        private Tab _fulfillmentTab;

        #endregion Members

        #region Properties

        public List<SalesLineItemUserfieldEditListFrag> UdfFragList { get; set; }
        /// <summary>
        /// Null until MainFrag exists, so callers that run earlier receive null.
        /// </summary>
        public SalesLineItem FocusedLineItem { get { return MainFrag?.FocusedLineItem; } }

        #endregion Properties

        #region EditListContainerActivity
        protected override void OnCreate(Bundle bundle)
        {
            // The location keeps its empty default when the intent has no LocationCode extra.
            if (Intent.HasExtra("LocationCode"))
                _locationCode = Intent.GetStringExtra("LocationCode");

            // When IsEditing is absent, the screen is read-only: the main tab is not added and UDF
            // helpers are marked read-only.
            _isEditing = Intent.GetBooleanExtra("IsEditing", false);

            string fulfillmentsJson = null;
            if (Intent.HasExtra("FulfillmentListJson"))
            {
                fulfillmentsJson = Intent.GetStringExtra("FulfillmentListJson");
            }

            // Saved state is read after the intent, so a list cached in OnSaveInstanceState
            // replaces the one the caller first passed in.
            if (bundle != null && bundle.ContainsKey("FulfillmentListJson"))
            {
                fulfillmentsJson = bundle.GetString("FulfillmentListJson");
            }

            // A blank or missing JSON string leaves _initialFulfillments null instead of creating
            // an empty list.
            if (!string.IsNullOrWhiteSpace(fulfillmentsJson))
            {
                _initialFulfillments = new SalesLineLotNum_List();
                _initialFulfillments.Deserialize(fulfillmentsJson);
            }

            // The document is built and deserialized before base.OnCreate, so InitFrags and
            // CreateTabs can read it; with no stored document it stays a new, empty SalesDocument.
            _doc = new SalesDocument();

            string docXml = LocalSettingsController.GetString("document", string.Empty);

            if (!String.IsNullOrWhiteSpace(docXml))
            {
                _doc.Deserialize(docXml);
            }

            base.OnCreate(bundle);

            UpdateScreen();

            // The tab index is restored only when no tab is selected yet and at least one tab is
            // displayable.
            if (_selectedTab == null && DisplayableTabList.Any())
            {
                if (bundle != null)
                {
                    _selectedTabIndex = bundle.GetInt("lastTab");
                }

                // Guards against a saved index past the current tabs: with two tabs and a saved
                // index of 2, the index falls back to 0.
                if (_selectedTabIndex >= CardTabs.Count)
                {
                    _selectedTabIndex = 0;
                }

                SelectTab(CardTabs[_selectedTabIndex]);
            }
        }

        protected override void OnStop()
        {
            base.OnStop();
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            if (_udfMetadata != null)
            {
                var udfMdValues = _udfMetadata.Values.ToList();
                outState.AddUDFMetaData(udfMdValues);
            }

            // Comparing with true treats a null FulfillmentFrag the same as one whose list cannot
            // be cached, so nothing is written.
            if (FulfillmentFrag?.CanFulfillmentsBeCached == true)
            {
                outState.PutString("FulfillmentListJson", FulfillmentFrag.Fulfillments.Serialize());
            }

            base.OnSaveInstanceState(outState);
        }

        protected override void InitFrags(Bundle bundle)
        {
            // An existing MainFrag, such as one restored with the activity, is reused; only a new
            // one is initialized from the intent extras.
            if (MainFrag == null)
            {
                MainFrag = new SalesLineItemEditFrag();
                MainFrag.Init(Intent.Extras);
            }

            MainFrag.FocusedSalesDoc = _doc;
            MainFrag.Location = _locationCode;
            // These handlers are removed again in OnDestroy, which keeps the fragment from holding
            // references to this activity.
            MainFrag.SelectionRequested += FragOnSelectionRequested;
            MainFrag.Deleted += OnDeletePressed;

            Title = MainFrag.Helper.PreferredTitle;

            if (FulfillmentFrag == null)
            {
                FulfillmentFrag = new FulfillmentListFrag();
            }
            // Init runs on every call, whether the fragment is new or reused, so it always gets
            // the current document, line and edit mode.
            FulfillmentFrag.Init(_doc, FocusedLineItem, _initialFulfillments, _isEditing);

            if (Utils.HasLineItemUDFsTab(FocusedLineItem))
            {
                // UdfFragList is created only when the line has a UDF tab; CreateTabs fills it as
                // UDF tabs are added.
                UdfFragList = new List<SalesLineItemUserfieldEditListFrag>();

                MainFrag.Helper.CopyUDFs += OnCopyUDFs;

                // Saved state is preferred over the intent; the metadata was written by
                // OnSaveInstanceState through AddUDFMetaData.
                var udfMetadata = (bundle ?? Intent.Extras).ReadUDFMetadata();

                if (udfMetadata != null)
                {
                    // Keys are field names, so two metadata entries with the same FieldName make
                    // ToDictionary throw.
                    _udfMetadata = udfMetadata.ToDictionary((uf) => { return uf.FieldName; }, (uf) => { return uf; });
                }
            }
        }

        protected override void CreateTabs(bool isInitialLoad)
        {
            // Only tabs configured for sales line items are used, in ascending Sequence order;
            // that order decides which index the saved tab index refers to.
            var tabs = Utils.TabManagerTabsInfo.Where(tab => tab.Vals.BO_Type == BO_Types.Sales_Line_Item).OrderBy(tab => tab.Vals.Sequence);

            foreach (var tab in tabs)
            {
                // A tab with no matching filter gets null here; null compared with false is false,
                // so the filter check below does not skip it.
                var filter = Utils.TabManagerFiltersInfo.Where(fil => fil.Vals.Tab_ID == tab.Vals.Tab_ID).FirstOrDefault();

                if (!tab.CanAddTab(_isEditing))
                {
                    continue;
                }

                if (filter?.TabIsAllowed(FocusedLineItem) == false)
                {
                    continue;
                }

                // Tab type 0 is a UDF tab, 1 the main item tab and 2 the fulfillment tab; a
                // continue inside the switch moves on to the next tab in the loop.
                switch(tab.Vals.Tab_Type)
                {
                    case 0:
                        Func<Task> loadUDFsDataFunc = null;

                        // UDF values already cached for this line and component sequence number
                        // are reused instead of being loaded again.
                        bool shouldLoadUDFValues = SalesLineItemUDFHelper.Instance.SalesLineItemUDFs.ContainsKey(this.FocusedLineItem.Vals.Line_Num, this.FocusedLineItem.Vals.Component_Seq_Num);

                        // The preload function is passed only when nothing is cached and no UDF
                        // tab exists yet, so at most the first UDF tab loads data.
                        if (!shouldLoadUDFValues && !this.UdfFragList.Any())
                        {
                            loadUDFsDataFunc = LoadPrimaryUDFsTabAsync;
                        }

                        var udfFrag = this.AddUdfTab<SalesLineItemUserfieldEditListFrag, SalesLineItemUserFieldEditHelper>(
                            tab, 
                            _udfHelper,
                            loadUDFsDataFunc, 
                            isInitialLoad, 
                            shouldLoadUDFValues);

                        if (udfFrag != null)
                        {
                            this.UdfFragList.Add(udfFrag);

                            //Any of the helpers should work here because they're sharing the same ListContainer items
                            if (_udfHelper == null)
                            {
                                _udfHelper = udfFrag.Helper;

                                _udfHelper.SalesDocNum = this.FocusedLineItem.Vals.Sales_Doc_Num;
                                _udfHelper.SalesDocType = this.FocusedLineItem.Vals.Sales_Doc_Type;
                                _udfHelper.LineNum = this.FocusedLineItem.Vals.Line_Num.ToString();
                                _udfHelper.ComponentLineNum = this.FocusedLineItem.Vals.Component_Seq_Num.ToString();

                                if (shouldLoadUDFValues)
                                {
                                    _udfHelper.UserFields = _udfMetadata;
                                    _udfHelper.UserFieldValues = SalesLineItemUDFHelper.Instance.InitialUDFValues(MainFrag.Helper.FocusedBusObj.Vals.Line_Num, MainFrag.Helper.FocusedBusObj.Vals.Component_Seq_Num).ToDictionary(udf => udf.FieldName);
                                }

                                _udfHelper.ReadOnly = !this._isEditing;
                            }
                        }

                        break;
                    case 1:
                        // A read-only screen gets no main item tab.
                        if (!_isEditing)
                        {
                            continue;
                        }

                        _mainTab = this.AddTab(tab, Resource.Id.fragContainerAllViewable, MainFrag, "MainFrag");
                        // Removing before adding keeps a single subscription when CreateTabs runs
                        // more than once.
                        MainFrag.Helper.ItemSelected -= OnItemSelected;
                        MainFrag.Helper.ItemSelected += OnItemSelected;
                        break;
                    case 2:
                        // The fulfillment tab is added only when FulfillmentUtils says
                        // fulfillments are viewable for this document and line.
                        if (!FulfillmentUtils.ShouldFulfillmentsBeViewable(_doc, FocusedLineItem))
                        {
                            continue;
                        }

                        AddFulfillmentTab(tab);
                        break;
                }
            }
        }

        //Add FulfillmentFrag to the screen
        private void AddFulfillmentTab(TabManagerTab tabInfo)
        {
            // The tab loads its data through LoadFulfillmentTabAsync.
            _fulfillmentTab = this.AddTab(tabInfo, Resource.Id.fragContainerAllViewable, FulfillmentFrag, "FulfillmentFrag", LoadFulfillmentTabAsync);
        }

        #endregion EditListContainerActivity

        #region SalesLineItemEditFrag Delete

        private void OnDeletePressed(object sender, SalesLineItemEditFrag.DeletedEventArgs args)
        {
            DeleteLine();
        }

        /// <summary>
        /// Deletion goes through the normal save path; _willDelete makes PerformSave return the
        /// line with the deletion flag and skip UDF and fulfillment updates.
        /// </summary>
        private void DeleteLine()
        {
            _willDelete = true;
            PerformSave();
        }

        #endregion SalesLineItemEditFrag Delete

        #region Tabs

        /// <summary>
        /// Called when an item is selected in SalesLineItemEditFrag's ItemEntryList, displays FulfillmentFrag if it should be visible
        /// </summary>
        private void OnItemSelected(object sender, ItemMasterSelectedEventArgs args)
        {
            // The tab counts as shown only if it was created and is still among CardTabs.
            bool fulfillFragVis = _fulfillmentTab != null && CardTabs.Contains(_fulfillmentTab);
            bool shouldFulfillFragBeVis = FulfillmentUtils.ShouldFulfillmentsBeViewable(_doc, FocusedLineItem, false);

            // The tab is changed only when its current visibility differs from what the newly
            // selected item needs.
            if (fulfillFragVis != shouldFulfillFragBeVis)
            {
                if (shouldFulfillFragBeVis)
                {
                    // After the fulfillment tab is added, the screen is refreshed and the main tab
                    // reselected so the user stays on the item entry; the fragment then gets the
                    // selection.
                    this.AddFulfillmentTab(FulfillmentUtils.GetFulfillmentTabInfo());

                    UpdateScreen();
                    this.SelectTab(_mainTab);

                    FulfillmentFrag.HandleItemSelected(args);
                }
                else
                {
                    // The tab is only taken out of CardTabs; _fulfillmentTab keeps its value, so
                    // the Contains check above is needed.
                    CardTabs.Remove(_fulfillmentTab);
                    UpdateScreen();
                }
            }
            else
            {
                if (fulfillFragVis)
                {
                    FulfillmentFrag.HandleItemSelected(args);
                }
            }
        }

        /// <summary>
        /// Calls the UserFieldsHelper PreloadAsync REQUIRED before using a UDF selection field 
        /// or SelectionDef with a dynamic filter.
        /// </summary>
        protected Task LoadPrimaryUDFsTabAsync()
        {
            // Runs through the shared helper that CreateTabs assigns from the first UDF fragment.
            return this._udfHelper.PreloadAsync(true);
        }

        /// <summary>
        /// Searches the Fulfillments into their list.
        /// </summary>
        protected async Task LoadFulfillmentTabAsync()
        {
            // The search is bound to the activity's cancellation token, so cancelling that token
            // stops it.
            await FulfillmentFrag.ListContainer.SearchAsync(this._cancellationTokenSource.Token, null, true);
        }

        #endregion Tabs

        #region Activity Events

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // A cancelled child screen returns nothing to apply, so every request code is ignored
            // in that case.
            if (resultCode == Result.Canceled) { return; }

            switch (requestCode)
            {
                case RequestCodes.AddFulfillment:
                    FulfillmentFrag.AddFulfillment(data);
                    break;
                case RequestCodes.EditFulfillment:
                    FulfillmentFrag.HandleFulfillmentEdited(data);
                    break;
                case RequestCodes.MatrixItemsInitialized:
                    HandleMatrixItemsInitialized(data);
                    break;
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            // Mirrors the subscriptions in InitFrags and CreateTabs; UdfFragList may be null when
            // the line has no UDF tab, hence the null-conditional call.
            this.MainFrag.SelectionRequested -= FragOnSelectionRequested;
            this.MainFrag.Deleted -= OnDeletePressed;

            this.UdfFragList?.ForEach(frag => frag.SelectionRequested -= FragOnSelectionRequested);
        }

        private void OnCopyUDFs(object sender, CopyUDFEventArgs e)
        {
            if (this._udfHelper != null)
            {
                // Copies the item's UDFs into the shared helper using the document's customer and
                // the line's non-inventory setting; nothing happens before a UDF tab exists.
                this._udfHelper.CopyItemUdfs(e.ItemNum, this.MainFrag.FocusedSalesDoc.Vals.Customer_Num, FocusedLineItem.Vals.Is_Non_Inventory);
            }
        }

        private void HandleMatrixItemsInitialized(Intent data)
        {
            // A result without initialized line items leaves this line open and unchanged.
            if (!data.HasExtra("INITIALIZED_LINE_ITEMS_TAG"))
            {
                return;
            }

            _initedMatrixItemsXml = data.GetStringExtra("INITIALIZED_LINE_ITEMS_TAG");

            // Closes this line as deleted and returns the initialized lines in its place, through
            // AddReturnData.
            this.DeleteLine();
        }

        #endregion Activity Events

        #region Changes

        public override bool PerformSave()
        {
            Intent data = new Intent();
            // The serialized line is returned in every result, including deletions.
            var xml = MainFrag.Helper.FocusedBusObj.Serialize();
            data.PutExtra("xml", xml);

            // UDF changes are committed only for a line that has a UDF helper and is not being
            // deleted.
            if (this._udfHelper != null && !this._willDelete)
            {
                var lineNum = MainFrag.Helper.FocusedBusObj.Vals.Line_Num;
                var compSeqNum = MainFrag.Helper.FocusedBusObj.Vals.Component_Seq_Num;

                // If immediate validation fails, the save stops and returns false before anything
                // is written to the shared cache, and the activity stays open with an error. A
                // failure with no exception and no message is given a generic message so the
                // dialog is not blank.
                if (PermissionsController.GetSystemSetting<bool>("Validate_Sales_Line_UDFs_Immediately", false))
                {
                    var udfValidationResult = this._udfHelper.ValidateUserFieldValues(xml);
                    if (!udfValidationResult.Succeeded)
                    {
                        if (udfValidationResult.Ex == null && string.IsNullOrWhiteSpace(udfValidationResult.Message))
                            udfValidationResult.Message = ResourceMessages.NoAdditionalInformationProvided;

                        MiveNia.Core.Misc.MessageBuilder.ShowOperationResultError(this, udfValidationResult, MiveNia.Mobile.Localization.Device.PCL.ResourceMessages.UDFsFailedValidation);
                        return false;
                    }

                    // A successful validation that still carries a message is passed back to the
                    // caller as displayMessage.
                    if (!string.IsNullOrWhiteSpace(udfValidationResult.Message))
                    {
                        data.PutExtra("displayMessage", udfValidationResult.Message);
                    }
                }

                //Commit changes if there was a load
                if (SalesLineItemUDFHelper.Instance.SalesLineItemUDFs.ContainsKey(lineNum, compSeqNum))
                {
                    // Only cached values whose field names exist in the helper are overwritten;
                    // for example, a cached Color value is replaced with the helper's Color value,
                    // and cached fields the helper lacks stay as they were.
                    var loadedUdfVals = SalesLineItemUDFHelper.Instance.SalesLineItemUDFs[lineNum][compSeqNum].Where(ufv => this._udfHelper.UserFieldValues.ContainsKey(ufv.FieldName));

                    foreach (var ufv in loadedUdfVals)
                        ufv.Value = this._udfHelper.UserFieldValues.First(newVal => newVal.Value.FieldName.Equals(ufv.FieldName)).Value.Value;
                }
                else
                {
                    // With no cache entry yet, all helper values are stored along with Line_Num
                    // and Component_Seq_Num fields that identify the line.
                    var uvals = this._udfHelper.UserFieldValues.Values.ToList();
                    uvals.Add(UdfUtils.CreateUserfieldValue("Line_Num", UserFieldDataType.ufInteger, lineNum));
                    uvals.Add(UdfUtils.CreateUserfieldValue("Component_Seq_Num", UserFieldDataType.ufInteger, compSeqNum));

                    SalesLineItemUDFHelper.Instance.SalesLineItemUDFs.Add(lineNum, compSeqNum, uvals);
                }

                //Stage them changes, too
                if (SalesLineItemUDFHelper.Instance.ChangedSalesLineUDFs.ContainsKey(lineNum, compSeqNum))
                {
                    foreach (var newVal in this._udfHelper.ChangedUserFieldValues.Values.ToList())
                    {
                        var inDict = SalesLineItemUDFHelper.Instance.ChangedSalesLineUDFs[lineNum][compSeqNum].FirstOrDefault(u => u.FieldName.Equals(newVal.FieldName));

                        if (inDict == null)
                            SalesLineItemUDFHelper.Instance.ChangedSalesLineUDFs[lineNum][compSeqNum].Add(newVal);
                        else
                            inDict.Value = newVal.Value;
                    }
                }
                else
                {
                    var changedSalesLineUfs = this._udfHelper.ChangedUserFieldValues.Values.ToList();
                    // The key fields are read from SalesLineItemUDFs, which the block above
                    // guarantees has this line's entry with both fields when it was created there.
                    changedSalesLineUfs.Add(SalesLineItemUDFHelper.Instance.SalesLineItemUDFs[lineNum][compSeqNum].First(ufv => ufv.FieldName.Equals("Line_Num")));
                    changedSalesLineUfs.Add(SalesLineItemUDFHelper.Instance.SalesLineItemUDFs[lineNum][compSeqNum].First(ufv => ufv.FieldName.Equals("Component_Seq_Num")));

                    SalesLineItemUDFHelper.Instance.ChangedSalesLineUDFs.Add(lineNum, compSeqNum, changedSalesLineUfs);
                }
            }

            // Fulfillments are returned only when they can be cached and the line is not being
            // deleted.
            if (FulfillmentFrag.CanFulfillmentsBeCached && !_willDelete)
            {
                data.PutExtra("FulfillmentListJson", FulfillmentFrag.Fulfillments.Serialize());
            }

            // Result data is completed before SetResult and Finish, so the caller receives the
            // sequence, new-item and deletion extras together with the xml.
            AddReturnData(data);
            SetResult(Result.Ok, data);

            Finish();
            return true;
        }

        public override void CancelChanges()
        {
            // Inside a selection definition, the first cancel closes that selection instead of the
            // activity.
            if (PopIfInSelectionDef()) return;
            
            Intent data = new Intent();
            // The serialized line is returned even on cancel, with a Canceled result code.
            data.PutExtra("xml", MainFrag.Helper.FocusedBusObj.Serialize());
            AddReturnData(data);
            SetResult(Result.Canceled, data);
            Finish();
        }

        protected override void AddReturnData(Intent data)
        {
            base.AddReturnData(data);

            if (_willDelete)
            {
                data.PutExtra(MARK_FOR_DELETION_TAG, true);
            }

            var fieldName = SalesLineItem.Cols.Line_Num.Name;

            // The line number is read through the helper by column name and returned as a string
            // under SEQUENCE_TAG.
            object lineNum = MainFrag.Helper.GetValue(fieldName);
            data.PutExtra(SEQUENCE_TAG, lineNum.ToString());

            data.PutExtra(SalesLineItemEditFrag.IS_NEW_ITEM_TAG, MainFrag.IsNewItem);

            //If a new line has a kit selected, it will have the line items of its components
            if (!string.IsNullOrWhiteSpace(_initedMatrixItemsXml))
            {
                data.PutExtra("INITIALIZED_LINE_ITEMS_TAG", _initedMatrixItemsXml);
            }
        }

        public override void OnBackPressed()
        {
            if (PopIfInSelectionDef()) return;

            // A new item is cancelled at once, without the changed-value check below.
            if (this.MainFrag.IsNewItem)
            {
                this.CancelChanges();
                return;
            }

            // An existing item with edits goes to OnBack; one without edits closes through the
            // base back handling.
            if (MainFrag.IsValueChanged)
            {
                OnBack();
            }
            else
            {
                base.OnBackPressed();
            }
        }

        #endregion Changes
    }
}
