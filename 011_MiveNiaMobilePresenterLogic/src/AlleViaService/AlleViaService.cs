#pragma warning disable 1591

namespace MiveNia.Mobile.PresenterLogic.AlleViaService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4084.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BasicHttpBinding_IAlleViaService", Namespace="http://tempuri.org/")]
    public partial class AlleViaService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback MakeOpportunityHistoricalOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteOpportunityCustomerLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteOpportunityProspectLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback Opportunity_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback NewOpportunityInteraction_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddOpportunityInteractionLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddOpportunityProspectLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddOpportunityCustomerLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUofMByItemMasterListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOfflineDocNumbersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCRMContactLookupListOperationCompleted;
        
        private System.Threading.SendOrPostCallback FinishOfflineSqliteDatabaseRequestWithResultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKitComponentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback Prospect_SaveWithContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesDocument_TransferQuoteOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadQuickReportUDFDataTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadQuickReportUDFDataTableWithSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemMaster_SaveUdfsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemMasterSaveUdfsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveChunkedItemMasterImageUdfOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesDocumentTrackingNumberListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesDocumentTrackingNumber_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSalesDocumentTrackingNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProspectLookupListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProspectContactListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProspectContactLinkListOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddProspectContactLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpportunityLookupListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpportunityContactListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpportunityContactLinkListOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddOpportunityContactLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesLineItemsCustomerItemNumberSettingsUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesLineItemsItemRolldownsUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GPInitSalesLines_WithDecimalQtyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMatrixLinkedItemListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMatrixItemInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback InitMatrixItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchaseLineItemUserFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchaseLineItemUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchaseLineItemUserFieldValuesBySqlWhereOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrimaryVendorItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesDocumentSharedCustomerUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesDocumentSharedContactUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerSharedProspectUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContactSharedCRMContactUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemMasterAndSharedOpportunityLineItemUdfsOperationCompleted;
        
        private System.Threading.SendOrPostCallback InitKitComponentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConvertOpportunityToQuoteInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanySearchListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpportunityLinkSearchListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConvertOpportunityToQuoteOperationCompleted;
        
        private System.Threading.SendOrPostCallback Interaction_SaveWithUDFsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInteractionUserFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInteractionUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveInteractionUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveChunkedInteractionImageUdfOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInteractionContactListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveChunkedSalesLineItemImageUdfOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveChunkedProspectImageUdfOperationCompleted;
        
        private System.Threading.SendOrPostCallback FinishImageUdfChunkingOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequestDeviceActivationOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginAndAuthenticateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesDocumentLookupListOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Available_Prospect_Cols_For_EditOperationCompleted;
        
        private System.Threading.SendOrPostCallback Prospect_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteProspectOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveProspectUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Available_CRM_Contact_Cols_For_EditOperationCompleted;
        
        private System.Threading.SendOrPostCallback CRMContact_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CRMContactSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCRMContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCRMContactUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCRMContactUserFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCRMContactUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveChunkedCRMContactImageUdfOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePayFabricTransactionAndCCAOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessDeletePayFabricAndSaveToCCAOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSystemInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPayFabricTransactionIfDocNotLockedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPayFabricTransactionIdsForDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCreditCardDeviceForUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFullSystemReportListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTabManagerTabsBySqlWhereOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTabManagerAssignedUDFsBySqlWhereOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTabManagerFiltersBySqlWhereOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServerUtcDateTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadTabManagerTabInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesDocumentIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLotNumsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSerialNumsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemFulfillmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReturnableLotNumsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReturnableSerialNumsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBinsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFulfillmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesDocument_SaveAndFulfillOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConvertProspectToCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompleteOfflineProspectConversionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpportunityUserFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpportunityUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveOpportunityUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpportunityLineItemUserFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGPOpportunityLineItemUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFullLineItemUdfsForOpportunityOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateOpportunityLineItemUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveGPOpportunityLineItemUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveChunkedOpportunityImageUdfOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveChunkedOpportunityLineItemImageUdfOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpportunityLineItemSharedItemMasterUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpportunityLineItemListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpportunityStatusListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpportunityListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpportunityInteractionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpportunityProspectListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpportunityCustomerListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpportunityInteractionLinkListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpportunityProspectLinkListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpportunityCustomerLinkListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOpportunityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFullOpportunityOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteOpportunityOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveItemMasterUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveGPSalesDocUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateSalesLineItemUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveGPSalesLineItemUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveGPSalesLineItemUserFieldValuesForDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPaymentSearchListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPayFabricTransactionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePayFabricTransactionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProcessDeletePayFabricOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePayFabricTransactionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteGPPaymentTransactionOperationCompleted;
        
        private System.Threading.SendOrPostCallback InitializePaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPriceLevelForLineItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback QBGetEmailsForCustomerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaxCodeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSystemUserExtendedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemComponentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesDocumentPaymentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEndOfDayReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesCommentsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesDocumentGPUDFListValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQuickPickCategoryBySqlWhereOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQuickPickItemBySqlWhereOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBreadCrumbsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFullSalesDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFullLineItemUdfsForDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProspectListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProspectClassListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProspectSourceListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCRMContactListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInteractionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerInteractionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerInteractionLinkListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProspectInteractionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProspectInteractionLinkListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesDocumentInteractionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesDocumentInteractionLinkListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCRMContactInteractionListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCRMContactInteractionLinkListOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Available_Interaction_Cols_For_EditOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSystemUserListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenericInteraction_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback NewCustomerInteraction_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback NewSalesDocInteraction_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback NewProspectInteraction_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback NewCRMContactInteraction_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCustomerInteractionLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSalesDocInteractionLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddProspectInteractionLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCRMContactInteractionLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteInteractionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFullProspectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProspectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerItemNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplyCustomerItemNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProspectUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProspectUserFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveFirstImageUdfChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReceiveNextImageUdfChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveChunkedCustomerImageUdfOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveChunkedContactImageUdfOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveChunkedSalesDocImageUdfOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShouldDisplayVerboseExceptionInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback FinishOfflineSqliteDatabaseRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback FinishOfflineSqliteDatabaseRequestWithErrorListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOfflineSQLiteDatabaseChunkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSizeOfflineDatabaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequestGenerateOfflineSqliteDatabaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaxScheduleListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesRepListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesTerritoryListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemMasterForBarcodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogUnhandledErrorOperationCompleted;
        
        private System.Threading.SendOrPostCallback TryLockDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveDocLockOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSalesPersonIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSalesTerritoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTaxScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSalesPersonIdWithSalesPersonIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSalesTerritoryWithSalesTerritoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTaxScheduleWithTaxScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCatalogParQuantitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequestGenerateDemoDatabaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback InitSalesLinesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GPInitSalesLinesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddItemComponentsOnlyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GPInitSalesLineItemsWithUDFsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDispatchRouteStopOperationCompleted;
        
        private System.Threading.SendOrPostCallback DispatchRouteStop_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DispatchDriver_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DispatchVehicle_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DispatchDriverSchedule_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DispatchVehicleSchedule_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDispatchRouteDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDispatchDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDispatchRouteStopLinkedSalesDocNumsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBareItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCatalogHeaderInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQuickPickCategoryListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQuickPickItemListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDispatchAppointmentStatusListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDispatchAppointmentTypeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDispatchDriverListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDispatchDriverScheduleListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDispatchRouteListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDispatchRouteStopListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDispatchVehicleListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDispatchVehicleScheduleListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTabManagerTabsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTabManagerAssignedUDFsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGPSalesDocUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesDocUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesDocumentUserFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGPSalesLineItemUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGPSalesLineItemUserFieldValuesForDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesLineItemUserFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerUserFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContactUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContactUserFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemMasterUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemMasterUserFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesLineItemSharedItemMasterUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesLineItemsSharedItemMasterUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCustomerUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveContactUserFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCRMNoteListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchaseOrderListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchaseLineItemListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchaseOrderAuditListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemMasterListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVendorItemsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVendorListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerARMeasuresListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPurchaseLineSearchListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesLineSearchListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecentItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSystemSecurityListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUofMListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUofMScheduleListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPaymentTermsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetShippingMethodListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocationListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrencyListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFullItemPriceListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConvertedItemPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOfflineImagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFullItemPriceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPriceLevelListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerYTDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmailTemplateListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSystemUserEmailListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSystemReportListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesDocTypeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmailListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPhoneListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGPItemPriceListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerClassListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSystemSettingListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerSalesSummaryListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesDocumentIDListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesDocumentLockListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorkflowSummaryListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorkflowQueueListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorkflowQueueSummaryListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUOfMScheduleDetailListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInventoryByLocListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckBookMasterListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCreditCardProcessorListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCreditCardListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCatalogListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCatalogLineItemListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNextBatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback Email_ReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReportPdfBytesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGlobalEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBodyOperationCompleted;
        
        private System.Threading.SendOrPostCallback CRMNote_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Interaction_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Edit_Interaction_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCRMNoteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesSetupListOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePhoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCustomerSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback Email_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Phone_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DuplicateContactLinksOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOfflineGPDocNumbersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyLogoForPrintingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetItemImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQuickPickItemImageUDFOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoryImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDocSignatureOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocSignatureOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompatibilityListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServerVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTargetedProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGPCompanyInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasMiveNiaInstallationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNextCustomerNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInitialWorkflowQueueOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNextDocNumOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLineItemsForDocOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLineItemsForDocFullOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Available_WorkflowsOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Available_Doc_TypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Available_Edit_BatchesOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Available_Workflows_For_Order_EditOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Available_Workflows_For_Order_EntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Available_Doc_Types_For_Order_EntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Available_Doc_Types_For_Order_EditOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Available_Customer_Contact_Cols_For_EditOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Available_Customer_Cols_For_EditOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Available_Sales_Document_Cols_For_EditOperationCompleted;
        
        private System.Threading.SendOrPostCallback Get_Available_Line_Item_Cols_For_EditOperationCompleted;
        
        private System.Threading.SendOrPostCallback FastLoginWithDeviceAliasOperationCompleted;
        
        private System.Threading.SendOrPostCallback FastLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserSecurityGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesDocument_Forward_To_BatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesDocument_ForwardOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesDocument_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesDocumentSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesDocumentForwardOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesDocumentForwardToBatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesDocumentHold_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesDocument_DeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalesDocumentAudit_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ItemMaster_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback PurchaseOrder_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Vendor_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Customer_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CustomerSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback Contact_SaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ContactSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback ContactSaveWithUDFsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ContactSaveAndCopyUDFsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWorkflowListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesBatchListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesDocumentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesLineItemListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesHoldsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesDocumentHoldsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesDocumentTypeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSalesDocumentAuditListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerARListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInventoryLookupListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerSearchListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerCreditCardListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerAddrListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomerLineItemListOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
    }
}

#pragma warning restore 1591
