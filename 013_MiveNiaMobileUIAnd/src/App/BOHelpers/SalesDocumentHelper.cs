/*
 * Manages one sales document for the Android UI. It loads the document on a background task and
 * exposes its non-deleted lines through a list container, whose refresh reloads the whole
 * document. Saves set a save action (document, note or allocate) before the shared base save.
 * Before saving, the offline case checks for inactive items and saves lines locally, and taxes and
 * totals are always recalculated. Static methods add or soft-delete holds, either locally or
 * through the mobile service. Across Android state loss, the serialized document lives in local
 * settings under a generated key that is carried in the bundle and removed on close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.EditLists.UserFieldEditHelpers;
using MiveNia.Mobile.PresenterLogic.Extensions;
using MiveNia.Mobile.PresenterLogic.Loading;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.App.BOHelpers
{
    /// <summary>
    /// Helper class for Sales Documents
    /// </summary>
    public class SalesDocumentHelper : BOHelper<SalesDocument, SalesDocument_List, SalesDocumentUserFieldEditHelper>, ICardHelper, IBOHelper, INoteHelper
    {
        /// <summary>
        /// Bundle key for the signature-required flag, which is written and read separately from
        /// the serialized document.
        /// </summary>
        private const string IS_SIGNATURE_REQUIRED_TAG = "IS_SIGNATURE_REQUIRED_TAG";

        /// <summary>
        /// Local-settings key for the serialized document: the document number, a pipe and a new
        /// GUID. It is created on the first state save, read back on restore and used for removal
        /// on close. Empty means nothing was stored.
        /// </summary>
        private string _localSettingsSalesDocKey;

        /// <summary>
        /// Raised with null EventArgs after each successful load, once the base BOLoaded has run.
        /// </summary>
        public EventHandler BOLoadedHandler;

        /// <summary>
        /// Serialized fulfillment changes, passed to the save helper on every document save.
        /// </summary>
        public string SerializedFulfillmentsToSave
        {
            get;
            set;
        }

        public SalesDocumentHelper()
        {
            // Date columns get DateColumnHelper. The UDF columns below get captions looked up by
            // key in the user-defined field caption table.
            this.Columns[SalesDocument.Cols.Req_Ship_Date] = new DateColumnHelper(SalesDocument.Cols.Req_Ship_Date);
            this.Columns[SalesDocument.Cols.Doc_Date] = new DateColumnHelper(SalesDocument.Cols.Doc_Date);

            this.Columns[SalesDocument.Cols.UDF_List_1] = new ColumnHelper(SalesDocument.Cols.UDF_List_1) 
            { 
                Caption = GpUdfUtils.Captions["DocUDFList1"] 
            };
            this.Columns[SalesDocument.Cols.UDF_List_2] = new ColumnHelper(SalesDocument.Cols.UDF_List_2)
            {
                Caption = GpUdfUtils.Captions["DocUDFList2"]
            };
            this.Columns[SalesDocument.Cols.UDF_List_3] = new ColumnHelper(SalesDocument.Cols.UDF_List_3)
            {
                Caption = GpUdfUtils.Captions["DocUDFList3"]
            };

            this.Columns[SalesDocument.Cols.UDF_Date_1] = new DateColumnHelper(SalesDocument.Cols.UDF_Date_1)
            {
                Caption = GpUdfUtils.Captions["DocUDFDate1"]
            };
            this.Columns[SalesDocument.Cols.UDF_Date_2] = new DateColumnHelper(SalesDocument.Cols.UDF_Date_2)
            {
                Caption = GpUdfUtils.Captions["DocUDFDate2"]
            };

            this.Columns[SalesDocument.Cols.UDF_Text_1] = new ColumnHelper(SalesDocument.Cols.UDF_Text_1)
            {
                Caption = GpUdfUtils.Captions["DocUDFText1"]
            };
            this.Columns[SalesDocument.Cols.UDF_Text_2] = new ColumnHelper(SalesDocument.Cols.UDF_Text_2)
            {
                Caption = GpUdfUtils.Captions["DocUDFText2"]
            };
            this.Columns[SalesDocument.Cols.UDF_Text_3] = new ColumnHelper(SalesDocument.Cols.UDF_Text_3)
            {
                Caption = GpUdfUtils.Captions["DocUDFText3"]
            };
            this.Columns[SalesDocument.Cols.UDF_Text_4] = new ColumnHelper(SalesDocument.Cols.UDF_Text_4)
            {
                Caption = GpUdfUtils.Captions["DocUDFText4"]
            };
            this.Columns[SalesDocument.Cols.UDF_Text_5] = new ColumnHelper(SalesDocument.Cols.UDF_Text_5)
            {
                Caption = GpUdfUtils.Captions["DocUDFText5"]
            };

            // Refreshing the line list calls ReloadObjectAsync with the helper's cancel token, so
            // it reloads the whole document. Lines are identified by line number, document number
            // and document type.
            this.ListContainer = new EnumerableListContainer<SalesLineItem>(() => this.ReloadObjectAsync(this.CancelToken))
            {
                IdentifierColumns = new List<BusinessColumn>
                {
                    SalesLineItem.Cols.Line_Num,
                    SalesLineItem.Cols.Sales_Doc_Num,
                    SalesLineItem.Cols.Sales_Doc_Type
                }
            };
        }

        /// <summary>
        /// Sets a cached BO for use in scenarios in which we need to revert changes made to the BO
        /// </summary>
        public override void SetCachedBO()
        {
            // After the base caches the document, the snapshot gets its own new line collection.
            base.SetCachedBO();

            PreEditBO.SalesLineItems = new SalesLineItem_List();
            // ReSharper disable once PossibleNullReferenceException
            foreach (SalesLineItem lineItem in BO.SalesLineItems)
            {
                // Each line is copied into a new child of the snapshot and marked unchanged, so
                // the copied lines do not count as pending edits.
                SalesLineItem newLineItem = (SalesLineItem)this.PreEditBO.SalesLineItems.AddNewChild();
                newLineItem.CopyFrom(lineItem);
                newLineItem.SetUnchanged();
            }
        }

        protected override void BOLoaded()
        {
            base.BOLoaded();

            if (BOLoadedHandler != null)
            {
                // Having no subscriber is allowed.
                BOLoadedHandler(this, null);
            }
        }

        public override List<BusinessColumn> IDCols
        {
            get
            {
                // A new list is built on each call. Its order (number, type, source) matches the
                // ids[0], ids[1], ids[2] order that LoadObjectAsync passes to the loader.
                return new List<BusinessColumn>
                {
                    SalesDocument.Cols.Sales_Doc_Num,
                    SalesDocument.Cols.Sales_Doc_Type,
                    SalesDocument.Cols.Source
                };
            }
        }

        public override DataFetcher Fetcher
        {
            get
            {
                // No fetcher is provided; the document is loaded in LoadObjectAsync.
                return null;
            }
        }

        #region ICardHelper

        public BusinessColumn TitleColumn
        {
            get
            {
                return SalesDocument.Cols.Sales_Doc_Num;
            }
        }

        #endregion

        #region NoteHelper

        /// <summary>
        /// Holds the document's lines. SetListContainerLines replaces its BOCollection after each
        /// load.
        /// </summary>
        public EnumerableListContainer<SalesLineItem> ListContainer
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Expects at least three ids, in IDCols order: document number, type and source.
        /// </summary>
        protected override async Task LoadObjectAsync(CancellationToken cancellationToken, params string[] ids)
        {
            Task task = Task.Run(() =>
            {
                try
                {
                    this.BO = SalesDocumentLoadingHelper.LoadSalesDocument(ids[0], ids[1], ids[2]);
                    this.SetListContainerLines();
                }
                catch (Exception)
                {
                    // On failure, BO becomes an empty document instead of keeping the previous
                    // one. The rethrown exception surfaces at the await, so BOLoaded is skipped.
                    this.BO = new SalesDocument();
                    throw;
                }
                
            });
            // Exposes the in-flight load before it is awaited.
            RefreshTask = task;

            await task;

            this.BOLoaded();
        }

        /// <summary>
        /// Saves the document with its lines, sending only the changed user field values, or null
        /// when there is no user field edit helper, and the changed fulfillments the card collected.
        /// </summary>
        protected override SaveResult SaveAndDeserializeBO()
        {
            return new PresenterLogic.SaveHelpers.SalesDocumentSaveHelper(BO).SaveAndReloadSalesDocumentAndLines(UdfEditHelper?.ChangedUserFieldValues.Values.ToArray(), serializedFulfillmentsToSave: SerializedFulfillmentsToSave);
        }

        public override void SaveBO()
        {
            // The document save action is set here; SaveNote bypasses this override to send a
            // different action.
            this.BO.Vals.SalesDocument_Save_Action = SalesDocument_Save_Actions.Save_Doc;

            base.SaveBO();
        }

        protected override void PreSave()
        {
            if (MiveNia.Core.Framework.App.IsOffline)
            {
                // An empty message means no inactive items were found. Any other text aborts the
                // save as the exception message.
                string message = OfflineMappedUtils.CheckForInactiveItems(this.BO);

                if (!message.Equals(string.Empty))
                {
                    throw new Exception(message);
                }

                // Offline, each line is saved locally; then lines marked deleted are dropped from
                // the in-memory collection.
                foreach (SalesLineItem item in BO.SalesLineItems)
                {
                    item.Save();
                }

                this.RemoveDeletedSLIsFromList();
            }

            // Runs in both modes, after any offline line saves, with taxes computed before totals.
            this.BO.CalculateTaxes();

            this.BO.CalcTotals();
        }

        protected override void TriggerPostSave()
        {
            // The line list is refreshed before the base post-save. AmountReceived then becomes
            // Total minus On_Account; for example, 100 and 30 give 70.
            this.ListContainer.RefreshData(false);

            base.TriggerPostSave();

            this.BO.AmountReceived = this.BO.Vals.Total - this.BO.Vals.On_Account;
        }

        /// <summary>
        /// Removes any SLIs marked for deletion from the list of Sales Line Items
        /// </summary>
        public void RemoveDeletedSLIsFromList()
        {
            // ReSharper disable once LoopCanBeConvertedToQuery
            foreach (SalesLineItem item in this.BO.SalesLineItems.Where(l => l.Deleted).ToList())
            {
                // The ToList snapshot lets items be removed without changing the sequence being
                // enumerated.
                this.BO.SalesLineItems.Remove(item);
            }
        }

        public void SaveNote()
        {
            // Calls base.SaveBO directly, so the Save_Doc action set by this class's SaveBO
            // override is not applied.
            this.BO.Vals.SalesDocument_Save_Action = SalesDocument_Save_Actions.Save_Note;

            base.SaveBO();
        }

        public async Task<bool> SaveCommentsAsync()
        {
            this.BO.Vals.SalesDocument_Save_Action = SalesDocument_Save_Actions.Save_Doc;

            // Uses the same document action as SaveBO, but goes through the save that reports
            // success.
            Task<bool> saveCommentsTask = this.SaveBOAndIndicateSuccessAsync();

            await saveCommentsTask;

            return saveCommentsTask.Result;
        }

        /// <summary>
        /// Saves the document with the allocate action and indicates whether the save succeeded
        /// </summary>
        public async Task<bool> AllocateAsync()
        {
            this.BO.Vals.SalesDocument_Save_Action = SalesDocument_Save_Actions.Allocate;
            return await this.SaveBOAndIndicateSuccessAsync();
        }

        public static void AddHold(string selectedPossibleHold, string docNum, string docType)
        {
            // Offline, an existing hold for this document number and hold code is loaded. Only
            // when none exists (IsNew) are the key fields set. Online, a new hold is always built.
            SalesDocumentHold addedSalesDocumentHold = new SalesDocumentHold();

            if (MiveNia.Core.Framework.App.IsOffline)
            {
                addedSalesDocumentHold.Load(docNum, selectedPossibleHold);
            }

            if (addedSalesDocumentHold.IsNew)
            {
                addedSalesDocumentHold.Vals.Hold_Code = selectedPossibleHold;
                addedSalesDocumentHold.Vals.Sales_Doc_Num = docNum;
            }

            // All restriction flags are cleared and Is_Deleted is reset, so re-adding a previously
            // deleted hold revives it. The timestamp and current user are stamped.
            addedSalesDocumentHold.Vals.Cant_Fulfill = false;
            addedSalesDocumentHold.Vals.Cant_Post = false;
            addedSalesDocumentHold.Vals.Cant_Print = false;
            addedSalesDocumentHold.Vals.Cant_Transfer = false;
            addedSalesDocumentHold.Vals.Is_Deleted = false;
            addedSalesDocumentHold.Vals.Last_Update_On = DateTime.Now;
            addedSalesDocumentHold.Vals.Sales_Doc_Type = docType;
            addedSalesDocumentHold.Vals.User_ID = MiveNia.Mobile.PresenterLogic.Misc.Utils.GetCurrentUserName();

            if (MiveNia.Core.Framework.App.IsOffline)
            {
                addedSalesDocumentHold.Save();
            }
            else
            {
                // Online, the serialized hold is sent to the mobile service through WrapCall.
                MiveNia.Core.Misc.Utils.WrapCall(() => MobileService.SVC.SalesDocumentHold_Save(addedSalesDocumentHold.Serialize()));
            }
        }

        public static void DeleteHold(SalesDocumentHold selectedHold, IListContainer listContainer)
        {
            // Holds are soft-deleted through Is_Deleted rather than removed. The list container is
            // searched again afterwards to refresh its contents.
            selectedHold.Vals.Is_Deleted = true;

            if (MiveNia.Core.Framework.App.IsOffline)
            {
                selectedHold.Save();
            }
            else
            {
                MiveNia.Core.Misc.Utils.WrapCall(() => MobileService.SVC.SalesDocumentHold_Save(selectedHold.Serialize()));
            }

            listContainer.Search();
        }

        /// <summary>
        /// Sets the list container BOCollection to only show the non deleted SLIs from the active BO 
        /// </summary>
        public void SetListContainerLines()
        {
            // Lines marked deleted are left out, so they disappear from the list before a save.
            this.ListContainer.BOCollection = this.BO.GetNonDeletedLines();
        }

        #region Editing

        public override async Task RollbackEditAsync()
        {
            // The base rollback runs first. Online, the document is then reloaded from the service
            // by number, type and source. Errors go to the error prompt instead of being thrown.
            await base.RollbackEditAsync();

            if (!MiveNia.Core.Framework.App.IsOffline)
            {
                await Task.Run(() =>
                {
                    try
                    {
                        BO = SalesDocumentLoadingHelper.LoadSalesDocument(BO.Vals.Sales_Doc_Num,
                            BO.Vals.Sales_Doc_Type, BO.Vals.Source);
                    }
                    catch (Exception err)
                    {
                        this.TriggerErrorPrompt(err);
                    }
                });
            }
        }

        #endregion

        #region Android Save-state hackery

        public override void SaveBOToBundle(ref Bundle bundle)
        {
            // Nothing is stored when no document is loaded.
            if (BO == null) return;

            if (string.IsNullOrWhiteSpace(_localSettingsSalesDocKey))
            {
                // The key is generated only once per helper, so later state saves overwrite the
                // same local-settings entry instead of adding new ones.
                _localSettingsSalesDocKey = string.Format("{0}|{1}", BO.Vals.Sales_Doc_Num, Guid.NewGuid());
            }

            bundle.PutString("SharedPreferenceSalesDocument", _localSettingsSalesDocKey);
            // The bundle carries only the key, and the serialized document goes to local settings
            // under the prefixed key.
            LocalSettingsController.PutString("SharedPreferenceSalesDocument|" + _localSettingsSalesDocKey, this.BO.Serialize());
            
            bundle.PutBoolean(IS_SIGNATURE_REQUIRED_TAG, this.BO.SignatureRequired);
        }

        public override void LoadBOFromBundle(Bundle bundle)
        {
            // BO is reset to an empty document and the pre-refresh is triggered before anything is
            // read. A missing key or entry shows an error and returns without the post-refresh,
            // leaving the empty document.
            this.BO = new SalesDocument();
            this.TriggerPreFresh();

            _localSettingsSalesDocKey = bundle.GetString("SharedPreferenceSalesDocument", string.Empty);

            string serializedSD = LocalSettingsController.GetString("SharedPreferenceSalesDocument|" + _localSettingsSalesDocKey, null);
            if (string.IsNullOrWhiteSpace(_localSettingsSalesDocKey) || string.IsNullOrWhiteSpace(serializedSD))
            {
                this.TriggerErrorPrompt(new ApplicationException(ResourceMessages.CannotLoadSalesDocument));

                return;
            }

            this.BO.Deserialize(serializedSD);
            this.BO.SignatureRequired = bundle.GetBoolean(IS_SIGNATURE_REQUIRED_TAG);

            // The restored document becomes the pre-edit snapshot, so a rollback reverts to it.
            this.SetCachedBO();

            this.TriggerPostFresh();
        }

        public override void ModuleClosed()
        {
            base.ModuleClosed();

            // The stored entry is removed only if a key was ever created or restored.
            if (!string.IsNullOrWhiteSpace(_localSettingsSalesDocKey))
            {
                LocalSettingsController.Remove("SharedPreferenceSalesDocument|" + _localSettingsSalesDocKey);
            }
        }
        #endregion
    }
}
