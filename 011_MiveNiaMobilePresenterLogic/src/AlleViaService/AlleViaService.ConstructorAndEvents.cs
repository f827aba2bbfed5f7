/*
 * Sets up a SOAP-over-HTTP client object and declares the completion events that callers subscribe
 * to. The constructor assigns a built-in endpoint address. The hiding Url and
 * UseDefaultCredentials properties share the useDefaultCredentialsSetExplicitly flag. If default
 * credentials were switched on automatically for an address that passes the base class's local
 * file-system web-service test, they are withdrawn when the address later moves to one that fails
 * the test, unless a caller has assigned UseDefaultCredentials itself. Everything after the two
 * properties is a long run of events, each typed by its own delegate.
 */
namespace MiveNia.Mobile.PresenterLogic.AlleViaService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using MiveNia.Data.Ares;
    using MiveNia.Mobile.Bus;

    public partial class AlleViaService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Chooses the starting credential mode from the built-in address. Afterwards the flag
        /// records whether that mode may still be withdrawn automatically by a later Url
        /// assignment.
        /// </summary>
        public AlleViaService() {
            // Assigns through the hiding Url property, not base.Url, so the setter's credential
            // check runs here too. At this point the check compares the base class's initial
            // address with the built-in one.
            this.Url = "http://localhost:5501/AlleViaService/Version1.0.0.1";
            // For an address that passes the base-class test, default credentials are switched on
            // automatically. For any other address they are left as the base class set them.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // Goes through the hiding UseDefaultCredentials setter, which marks the flag true
                // as a side effect. That is why the next line must come after this one.
                this.UseDefaultCredentials = true;
                // Resets the flag so the automatic choice counts as not explicit. If this line ran
                // before the previous one, the flag would end up true, and a later move to a
                // remote address would keep sending default credentials.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // With a non-local starting address, the flag is set true. The Url setter's
                // withdrawal branch can then never fire for this instance, unless other code later
                // resets the flag to false.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Hides base.Url so that changing the address can also withdraw default credentials. The
        /// hiding only applies to calls made through a AlleViaService reference. An assignment
        /// through a SoapHttpClientProtocol or WebClientProtocol reference reaches base.Url
        /// directly and skips the credential rule.
        /// </summary>
        public new string Url {
            // Reads straight from the base class; the hiding adds nothing to reads.
            get {
                return base.Url;
            }
            set {
                // All three conditions must hold. First, the current address, read before the
                // assignment below replaces it, passes the local test. Second, credentials have
                // not been set explicitly. Third, the new address fails the test. For example,
                // after the constructor's local path the flag is false, so assigning an address
                // that fails the test switches credentials off. Assigning another address that
                // passes the test leaves them on.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writes base.UseDefaultCredentials rather than this.UseDefaultCredentials, so
                    // the flag stays false. Credentials are only ever switched off here, never
                    // back on: moving back to a local address afterwards leaves them off.
                    base.UseDefaultCredentials = false;
                }
                // The address changes in every case; only the credential step above is
                // conditional.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// Hides the base property so that any assignment made through an AlleViaService reference
        /// is recorded as explicit. Like Url, the hiding is skipped when the property is set
        /// through a base-class reference.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                // Stored as given; true and false are both accepted.
                base.UseDefaultCredentials = value;
                // Set on every assignment, even one that repeats the current value or assigns
                // false. After this the Url setter stops touching credentials, so the caller's
                // choice survives later address changes.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <summary>
        /// Each event here is field-like and declared without accessors. Outside the class only +=
        /// and -= are allowed; only code inside AlleViaService can invoke an event or test it for
        /// null. The backing delegate stays null until the first handler is added.
        /// </summary>
        public event MakeOpportunityHistoricalCompletedEventHandler MakeOpportunityHistoricalCompleted;
        
        public event DeleteOpportunityCustomerLinkCompletedEventHandler DeleteOpportunityCustomerLinkCompleted;
        
        public event DeleteOpportunityProspectLinkCompletedEventHandler DeleteOpportunityProspectLinkCompleted;
        
        /// <summary>
        /// Names that contain underscores are used exactly as declared. Opportunity_SaveCompleted
        /// is a separate event from every other save-related event in this class.
        /// </summary>
        public event Opportunity_SaveCompletedEventHandler Opportunity_SaveCompleted;
        
        public event NewOpportunityInteraction_SaveCompletedEventHandler NewOpportunityInteraction_SaveCompleted;
        
        public event AddOpportunityInteractionLinkCompletedEventHandler AddOpportunityInteractionLinkCompleted;
        
        /// <summary>
        /// Adding the same handler to an event twice puts it in the invocation list twice, so it
        /// runs twice per invocation. Each -= removes only the last matching occurrence.
        /// </summary>
        public event AddOpportunityProspectLinkCompletedEventHandler AddOpportunityProspectLinkCompleted;
        
        public event AddOpportunityCustomerLinkCompletedEventHandler AddOpportunityCustomerLinkCompleted;
        
        public event GetUofMByItemMasterListCompletedEventHandler GetUofMByItemMasterListCompleted;
        
        public event GetOfflineDocNumbersCompletedEventHandler GetOfflineDocNumbersCompleted;
        
        public event GetCRMContactLookupListCompletedEventHandler GetCRMContactLookupListCompleted;
        
        /// <summary>
        /// This is one of three FinishOfflineSqliteDatabaseRequest events; the other two are
        /// declared further down. They are independent, so a handler added to one is not attached
        /// to the others.
        /// </summary>
        public event FinishOfflineSqliteDatabaseRequestWithResultsCompletedEventHandler FinishOfflineSqliteDatabaseRequestWithResultsCompleted;
        
        public event GetKitComponentListCompletedEventHandler GetKitComponentListCompleted;
        
        public event Prospect_SaveWithContactCompletedEventHandler Prospect_SaveWithContactCompleted;
        
        public event SalesDocument_TransferQuoteCompletedEventHandler SalesDocument_TransferQuoteCompleted;
        
        public event LoadQuickReportUDFDataTableCompletedEventHandler LoadQuickReportUDFDataTableCompleted;
        
        public event LoadQuickReportUDFDataTableWithSearchCompletedEventHandler LoadQuickReportUDFDataTableWithSearchCompleted;
        
        /// <summary>
        /// This event and the next one differ only by the underscore in their names. Each is a
        /// distinct event with its own delegate type, and subscribing to one does not subscribe to
        /// the other.
        /// </summary>
        public event ItemMaster_SaveUdfsCompletedEventHandler ItemMaster_SaveUdfsCompleted;
        
        public event ItemMasterSaveUdfsCompletedEventHandler ItemMasterSaveUdfsCompleted;
        
        /// <summary>
        /// Each event's delegate type is distinct. A delegate instance built for one event type
        /// cannot be added to another event, even when the signatures match. A method group with a
        /// matching signature, however, converts to any of them.
        /// </summary>
        public event SaveChunkedItemMasterImageUdfCompletedEventHandler SaveChunkedItemMasterImageUdfCompleted;
        
        public event GetSalesDocumentTrackingNumberListCompletedEventHandler GetSalesDocumentTrackingNumberListCompleted;
        
        public event SalesDocumentTrackingNumber_SaveCompletedEventHandler SalesDocumentTrackingNumber_SaveCompleted;
        
        public event DeleteSalesDocumentTrackingNumberCompletedEventHandler DeleteSalesDocumentTrackingNumberCompleted;
        
        public event GetProspectLookupListCompletedEventHandler GetProspectLookupListCompleted;
        
        public event GetProspectContactListCompletedEventHandler GetProspectContactListCompleted;
        
        public event GetProspectContactLinkListCompletedEventHandler GetProspectContactLinkListCompleted;
        
        public event AddProspectContactLinkCompletedEventHandler AddProspectContactLinkCompleted;
        
        public event GetOpportunityLookupListCompletedEventHandler GetOpportunityLookupListCompleted;
        
        public event GetOpportunityContactListCompletedEventHandler GetOpportunityContactListCompleted;
        
        public event GetOpportunityContactLinkListCompletedEventHandler GetOpportunityContactLinkListCompleted;
        
        public event AddOpportunityContactLinkCompletedEventHandler AddOpportunityContactLinkCompleted;
        
        public event GetSalesLineItemsCustomerItemNumberSettingsUserFieldValuesCompletedEventHandler GetSalesLineItemsCustomerItemNumberSettingsUserFieldValuesCompleted;
        
        public event GetSalesLineItemsItemRolldownsUserFieldValuesCompletedEventHandler GetSalesLineItemsItemRolldownsUserFieldValuesCompleted;
        
        /// <summary>
        /// GPInitSalesLines_WithDecimalQtyCompleted is independent of the GPInitSalesLinesCompleted
        /// and InitSalesLinesCompleted events declared later.
        /// </summary>
        public event GPInitSalesLines_WithDecimalQtyCompletedEventHandler GPInitSalesLines_WithDecimalQtyCompleted;
        
        public event GetMatrixLinkedItemListCompletedEventHandler GetMatrixLinkedItemListCompleted;
        
        public event GetMatrixItemInformationCompletedEventHandler GetMatrixItemInformationCompleted;
        
        public event InitMatrixItemsCompletedEventHandler InitMatrixItemsCompleted;
        
        public event GetPurchaseLineItemUserFieldsCompletedEventHandler GetPurchaseLineItemUserFieldsCompleted;
        
        public event GetPurchaseLineItemUserFieldValuesCompletedEventHandler GetPurchaseLineItemUserFieldValuesCompleted;
        
        public event GetPurchaseLineItemUserFieldValuesBySqlWhereCompletedEventHandler GetPurchaseLineItemUserFieldValuesBySqlWhereCompleted;
        
        public event GetPrimaryVendorItemCompletedEventHandler GetPrimaryVendorItemCompleted;
        
        public event GetSalesDocumentSharedCustomerUserFieldValuesCompletedEventHandler GetSalesDocumentSharedCustomerUserFieldValuesCompleted;
        
        public event GetSalesDocumentSharedContactUserFieldValuesCompletedEventHandler GetSalesDocumentSharedContactUserFieldValuesCompleted;
        
        public event GetCustomerSharedProspectUserFieldValuesCompletedEventHandler GetCustomerSharedProspectUserFieldValuesCompleted;
        
        public event GetContactSharedCRMContactUserFieldValuesCompletedEventHandler GetContactSharedCRMContactUserFieldValuesCompleted;
        
        public event GetItemMasterAndSharedOpportunityLineItemUdfsCompletedEventHandler GetItemMasterAndSharedOpportunityLineItemUdfsCompleted;
        
        public event InitKitComponentsCompletedEventHandler InitKitComponentsCompleted;
        
        public event GetConvertOpportunityToQuoteInfoCompletedEventHandler GetConvertOpportunityToQuoteInfoCompleted;
        
        /// <summary>
        /// A handler delegate keeps a reference to its target object, so any subscriber stays
        /// reachable for as long as this service instance lives. Remove handlers with -= when the
        /// subscriber is finished with the instance.
        /// </summary>
        public event GetCompanySearchListCompletedEventHandler GetCompanySearchListCompleted;

        public event GetOpportunityLinkSearchListCompletedEventHandler GetOpportunityLinkSearchListCompleted;

        public event ConvertOpportunityToQuoteCompletedEventHandler ConvertOpportunityToQuoteCompleted;
        
        public event Interaction_SaveWithUDFsCompletedEventHandler Interaction_SaveWithUDFsCompleted;
        
        public event GetInteractionUserFieldsCompletedEventHandler GetInteractionUserFieldsCompleted;
        
        public event GetInteractionUserFieldValuesCompletedEventHandler GetInteractionUserFieldValuesCompleted;
        
        public event SaveInteractionUserFieldValuesCompletedEventHandler SaveInteractionUserFieldValuesCompleted;
        
        public event SaveChunkedInteractionImageUdfCompletedEventHandler SaveChunkedInteractionImageUdfCompleted;
        
        public event GetInteractionContactListCompletedEventHandler GetInteractionContactListCompleted;
        
        public event SaveChunkedSalesLineItemImageUdfCompletedEventHandler SaveChunkedSalesLineItemImageUdfCompleted;
        
        public event SaveChunkedProspectImageUdfCompletedEventHandler SaveChunkedProspectImageUdfCompleted;
        
        public event FinishImageUdfChunkingCompletedEventHandler FinishImageUdfChunkingCompleted;

        /// <summary>
        /// RequestDeviceActivationCompleted and LoginAndAuthenticateCompleted are ordinary
        /// field-like events, like the rest. Nothing in this class ties them to any other event.
        /// </summary>
        public event RequestDeviceActivationCompletedEventHandler RequestDeviceActivationCompleted;
        
        public event LoginAndAuthenticateCompletedEventHandler LoginAndAuthenticateCompleted;
        
        public event GetSalesDocumentLookupListCompletedEventHandler GetSalesDocumentLookupListCompleted;
        
        public event Get_Available_Prospect_Cols_For_EditCompletedEventHandler Get_Available_Prospect_Cols_For_EditCompleted;
        
        public event Prospect_SaveCompletedEventHandler Prospect_SaveCompleted;
        
        public event DeleteProspectCompletedEventHandler DeleteProspectCompleted;
        
        public event SaveProspectUserFieldValuesCompletedEventHandler SaveProspectUserFieldValuesCompleted;
        
        public event Get_Available_CRM_Contact_Cols_For_EditCompletedEventHandler Get_Available_CRM_Contact_Cols_For_EditCompleted;
        
        /// <summary>
        /// This event and CRMContactSaveCompleted on the next line differ only by an underscore.
        /// They are separate events with separate delegate types.
        /// </summary>
        public event CRMContact_SaveCompletedEventHandler CRMContact_SaveCompleted;
        
        public event CRMContactSaveCompletedEventHandler CRMContactSaveCompleted;
        
        public event DeleteCRMContactCompletedEventHandler DeleteCRMContactCompleted;
        
        public event GetCRMContactUserFieldValuesCompletedEventHandler GetCRMContactUserFieldValuesCompleted;
        
        public event GetCRMContactUserFieldsCompletedEventHandler GetCRMContactUserFieldsCompleted;
        
        public event SaveCRMContactUserFieldValuesCompletedEventHandler SaveCRMContactUserFieldValuesCompleted;
        
        public event SaveChunkedCRMContactImageUdfCompletedEventHandler SaveChunkedCRMContactImageUdfCompleted;

        public event SavePayFabricTransactionAndCCACompletedEventHandler SavePayFabricTransactionAndCCACompleted;

        public event ProcessDeletePayFabricAndSaveToCCACompletedEventHandler ProcessDeletePayFabricAndSaveToCCACompleted;
        
        /// <summary>
        /// When an event is invoked, handlers run in the order they were added. An exception thrown
        /// by one handler stops the handlers after it.
        /// </summary>
        public event GetSystemInformationCompletedEventHandler GetSystemInformationCompleted;
        
        public event GetPayFabricTransactionIfDocNotLockedCompletedEventHandler GetPayFabricTransactionIfDocNotLockedCompleted;
        
        public event GetPayFabricTransactionIdsForDocCompletedEventHandler GetPayFabricTransactionIdsForDocCompleted;
        
        public event GetCreditCardDeviceForUserCompletedEventHandler GetCreditCardDeviceForUserCompleted;
        
        public event GetFullSystemReportListCompletedEventHandler GetFullSystemReportListCompleted;
        
        public event GetTabManagerTabsBySqlWhereCompletedEventHandler GetTabManagerTabsBySqlWhereCompleted;
        
        public event GetTabManagerAssignedUDFsBySqlWhereCompletedEventHandler GetTabManagerAssignedUDFsBySqlWhereCompleted;
        
        public event GetTabManagerFiltersBySqlWhereCompletedEventHandler GetTabManagerFiltersBySqlWhereCompleted;
        
        /// <summary>
        /// Adding and removing handlers on a field-like event is done atomically by the language,
        /// so subscriptions made from different threads do not overwrite each other.
        /// </summary>
        public event GetServerUtcDateTimeCompletedEventHandler GetServerUtcDateTimeCompleted;
        
        public event LoadTabManagerTabInfoCompletedEventHandler LoadTabManagerTabInfoCompleted;
        
        public event GetSalesDocumentIDsCompletedEventHandler GetSalesDocumentIDsCompleted;

        public event GetLotNumsListCompletedEventHandler GetLotNumsListCompleted;

        public event GetSerialNumsListCompletedEventHandler GetSerialNumsListCompleted;

        public event GetItemFulfillmentCompletedEventHandler GetItemFulfillmentCompleted;

        public event GetReturnableLotNumsListCompletedEventHandler GetReturnableLotNumsListCompleted;

        public event GetReturnableSerialNumsListCompletedEventHandler GetReturnableSerialNumsListCompleted;

        public event GetBinsListCompletedEventHandler GetBinsListCompleted;

        public event GetFulfillmentsCompletedEventHandler GetFulfillmentsCompleted;

        public event SalesDocument_SaveAndFulfillCompletedEventHandler SalesDocument_SaveAndFulfillCompleted;

        /// <summary>
        /// ConvertProspectToCustomerCompleted and CompleteOfflineProspectConversionCompleted are
        /// independent events; subscribing to one does not attach a handler to the other.
        /// </summary>
        public event ConvertProspectToCustomerCompletedEventHandler ConvertProspectToCustomerCompleted;
        
        public event CompleteOfflineProspectConversionCompletedEventHandler CompleteOfflineProspectConversionCompleted;
        
        public event GetOpportunityUserFieldsCompletedEventHandler GetOpportunityUserFieldsCompleted;
        
        public event GetOpportunityUserFieldValuesCompletedEventHandler GetOpportunityUserFieldValuesCompleted;
        
        public event SaveOpportunityUserFieldValuesCompletedEventHandler SaveOpportunityUserFieldValuesCompleted;
        
        public event GetOpportunityLineItemUserFieldsCompletedEventHandler GetOpportunityLineItemUserFieldsCompleted;
        
        public event GetGPOpportunityLineItemUserFieldValuesCompletedEventHandler GetGPOpportunityLineItemUserFieldValuesCompleted;
        
        public event GetFullLineItemUdfsForOpportunityCompletedEventHandler GetFullLineItemUdfsForOpportunityCompleted;
        
        public event ValidateOpportunityLineItemUserFieldValuesCompletedEventHandler ValidateOpportunityLineItemUserFieldValuesCompleted;
        
        public event SaveGPOpportunityLineItemUserFieldValuesCompletedEventHandler SaveGPOpportunityLineItemUserFieldValuesCompleted;
        
        public event SaveChunkedOpportunityImageUdfCompletedEventHandler SaveChunkedOpportunityImageUdfCompleted;
        
        public event SaveChunkedOpportunityLineItemImageUdfCompletedEventHandler SaveChunkedOpportunityLineItemImageUdfCompleted;
        
        public event GetOpportunityLineItemSharedItemMasterUserFieldValuesCompletedEventHandler GetOpportunityLineItemSharedItemMasterUserFieldValuesCompleted;
        
        public event GetOpportunityLineItemListCompletedEventHandler GetOpportunityLineItemListCompleted;
        
        public event GetOpportunityStatusListCompletedEventHandler GetOpportunityStatusListCompleted;
        
        public event GetOpportunityListCompletedEventHandler GetOpportunityListCompleted;
        
        public event GetOpportunityInteractionListCompletedEventHandler GetOpportunityInteractionListCompleted;
        
        public event GetOpportunityProspectListCompletedEventHandler GetOpportunityProspectListCompleted;
        
        public event GetOpportunityCustomerListCompletedEventHandler GetOpportunityCustomerListCompleted;
        
        public event GetOpportunityInteractionLinkListCompletedEventHandler GetOpportunityInteractionLinkListCompleted;
        
        public event GetOpportunityProspectLinkListCompletedEventHandler GetOpportunityProspectLinkListCompleted;
        
        public event GetOpportunityCustomerLinkListCompletedEventHandler GetOpportunityCustomerLinkListCompleted;
        
        public event GetOpportunityCompletedEventHandler GetOpportunityCompleted;
        
        public event GetFullOpportunityCompletedEventHandler GetFullOpportunityCompleted;
        
        public event DeleteOpportunityCompletedEventHandler DeleteOpportunityCompleted;

        public event SaveItemMasterUserFieldValuesCompletedEventHandler SaveItemMasterUserFieldValuesCompleted;

        public event SaveGPSalesDocUserFieldValuesCompletedEventHandler SaveGPSalesDocUserFieldValuesCompleted;

        public event ValidateSalesLineItemUserFieldValuesCompletedEventHandler ValidateSalesLineItemUserFieldValuesCompleted;

        /// <summary>
        /// SaveGPSalesLineItemUserFieldValuesCompleted and the ForDoc variant on the following line
        /// are separate events with separate delegate types.
        /// </summary>
        public event SaveGPSalesLineItemUserFieldValuesCompletedEventHandler SaveGPSalesLineItemUserFieldValuesCompleted;

        public event SaveGPSalesLineItemUserFieldValuesForDocCompletedEventHandler SaveGPSalesLineItemUserFieldValuesForDocCompleted;

        public event GetPaymentSearchListCompletedEventHandler GetPaymentSearchListCompleted;

        public event ProcessPaymentCompletedEventHandler ProcessPaymentCompleted;

        public event GetPayFabricTransactionListCompletedEventHandler GetPayFabricTransactionListCompleted;

        public event SavePayFabricTransactionCompletedEventHandler SavePayFabricTransactionCompleted;

        public event ProcessDeletePayFabricCompletedEventHandler ProcessDeletePayFabricCompleted;

        public event DeletePayFabricTransactionCompletedEventHandler DeletePayFabricTransactionCompleted;

        public event DeleteGPPaymentTransactionCompletedEventHandler DeleteGPPaymentTransactionCompleted;

        public event InitializePaymentCompletedEventHandler InitializePaymentCompleted;

        public event GetPriceLevelForLineItemCompletedEventHandler GetPriceLevelForLineItemCompleted;

        public event QBGetEmailsForCustomerCompletedEventHandler QBGetEmailsForCustomerCompleted;

        public event GetTaxCodeListCompletedEventHandler GetTaxCodeListCompleted;

        public event GetSystemUserExtendedCompletedEventHandler GetSystemUserExtendedCompleted;

        public event GetItemComponentListCompletedEventHandler GetItemComponentListCompleted;

        public event GetSalesDocumentPaymentListCompletedEventHandler GetSalesDocumentPaymentListCompleted;

        public event GetEndOfDayReportCompletedEventHandler GetEndOfDayReportCompleted;

        public event GetSalesCommentsListCompletedEventHandler GetSalesCommentsListCompleted;

        public event GetSalesDocumentGPUDFListValuesCompletedEventHandler GetSalesDocumentGPUDFListValuesCompleted;

        public event GetQuickPickCategoryBySqlWhereCompletedEventHandler GetQuickPickCategoryBySqlWhereCompleted;

        public event GetQuickPickItemBySqlWhereCompletedEventHandler GetQuickPickItemBySqlWhereCompleted;

        public event GetBreadCrumbsCompletedEventHandler GetBreadCrumbsCompleted;

        public event GetSalesDocumentCompletedEventHandler GetSalesDocumentCompleted;

        public event GetFullSalesDocumentCompletedEventHandler GetFullSalesDocumentCompleted;

        public event GetFullLineItemUdfsForDocCompletedEventHandler GetFullLineItemUdfsForDocCompleted;

        public event GetProspectListCompletedEventHandler GetProspectListCompleted;

        public event GetProspectClassListCompletedEventHandler GetProspectClassListCompleted;

        public event GetProspectSourceListCompletedEventHandler GetProspectSourceListCompleted;

        public event GetCRMContactListCompletedEventHandler GetCRMContactListCompleted;

        public event GetInteractionListCompletedEventHandler GetInteractionListCompleted;

        public event GetCustomerInteractionListCompletedEventHandler GetCustomerInteractionListCompleted;

        public event GetCustomerInteractionLinkListCompletedEventHandler GetCustomerInteractionLinkListCompleted;

        public event GetProspectInteractionListCompletedEventHandler GetProspectInteractionListCompleted;

        public event GetProspectInteractionLinkListCompletedEventHandler GetProspectInteractionLinkListCompleted;

        public event GetSalesDocumentInteractionListCompletedEventHandler GetSalesDocumentInteractionListCompleted;

        public event GetSalesDocumentInteractionLinkListCompletedEventHandler GetSalesDocumentInteractionLinkListCompleted;

        public event GetCRMContactInteractionListCompletedEventHandler GetCRMContactInteractionListCompleted;

        public event GetCRMContactInteractionLinkListCompletedEventHandler GetCRMContactInteractionLinkListCompleted;

        public event Get_Available_Interaction_Cols_For_EditCompletedEventHandler Get_Available_Interaction_Cols_For_EditCompleted;

        public event GetSystemUserListCompletedEventHandler GetSystemUserListCompleted;

        public event GenericInteraction_SaveCompletedEventHandler GenericInteraction_SaveCompleted;
        
        public event NewCustomerInteraction_SaveCompletedEventHandler NewCustomerInteraction_SaveCompleted;
        
        public event NewSalesDocInteraction_SaveCompletedEventHandler NewSalesDocInteraction_SaveCompleted;
        
        public event NewProspectInteraction_SaveCompletedEventHandler NewProspectInteraction_SaveCompleted;
        
        public event NewCRMContactInteraction_SaveCompletedEventHandler NewCRMContactInteraction_SaveCompleted;
        
        public event AddCustomerInteractionLinkCompletedEventHandler AddCustomerInteractionLinkCompleted;
        
        public event AddSalesDocInteractionLinkCompletedEventHandler AddSalesDocInteractionLinkCompleted;
        
        public event AddProspectInteractionLinkCompletedEventHandler AddProspectInteractionLinkCompleted;
        
        public event AddCRMContactInteractionLinkCompletedEventHandler AddCRMContactInteractionLinkCompleted;
        
        public event DeleteInteractionCompletedEventHandler DeleteInteractionCompleted;
        
        public event GetFullProspectCompletedEventHandler GetFullProspectCompleted;
        
        public event GetProspectCompletedEventHandler GetProspectCompleted;
        
        public event GetCustomerItemNumberCompletedEventHandler GetCustomerItemNumberCompleted;
        
        public event ApplyCustomerItemNumberCompletedEventHandler ApplyCustomerItemNumberCompleted;
        
        public event GetProspectUserFieldValuesCompletedEventHandler GetProspectUserFieldValuesCompleted;
        
        public event GetProspectUserFieldsCompletedEventHandler GetProspectUserFieldsCompleted;
        
        /// <summary>
        /// ReceiveFirstImageUdfChunkCompleted and ReceiveNextImageUdfChunkCompleted are two
        /// independent events; a handler must be added to each one it should be attached to.
        /// </summary>
        public event ReceiveFirstImageUdfChunkCompletedEventHandler ReceiveFirstImageUdfChunkCompleted;
        
        public event ReceiveNextImageUdfChunkCompletedEventHandler ReceiveNextImageUdfChunkCompleted;
        
        public event SaveChunkedCustomerImageUdfCompletedEventHandler SaveChunkedCustomerImageUdfCompleted;
        
        public event SaveChunkedContactImageUdfCompletedEventHandler SaveChunkedContactImageUdfCompleted;
        
        public event SaveChunkedSalesDocImageUdfCompletedEventHandler SaveChunkedSalesDocImageUdfCompleted;
        
        public event ShouldDisplayVerboseExceptionInformationCompletedEventHandler ShouldDisplayVerboseExceptionInformationCompleted;
        
        /// <summary>
        /// The plain variant of the FinishOfflineSqliteDatabaseRequest events. The ErrorList
        /// variant follows on the next line; the WithResults variant is declared near the top of
        /// the list.
        /// </summary>
        public event FinishOfflineSqliteDatabaseRequestCompletedEventHandler FinishOfflineSqliteDatabaseRequestCompleted;
        
        public event FinishOfflineSqliteDatabaseRequestWithErrorListCompletedEventHandler FinishOfflineSqliteDatabaseRequestWithErrorListCompleted;
        
        public event GetOfflineSQLiteDatabaseChunkCompletedEventHandler GetOfflineSQLiteDatabaseChunkCompleted;
        
        public event GetSizeOfflineDatabaseCompletedEventHandler GetSizeOfflineDatabaseCompleted;
        
        public event RequestGenerateOfflineSqliteDatabaseCompletedEventHandler RequestGenerateOfflineSqliteDatabaseCompleted;
        
        public event GetTaxScheduleListCompletedEventHandler GetTaxScheduleListCompleted;
        
        public event GetSalesRepListCompletedEventHandler GetSalesRepListCompleted;
        
        public event GetSalesTerritoryListCompletedEventHandler GetSalesTerritoryListCompleted;
        
        public event GetItemMasterForBarcodeCompletedEventHandler GetItemMasterForBarcodeCompleted;
        
        public event LogUnhandledErrorCompletedEventHandler LogUnhandledErrorCompleted;
        
        public event TryLockDocCompletedEventHandler TryLockDocCompleted;
        
        public event RemoveDocLockCompletedEventHandler RemoveDocLockCompleted;
        
        /// <summary>
        /// UpdateSalesPersonIdCompleted and UpdateSalesPersonIdWithSalesPersonIdCompleted, further
        /// down, are separate events. The same split applies to the sales-territory and
        /// tax-schedule events.
        /// </summary>
        public event UpdateSalesPersonIdCompletedEventHandler UpdateSalesPersonIdCompleted;
        
        public event UpdateSalesTerritoryCompletedEventHandler UpdateSalesTerritoryCompleted;
        
        public event UpdateTaxScheduleCompletedEventHandler UpdateTaxScheduleCompleted;
        
        public event UpdateSalesPersonIdWithSalesPersonIdCompletedEventHandler UpdateSalesPersonIdWithSalesPersonIdCompleted;

        public event UpdateSalesTerritoryWithSalesTerritoryCompletedEventHandler UpdateSalesTerritoryWithSalesTerritoryCompleted;

        public event UpdateTaxScheduleWithTaxScheduleCompletedEventHandler UpdateTaxScheduleWithTaxScheduleCompleted;

        public event UpdateCatalogParQuantitiesCompletedEventHandler UpdateCatalogParQuantitiesCompleted;
        
        public event RequestGenerateDemoDatabaseCompletedEventHandler RequestGenerateDemoDatabaseCompleted;
        
        /// <summary>
        /// InitSalesLinesCompleted, GPInitSalesLinesCompleted and
        /// GPInitSalesLineItemsWithUDFsCompleted are three independent events, each with its own
        /// delegate type.
        /// </summary>
        public event InitSalesLinesCompletedEventHandler InitSalesLinesCompleted;
        
        public event GPInitSalesLinesCompletedEventHandler GPInitSalesLinesCompleted;
        
        public event AddItemComponentsOnlyCompletedEventHandler AddItemComponentsOnlyCompleted;

        public event GPInitSalesLineItemsWithUDFsCompletedEventHandler GPInitSalesLineItemsWithUDFsCompleted; 

        public event UpdateDispatchRouteStopCompletedEventHandler UpdateDispatchRouteStopCompleted;
        
        public event DispatchRouteStop_SaveCompletedEventHandler DispatchRouteStop_SaveCompleted;
        
        public event DispatchDriver_SaveCompletedEventHandler DispatchDriver_SaveCompleted;
        
        public event DispatchVehicle_SaveCompletedEventHandler DispatchVehicle_SaveCompleted;
        
        public event DispatchDriverSchedule_SaveCompletedEventHandler DispatchDriverSchedule_SaveCompleted;
        
        public event DispatchVehicleSchedule_SaveCompletedEventHandler DispatchVehicleSchedule_SaveCompleted;
        
        public event GetDispatchRouteDetailsCompletedEventHandler GetDispatchRouteDetailsCompleted;
        
        public event GetDispatchDataCompletedEventHandler GetDispatchDataCompleted;
        
        public event GetDispatchRouteStopLinkedSalesDocNumsCompletedEventHandler GetDispatchRouteStopLinkedSalesDocNumsCompleted;
        
        public event GetBareItemsCompletedEventHandler GetBareItemsCompleted;
        
        public event GetCatalogHeaderInformationCompletedEventHandler GetCatalogHeaderInformationCompleted;
        
        public event GetQuickPickCategoryListCompletedEventHandler GetQuickPickCategoryListCompleted;
        
        public event GetQuickPickItemListCompletedEventHandler GetQuickPickItemListCompleted;
        
        public event GetDispatchAppointmentStatusListCompletedEventHandler GetDispatchAppointmentStatusListCompleted;
        
        public event GetDispatchAppointmentTypeListCompletedEventHandler GetDispatchAppointmentTypeListCompleted;
        
        public event GetDispatchDriverListCompletedEventHandler GetDispatchDriverListCompleted;
        
        public event GetDispatchDriverScheduleListCompletedEventHandler GetDispatchDriverScheduleListCompleted;
        
        public event GetDispatchRouteListCompletedEventHandler GetDispatchRouteListCompleted;
        
        public event GetDispatchRouteStopListCompletedEventHandler GetDispatchRouteStopListCompleted;
        
        public event GetDispatchVehicleListCompletedEventHandler GetDispatchVehicleListCompleted;
        
        public event GetDispatchVehicleScheduleListCompletedEventHandler GetDispatchVehicleScheduleListCompleted;
        
        public event GetTabManagerTabsListCompletedEventHandler GetTabManagerTabsListCompleted;
        
        public event GetTabManagerAssignedUDFsListCompletedEventHandler GetTabManagerAssignedUDFsListCompleted;
        
        /// <summary>
        /// GetGPSalesDocUserFieldValuesCompleted and GetSalesDocUserFieldValuesCompleted on the
        /// next line are separate events; a handler added to one is not attached to the other.
        /// </summary>
        public event GetGPSalesDocUserFieldValuesCompletedEventHandler GetGPSalesDocUserFieldValuesCompleted;
        
        public event GetSalesDocUserFieldValuesCompletedEventHandler GetSalesDocUserFieldValuesCompleted;
        
        public event GetSalesDocumentUserFieldsCompletedEventHandler GetSalesDocumentUserFieldsCompleted;
        
        public event GetGPSalesLineItemUserFieldValuesCompletedEventHandler GetGPSalesLineItemUserFieldValuesCompleted;
        
        public event GetGPSalesLineItemUserFieldValuesForDocCompletedEventHandler GetGPSalesLineItemUserFieldValuesForDocCompleted;
        
        public event GetSalesLineItemUserFieldsCompletedEventHandler GetSalesLineItemUserFieldsCompleted;
        
        public event GetCustomerUserFieldValuesCompletedEventHandler GetCustomerUserFieldValuesCompleted;
        
        public event GetCustomerUserFieldsCompletedEventHandler GetCustomerUserFieldsCompleted;
        
        public event GetContactUserFieldValuesCompletedEventHandler GetContactUserFieldValuesCompleted;
        
        public event GetContactUserFieldsCompletedEventHandler GetContactUserFieldsCompleted;
        
        public event GetItemMasterUserFieldValuesCompletedEventHandler GetItemMasterUserFieldValuesCompleted;
        
        public event GetItemMasterUserFieldsCompletedEventHandler GetItemMasterUserFieldsCompleted;
        
        public event GetSalesLineItemSharedItemMasterUserFieldValuesCompletedEventHandler GetSalesLineItemSharedItemMasterUserFieldValuesCompleted;
        
        public event GetSalesLineItemsSharedItemMasterUserFieldValuesCompletedEventHandler GetSalesLineItemsSharedItemMasterUserFieldValuesCompleted;
        
        public event SaveCustomerUserFieldValuesCompletedEventHandler SaveCustomerUserFieldValuesCompleted;
        
        public event SaveContactUserFieldValuesCompletedEventHandler SaveContactUserFieldValuesCompleted;
        
        public event GetCRMNoteListCompletedEventHandler GetCRMNoteListCompleted;
        
        public event GetPurchaseOrderListCompletedEventHandler GetPurchaseOrderListCompleted;
        
        public event GetPurchaseLineItemListCompletedEventHandler GetPurchaseLineItemListCompleted;
        
        public event GetPurchaseOrderAuditListCompletedEventHandler GetPurchaseOrderAuditListCompleted;
        
        public event GetItemMasterListCompletedEventHandler GetItemMasterListCompleted;
        
        public event GetVendorItemsListCompletedEventHandler GetVendorItemsListCompleted;
        
        public event GetVendorListCompletedEventHandler GetVendorListCompleted;
        
        public event GetCustomerARMeasuresListCompletedEventHandler GetCustomerARMeasuresListCompleted;
        
        public event GetPurchaseLineSearchListCompletedEventHandler GetPurchaseLineSearchListCompleted;
        
        public event GetSalesLineSearchListCompletedEventHandler GetSalesLineSearchListCompleted;
        
        public event GetRecentItemsCompletedEventHandler GetRecentItemsCompleted;
        
        public event GetSystemSecurityListCompletedEventHandler GetSystemSecurityListCompleted;
        
        public event GetUofMListCompletedEventHandler GetUofMListCompleted;
        
        public event GetUofMScheduleListCompletedEventHandler GetUofMScheduleListCompleted;
        
        public event GetPaymentTermsListCompletedEventHandler GetPaymentTermsListCompleted;
        
        public event GetShippingMethodListCompletedEventHandler GetShippingMethodListCompleted;
        
        public event GetLocationListCompletedEventHandler GetLocationListCompleted;
        
        public event GetCurrencyListCompletedEventHandler GetCurrencyListCompleted;
        
        public event GetFullItemPriceListCompletedEventHandler GetFullItemPriceListCompleted;
        
        /// <summary>
        /// GetItemPriceCompleted, GetConvertedItemPriceCompleted and GetFullItemPriceCompleted are
        /// separate events. The same is true of GetFullItemPriceListCompleted and
        /// GetGPItemPriceListCompleted.
        /// </summary>
        public event GetItemPriceCompletedEventHandler GetItemPriceCompleted;
        
        public event GetConvertedItemPriceCompletedEventHandler GetConvertedItemPriceCompleted;
        
        public event GetOfflineImagesCompletedEventHandler GetOfflineImagesCompleted;
        
        public event GetFullItemPriceCompletedEventHandler GetFullItemPriceCompleted;
        
        public event GetPriceLevelListCompletedEventHandler GetPriceLevelListCompleted;
        
        public event GetCustomerYTDCompletedEventHandler GetCustomerYTDCompleted;

        public event GetEmailTemplateListCompletedEventHandler GetEmailTemplateListCompleted;

        public event GetSystemUserEmailListCompletedEventHandler GetSystemUserEmailListCompleted;

        public event GetSystemReportListCompletedEventHandler GetSystemReportListCompleted;

        public event GetSalesDocTypeListCompletedEventHandler GetSalesDocTypeListCompleted;

        public event GetEmailListCompletedEventHandler GetEmailListCompleted;

        public event GetPhoneListCompletedEventHandler GetPhoneListCompleted;

        public event GetGPItemPriceListCompletedEventHandler GetGPItemPriceListCompleted;

        public event GetCustomerClassListCompletedEventHandler GetCustomerClassListCompleted;

        public event GetSystemSettingListCompletedEventHandler GetSystemSettingListCompleted;

        /// <summary>
        /// Last event in the list, following the same rules as the rest: it stays null until a
        /// handler is added, and code outside the class can only add or remove handlers.
        /// </summary>
        public event GetCustomerSalesSummaryListCompletedEventHandler GetCustomerSalesSummaryListCompleted; 
    }
}
