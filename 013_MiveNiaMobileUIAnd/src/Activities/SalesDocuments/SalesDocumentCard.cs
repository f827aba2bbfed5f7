/*
 * Shows one sales document as a tabbed card and runs the actions on it. CreateTabs builds the tabs
 * from the tab-manager rows for sales documents, and each tab fills itself through its own async
 * loader. Every tab and action shares _helper, whose BO holds the document. When the helper
 * reports a load, the signature is fetched in the background into _cachedSigData, which the menu,
 * signature capture and label printing all read. Menu actions are gated by permissions, document
 * state, offline mode and syncing; offline work goes to local tables or a sync queue. Child
 * activities report back by request code in OnActivityResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.Net.Wifi;
using Android.OS;
using Android.Runtime;
using AndroidX.Core.Content;
using MiveNia.Accessories;
using MiveNia.Accessories.Printing;
using MiveNia.Core.Attributes;
using MiveNia.Core.ExtensionMethods;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.Args;
using MiveNia.Mobile.PresenterLogic.EditLists;
using MiveNia.Mobile.PresenterLogic.EditLists.UserFieldEditHelpers;
using MiveNia.Mobile.PresenterLogic.Extensions;
using MiveNia.Mobile.PresenterLogic.Favorites;
using MiveNia.Mobile.PresenterLogic.Licensing;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Pricing;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.PresenterLogic.Sync;
using MiveNia.Mobile.SharedConstants;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Fragments.Customers;
using MiveNia.Mobile.UI.And.Fragments.Generic;
using MiveNia.Mobile.UI.And.Fragments.Interactions;
using MiveNia.Mobile.UI.And.Fragments.SalesDocuments;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Activities.SalesDocuments
{
    using App = MiveNia.Core.Framework.App;
    using Utils = MiveNia.Mobile.PresenterLogic.Misc.Utils;
    using CoreUtils = MiveNia.Core.Misc.Utils;

    /// <summary>
    /// Registers the card as a module with three license names and its list, slide-menu and
    /// edit-menu icons. Listing orientation, screen size and keyboard in ConfigurationChanges makes
    /// Android deliver those changes to this activity instead of recreating it, so loaded tabs and
    /// running tasks survive rotation.
    /// </summary>
    [Module(
        Title = "SalesDocument",
        LicenseNames = new[] { "SalesDocumentEntry", "AlleVia", "SUB_Essentials" },
        ListIconResourceID = Resource.Drawable.sales_doc_details,
        SlideMenuIconResourceID = Resource.Drawable.sales_doc_details,
        EditMenuIconResourceID = Resource.Drawable.sales_doc_edit_menu
        )]
    [Activity(
        Label = "Sales Document Card",
        ConfigurationChanges = ConfigChanges.SmallestScreenSize | ConfigChanges.ScreenSize | ConfigChanges.ScreenLayout | ConfigChanges.Orientation | ConfigChanges.KeyboardHidden
        )]
    public class SalesDocumentCard : BOCard<SalesDocumentHelper>
    {
        // Key of a local bool setting. A stored true means the user chose Don't Show Again on a
        // missing-font prompt. BeginPrintOnZebraAsync reads it and
        // IgnoreFontNotInstalledAndPrintOnZebraAsync writes it.
        private const string IgnoreFontNotInstalledPromptTag = "ShowFontNotInstalledPrompt";
        private const string InvoiceTag = "invoice";

        // Signature image bytes for this document, or null when none is known.
        // LoadSignatureToCache fills it and a successful SaveSig replaces it. The menu label, the
        // capture activity and the printed receipt all read it.
        private byte[] _cachedSigData;
        // When true, a newly captured signature asks before overwriting. It is set from the load
        // result, and HandleSign sets it before the first save.
        private bool _sigExists;
        // The one background signature fetch. While it is non-null, LoadSignatureToCache starts no
        // new fetch. CreateZebraSignatureAsync waits for it while it is running, and OnDestroy
        // drops it.
        private Task _sigLoadingTask;
        // The latest signature save. Capture and receipt printing wait for it while its status is
        // Running, so they see the newest image.
        private Task _saveSigTask;
        // The current label print. BeginPrintOnZebraAsync refuses to start another print until
        // this one completes.
        private Task _printToZebraTask;

        // Takes passed id 0 first, then the loaded document's number, then an empty string. This
        // lets tabs read it before the document has loaded. For example, with ids
        // {"1001","ORDER",...} it gives "1001" even while BO is null.
        public string DocumentNum
        {
            get { return this.PassedIds?[0] ?? this._helper.BO?.Vals.Sales_Doc_Num ?? string.Empty; }
        }

        // Takes passed id 1 first, then the loaded document's type, then an empty string.
        // CreateTabs reads it, often before load, to hide tabs by document type.
        public string DocType
        {
            get { return this.PassedIds?[1] ?? this._helper.BO?.Vals.Sales_Doc_Type ?? string.Empty; }
        }

        // Unlike DocumentNum and DocType, this reads the loaded BO directly with no fallback, so
        // callers need the document to be loaded.
        public string CustomerNum
        {
            get { return this._helper.BO.Vals.Customer_Num; }
        }

        // Each fragment property is kept when already set and created only when null in InitFrags,
        // so an instance that is already present survives a repeated call.
        [FragProp]
        public SalesDocumentDetailsFrag DetailsFrag
        {
            get;
            set;
        }

        [FragProp]
        public CustomerARFrag ARFrag
        {
            get;
            set;
        }

        [FragProp]
        public SalesDocumentNotesFrag NotesFrag
        {
            get;
            set;
        }

        [FragProp]
        public SalesDocumentHoldsFrag HoldsFrag
        {
            get;
            set;
        }

        [FragProp]
        public SalesDocumentAuditFrag AuditFrag
        {
            get;
            set;
        }

        [FragProp]
        public SalesDocumentPaymentsFrag PaymentsFrag
        {
            get;
            set;
        }

        [FragProp]
        public SalesDocumentCommentsFrag CommentsFrag
        {
            get;
            set;
        }

        [FragProp]
        public SalesDocInteractionListFrag InteractFrag
        {
            get;
            set;
        }

        [FragProp]
        public SalesDocumentTrackingListFrag TrackingFrag
        {
            get;
            set;
        }

        // One fragment per user-defined-field tab, in tab order. InitFrags resets it to empty,
        // CreateTabs fills it, PerformSave commits each entry, and OnDestroy detaches each entry's
        // SelectionRequested handler.
        public List<SalesDocumentUDFsFrag> UdfFragList
        {
            get;
            set;
        }

        // Hooks BoLoaded after base creation so that every document load refreshes the signature
        // and line-item UDFs. OnDestroy removes the handler.
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            this._helper.BOLoadedHandler += this.BoLoaded;
        }

        // Uses ?? so a fragment that already exists is reused and only missing ones are created.
        // The wiring below then runs on whichever instances remain.
        protected override void InitFrags(Bundle bundle)
        {
            this.DetailsFrag = this.DetailsFrag ?? new SalesDocumentDetailsFrag();
            this.CommentsFrag = this.CommentsFrag ?? new SalesDocumentCommentsFrag();
            this.ARFrag = this.ARFrag ?? new CustomerARFrag();
            this.NotesFrag = this.NotesFrag ?? new SalesDocumentNotesFrag();
            this.HoldsFrag = this.HoldsFrag ?? new SalesDocumentHoldsFrag();
            this.AuditFrag = this.AuditFrag ?? new SalesDocumentAuditFrag();
            this.PaymentsFrag = this.PaymentsFrag ?? new SalesDocumentPaymentsFrag();
            this.InteractFrag = this.InteractFrag ?? new SalesDocInteractionListFrag();
            this.TrackingFrag = this.TrackingFrag ?? new SalesDocumentTrackingListFrag();
            // Always starts empty, because CreateTabs adds one entry per UDF tab it builds and
            // would otherwise collect duplicates.
            this.UdfFragList = new List<SalesDocumentUDFsFrag>();
            
            // The details and comments fragments get the card's own helper, so their edits land on
            // the same BO that PerformSave saves.
            this.DetailsFrag.SetHelper(this._helper);
            // Removing before adding keeps one subscription when InitFrags runs again. A double
            // subscription would run IsEditingChanged twice per change.
            this.DetailsFrag.IsEditingChanged -= this.IsEditingChanged;
            this.DetailsFrag.IsEditingChanged += this.IsEditingChanged;
            this.CommentsFrag.SetHelper(this._helper);
            // Tells the comments fragment which two document columns hold the comment text and its
            // comment ID.
            this.CommentsFrag.SetCommentsColumns(SalesDocument.Cols.Comments, SalesDocument.Cols.Comment_ID);
            this.NotesFrag.NoteColumn = SalesDocument.Cols.Notes;
            this.NotesFrag.Helper = this._helper;
            this.NotesFrag.HasPermissionToAddNotes = PermissionsController.GetSecurityPermission("Can_Add_Sales_Doc_Notes", true);
        }

        // Walks the tab-manager rows for sales documents in Sequence order and builds one tab per
        // row. Each row's TabType picks a fragment and the loader that fills it. A type with no
        // case here is skipped, and several cases add their tab only under a condition.
        // isInitialLoad is passed only to UDF tabs.
        protected override void CreateTabs(bool isInitialLoad)
        {
            // Order By the Tab's Position, Populating as we go
            foreach (var tab in Utils.TabManagerTabsInfo.Where(tab => tab.Vals.BO_Type == BO_Types.Sales_Document).OrderBy(tab => tab.Vals.Sequence))
            {
                switch (tab.Vals.Tab_Type)
                {
                    // UDF tabs are skipped for BACKORDER and FULFILLMENTORDER documents, compared
                    // case-insensitively. Other document types may have several UDF tabs, and all
                    // of them share one edit helper.
                    case TabManagerTab.TabType.UdfprimaryTabType:
                        
                        if (!this.DocType.Equals("BACKORDER", StringComparison.OrdinalIgnoreCase) && !this.DocType.Equals("FULFILLMENTORDER", StringComparison.OrdinalIgnoreCase))
                        {
                            // Stays null for every UDF tab after the first, so only the first tab
                            // runs LoadPrimaryUDFsTabAsync.
                            Func<Task> initialLoadCallback = null;

                            // Only define the initial load func on the first UDF tab we find, we will use that one for all fragments thereafter.
                            if (!this.UdfFragList.Any())
                                initialLoadCallback = this.LoadPrimaryUDFsTabAsync;

                            // On the first UDF tab the helper's UdfEditHelper is still null. It is
                            // then taken from that tab's fragment, so every later UDF tab and
                            // LoadPrimaryUDFsTabAsync work through the same helper.
                            var udfFrag = AddUdfTab<SalesDocumentUDFsFrag, SalesDocumentUserFieldEditHelper>(tab, this._helper.UdfEditHelper, initialLoadCallback, isInitialLoad);

                            // A null result means no tab was added, so the fragment is neither
                            // listed nor used as the source of the shared helper.
                            if (udfFrag != null)
                            {
                                this.UdfFragList.Add(udfFrag);

                                if (this._helper.UdfEditHelper == null)
                                    this._helper.UdfEditHelper = udfFrag.Helper;
                            }
                        }

                        break;
                    case TabManagerTab.TabType.Primary:
                        // The details tab. Its loader also looks up the document and sets up
                        // pricing.
                        AddTab(tab, Resource.Drawable.sales_doc_details, this.DetailsFrag, nameof(this.DetailsFrag), this.LoadDetailsTabAsync);
                        break;
                    case TabManagerTab.TabType.Holds:
                        AddTab(tab, Resource.Drawable.sales_doc_tab_holds, this.HoldsFrag, nameof(this.HoldsFrag), this.LoadHoldsTabAsync);
                        break;
                    case TabManagerTab.TabType.AR:
                        AddTab(tab, Resource.Drawable.sales_doc_tab_ar, this.ARFrag, nameof(this.ARFrag), this.LoadARTabAsync);
                        break;
                    case TabManagerTab.TabType.Audit:
                        // Online the audit tab always shows. Offline it shows only when the
                        // Should_Sync_Sales_Document_Audits system setting is on, which defaults
                        // to false.
                        if (!App.IsOffline || PermissionsController.GetSystemSetting("Should_Sync_Sales_Document_Audits", false))
                            AddTab(tab, Resource.Drawable.sales_doc_tab_audit, this.AuditFrag, nameof(this.AuditFrag), this.LoadAuditTabAsync);
                        break;
                    case TabManagerTab.TabType.DocNotes:
                        AddTab(tab, Resource.Drawable.sales_doc_notes, this.NotesFrag, nameof(this.NotesFrag), this.LoadNotesTabAsync);
                        break;
                    case TabManagerTab.TabType.Payments:
                        // Quotes get no payments tab. For example, DocType "quote" matches
                        // case-insensitively and skips it.
                        if (!this.DocType.Equals("QUOTE", StringComparison.OrdinalIgnoreCase))
                            AddTab(tab, Resource.Drawable.sales_doc_payments, this.PaymentsFrag, nameof(this.PaymentsFrag), this.LoadPaymentsTabAsync);
                        break;
                    case TabManagerTab.TabType.Comments:
                        AddTab(tab, Resource.Drawable.sales_doc_notes, this.CommentsFrag, nameof(this.CommentsFrag), this.LoadCommentsTabAsync);
                        break;
                    case TabManagerTab.TabType.Interactions:
                        // The interactions tab needs one of these three module licenses.
                        if (LicenseHandler.IsLicensedForModule("SalesDocumentEntry", "AlleVia", "SUB_CRM"))
                            AddTab(tab, Resource.Drawable.sales_doc_tab_interactions, this.InteractFrag, nameof(this.InteractFrag), this.LoadInteractionTabAsync);
                        break;
                    case TabManagerTab.TabType.Tracking:
                        AddTab(tab, Resource.Drawable.sales_doc_tracking_email, this.TrackingFrag, nameof(this.TrackingFrag), this.LoadTrackingTabAsync);
                        break;
                }
            }
        }

        // Detaches every handler the card added to the helper and fragments, so they stop calling
        // into a destroyed activity.
        protected override void OnDestroy()
        {
            base.OnDestroy();
            this._helper.BOLoadedHandler -= this.BoLoaded;
            this.DetailsFrag.IsEditingChanged -= this.IsEditingChanged;
            this.UdfFragList.ForEach(frag => frag.SelectionRequested -= this.FragOnSelectionRequested);
            // Drops the signature fetch reference held by the card.
            this._sigLoadingTask = null;
        }

        // Runs on every document load. It fetches the signature, clears the spinner, re-checks
        // whether a signature is required while editing, then reloads line-item UDFs. As an async
        // void handler, nothing awaits it.
        private async void BoLoaded(object sender, EventArgs eventArgs)
        {
            this.LoadSignatureToCache();
            // As where the menu is built, the spinner LoadSignatureToCache shows is cleared here.
            RunOnUiThread(() => Loading = false);

            if (this.IsEditing)
            {
                // refreshes this value by calling a signature check
                // setting the backing field bypasses this
                this._helper.BO.SignatureRequired = this._helper.BO.DoesDocIdRequireSignature();
            }

            // Passes true, the value LoadDetailsTabAsync uses when SalesLineItemUDFHelper does not
            // yet hold this document.
            await this.DetailsFrag.LoadLineItemUDFsAsync(true);
        }

        // Starts at most one background fetch of the signature, keyed by the document's number and
        // type. Offline it reads the local signature table; online it asks the service through
        // WrapCall. The bytes go to _cachedSigData and their presence to _sigExists. A failure is
        // shown on the UI thread and leaves both fields unchanged.
        private void LoadSignatureToCache()
        {
            // Turns the spinner on at every call, even when no new fetch starts. Every caller
            // clears it right after calling.
            RunOnUiThread(() => Loading = true);
            if (this._sigLoadingTask == null)
                this._sigLoadingTask = Task.Run(() =>
                    {
                        try
                        {
                            if (App.IsOffline)
                            {
                                var sig = new SalesDocumentSignature();

                                sig.Load(
                                    new SqlWhere(SalesDocumentSignature.Cols.Sales_Doc_Num, "=", this._helper.BO.Vals.Sales_Doc_Num)
                                        .And(SalesDocumentSignature.Cols.Sales_Doc_Type, "=", this._helper.BO.Vals.Sales_Doc_Type));

                                // A signature object that is still new after Load is not used, so
                                // the cache keeps its earlier value, which is null on a first
                                // load.
                                if (!sig.IsNew)
                                    this._cachedSigData = sig.Vals.Signature_Image_Decrypted;
                            }
                            else
                            {
                                CoreUtils.WrapCall(() => this._cachedSigData = ((AlleViaService)MobileService.SVC).GetDocSignature(this._helper.BO.Vals.Sales_Doc_Num, this._helper.BO.Vals.Sales_Doc_Type, 0, false, 0, false));
                            }

                            // Derived from the cache rather than from the query, so an offline
                            // miss leaves _sigExists false when nothing was cached before.
                            this._sigExists = this._cachedSigData != null;
                        }
                        catch (Exception ex)
                        {
                            // The exception is shown on the UI thread, because this body runs on a
                            // thread-pool thread.
                            RunOnUiThread(() => MessageBuilder.ShowException(this, ex));
                        }
                    });
        }

        // Editing is allowed only when the document itself says it can be edited.
        public override bool CanEditCard()
        {
            return this._helper.BO.CanEditDoc();
        }

        // Raised by the details fragment when edit mode changes. The card mirrors that state and its
        // Save (as editing from its menu does) and re-checks whether the document now needs a signature.
        private void IsEditingChanged(object sender, bool value)
        {
            this._isEditing = value;
            // The save button follows the new edit state.
            this.ToggleSaveButtonVisibility(value);

            // The BO check covers an edit toggle that arrives before the document has loaded.
            if (this._isEditing && this._helper.BO != null)
            {
                // refreshes this value by calling a signature check
                // setting the backing field bypasses this
                this._helper.BO.SignatureRequired = this._helper.BO.DoesDocIdRequireSignature();
            }
        }

        // Restarts this card with the intent it was started with, so its ids are read again.
        private void RestartAti()
        {
            StartActivity(Intent);
            Finish();
        }

        // Uses DocumentNum and DocType, so the audit list can load from the passed ids alone. The
        // card's shared cancellation token stops the load when the card cancels.
        private async Task LoadAuditTabAsync()
        {
            await this.AuditFrag.LoadAsync(this.DocumentNum, this.DocType, this._cancellationTokenSource.Token);
        }

        protected async Task LoadDetailsTabAsync()
        {
            // Opened with its ids (not restored from saved state), the document is looked up here,
            // as the other cards' details tabs do; a lookup already running is awaited instead.
            if (this._helper.RefreshTask != null)
                await this._helper.RefreshTask;
            else if (this.PassedIds != null && this._shouldLoadUDFs)
                await this._helper.LookupObjectAsync(this._cancellationTokenSource.Token, this.PassedIds);

            // With both number and type empty, the lookup found no document, so a restart of the
            // card is posted to the UI thread. This method still runs the steps below on the
            // current BO.
            if (string.IsNullOrEmpty(this._helper.BO.Vals.Sales_Doc_Num)
                && string.IsNullOrEmpty(this._helper.BO.Vals.Sales_Doc_Type))
            {
                RunOnUiThread(HandleMissingIds);
                // A local function gives RunOnUiThread a named action.
                void HandleMissingIds()
                {
                    RestartAti();
                }
            }

            // The details fragment gets the same number and type as the other tabs, with the same
            // passed-id fallback.
            this.DetailsFrag.DocNum = this.DocumentNum;
            this.DetailsFrag.DocType = this.DocType;

            // Pricing follows the document header: its customer, currency, price level, date,
            // warehouse, type, ID and ship-to address. Changing any of these on the document
            // changes the prices the details fragment offers only after this loader runs again.
            var pricingArgs = new PricingArgs(this.CustomerNum, currency: this._helper.BO.Vals.Currency,
                                  priceLevel: this._helper.BO.Vals.Price_Level, date: this._helper.BO.Vals.Doc_Date, warehouse: this._helper.BO.Vals.Warehouse_Name,
                                  salesDocType: this._helper.BO.Vals.Sales_Doc_Type, salesDocID: this._helper.BO.Vals.Sales_Doc_ID, addressCode: this._helper.BO.Vals.Ship_To_Addr_Code);

            this.DetailsFrag.PricingArgs = pricingArgs;
            // The currency's decimal count controls how amounts are rounded and shown.
            this.DetailsFrag.CurrencyDec = this._helper.BO.Vals.Currency_Decimals;
            
            // When _shouldLoadUDFs is false, line-item UDFs are loaded here. The call passes false
            // when SalesLineItemUDFHelper already holds this document and true otherwise. When it
            // is true, BoLoaded makes this call after a load.
            if (!this._shouldLoadUDFs)
            {
                if (SalesLineItemUDFHelper.Instance.IsCurrentSalesDoc(this._helper.BO))
                    await this.DetailsFrag.LoadLineItemUDFsAsync(false);
                else
                    await this.DetailsFrag.LoadLineItemUDFsAsync(true);
            }

            // Waits until the fragment's views exist, so PostRefresh and RefreshUI do not touch
            // views that have not been created yet.
            await this.DetailsFrag.ViewsLoaded;

            // Both refreshes touch views, so they run on the UI thread in this order.
            RunOnUiThread(() =>
                {
                    this.DetailsFrag.PostRefresh();
                    this.DetailsFrag.RefreshUI();
                });

            // An empty first key column means the document has no ID, so the other tabs cannot
            // load their data and the user is told so.
            if (this._helper.BO == null || string.IsNullOrWhiteSpace(this._helper.GetValue(this._helper.BO.KeyCols.First().Value)))
            {
                RunOnUiThread(ShowTabsCannotLoad);
                void ShowTabsCannotLoad()
                {
                    MessageBuilder.ShowMessage(this,
                        ResourceStrings.Error, ResourceMessages.DocTabsCannotLoadNoDocIdAcknowledge);
                }
            }
        }

        // Reads CustomerNum from the loaded BO, so this tab needs the document to have loaded.
        protected async Task LoadARTabAsync()
        {
            await this.ARFrag.SetIdsAsync(this._cancellationTokenSource.Token, this.CustomerNum);
        }

        // Acts only on the fragment's first load. If a helper refresh is already running, it waits
        // for that refresh instead of setting the note ids itself.
        protected async Task LoadNotesTabAsync()
        {
            if (this.NotesFrag.InitialLoad)
            {
                if (this._helper.RefreshTask == null)
                    await this.NotesFrag.SetIdsAsync(this._cancellationTokenSource.Token, this.DocumentNum);
                else
                    await this._helper.RefreshTask;
            }
        }

        // Sets number, type and open state on every load, so hold editing follows the current
        // document. The first load runs a search; later loads only redraw. The type here comes
        // from the helper's value, not from passed ids.
        protected async Task LoadHoldsTabAsync()
        {
            this.HoldsFrag.DocNum = this.DocumentNum;
            this.HoldsFrag.DocType = this._helper.GetValue(SalesDocument.Cols.Sales_Doc_Type);
            this.HoldsFrag.IsDocOpen = this._helper.BO.IsOpen;

            if (this.HoldsFrag.InitialLoad)
            {
                await this.HoldsFrag.ListContainer.SearchAsync(this._cancellationTokenSource.Token);
            }
            else
            {
                RunOnUiThread(() => this.HoldsFrag.RefreshUI());
            }
        }
        
        // Runs only for the first UDF tab, and relies on CreateTabs having set the shared
        // UdfEditHelper. The document keys and Source are written before any reload, so the helper
        // loads values for this document.
        protected async Task LoadPrimaryUDFsTabAsync()
        {
            this._helper.UdfEditHelper.SalesDocNum = this.DocumentNum;
            this._helper.UdfEditHelper.SalesDocType = this.DocType;
            this._helper.UdfEditHelper.Source = this._helper.GetValue(SalesDocument.Cols.Source);

            if (this._shouldLoadUDFs)
                await this._helper.UdfEditHelper.PreloadAsync(forceRefresh: true); //forcing a refresh here will force all SalesDocumentUDFFrags to refresh as they all share the same edit helper
        }

        // Gives the fragment the live BO and searches again on every load. Removing the handler
        // before adding it keeps one subscription, so payment entry opens only once however often
        // the tab loads.
        protected async Task LoadPaymentsTabAsync()
        {
            this.PaymentsFrag.SalesDoc = this._helper.BO;
            this.PaymentsFrag.LaunchPaymentEntry -= this.LaunchPaymentEntry;
            this.PaymentsFrag.LaunchPaymentEntry += this.LaunchPaymentEntry;
            await this.PaymentsFrag.ListContainer.SearchAsync(this._cancellationTokenSource.Token);
        }

        // Sets the comment ids only when no helper refresh is running; otherwise it waits for that
        // refresh.
        protected async Task LoadCommentsTabAsync()
        {
             if (this._helper.RefreshTask == null)
                    await this.CommentsFrag.SetIdsAsync(this._cancellationTokenSource.Token, this.DocumentNum);
                else
                    await this._helper.RefreshTask;
        }

        // Filters interactions by document type and number, then searches. Each handler is removed
        // before it is added, so repeated loads do not open the wizard or contact picker twice.
        protected async Task LoadInteractionTabAsync()
        {
            this.InteractFrag.AddInteractionFilter(this.DocType, this.DocumentNum);
            this.InteractFrag.LaunchInteractionEntry -= this.LaunchSalesDocInteractionEntry;
            this.InteractFrag.LaunchInteractionEntry += this.LaunchSalesDocInteractionEntry;
            this.InteractFrag.LaunchContactPersonSelect -= this.LaunchContactPersonSelect;
            this.InteractFrag.LaunchContactPersonSelect += this.LaunchContactPersonSelect;
            await this.InteractFrag.ListContainer.SearchAsync(this._cancellationTokenSource.Token);
        }

        // Not async: it returns the search task directly. Editing tracking numbers is allowed only
        // when the document permits adding and deleting them.
        protected Task LoadTrackingTabAsync()
        {
            this.TrackingFrag.Init(salesDocType: this._helper.BO.Vals.Sales_Doc_Type, salesDocNum: this._helper.BO.Vals.Sales_Doc_Num);
            this.TrackingFrag.CanEdit = this._helper.BO.CanAddAndDeleteTrackingNumbers();

            return this.TrackingFrag.ListContainer.SearchAsync(this._cancellationTokenSource.Token);
        }

        // Adds the document actions to the base menu. Each flag combines permissions, document
        // state and offline mode. While a sync is running, the actions that change or send the
        // document are turned off; go-to-customer, print and download stay available.
        public override MenuItemGroup CardMenuCategory()
        {
            var category = base.CardMenuCategory();

            var canLaunchCustomer = Mappings.IsTypeAccessible(typeof(Customers.CustomerCard), Mappings.MappingType.Detail);
            var canForward = this._helper.BO.CanForward();
            // Emailing a report needs the permission and a connection, so it never shows offline.
            var canEmail = PermissionsController.GetSecurityPermission("Can_Email_Reports", false)
                    && !App.IsOffline;
            // Offline, delete always shows. DeleteDocPrompt then decides which offline documents
            // may really be deleted.
            var canDelete = this._helper.BO.CanDelete() || App.IsOffline;
            var canSign = this._helper.BO.CanSign();
            var canEnterPayment = this._helper.BO.CanEnterPayments();
            var canPrint = PermissionsController.GetSecurityPermission("Can_Print_Reports", true);
            var canDownload = PermissionsController.GetSecurityPermission("Can_Download_Reports", true);
            var canAllocate = this._helper.BO.CanAllocate();
            var canTransfer = this._helper.BO.CanTransfer();

            canForward         &= !MobileService.IsSyncing;
            canEmail           &= !MobileService.IsSyncing;
            canDelete          &= !MobileService.IsSyncing;
            canSign            &= !MobileService.IsSyncing;
            canEnterPayment    &= !MobileService.IsSyncing;
            canAllocate        &= !MobileService.IsSyncing;
            canTransfer        &= !MobileService.IsSyncing;

            if (canLaunchCustomer)
                category.AddItem(ResourceControls.GoToCustomer, Resource.Drawable.sales_doc_action_go_to_customer, this.LaunchCustomerCard);

            if (canForward)
            {
                category.AddItem(ResourceControls.Forward, Resource.Drawable.sales_doc_action_forward, this.LaunchForwardDoc);
            }

            if (canEmail)
            {
                category.AddItem(ResourceControls.EmailReport, Resource.Drawable.sales_doc_tracking_email, this.LaunchEmailReport);
            }

            if (canDelete)
            {
                category.AddItem(ResourceControls.DeleteDoc, Resource.Drawable.sales_doc_action_delete, this.DeleteDocPrompt);
            }

            // Building the menu starts the signature fetch and clears its spinner at once. The
            // label comes from whatever is cached now: null gives Sign Document and bytes give
            // Edit Signature.
            if (canSign)
            {
                this.LoadSignatureToCache();
                this.Loading = false;

                if (this._cachedSigData == null)
                    category.AddItem(ResourceControls.SignDoc, Resource.Drawable.sales_doc_action_sign, this.SignDocument);
                else
                    category.AddItem(ResourceControls.EditSignature, Resource.Drawable.sales_doc_action_sign, this.SignDocument);
            }

            if (canEnterPayment)
            {
                // A lambda is needed because LaunchPaymentEntry has two overloads; this calls the
                // one whose arguments are optional, with no swipe data.
                category.AddItem(ResourceControls.MakePayment, Resource.Drawable.sales_doc_payments, () => this.LaunchPaymentEntry());
            }

            if (canPrint)
            {
                category.AddItem(ResourceControls.Print, Resource.Drawable.sales_doc_action_print, async () => await this.PrintDocumentAsync());
            }

            if (canDownload)
            {
                // Starts the download from a thread-pool thread. The report method posts its own
                // UI work with RunOnUiThread.
                category.AddItem(ResourceStrings.DownloadReport, Resource.Drawable.sales_doc_details, () => Task.Run(() => { this.SaveReportLocallyAsync(); }));
            }

            if (canAllocate)
            {
                category.AddItem(ResourceControls.Allocate, Resource.Drawable.sales_doc_action_allocate, async () => await this.AllocateAsync());
            }

            if (canTransfer)
            {
                category.AddItem(ResourceControls.Transfer, Resource.Drawable.sales_doc_action_transfer, this.PromptToTransferQuote);
            }

            return category;
        }

        // Saves a PDF of the document into the public Documents folder. Offline it builds the PDF
        // locally from the BO. Online the user picks a server report and the service returns its
        // PDF bytes. Without both storage permissions it asks for them, and
        // OnRequestPermissionsResult runs this method again once they are granted.
        private async Task SaveReportLocallyAsync()
        {
            var hasWritePermis = (int) ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.WriteExternalStorage) == (int)Android.Content.PM.Permission.Granted;
            var hasReadPermis = (int) ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.ReadExternalStorage) == (int)Android.Content.PM.Permission.Granted;
            // Write and read must both be granted; either one missing sends the user to the
            // permission request below.
            if (hasWritePermis && hasReadPermis)
            {
                // Get the local file directory
            var dir = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDocuments);
            var documentsDirectoryPath = dir.AbsolutePath;
            Console.WriteLine(Android.OS.Environment.GetExternalStorageState(dir));

            string filename = string.Empty;

            Java.IO.File dirFile = new Java.IO.File(documentsDirectoryPath);
            // Creates the Documents folder when the device does not have one yet.
            if (!dirFile.Exists())
            {
                dirFile.Mkdirs();
            }

            if (App.IsOffline)
            {
                // Offline report
                byte[] bytes = new PdfGenerator().GenerateBytes(this._helper.BO);
                // Offline names take the form OfflineReport_, then the document number, then a
                // timestamp; for document 1001 the name starts with OfflineReport_1001_.
                filename = System.IO.Path.Combine(documentsDirectoryPath, $"OfflineReport_{this._helper.BO.Vals.Sales_Doc_Num}_{DateTime.Now.ToString(DateTime.Now.ToString("yyyyMMdd_HHmmss"))}.pdf");
                System.IO.File.WriteAllBytes(filename, bytes);
            }
            else
            {
                // Returns null when no report exists or none was picked, which leaves filename
                // empty and skips the success toast.
                SystemReport selection = await this.PresentReportSelectionAsync();

                if (selection != null)
                {
                    byte[] data = null;
                    try
                    {
                        // The spinner is cleared on both the success and the failure path. After a
                        // failure, data stays null and no file is written.
                        this.RunOnUiThread(() => this.Loading = true);
                        CoreUtils.WrapCall(() => data = ((AlleViaService)MobileService.SVC).GetReportPdfBytes(selection.Serialize(), this._helper.BO.Serialize()));
                        this.RunOnUiThread(() => this.Loading = false);
                    }
                    catch (Exception e)
                    {
                        this.RunOnUiThread(() => this.Loading = false);
                        MessageBuilder.ShowException(this, e, ResourceControls.Error);
                    }

                    // Spaces in the report name become underscores. For example, report "Sales
                    // Invoice" and document 1001 give a name starting with Sales_Invoice_1001_.
                    filename = System.IO.Path.Combine(documentsDirectoryPath, $"{selection.Vals.Report_Name.Replace(' ', '_')}_{this._helper.BO.Vals.Sales_Doc_Num}_{DateTime.Now.ToString(DateTime.Now.ToString("yyyyMMdd_HHmmss"))}.pdf");

                    if (data != null)
                    {
                        System.IO.File.WriteAllBytes(filename, data);
                    }
                }
            }

            // A non-empty name means a report was produced or chosen. The toast and the open/share
            // options then run on the UI thread.
            if (!string.IsNullOrWhiteSpace(filename))
            {
                this.RunOnUiThread(() =>
                {
                    AndroidUtils.ShowToast(this, ResourceStrings.DownloadedReportSuccessfullyToDocumentsDirectory);
                    DownloadReportHelper.ShowOptionsMenu(this, filename);
                });
            }
            }
            else
            {
                // PermissionCallbacks.ExternalStorage is the request code the permission result
                // comes back with.
                PermissionUtils.RequestPermissionsIfNecessary(this, ResourceStrings.DownloadingAReportRequiresAccessToFileSystem,
                    new List<string> { Android.Manifest.Permission.WriteExternalStorage, Android.Manifest.Permission.ReadExternalStorage },
                    PermissionCallbacks.ExternalStorage);
            }
        }

        // Fetches the server's reports whose Report_Type is "Sales Document" and lets the user
        // pick one by Report_Name. With none found, it shows an error and returns null.
        private async Task<SystemReport> PresentReportSelectionAsync()
        {
            var reports = new DataPuller<SystemReport, SystemReport_List>(MobileService.SVC.GetSystemReportList);
            var filter = new SqlWhere(SystemReport.Cols.Report_Type, "=", "Sales Document");
            reports.Init(filter.Serialize(), null, 0);
            reports.RefreshData(false);

            SystemReport selectedReport = null;

            if (reports.List.Any())
            {
                selectedReport = (SystemReport) await BOSelectionAlertDialog.PresentBOSelectionAlertDialog(this, ResourceStrings.ChooseAReport, reports.ListAsBusObjs,
                    bo => (bo as SystemReport).Vals.Report_Name);
            }
            else
            {
                MessageBuilder.ShowMessage(this, ResourceControls.Error, ResourceMessages.CouldNotFindAnyReportsCheckReportManager);
            }

            return selectedReport;
        }

        // Picks the printing path. Wi-Fi counts as connected in the Connected or ObtainingIpaddr
        // state, and a label printer counts as set up when its saved serial is not blank. With
        // both, the user chooses. With only Wi-Fi, or with neither, the Wi-Fi print activity
        // opens. With only the label printer, it prints there.
        private async Task PrintDocumentAsync()
        {
            var detailedState = WifiInfo.GetDetailedStateOf(((WifiManager) this.GetSystemService(WifiService)).ConnectionInfo.SupplicantState);

            var wifiIsConnected = detailedState == NetworkInfo.DetailedState.Connected ||
                                  detailedState == NetworkInfo.DetailedState.ObtainingIpaddr;

            var printerIsSettedUp = !string.IsNullOrWhiteSpace(ZebraPrinterSettings.PrinterSerial);

            if (wifiIsConnected && printerIsSettedUp)
            {
                MessageBuilder.ShowMessage(this, ResourceControls.SelectPrinter, ResourceMessages.SelectPrinterType,
                    MessageBuilder.MessageType.Question,
                    ResourceControls.ZebraPrinter, async () =>
                        {
                            try
                            {
                                await this.BeginPrintOnZebraAsync();
                            }
                            catch (Exception)
                            {
                                this.DisplayZebraPrintError(ResourceMessages.ZebraPrinterNotResponding);
                            }
                        },
                    ResourceControls.WiFiPrinter, this.LaunchPrintActivity);
            }
            else if (wifiIsConnected)
            {
                this.LaunchPrintActivity();
            }
            else if (printerIsSettedUp)
            {
                try
                {
                    // A failure here, where there is no Wi-Fi, also clears every saved
                    // label-printer setting, so the next print falls back to the Wi-Fi activity
                    // until the printer is set up again.
                    await this.BeginPrintOnZebraAsync();
                }
                catch (Exception)
                {
                    this.DisplayZebraPrintError(ResourceMessages.ZebraPrinterNotResponding);
                    ZebraPrinterSettings.ResetAllSettings();
                }
            }
            else
            {
                this.LaunchPrintActivity();
            }
        }

        // Lollipop and later use the native print activity, and older versions use the legacy one.
        private void LaunchPrintActivity()
        {
            Intent intent;
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
            {
                intent = new Intent(this, typeof(Printing.SalesDocNativeWifiPrintingActivity)); 
            }
            else
            {
                intent = new Intent(this, typeof(Printing.WifiPrintingActivity));
            }

            // The whole document travels through the local "document" setting rather than the
            // intent, and only the number goes in an extra. LaunchEmailReport writes the same key,
            // so the latest launch wins.
            LocalSettingsController.PutString("document", this._helper.BO.Serialize());
            intent.PutExtra("salesDocNum", this._helper.BO.Vals.Sales_Doc_Num);
            this.StartActivity(intent);
        }

        // Guards a label print. A print still running blocks a new one. If the bold or the regular
        // receipt font is missing and the user has not opted out, a prompt is shown instead of
        // printing: the bold-font warning when the default font exists, otherwise the no-fonts
        // warning. Each prompt offers print, cancel, or print and never ask again.
        private async Task BeginPrintOnZebraAsync()
        {
            if (this._printToZebraTask != null && !this._printToZebraTask.IsCompleted)
            {
                MessageBuilder.ShowMessage(this, ResourceMessages.Error, ResourceMessages.ThePreviousReceiptIsStillPrinting);
                return;
            }

            // A font counts as installed when any installed font name contains it as a substring.
            // Both names must match. For example, installed names holding only the regular and
            // default fonts fail the bold test and lead to the bold-font prompt.
            if (!ZebraPrinterSettings.InstalledFontNames.Any(s => s.Contains(ZplGenerator.BoldFontName)) 
                || !ZebraPrinterSettings.InstalledFontNames.Any(s => s.Contains(ZplGenerator.RegularFontName)))
            {
                var showFontNotInstalledPrompt = LocalSettingsController.GetBool(IgnoreFontNotInstalledPromptTag, false);
                var defaultFontIsInstalled = ZebraPrinterSettings.InstalledFontNames.Any(s => s.Contains(ZplGenerator.DefaultFontName));

                if (defaultFontIsInstalled && !showFontNotInstalledPrompt)
                {
                    MessageBuilder.ShowMessage(this, ResourceControls.BoldFontNotInstalledTitle, ResourceMessages.BoldFontNotInstalledMessage, MessageBuilder.MessageType.Question, ResourceControls.OK, async () => await this.PrintOnZebraAsync(),
                       ResourceControls.Cancel, null, ResourceControls.DontShowAgain, async () => await this.IgnoreFontNotInstalledAndPrintOnZebraAsync());
                    return;
                }

                // Reached when the default font is missing as well, so even the fallback font is
                // absent.
                if (!showFontNotInstalledPrompt)
                {
                    MessageBuilder.ShowMessage(this, ResourceControls.NoFontsInstalledTitle, ResourceMessages.NoFontsInstalledMessage, MessageBuilder.MessageType.Question, ResourceControls.Continue, async () => await this.PrintOnZebraAsync(),
                       ResourceControls.Cancel, null, ResourceControls.DontShowAgain, async () => await this.IgnoreFontNotInstalledAndPrintOnZebraAsync());
                    return;
                }
            }

            // Reached when both fonts are installed or the user opted out of the prompts.
            await this.PrintOnZebraAsync();
        }

        // Stores the opt-out before printing, so the prompts stay silent on later prints too.
        private Task IgnoreFontNotInstalledAndPrintOnZebraAsync()
        {
            LocalSettingsController.PutBool(IgnoreFontNotInstalledPromptTag, true);
            return this.PrintOnZebraAsync();
        }

        // Builds the receipt from the document with an optional logo and signature, then sends it
        // to the label printer. The print task is stored so BeginPrintOnZebraAsync can see a print
        // in progress. Both bitmaps are disposed only after the print has finished.
        private async Task PrintOnZebraAsync()
        {
            Bitmap logo = null;
            Bitmap signature = null;
            try
            {
                logo = this.CreateZebraLogo();
                signature = await this.CreateZebraSignatureAsync();

                var salesDoc = this._helper.BO;
                var generator = new SalesDocumentZPLGenerator(salesDoc, logo, signature);

                // Printer errors go to DisplayZebraPrintError, whose Retry calls this method
                // directly and skips the font checks and the in-progress check in
                // BeginPrintOnZebraAsync.
                var printer = new ZebraPrinter(this.DisplayZebraPrintError);
                this._printToZebraTask = printer.PrintPayloadAsync(generator);
                await this._printToZebraTask;
            }
            catch (Exception ex)
            {
                MessageBuilder.ShowException(this, ex, ResourceStrings.PrintError);
            }
            finally
            {
                //Dispose of the Bitmaps since janky Java callbacks wont do it for us
                logo?.Dispose();
                signature?.Dispose();
            }
        }

        // Demo mode prints the bundled demo image. Otherwise it decodes the saved logo file, and
        // any failure, such as a missing file, gives null.
        private Bitmap CreateZebraLogo()
        {
            if (App.IsDemo)
            {
                return BitmapFactory.DecodeResource(this.Resources, Resource.Drawable.demo_signature);
            }

            try
            {
                byte[] data = FileSystemController.ReadFile(ZebraPrinterSettings.LOGO_FILE_NAME);
                return BitmapFactory.DecodeByteArray(data, 0, data.Length);
            }
            catch (Exception)
            {
                return null;
            }
        }
        
        // Adds the signature to the receipt only when the Print_Signature_On_Receipt setting is on
        // and the app is not in demo mode. It first waits for a running fetch or save, so the
        // newest image prints. The returned bitmap belongs to the caller; the decoded source is
        // always disposed here.
        private async Task<Bitmap> CreateZebraSignatureAsync()
        {
            if (!PermissionsController.GetSystemSetting(
                   "Print_Signature_On_Receipt", false) || App.IsDemo)
            {
                return null;
            }

            Bitmap bitmap = null;
            Bitmap resizedBitmap = null;

            try
            {
                if (this._sigLoadingTask != null && this._sigLoadingTask.Status == TaskStatus.Running)
                    await this._sigLoadingTask;

                if (this._saveSigTask != null && this._saveSigTask.Status == TaskStatus.Running)
                    await this._saveSigTask;

                // Without cached bytes the receipt prints with no signature.
                if (this._cachedSigData == null)
                    return null;

                bitmap = BitmapFactory.DecodeByteArray(this._cachedSigData, 0, this._cachedSigData.Length);
                // Width is 80 percent of the printer's dots with a 1000 height. For example, a
                // 576-dot printer gives (int)460.8 = 460.
                resizedBitmap = AndroidUtils.MinResizeImage(bitmap, (int)(ZebraPrinterSettings.PrinterWidthInDots * 0.8), 1000);
                AndroidUtils.RemoveTransparency(resizedBitmap);
                
                return resizedBitmap;
            }
            catch (Exception ex)
            {
                MessageBuilder.ShowException(this, ex, ResourceStrings.FailedToLoadSignature);

                // On failure the resized copy is disposed here because it will not be returned.
                resizedBitmap?.Dispose();

                return null;
            }
            finally
            {
                bitmap?.Dispose();
            }
        }

        // The printer may report from a background thread, so the dialog is posted to the UI
        // thread. Retry runs a full print again.
        private void DisplayZebraPrintError(string errorMessage)
        {
            this.RunOnUiThread(() =>
                        MessageBuilder.ShowMessage(this, ResourceStrings.PrintError, errorMessage,
                            MessageBuilder.MessageType.Question, ResourceControls.Retry, async () => await this.PrintOnZebraAsync(), ResourceControls.Cancel));
        }

        // Offline and not in demo mode: an unsynced document created after the last successful
        // sync gets a plain confirmation; an unsynced older document gets a warning about offline
        // changes; a synced document cannot be deleted. Online or in demo mode, any document gets
        // a plain confirmation.
        private void DeleteDocPrompt()
        {
            if (App.IsOffline && !App.IsDemo)
            {
                if (!this._helper.BO.Vals.Synced && this._helper.BO.Vals.Created_On > Synchronization.GetLastSuccessfulSyncTime(Synchronization.CurrentDataBaseName))
                {
                    MessageBuilder.ShowMessage(this, ResourceControls.Delete, $"{ResourceMessages.AreYouSureYouWantToDelete} {this._helper.BO.Vals.Sales_Doc_Num}?", MessageBuilder.MessageType.Question,
                        ResourceControls.Yes, () => this.DeleteSalesDocument(), ResourceControls.No);
                }
                else if (!this._helper.BO.Vals.Synced)
                {
                    MessageBuilder.ShowMessage(this, ResourceControls.Delete, ResourceMessages.PromptDeleteDocOfflineChanges, MessageBuilder.MessageType.Question,
                        ResourceControls.Yes, () => this.DeleteSalesDocument(), ResourceControls.No);
                }
                else
                {
                    MessageBuilder.ShowMessage(this, ResourceControls.Delete, ResourceMessages.CanNotDeleteNonOfflineDoc);
                }
            }
            else
            {
                MessageBuilder.ShowMessage(this, ResourceControls.Delete, $"{ResourceMessages.AreYouSureYouWantToDelete} {this._helper.BO.Vals.Sales_Doc_Num}?", MessageBuilder.MessageType.Question,
                    ResourceControls.Yes, () => this.DeleteSalesDocument(), ResourceControls.No);
            }
        }

        // Deletes on a new thread and finishes the card on success. Offline it deletes the line
        // items and then the document in the local store. Online, for SqlProduct.GP, it first
        // refuses when the document is locked, then asks the service to delete it. Either path
        // removes the document from recents and favorites and records its ids as deleted.
        private void DeleteSalesDocument()
        {
            this.Loading = true;

            new Thread(() =>
            {
                try
                {
                    DataPuller<SalesDocumentLock, SalesDocumentLock_List> dp = null;
                    if (App.IsOffline)
                    {
                        //deleting all sales line items first so that we actually delete the document since you can't just delete a salesdoc without the going thru the line items
                        this._helper.BO.SalesLineItems.ForEach(sli =>
                        {
                            if (sli.RowState == DataRowState.Added)
                                sli.SetUnchanged();
                            sli.Delete();
                            sli.Save();
                        });

                        // The recent entry is found by the card's backward view target, its title
                        // and the helper's ids.
                        RecentsController.RemoveRecent(ViewTargetsController.ViewTargets.GetBackward(this.GetType()),
                            this.Title, this._helper.Ids);

                        // Favorites are keyed by first id, document type and source, so all three
                        // must match what was stored.
                        FavoritesController.RemoveFavorite(new List<string> { this._helper.Ids[0], this._helper.BO.Vals.Sales_Doc_Type,
                            this._helper.BO.Vals.Source });
                        
                        // Recording the ids lets OnRestart of any card still showing this document
                        // detect the deletion and close.
                        OrderEntryUtils.Last5DeletedDocumentIds.Enqueue(this._helper.Ids);
                        this._helper.BO.Delete();
                        this._helper.BO.Save();

                        this.RunOnUiThread(() =>
                        {
                            this.Loading = false;
                            this.Finish();
                        });
                    }
                    else
                    {
                        // Only SqlProduct.GP checks locks. Any locked row stops the delete and
                        // names the user holding the first lock.
                        if (MobileService.CurrentSqlProduct == SqlProduct.GP)
                        {
                            dp = Utils.SetupDataPuller<SalesDocumentLock, SalesDocumentLock_List>(
                                       new SqlWhere(SalesDocumentLock.Cols.Sales_Doc_Num, "=", this._helper.BO.Vals.Sales_Doc_Num)
                                           .And(SalesDocumentLock.Cols.Sales_Doc_Type, "=", this._helper.BO.Vals.Sales_Doc_Type),                              
                                       MobileService.SVC.GetSalesDocumentLockList);

                            if (dp.List.Any(doclock => doclock.Vals.Is_Locked))
                            {
                                this.RunOnUiThread(() =>
                                {
                                    this.Loading = false;
                                    MessageBuilder.ShowMessage(this,
                                        ResourceMessages.SalesDocumentIsLocked,
                                        string.Join(" ", ResourceMessages.DocumentIsLockedByUser,
                                        dp.List.First(doclock => doclock.Vals.Is_Locked).Vals.User_Name));
                                });
                                return;
                            }
                        }

                        // The service delete takes only the document number.
                        CoreUtils.WrapCall(() => ((AlleViaService)MobileService.SVC).SalesDocument_Delete(this._helper.BO.Vals.Sales_Doc_Num));

                        RecentsController.RemoveRecent(ViewTargetsController.ViewTargets.GetBackward(this.GetType()),
                            this.Title, this._helper.Ids);

                        FavoritesController.RemoveFavorite(new List<string> { this._helper.Ids[0], this._helper.BO.Vals.Sales_Doc_Type,
                            this._helper.BO.Vals.Source });

                        OrderEntryUtils.Last5DeletedDocumentIds.Enqueue(this._helper.Ids);

                        this.RunOnUiThread(() =>
                        {
                            this.Loading = false;
                            this.Finish();
                        });
                    }
                }
                catch (Exception ex)
                {
                    // Any failure clears the spinner and shows the error, and the card stays open.
                    this.RunOnUiThread(() =>
                    {
                        this.Loading = false;
                        MessageBuilder.ShowException(this, ex);
                    });
                }
            }).Start();
        }

        // The forward runs only after the user confirms.
        private void LaunchForwardDoc()
        {
            MessageBuilder.ShowMessage(this, string.Empty, ResourceMessages.PromptToForwardSalesDoc, MessageBuilder.MessageType.Question,
                                ResourceControls.Forward, async () => await this.ForwardSalesDocumentAsync(), ResourceControls.Cancel);
        }

        // Online or in demo mode, forwards now: it sets the Forward save action and treats an
        // empty result as success. Offline, it queues the forward for the next sync. After a
        // success the card closes once OK is pressed when the Close_Doc_Card_On_Forward permission
        // is set, the document became historical, or its number or type came back empty. An error
        // shows the returned text.
        private async Task ForwardSalesDocumentAsync()
        {
            if (!App.IsOffline || App.IsDemo)
            {
                try
                {
                    this.RunOnUiThread(() => this.Loading = true);
                    this._helper.BO.Vals.SalesDocument_Save_Action = SalesDocument_Save_Actions.Forward;

                    var sd = this._helper.BO;
                    string result = await DocumentForwardingController.PerformForwardAsync(sd);
                    bool shouldLeaveCard = PermissionsController.GetSecurityPermission("Close_Doc_Card_On_Forward", false);

                    string title;
                    string message;
                    if (string.IsNullOrWhiteSpace(result))
                    {
                        title = ResourceStrings.DocumentForwarded;

                        if (this._helper.BO.IsHistorical)
                        {
                            message = ResourceMessages.ThisSalesDocumentIsNowHistoricalItWasLikelySplit;
                            shouldLeaveCard = true;
                        }
                        else
                        {
                            message = ResourceStrings.SalesDocumentForwardedTo + " " + this._helper.BO.Vals.Sales_Batch + ".";

                            if (string.IsNullOrWhiteSpace(this._helper.BO.Vals.Sales_Doc_Num)
                                || string.IsNullOrWhiteSpace(this._helper.BO.Vals.Sales_Doc_Type))
                            {
                                message += " " + ResourceMessages.SalesDocumentFailedToLoadPossiblyDueToFilter;
                                shouldLeaveCard = true;
                            }
                            else
                            {
                                // The helper is given the forwarded document again, and the
                                // details view is redrawn from it.
                                this._helper.BO = sd;
                                this.DetailsFrag.RefreshUI();
                            }
                        }
                    }
                    else
                    {
                        message = result;
                        title = ResourceStrings.Error;
                    }

                    MessageBuilder.ShowMessage(this, title, message, default(MessageBuilder.MessageType), ResourceControls.OK, () =>
                    {
                        if (!shouldLeaveCard)
                            return;

                        this.Finish();
                    });
                }
                catch (Exception ex)
                {
                    MessageBuilder.ShowException(this, ex, null, ResourceMessages.CouldNotForwardDocument);
                }
                finally
                {
                    // The spinner is cleared whether the forward succeeded or threw.
                    this.RunOnUiThread(() => this.Loading = false);
                }
            }
            else
            {
                var result = DocumentForwardingController.QueueDocumentForward(this._helper.BO,
                    true, false);

                if (result.Succeeded)
                {
                    MessageBuilder.ShowMessage(this, result.Message,
                        ResourceMessages.DocumentWillAttemptToForwardOnSync);
                }
                else
                {
                    MessageBuilder.ShowMessage(this, ResourceMessages.Error, result.Message);
                }
            }
        }

        // Both branches open signature capture at once. With nothing cached, it first starts the
        // fetch (a no-op when one exists) and clears the spinner that the fetch turned on.
        private void SignDocument()
        {
            if (this._cachedSigData == null)
            {
                this.LoadSignatureToCache();
                this.RunOnUiThread(()=> this.Loading = false);
                this.LaunchSigCaptureAsync();
            }
            else
            {
                this.LaunchSigCaptureAsync();
            }
            
        }

        // Waits for a save in progress so the capture screen opens with the image just saved. An
        // existing signature clears SignatureRequired. Capture runs with request code 6, which
        // OnActivityResult sends to OnSigResult. As an async void, nothing awaits it.
        private async void LaunchSigCaptureAsync()
        {
            if (this._saveSigTask != null && this._saveSigTask.Status == TaskStatus.Running)
            {
                this.RunOnUiThread(() => this.Loading = true);

                await this._saveSigTask;

                this.RunOnUiThread(() => this.Loading = false);
            }

            if (this._cachedSigData != null)
            {
                this._helper.BO.SignatureRequired = false;
            }

            this.RunOnUiThread(() =>
            {
                Intent capSignaturesIntent = new Intent(this, typeof (Mobile.UI.And.Activities.SalesDocuments.SignatureCaptureActivity));
                // The current bytes are passed so the capture screen can show the existing
                // signature. With nothing cached, null is passed.
                capSignaturesIntent.PutExtra(SignatureCaptureActivity.SIGNATURE_KEY, this._cachedSigData);
                this.StartActivityForResult(capSignaturesIntent, 6);
            });
        }

        private void OnSigResult(Intent data)
        {
            // A null image means nothing came back, and nothing is saved.
            var imageData = data.GetByteArrayExtra(SignatureCaptureActivity.SIGNATURE_KEY);

            if (imageData != null)
                this.HandleSign(imageData);
        }

        // When a signature already exists, saves only after the user confirms overwriting.
        // Otherwise it marks one as existing and saves.
        private void HandleSign(byte[] imageData)
        {
            if (this._sigExists)
            {
                new MessageBuilder(
                    ResourceMessages.SignatureExists,
                    ResourceMessages.PromptToOverwriteSignature,
                    this,
                    MessageBuilder.MessageType.Question,
                    dialogClickEventHandler: (obj, dialogClickEventArgs) =>
                    {
                        if (dialogClickEventArgs.Which == (int)DialogButtonType.Positive)
                            this.SaveSig(imageData);
                    },
                    positiveButtonName: ResourceControls.Yes,
                    negativeButtonName: ResourceControls.No)
                    .Show(true);

                return;
            }

            this._sigExists = true;
            this.SaveSig(imageData);
        }

        // Saves the signature on a background task that is kept in _saveSigTask. Offline it fills
        // the local row for this number and type, then saves it; online it sends the image to the
        // service. When the audit setting is on, an audit record is written too. On success the
        // cached bytes and SignatureRequired follow the new image; on failure the error is shown
        // unless the card is destroyed.
        private void SaveSig(byte[] imageData)
        {
            this._saveSigTask = Task.Factory.StartNew(() =>
                {
                    try
                    {
                        if (App.IsOffline)
                            {

                                var sig = new SalesDocumentSignature();

                                sig.Load(
                                    new SqlWhere(SalesDocumentSignature.Cols.Sales_Doc_Num, "=", this._helper.BO.Vals.Sales_Doc_Num)
                                        .And(SalesDocumentSignature.Cols.Sales_Doc_Type, "=", this._helper.BO.Vals.Sales_Doc_Type));

                                // Doc_Key, number and type are all set, so a row that was new
                                // after Load is saved with this document's identity.
                                sig.Vals.Doc_Key = this._helper.BO.Vals.Doc_ID;
                                sig.Vals.Sales_Doc_Num = this._helper.BO.Vals.Sales_Doc_Num;
                                sig.Vals.Sales_Doc_Type = this._helper.BO.Vals.Sales_Doc_Type;
                                sig.Vals.Signature_Image_Decrypted = imageData;
                                sig.Save();

                                // Saving_Signature_Creates_Audit_Record defaults to false, so no
                                // audit is written unless the setting is on.
                                if (PermissionsController.GetSystemSetting("Saving_Signature_Creates_Audit_Record", false))
                                {
                                    new SalesDocumentAudit
                                    {
                                        Vals =
                                            {
                                                Audit_ID = SqlLiteConnector.GetNextOfflineAutoKey(),
                                                Sales_Doc_Type = this._helper.BO.Vals.Sales_Doc_Type,
                                                Sales_Doc_Num = this._helper.BO.Vals.Sales_Doc_Num,
                                                Sales_Batch = this._helper.BO.Vals.Sales_Batch,
                                                Source = string.Empty,
                                                User_Name = Utils.GetCurrentUserName(),
                                                Description = SalesDocumentAudit.FormatSignatureAuditDesc(this._helper.BO.Vals.Sales_Doc_Num)
                                            }
                                    }.Save();

                                }
                            }
                        else
                        {
                            CoreUtils.WrapCall(() => ((AlleViaService)MobileService.SVC).SaveDocSignature(this._helper.BO.Vals.Sales_Doc_Num, this._helper.BO.Vals.Sales_Doc_Type, imageData));

                            if (PermissionsController.GetSystemSetting("Saving_Signature_Creates_Audit_Record", false))
                            {
                                CoreUtils.WrapCall(() => ((AlleViaService)MobileService.SVC).SalesDocumentAudit_Save(this._helper.BO.Vals.Sales_Doc_Type, this._helper.BO.Vals.Sales_Doc_Num,
                                    this._helper.BO.Vals.Sales_Batch, SalesDocumentAudit.FormatSignatureAuditDesc(this._helper.BO.Vals.Sales_Doc_Num), string.Empty, string.Empty));
                            }
                        }

                        // Updating the cache after the save lets the menu show Edit Signature and
                        // lets receipts print the new image without another fetch.
                        this._helper.BO.SignatureRequired = false;
                        this._cachedSigData = imageData;
                    }
                    catch (Exception ex)
                    {
                        if (!this.Destroyed)
                        {
                            RunOnUiThread(() => MessageBuilder.ShowException(this, ex));
                        }
                    }

                });
        }

        // Only a true result shows the success toast; a false result shows nothing here.
        private async Task AllocateAsync()
        {
            if (await this._helper.AllocateAsync())
            {
                this.RunOnUiThread(() => AndroidUtils.ShowToast(this, ResourceMessages.SuccessfullyAttemptedToAllocateLineItems));
            }
        }

        private void PromptToTransferQuote()
        {
            MessageBuilder.ShowMessage(this, ResourceControls.Transfer,
                ResourceMessages.AreYouSureYouWantToTransfer + " " + this._helper.BO.Vals.Sales_Doc_Num + "?",
                MessageBuilder.MessageType.Question, ResourceControls.Yes, async () => await this.TransferQuoteAsync(), ResourceControls.No);
        }

        // Online or in demo mode, transfers the quote now, opens the resulting order's card from
        // its number, type and source, and closes this card. Offline, it queues the transfer for
        // the next sync and stays.
        private async Task TransferQuoteAsync()
        {
            if (App.IsDemo || !App.IsOffline)
            {
                this.Loading = true;
                var transferResult = await DocumentTransferController.TransferQuoteAsync(this._helper.BO.Vals.Sales_Doc_Num);
                this.Loading = false;

                if (transferResult.Succeeded)
                {
                    var order = transferResult.Result;

                    AndroidUtils.LaunchCard(this, typeof(SalesDocumentCard), false,
                        order.Vals.Sales_Doc_Num, order.Vals.Sales_Doc_Type, order.Vals.Source);
                    this.Finish();
                }
                else
                {
                    MessageBuilder.ShowOperationResultError(this, transferResult);
                }
            }
            else
            {
                var transferResult = DocumentTransferController.QueueQuoteTransfer(this._helper.BO);
                if (transferResult.Succeeded)
                {
                    MessageBuilder.ShowMessage(this, transferResult.Message,
                        ResourceStrings.DocumentWillAttemptToTransferOnSync);
                }
                else
                {
                    MessageBuilder.ShowOperationResultError(this, transferResult);
                }
            }
        }

        // Recalculates line items first so CanSave judges current totals. When saving is blocked
        // by a missing signature, OK opens signature capture; any other block shows
        // SaveFailReason. Before base.PerformSave, whose result is returned, it commits every UDF
        // tab and passes changed fulfillments to the helper.
        public override bool PerformSave()
        {
            this._helper.BO.CalcLineItems();

            if (!this._helper.BO.CanSave())
            {
                if (this._helper.BO.SignatureRequired)
                {
                    MessageBuilder.ShowMessage(this,
                        ResourceStrings.SignatureRequired,
                        ResourceStrings.SignatureRequiredOnEdit,
                        default(MessageBuilder.MessageType),
                        ResourceControls.OK,
                        this.SignDocument);
                }
                else
                {
                    MessageBuilder.ShowMessage(this,
                        ResourceMessages.CannotSave,
                        this._helper.BO.SaveFailReason);
                }

                return false;
            }

            //Commit changes for all our UDF Frags
            this.UdfFragList.ForEach(frag => frag.CommitChanges());

            //Commit new fulfillment changes that have been made
            if (this.DetailsFrag.CachedFulfillments.Any())
            {
                var changedFulfillments = FulfillmentUtils.GetChangedFulfillments(this.DetailsFrag.CachedFulfillments);

                if (changedFulfillments.Any())
                {
                    this._helper.SerializedFulfillmentsToSave = changedFulfillments.Serialize();
                }
            }

            return base.PerformSave();
        }

        // After the base rollback, reloads line-item UDFs and, at the same time, the shared
        // document UDF helper, then waits for both. Clearing UserFieldValues first drops edited
        // values, so the forced reload refills every UDF tab from stored data.
        public override async Task CancelChangesAsync()
        {
            await base.CancelChangesAsync();

            var lineItemUdfsTask = this.DetailsFrag.LoadLineItemUDFsAsync(true);

            if (this._helper.UdfEditHelper != null)
            {
                this._helper.UdfEditHelper.UserFieldValues = null;
                await this._helper.UdfEditHelper.PreloadAsync(forceRefresh: true); //forcing a refresh here will force all SalesDocumentUDFFrags to refresh as they all share the same edit helper
            }

            await lineItemUdfsTask;
        }

        // Opens the customer card for this document's customer, read from the loaded BO.
        private void LaunchCustomerCard()
        {
            AndroidUtils.LaunchCard(this, typeof(Customers.CustomerCard), false, this.CustomerNum);
        }

        private void LaunchEmailReport()
        {
            // Like printing, the document goes through the local "document" setting, and only its
            // number goes in an extra.
            var intent = new Intent(this, typeof (EmailReportActivity));
            LocalSettingsController.PutString("document", this._helper.BO.Serialize());
            intent.PutExtra("salesDocNum", this._helper.BO.Vals.Sales_Doc_Num);
            this.StartActivity(intent);
        }

        // Results come back under request code 25, and OnActivityResult then refreshes the
        // interactions list.
        private void LaunchSalesDocInteractionEntry(object obj, EventArgs e)
        {
            try
            {
                var intent = new Intent(this, typeof (Interactions.SalesDocInteractionEntryWizard));

                intent.PutExtra("SalesDocType", this.DocType);
                intent.PutExtra("SalesDocNum", this.DocumentNum);
                intent.PutExtra("CustomerNum", this.CustomerNum);

                this.StartActivityForResult(intent, 25);
            }
            catch (Exception ex)
            {
                MessageBuilder.ShowException(this, ex);
            }
        }

        // Opens the contact list in select mode for this customer. The pick returns under request
        // code 26 to UpdateContactPersonAsync.
        private void LaunchContactPersonSelect(object obj, EventArgs e)
        {
            var intent = new Intent(this, typeof (Contacts.ContactListActivity));
            intent.PutExtra("selectBO", true);
            intent.PutExtra("Mode", MiveNia.Mobile.UI.And.Fragments.Contacts.ContactListFrag.DisplayMode.Full.ToString());
            intent.PutExtra("custnum", this.CustomerNum);

            this.StartActivityForResult(intent, 26);
        }

        //This is the event returned for the ListFrag
        private void LaunchPaymentEntry(object obj, PaymentEntryEventArgs args)
        {
            this.LaunchPaymentEntry(args);
        }

        // Passes data through static fields of PaymentEntryWizard rather than intent extras. With
        // null args, as from the menu, there is no swipe and no existing transaction, and the
        // transaction type is None. The result arrives under request code 27.
        private void LaunchPaymentEntry(PaymentEntryEventArgs args = null)
        {
            var intent = new Intent(this, typeof(PaymentEntryWizard));
            PaymentEntryWizard.PassedSalesDoc = this._helper.BO;
            PaymentEntryWizard.PassedSwipeData = args?.SwipeArgs;
            PaymentEntryWizard.PassedExistingTransaction = args?.ExistingTransaction;
            PaymentEntryWizard.PassedSelectedTransactionType = args?.SelectedTransactionType ?? Transaction_Types.None;
            this.StartActivityForResult(intent, 27);
        }

        // Card swipes are handled only between start and stop. Removing before adding keeps one
        // subscription across restarts.
        protected override void OnStart()
        {
            base.OnStart();

            AccessoryController.CardSwipe -= this.OnCardSwipe;

            AccessoryController.CardSwipe += this.OnCardSwipe;
        }
        
        // When the document's ids match one of the recently deleted ones, the card shows a message
        // and closes on dismiss. Otherwise, if the shared line-item UDF helper now holds another
        // document, its UDFs are reloaded in the background.
        protected override void OnRestart()
        {
            base.OnRestart();

            var currentIds = this._helper.Ids;
            // Ids are compared element by element, so {"1001","ORDER","X"} matches only an entry
            // with the same three values in that order.
            if (currentIds != null && OrderEntryUtils.Last5DeletedDocumentIds.Any(deletedIds => currentIds.SequenceEqual(deletedIds)))
            {
                new MessageBuilder(
                    ResourceMessages.ErrorLoadingCard,
                    ResourceMessages.CardDeletedCannotBeViewed,
                    this,
                    default(MessageBuilder.MessageType),
                    dialogClickEventHandler: (sender, args) => this.Finish())
                    .Show(false, false);

                return;
            }
            
            if (!SalesLineItemUDFHelper.Instance.IsCurrentSalesDoc(this._helper.BO))
                Task.Run(() => this.DetailsFrag.LoadLineItemUDFsAsync(true));
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Barcode scans are handled only while the card is resumed and go to the details
            // fragment.
            AccessoryController.BarcodeScan += this.OnDecodedDataEvent;
        }

        protected override void OnPause()
        {
            base.OnPause();

            // Unsubscribing on pause stops scans from reaching a card that is not in front.
            AccessoryController.BarcodeScan -= this.OnDecodedDataEvent;
        }
        
        protected override void OnStop()
        {
            base.OnStop();

            // remove multi receiver
            AccessoryController.CardSwipe -= this.OnCardSwipe;
        }

        // Only request code 3 is handled. When all requested permissions were granted, the report
        // download runs again off the UI thread.
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            if (requestCode == 3 && grantResults.Any())
            {
                if (grantResults.All(result => result == Android.Content.PM.Permission.Granted))
                {
                    Task.Run(this.SaveReportLocallyAsync);
                }
            }
        }

        // Ignores swipes while loading. Otherwise it checks, in order, the license, offline mode,
        // editing, available transaction types, open state and the swipe result, and the first
        // failing check gives the error shown. When all pass, payment entry opens with the swipe
        // data. For example, offline and editing at once shows NoOfflinePayments, because offline
        // is checked first.
        private void OnCardSwipe(Accessory device, SwipeDataEventArgs args)
        {
            if (this.Loading)
            {
                return;
            }

            string titleText = null;

            if (LicenseHandler.PrimaryModule == PrimaryModule.AlleVia && !LicenseHandler.IsLicensedForModule("SalesDocumentEntry"))
            {
                titleText = ResourceMessages.PaymentsCannotBeEnteredWithoutSalesDocEntryModule;
            }
            else if (App.IsOffline && !App.IsDemo)
            {
                titleText = ResourceMessages.NoOfflinePayments;
            }
            else if (this.IsEditing)
            {
                titleText = ResourceMessages.PaymentsCannotBeEnteredWhileEditing;
            }
            else if (!PaymentHelper.Instance.GetAvailTransactionTypesForDocType(this._helper.BO.Vals.Sales_Doc_Type).Any())
            {
                titleText = ResourceMessages.PaymentWizardMissingTransactionTypes;
            }
            else if (!this._helper.BO.IsOpen)
            {
                titleText = ResourceMessages.PaymentsCannotBeEnteredForReadOnlyDocuments;
            }
            else if (!args.Succeeded)
            {
                // A failed swipe shows its own message when there is one, otherwise the generic
                // one.
                titleText = string.IsNullOrWhiteSpace(args.Message) ? ResourceMessages.CouldNotProcessSwipe : args.Message;
            }

            if (titleText == null)
            {
                this.LaunchPaymentEntry(new PaymentEntryEventArgs(args));
            }
            else
            {
                MessageBuilder.ShowMessage(this, ResourceStrings.Error, titleText);
            }
        }
    
        private void OnDecodedDataEvent(Accessory o, string s)
        {
            this.DetailsFrag.OnScan(s);
        }
        // Sends each returning child activity to its handler by request code. Codes 9 and 10 go to
        // the details fragment even when canceled. Code 12 splits on the result: a completed
        // properties edit applies the edited document, while a canceled one still checks its
        // extras for an entered payment. Other codes act only when not canceled.
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            
            if (requestCode == 6 && resultCode != Result.Canceled)
            {
                this.OnSigResult(data);
            }
            else if (requestCode == 9)
            {
                this.DetailsFrag.ItemReturned(data, resultCode);
            }
            else if (requestCode == 10)
            {
                this.DetailsFrag.OnAddRecentsResult(data, resultCode);
            }
            else if (requestCode == 1 && resultCode != Result.Canceled)
            {
                this.DetailsFrag.SaveAddress(data, true);
            }
            else if (requestCode == 2 && resultCode != Result.Canceled)
            {
                this.DetailsFrag.SaveAddress(data, false);
            }
            else if (requestCode == 12 && resultCode != Result.Canceled)
            {
                this.HandleDocumentPropertiesEdited(data);
            }
            else if (requestCode == 12 && resultCode == Result.Canceled)
            {
                this.RetrievePaymentData(data);
            }
            else if (requestCode == 13 && resultCode != Result.Canceled)
            {
                this.DetailsFrag.OnScanReturn(data);
            }
            else if (requestCode == 23 && resultCode != Result.Canceled)
            {
                this.CommentsFrag.ChoseAComment(data);
            }
            
            else if (requestCode == 27 && resultCode != Result.Canceled)
            {
                // A finished payment refreshes the payments list and, when the wizard returned
                // data, copies the amount received onto the document.
                this.PaymentsFrag.ListContainer.RefreshData(true);

                if (data != null)
                    this.RetrieveAmountReceived(data, "AmountReceived");
            }
            else if (requestCode == 25 && resultCode != Result.Canceled)
            {
                this.InteractFrag.ListContainer.RefreshData(true);
            }
            else if (requestCode == 26 && resultCode != Result.Canceled)
            {
                this.InteractFrag.UpdateContactPersonAsync(data);
            }
        }

        private void HandleDocumentPropertiesEdited(Intent data)
        {
            // The old ship-to code is read before SaveXmlBO replaces the values, so an address
            // change can be detected afterwards.
            var shipToAddr = this._helper.BO.Vals.Ship_To_Addr_Code;
            this.DetailsFrag.SaveXmlBO(data);

            this.RetrievePaymentData(data);

            // Address UDFs are copied only when a UDF helper exists, the
            // Copy_Address_UDFs_When_Address_Changes setting is on (default true) and the ship-to
            // code changed. For example, "MAIN" to "WAREHOUSE" copies and "MAIN" to "MAIN" does
            // not.
            if (this._helper.UdfEditHelper != null
                && PermissionsController.GetSystemSetting("Copy_Address_UDFs_When_Address_Changes", true)
                && !shipToAddr.spEquals(this._helper.BO.Vals.Ship_To_Addr_Code))
            {
                this.CopyShipToUdfsAsync();
            }
        }

        private void RetrievePaymentData(Intent data)
        {
            // Acts only when the extra is present and true; otherwise the payments list is left
            // alone.
            if (!data.HasExtra("DidEnterPayment")) return;

            if (!data.GetBooleanExtra("DidEnterPayment", false)) return;

            this.PaymentsFrag.ListContainer.RefreshData(true);

            this.RetrieveAmountReceived(data, "AmountReceived");
        }

        private void RetrieveAmountReceived(Intent data, string amountReceivedTag)
        {
            if (data.HasExtra(amountReceivedTag))
            {
                var amountReceived = data.GetStringExtra(amountReceivedTag);

                if (!string.IsNullOrWhiteSpace(amountReceived))
                {
                    // Parsed with the current culture. A value that does not parse is ignored, so
                    // the document's amount received stays unchanged. For example, "125.50" sets
                    // 125.50 where '.' is the decimal separator.
                    if (decimal.TryParse(amountReceived, out var parsedAmountReceived))
                    {
                        this._helper.BO.AmountReceived = parsedAmountReceived;
                    }
                }
            }
        }

        // Copies the customer's UDFs for the new ship-to address into the shared UDF helper with
        // the spinner on, then shows any failure on the UI thread.
        private async Task CopyShipToUdfsAsync()
        {
            this.RunOnUiThread(() => this.Loading = true);

            var result = await this._helper.UdfEditHelper.CopyCustomerAddrUdfsAsync(this._helper.BO.Vals.Customer_Num, this._helper.BO.Vals.Ship_To_Addr_Code);

            this.RunOnUiThread(() =>
            {
                this.Loading = false;

                if (!result.Succeeded)
                {
                    MessageBuilder.ShowOperationResultError(this, result);
                }
            });
        }
    }
}
