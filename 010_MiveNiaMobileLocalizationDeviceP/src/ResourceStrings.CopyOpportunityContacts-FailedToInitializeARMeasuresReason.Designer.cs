namespace MiveNia.Mobile.Localization.Device.PCL {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ResourceStrings {
        
        /// <summary>
        ///   Looks up a localized string similar to Copy.
        /// </summary>
        public static string CopyOpportunityContacts {
            get {
                return ResourceManager.GetString("CopyOpportunityContacts", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not find transaction in open invoices, the document may already be posted to GP..
        /// </summary>
        public static string CouldNotFindTransaction {
            get {
                return ResourceManager.GetString("CouldNotFindTransaction", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not load document types list...
        /// </summary>
        public static string CouldNotLoadDocumentTypes {
            get {
                return ResourceManager.GetString("CouldNotLoadDocumentTypes", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not load database version..
        /// </summary>
        public static string CouldNotLoadVersion {
            get {
                return ResourceManager.GetString("CouldNotLoadVersion", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not retrieve the formatted response from the scan...
        /// </summary>
        public static string CouldNotRetrieveFormattedResponseFromScan {
            get {
                return ResourceManager.GetString("CouldNotRetrieveFormattedResponseFromScan", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not save notes..
        /// </summary>
        public static string CouldNotSaveComments {
            get {
                return ResourceManager.GetString("CouldNotSaveComments", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not transfer document....
        /// </summary>
        public static string CouldNotTransferDocument {
            get {
                return ResourceManager.GetString("CouldNotTransferDocument", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Count.
        /// </summary>
        public static string Count {
            get {
                return ResourceManager.GetString("Count", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create.
        /// </summary>
        public static string Create {
            get {
                return ResourceManager.GetString("Create", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Contact.
        /// </summary>
        public static string CreateContact {
            get {
                return ResourceManager.GetString("CreateContact", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create CRM Contact.
        /// </summary>
        public static string CreateCRMContact {
            get {
                return ResourceManager.GetString("CreateCRMContact", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create CRM Contact Interaction.
        /// </summary>
        public static string CreateCRMContactInteraction {
            get {
                return ResourceManager.GetString("CreateCRMContactInteraction", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Customer.
        /// </summary>
        public static string CreateCustomer {
            get {
                return ResourceManager.GetString("CreateCustomer", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Contact.
        /// </summary>
        public static string CreateCustomerContact {
            get {
                return ResourceManager.GetString("CreateCustomerContact", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Customer Interaction.
        /// </summary>
        public static string CreateCustomerInteraction {
            get {
                return ResourceManager.GetString("CreateCustomerInteraction", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Document(s).
        /// </summary>
        public static string CreateDocuments {
            get {
                return ResourceManager.GetString("CreateDocuments", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create New.
        /// </summary>
        public static string CreateNew {
            get {
                return ResourceManager.GetString("CreateNew", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Opportunity.
        /// </summary>
        public static string CreateOpportunity {
            get {
                return ResourceManager.GetString("CreateOpportunity", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Payment.
        /// </summary>
        public static string CreatePayment {
            get {
                return ResourceManager.GetString("CreatePayment", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Prospect.
        /// </summary>
        public static string CreateProspect {
            get {
                return ResourceManager.GetString("CreateProspect", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Prospect Interaction.
        /// </summary>
        public static string CreateProspectInteraction {
            get {
                return ResourceManager.GetString("CreateProspectInteraction", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Sales Doc.
        /// </summary>
        public static string CreateSalesDocument {
            get {
                return ResourceManager.GetString("CreateSalesDocument", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Sales Document Interaction.
        /// </summary>
        public static string CreateSalesDocumentInteraction {
            get {
                return ResourceManager.GetString("CreateSalesDocumentInteraction", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create New Wallet.
        /// </summary>
        public static string CreateWallet {
            get {
                return ResourceManager.GetString("CreateWallet", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credit Card.
        /// </summary>
        public static string CreditCard {
            get {
                return ResourceManager.GetString("CreditCard", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credit Limit.
        /// </summary>
        public static string CreditLimit {
            get {
                return ResourceManager.GetString("CreditLimit", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CRM.
        /// </summary>
        public static string CRM {
            get {
                return ResourceManager.GetString("CRM", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Called.
        /// </summary>
        public static string CRM_LOG_CALLED {
            get {
                return ResourceManager.GetString("CRM_LOG_CALLED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Emailed.
        /// </summary>
        public static string CRM_LOG_EMAILED {
            get {
                return ResourceManager.GetString("CRM_LOG_EMAILED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CRM Contact.
        /// </summary>
        public static string CRMContact {
            get {
                return ResourceManager.GetString("CRMContact", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact Details.
        /// </summary>
        public static string CRMContactDetails {
            get {
                return ResourceManager.GetString("CRMContactDetails", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact Interactions.
        /// </summary>
        public static string CRMContactInteractions {
            get {
                return ResourceManager.GetString("CRMContactInteractions", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact Lookup.
        /// </summary>
        public static string CRMContactLookup {
            get {
                return ResourceManager.GetString("CRMContactLookup", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CRM Contacts.
        /// </summary>
        public static string CRMContacts {
            get {
                return ResourceManager.GetString("CRMContacts", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CRM Contact User Defined Fields.
        /// </summary>
        public static string CRMContactUDFs {
            get {
                return ResourceManager.GetString("CRMContactUDFs", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CRM Contact User Fields.
        /// </summary>
        public static string CRMContactUserFields {
            get {
                return ResourceManager.GetString("CRMContactUserFields", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CRM Note.
        /// </summary>
        public static string CRMNote {
            get {
                return ResourceManager.GetString("CRMNote", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CRM Notes.
        /// </summary>
        public static string CRMNotes {
            get {
                return ResourceManager.GetString("CRMNotes", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amount.
        /// </summary>
        public static string CurrencyAmount {
            get {
                return ResourceManager.GetString("CurrencyAmount", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current.
        /// </summary>
        public static string Current {
            get {
                return ResourceManager.GetString("Current", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Cost.
        /// </summary>
        public static string CurrentCost {
            get {
                return ResourceManager.GetString("CurrentCost", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer.
        /// </summary>
        public static string Customer {
            get {
                return ResourceManager.GetString("Customer", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Site User Defined Fields.
        /// </summary>
        public static string CustomerAddressUDFs {
            get {
                return ResourceManager.GetString("CustomerAddressUDFs", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact Details.
        /// </summary>
        public static string CustomerContactDetails {
            get {
                return ResourceManager.GetString("CustomerContactDetails", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Details.
        /// </summary>
        public static string CustomerDetails {
            get {
                return ResourceManager.GetString("CustomerDetails", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Graph.
        /// </summary>
        public static string CustomerGraph {
            get {
                return ResourceManager.GetString("CustomerGraph", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Interactions.
        /// </summary>
        public static string CustomerInteractions {
            get {
                return ResourceManager.GetString("CustomerInteractions", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Lookup.
        /// </summary>
        public static string CustomerLookup {
            get {
                return ResourceManager.GetString("CustomerLookup", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Name.
        /// </summary>
        public static string CustomerName {
            get {
                return ResourceManager.GetString("CustomerName", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notes.
        /// </summary>
        public static string CustomerNotes {
            get {
                return ResourceManager.GetString("CustomerNotes", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer is not on hold..
        /// </summary>
        public static string CustomerNotOnHold {
            get {
                return ResourceManager.GetString("CustomerNotOnHold", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to #.
        /// </summary>
        public static string CustomerNum {
            get {
                return ResourceManager.GetString("CustomerNum", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Number.
        /// </summary>
        public static string CustomerNumber {
            get {
                return ResourceManager.GetString("CustomerNumber", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer number does not exist.
        /// </summary>
        public static string CustomerNumberDoesNotExist {
            get {
                return ResourceManager.GetString("CustomerNumberDoesNotExist", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer is on hold..
        /// </summary>
        public static string CustomerOnHold {
            get {
                return ResourceManager.GetString("CustomerOnHold", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customers.
        /// </summary>
        public static string Customers {
            get {
                return ResourceManager.GetString("Customers", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Terms.
        /// </summary>
        public static string CustomerTerms {
            get {
                return ResourceManager.GetString("CustomerTerms", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer User Defined Fields.
        /// </summary>
        public static string CustomerUDFs {
            get {
                return ResourceManager.GetString("CustomerUDFs", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer User Fields.
        /// </summary>
        public static string CustomerUserFields {
            get {
                return ResourceManager.GetString("CustomerUserFields", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Wallets.
        /// </summary>
        public static string CustomerWallets {
            get {
                return ResourceManager.GetString("CustomerWallets", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer YTD.
        /// </summary>
        public static string CustomerYTD {
            get {
                return ResourceManager.GetString("CustomerYTD", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Name:.
        /// </summary>
        public static string DatabaseName {
            get {
                return ResourceManager.GetString("DatabaseName", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Wedge.
        /// </summary>
        public static string DataWedge {
            get {
                return ResourceManager.GetString("DataWedge", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        public static string Date {
            get {
                return ResourceManager.GetString("Date", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Field 1.
        /// </summary>
        public static string DateField1 {
            get {
                return ResourceManager.GetString("DateField1", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Field 2.
        /// </summary>
        public static string DateField2 {
            get {
                return ResourceManager.GetString("DateField2", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to day.
        /// </summary>
        public static string DayLowercase {
            get {
                return ResourceManager.GetString("DayLowercase", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Days.
        /// </summary>
        public static string Days {
            get {
                return ResourceManager.GetString("Days", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to days.
        /// </summary>
        public static string DaysLowercase {
            get {
                return ResourceManager.GetString("DaysLowercase", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debug Options.
        /// </summary>
        public static string DebugOptions {
            get {
                return ResourceManager.GetString("DebugOptions", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Card.
        /// </summary>
        public static string DefaultCard {
            get {
                return ResourceManager.GetString("DefaultCard", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Defaults to Offline Login.
        /// </summary>
        public static string DefaultsToOfflineLogin {
            get {
                return ResourceManager.GetString("DefaultsToOfflineLogin", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Note.
        /// </summary>
        public static string DeleteCRMNote {
            get {
                return ResourceManager.GetString("DeleteCRMNote", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete image.
        /// </summary>
        public static string DeleteImage {
            get {
                return ResourceManager.GetString("DeleteImage", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete local changes.
        /// </summary>
        public static string DeleteLocalChanges {
            get {
                return ResourceManager.GetString("DeleteLocalChanges", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Offline Database.
        /// </summary>
        public static string DeleteOfflineDatabase {
            get {
                return ResourceManager.GetString("DeleteOfflineDatabase", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete your offline database?.
        /// </summary>
        public static string DeleteOfflineDatabasePrompt {
            get {
                return ResourceManager.GetString("DeleteOfflineDatabasePrompt", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Demo.
        /// </summary>
        public static string Demo {
            get {
                return ResourceManager.GetString("Demo", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Demo Mode.
        /// </summary>
        public static string DemoMode {
            get {
                return ResourceManager.GetString("DemoMode", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Departed.
        /// </summary>
        public static string Departed_Short {
            get {
                return ResourceManager.GetString("Departed_Short", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string Description {
            get {
                return ResourceManager.GetString("Description", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DESCRIPTION.
        /// </summary>
        public static string DescriptionInCaps {
            get {
                return ResourceManager.GetString("DescriptionInCaps", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Desired Gm %.
        /// </summary>
        public static string DesiredGMPercent {
            get {
                return ResourceManager.GetString("DesiredGMPercent", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details.
        /// </summary>
        public static string Details {
            get {
                return ResourceManager.GetString("Details", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dispatch.
        /// </summary>
        public static string Dispatch {
            get {
                return ResourceManager.GetString("Dispatch", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dispatch requires permission to allow location services..
        /// </summary>
        public static string DispatchRequiresPermissionLocationServices {
            get {
                return ResourceManager.GetString("DispatchRequiresPermissionLocationServices", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dispatch Stops.
        /// </summary>
        public static string DispatchRouteStops {
            get {
                return ResourceManager.GetString("DispatchRouteStops", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Doc Count.
        /// </summary>
        public static string DocCount {
            get {
                return ResourceManager.GetString("DocCount", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Doc Number.
        /// </summary>
        public static string DocNum {
            get {
                return ResourceManager.GetString("DocNum", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document is already queued for forwarding, cannot be transferred.
        /// </summary>
        public static string DocumentAlreadyQueuedForForwardCannotBeTransferred {
            get {
                return ResourceManager.GetString("DocumentAlreadyQueuedForForwardCannotBeTransferred", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document is already queued for forwarding..
        /// </summary>
        public static string DocumentAlreadyQueuedForForwarding {
            get {
                return ResourceManager.GetString("DocumentAlreadyQueuedForForwarding", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document is already queued for transfer, cannot be forwarded.
        /// </summary>
        public static string DocumentAlreadyQueuedForTransfer {
            get {
                return ResourceManager.GetString("DocumentAlreadyQueuedForTransfer", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document forwarded to warehouse......
        /// </summary>
        public static string DocumentForwarded {
            get {
                return ResourceManager.GetString("DocumentForwarded", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DOCUMENT.
        /// </summary>
        public static string DocumentInCaps {
            get {
                return ResourceManager.GetString("DocumentInCaps", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document was not forwarded....
        /// </summary>
        public static string DocumentNotForwarded {
            get {
                return ResourceManager.GetString("DocumentNotForwarded", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document was not transferred....
        /// </summary>
        public static string DocumentNotTransferred {
            get {
                return ResourceManager.GetString("DocumentNotTransferred", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Number.
        /// </summary>
        public static string DocumentNumber {
            get {
                return ResourceManager.GetString("DocumentNumber", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document will be forwarded....
        /// </summary>
        public static string DocumentQueuedForForwarding {
            get {
                return ResourceManager.GetString("DocumentQueuedForForwarding", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document will be transferred....
        /// </summary>
        public static string DocumentQueuedForTransfer {
            get {
                return ResourceManager.GetString("DocumentQueuedForTransfer", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DOCUMENT(S).
        /// </summary>
        public static string DocumentsCapitalized {
            get {
                return ResourceManager.GetString("DocumentsCapitalized", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DOCUMENTS.
        /// </summary>
        public static string DocumentsInCaps {
            get {
                return ResourceManager.GetString("DocumentsInCaps", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document User Defined Fields.
        /// </summary>
        public static string DocumentUDFMessage {
            get {
                return ResourceManager.GetString("DocumentUDFMessage", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document will attempt to transfer on sync.
        /// </summary>
        public static string DocumentWillAttemptToTransferOnSync {
            get {
                return ResourceManager.GetString("DocumentWillAttemptToTransferOnSync", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do Not Call Cell.
        /// </summary>
        public static string DoNotCallCell {
            get {
                return ResourceManager.GetString("DoNotCallCell", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do Not Call Phone.
        /// </summary>
        public static string DoNotCallPhone {
            get {
                return ResourceManager.GetString("DoNotCallPhone", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downloaded report successfully to Documents directory..
        /// </summary>
        public static string DownloadedReportSuccessfullyToDocumentsDirectory {
            get {
                return ResourceManager.GetString("DownloadedReportSuccessfullyToDocumentsDirectory", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downloading.
        /// </summary>
        public static string Downloading {
            get {
                return ResourceManager.GetString("Downloading", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downloading a report requires access to the file system, please enable this when prompted and try again..
        /// </summary>
        public static string DownloadingAReportRequiresAccessToFileSystem {
            get {
                return ResourceManager.GetString("DownloadingAReportRequiresAccessToFileSystem", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Downloading Database.
        /// </summary>
        public static string DownloadingDatabase {
            get {
                return ResourceManager.GetString("DownloadingDatabase", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Download Report.
        /// </summary>
        public static string DownloadReport {
            get {
                return ResourceManager.GetString("DownloadReport", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Couldn&apos;t Load metadata, would you like to retry?.
        /// </summary>
        public static string DoYouWishToRetryLoadingMetadata {
            get {
                return ResourceManager.GetString("DoYouWishToRetryLoadingMetadata", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Site ID already exists for {0}, create anyway?.
        /// </summary>
        public static string DuplicateAddrCode {
            get {
                return ResourceManager.GetString("DuplicateAddrCode", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Business Objects Document Forms.
        /// </summary>
        public static string EditBusinessObject {
            get {
                return ResourceManager.GetString("EditBusinessObject", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Catalog Items.
        /// </summary>
        public static string EditCatalogItems {
            get {
                return ResourceManager.GetString("EditCatalogItems", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Connection.
        /// </summary>
        public static string EditConnection {
            get {
                return ResourceManager.GetString("EditConnection", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Contact.
        /// </summary>
        public static string EditContact {
            get {
                return ResourceManager.GetString("EditContact", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit CRM Contact.
        /// </summary>
        public static string EditCRMContact {
            get {
                return ResourceManager.GetString("EditCRMContact", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit CRM Note.
        /// </summary>
        public static string EditCRMNote {
            get {
                return ResourceManager.GetString("EditCRMNote", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Customer.
        /// </summary>
        public static string EditCustomer {
            get {
                return ResourceManager.GetString("EditCustomer", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Equipment.
        /// </summary>
        public static string EditEquipment {
            get {
                return ResourceManager.GetString("EditEquipment", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Fulfillment.
        /// </summary>
        public static string EditFulfillment {
            get {
                return ResourceManager.GetString("EditFulfillment", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editing note.
        /// </summary>
        public static string EditingNote {
            get {
                return ResourceManager.GetString("EditingNote", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Interaction.
        /// </summary>
        public static string EditInteraction {
            get {
                return ResourceManager.GetString("EditInteraction", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Opportunity.
        /// </summary>
        public static string EditOpportunity {
            get {
                return ResourceManager.GetString("EditOpportunity", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit or Remove.
        /// </summary>
        public static string EditOrRemove {
            get {
                return ResourceManager.GetString("EditOrRemove", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Prospect.
        /// </summary>
        public static string EditProspect {
            get {
                return ResourceManager.GetString("EditProspect", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Sales Doc.
        /// </summary>
        public static string EditSalesDocument {
            get {
                return ResourceManager.GetString("EditSalesDocument", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit User Defined Fields.
        /// </summary>
        public static string EditUDFs {
            get {
                return ResourceManager.GetString("EditUDFs", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Wallet.
        /// </summary>
        public static string EditWallet {
            get {
                return ResourceManager.GetString("EditWallet", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email.
        /// </summary>
        public static string Email {
            get {
                return ResourceManager.GetString("Email", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to is selected for emailing/sharing....
        /// </summary>
        public static string EmailAddressSelected {
            get {
                return ResourceManager.GetString("EmailAddressSelected", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email is not available in demo mode..
        /// </summary>
        public static string EmailNotAvailableInDemoMode {
            get {
                return ResourceManager.GetString("EmailNotAvailableInDemoMode", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Report.
        /// </summary>
        public static string EmailReport {
            get {
                return ResourceManager.GetString("EmailReport", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email To.
        /// </summary>
        public static string EmailTo {
            get {
                return ResourceManager.GetString("EmailTo", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter.
        /// </summary>
        public static string Enter {
            get {
                return ResourceManager.GetString("Enter", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter Comment.
        /// </summary>
        public static string EnterComment {
            get {
                return ResourceManager.GetString("EnterComment", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter Customer.
        /// </summary>
        public static string EnterCustomer {
            get {
                return ResourceManager.GetString("EnterCustomer", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter Customer Number.
        /// </summary>
        public static string EnterCustomerNumber {
            get {
                return ResourceManager.GetString("EnterCustomerNumber", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter Opportunity.
        /// </summary>
        public static string EnterOpportunity {
            get {
                return ResourceManager.GetString("EnterOpportunity", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter Prospect.
        /// </summary>
        public static string EnterProspect {
            get {
                return ResourceManager.GetString("EnterProspect", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ACTIVE.
        /// </summary>
        public static string ENUM_ACTIVE {
            get {
                return ResourceManager.GetString("ENUM_ACTIVE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Additems by list.
        /// </summary>
        public static string ENUM_ADDITEMSBYLIST {
            get {
                return ResourceManager.GetString("ENUM_ADDITEMSBYLIST", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allowed.
        /// </summary>
        public static string ENUM_ALLOWED {
            get {
                return ResourceManager.GetString("ENUM_ALLOWED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Amount.
        /// </summary>
        public static string ENUM_AMOUNT {
            get {
                return ResourceManager.GetString("ENUM_AMOUNT", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assembly.
        /// </summary>
        public static string ENUM_ASSEMBLY {
            get {
                return ResourceManager.GetString("ENUM_ASSEMBLY", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Capture.
        /// </summary>
        public static string ENUM_AUTHORIZATION {
            get {
                return ResourceManager.GetString("ENUM_AUTHORIZATION", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back Order All.
        /// </summary>
        public static string ENUM_BACK_ORDER_ALL {
            get {
                return ResourceManager.GetString("ENUM_BACK_ORDER_ALL", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back Order Balance.
        /// </summary>
        public static string ENUM_BACK_ORDER_BALANCE {
            get {
                return ResourceManager.GetString("ENUM_BACK_ORDER_BALANCE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Back Order.
        /// </summary>
        public static string ENUM_BACKORDER {
            get {
                return ResourceManager.GetString("ENUM_BACKORDER", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Based on Customer.
        /// </summary>
        public static string ENUM_BASE_ON_CUSTOMER {
            get {
                return ResourceManager.GetString("ENUM_BASE_ON_CUSTOMER", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel All.
        /// </summary>
        public static string ENUM_CANCEL_ALL {
            get {
                return ResourceManager.GetString("ENUM_CANCEL_ALL", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel Balance.
        /// </summary>
        public static string ENUM_CANCEL_BALANCE {
            get {
                return ResourceManager.GetString("ENUM_CANCEL_BALANCE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Capture.
        /// </summary>
        public static string ENUM_CAPTURE {
            get {
                return ResourceManager.GetString("ENUM_CAPTURE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cash.
        /// </summary>
        public static string ENUM_CASH {
            get {
                return ResourceManager.GetString("ENUM_CASH", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charge.
        /// </summary>
        public static string ENUM_CHARGE {
            get {
                return ResourceManager.GetString("ENUM_CHARGE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check.
        /// </summary>
        public static string ENUM_CHECK {
            get {
                return ResourceManager.GetString("ENUM_CHECK", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Complete.
        /// </summary>
        public static string ENUM_COMPLETE {
            get {
                return ResourceManager.GetString("ENUM_COMPLETE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credit.
        /// </summary>
        public static string ENUM_CREDIT {
            get {
                return ResourceManager.GetString("ENUM_CREDIT", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credit Card.
        /// </summary>
        public static string ENUM_CREDIT_CARD {
            get {
                return ResourceManager.GetString("ENUM_CREDIT_CARD", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Currency Amount.
        /// </summary>
        public static string ENUM_CURRENCY_AMOUNT {
            get {
                return ResourceManager.GetString("ENUM_CURRENCY_AMOUNT", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer.
        /// </summary>
        public static string ENUM_CUSTOMER {
            get {
                return ResourceManager.GetString("ENUM_CUSTOMER", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Doc.
        /// </summary>
        public static string ENUM_DELETE_DOC {
            get {
                return ResourceManager.GetString("ENUM_DELETE_DOC", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Denied.
        /// </summary>
        public static string ENUM_DENIED {
            get {
                return ResourceManager.GetString("ENUM_DENIED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deposit.
        /// </summary>
        public static string ENUM_DEPOSIT {
            get {
                return ResourceManager.GetString("ENUM_DEPOSIT", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discount Amt.
        /// </summary>
        public static string ENUM_DISCOUNT_AMT {
            get {
                return ResourceManager.GetString("ENUM_DISCOUNT_AMT", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discount Pct.
        /// </summary>
        public static string ENUM_DISCOUNT_PCT {
            get {
                return ResourceManager.GetString("ENUM_DISCOUNT_PCT", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Distribute.
        /// </summary>
        public static string ENUM_DISTRIBUTE {
            get {
                return ResourceManager.GetString("ENUM_DISTRIBUTE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email.
        /// </summary>
        public static string ENUM_EMAIL {
            get {
                return ResourceManager.GetString("ENUM_EMAIL", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed.
        /// </summary>
        public static string ENUM_FAILED {
            get {
                return ResourceManager.GetString("ENUM_FAILED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fixed Asset.
        /// </summary>
        public static string ENUM_FIXED_ASSET {
            get {
                return ResourceManager.GetString("ENUM_FIXED_ASSET", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Force If Possible.
        /// </summary>
        public static string ENUM_FORCEIFPOSSIBLE {
            get {
                return ResourceManager.GetString("ENUM_FORCEIFPOSSIBLE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FulfillmentOrder.
        /// </summary>
        public static string ENUM_FULFILLMENTORDER {
            get {
                return ResourceManager.GetString("ENUM_FULFILLMENTORDER", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group.
        /// </summary>
        public static string ENUM_GROUP {
            get {
                return ResourceManager.GetString("ENUM_GROUP", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group Subtotal.
        /// </summary>
        public static string ENUM_GROUP_SUBTOTAL {
            get {
                return ResourceManager.GetString("ENUM_GROUP_SUBTOTAL", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignored.
        /// </summary>
        public static string ENUM_IGNORED {
            get {
                return ResourceManager.GetString("ENUM_IGNORED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Inventory.
        /// </summary>
        public static string ENUM_INVENTORY {
            get {
                return ResourceManager.GetString("ENUM_INVENTORY", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice.
        /// </summary>
        public static string ENUM_INVOICE {
            get {
                return ResourceManager.GetString("ENUM_INVOICE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Kit.
        /// </summary>
        public static string ENUM_KIT {
            get {
                return ResourceManager.GetString("ENUM_KIT", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock.
        /// </summary>
        public static string ENUM_LOCK {
            get {
                return ResourceManager.GetString("ENUM_LOCK", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mail.
        /// </summary>
        public static string ENUM_MAIL {
            get {
                return ResourceManager.GetString("ENUM_MAIL", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manually.
        /// </summary>
        public static string ENUM_MANUAL {
            get {
                return ResourceManager.GetString("ENUM_MANUAL", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nodus Payfabric.
        /// </summary>
        public static string ENUM_NODUS_PAYFABRIC {
            get {
                return ResourceManager.GetString("ENUM_NODUS_PAYFABRIC", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non Inventory.
        /// </summary>
        public static string ENUM_NON_INVENTORY {
            get {
                return ResourceManager.GetString("ENUM_NON_INVENTORY", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Non Taxable.
        /// </summary>
        public static string ENUM_NON_TAXABLE {
            get {
                return ResourceManager.GetString("ENUM_NON_TAXABLE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to None.
        /// </summary>
        public static string ENUM_NONE {
            get {
                return ResourceManager.GetString("ENUM_NONE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not Set.
        /// </summary>
        public static string ENUM_NOT_SET {
            get {
                return ResourceManager.GetString("ENUM_NOT_SET", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order.
        /// </summary>
        public static string ENUM_ORDER {
            get {
                return ResourceManager.GetString("ENUM_ORDER", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other.
        /// </summary>
        public static string ENUM_OTHER {
            get {
                return ResourceManager.GetString("ENUM_OTHER", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other Pct.
        /// </summary>
        public static string ENUM_OTHER_PCT {
            get {
                return ResourceManager.GetString("ENUM_OTHER_PCT", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Override Shortage.
        /// </summary>
        public static string ENUM_OVERRIDE_SHORTAGE {
            get {
                return ResourceManager.GetString("ENUM_OVERRIDE_SHORTAGE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Package.
        /// </summary>
        public static string ENUM_PACKAGE {
            get {
                return ResourceManager.GetString("ENUM_PACKAGE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Payment.
        /// </summary>
        public static string ENUM_PAYMENT {
            get {
                return ResourceManager.GetString("ENUM_PAYMENT", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pct of List.
        /// </summary>
        public static string ENUM_PCT_OF_LIST {
            get {
                return ResourceManager.GetString("ENUM_PCT_OF_LIST", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pending.
        /// </summary>
        public static string ENUM_PENDING {
            get {
                return ResourceManager.GetString("ENUM_PENDING", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to
        ///Percent Margin of Current Cost.
        /// </summary>
        public static string ENUM_PERCENT_MARGIN_OF_CURRENT_COST {
            get {
                return ResourceManager.GetString("ENUM_PERCENT_MARGIN_OF_CURRENT_COST", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Percent Margin of Standard Cost.
        /// </summary>
        public static string ENUM_PERCENT_MARGIN_OF_STANDARD_COST {
            get {
                return ResourceManager.GetString("ENUM_PERCENT_MARGIN_OF_STANDARD_COST", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Percent Markup of Current Cost.
        /// </summary>
        public static string ENUM_PERCENT_MARKUP_OF_CURRENT_COST {
            get {
                return ResourceManager.GetString("ENUM_PERCENT_MARKUP_OF_CURRENT_COST", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Percent Markup of Standard Cost.
        /// </summary>
        public static string ENUM_PERCENT_MARKUP_OF_STANDARD_COST {
            get {
                return ResourceManager.GetString("ENUM_PERCENT_MARKUP_OF_STANDARD_COST", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Percent Of List.
        /// </summary>
        public static string ENUM_PERCENT_OF_LIST {
            get {
                return ResourceManager.GetString("ENUM_PERCENT_OF_LIST", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prospect.
        /// </summary>
        public static string ENUM_PROSPECT {
            get {
                return ResourceManager.GetString("ENUM_PROSPECT", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quote.
        /// </summary>
        public static string ENUM_QUOTE {
            get {
                return ResourceManager.GetString("ENUM_QUOTE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Re-attempt Save.
        /// </summary>
        public static string ENUM_REATTEMPT_SAVE_TO_GP {
            get {
                return ResourceManager.GetString("ENUM_REATTEMPT_SAVE_TO_GP", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Return.
        /// </summary>
        public static string ENUM_RETURN {
            get {
                return ResourceManager.GetString("ENUM_RETURN", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales Tax Group.
        /// </summary>
        public static string ENUM_SALES_TAX_GROUP {
            get {
                return ResourceManager.GetString("ENUM_SALES_TAX_GROUP", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales Tax Item.
        /// </summary>
        public static string ENUM_SALES_TAX_ITEM {
            get {
                return ResourceManager.GetString("ENUM_SALES_TAX_ITEM", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Batch.
        /// </summary>
        public static string ENUM_SAVE_BATCH {
            get {
                return ResourceManager.GetString("ENUM_SAVE_BATCH", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Customer.
        /// </summary>
        public static string ENUM_SAVE_CUST {
            get {
                return ResourceManager.GetString("ENUM_SAVE_CUST", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        public static string ENUM_SAVE_DOC {
            get {
                return ResourceManager.GetString("ENUM_SAVE_DOC", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Note.
        /// </summary>
        public static string ENUM_SAVE_NOTE {
            get {
                return ResourceManager.GetString("ENUM_SAVE_NOTE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sell Balance.
        /// </summary>
        public static string ENUM_SELL_BALANCE {
            get {
                return ResourceManager.GetString("ENUM_SELL_BALANCE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sent.
        /// </summary>
        public static string ENUM_SENT {
            get {
                return ResourceManager.GetString("ENUM_SENT", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service.
        /// </summary>
        public static string ENUM_SERVICE {
            get {
                return ResourceManager.GetString("ENUM_SERVICE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subtotal.
        /// </summary>
        public static string ENUM_SUBTOTAL {
            get {
                return ResourceManager.GetString("ENUM_SUBTOTAL", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Taxable.
        /// </summary>
        public static string ENUM_TAXABLE {
            get {
                return ResourceManager.GetString("ENUM_TAXABLE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string ENUM_TEST1 {
            get {
                return ResourceManager.GetString("ENUM_TEST1", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Number.
        /// </summary>
        public static string ENUM_TEST2 {
            get {
                return ResourceManager.GetString("ENUM_TEST2", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        public static string ENUM_TEST3 {
            get {
                return ResourceManager.GetString("ENUM_TEST3", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to testkey.
        /// </summary>
        public static string ENUM_TESTKEY {
            get {
                return ResourceManager.GetString("ENUM_TESTKEY", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        public static string ENUM_UNKNOWN {
            get {
                return ResourceManager.GetString("ENUM_UNKNOWN", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unlock.
        /// </summary>
        public static string ENUM_UNLOCK {
            get {
                return ResourceManager.GetString("ENUM_UNLOCK", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Void.
        /// </summary>
        public static string ENUM_VOID {
            get {
                return ResourceManager.GetString("ENUM_VOID", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waiting.
        /// </summary>
        public static string ENUM_WAITING {
            get {
                return ResourceManager.GetString("ENUM_WAITING", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment.
        /// </summary>
        public static string Equipment {
            get {
                return ResourceManager.GetString("Equipment", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment assignment currently not allowed, unable to retrieve all customer transactions while syncing..
        /// </summary>
        public static string EquipmentAssignmentNotAllowedWhileSyncing {
            get {
                return ResourceManager.GetString("EquipmentAssignmentNotAllowedWhileSyncing", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EQUIPMENT HISTORY.
        /// </summary>
        public static string EquipmentHistoryInCaps {
            get {
                return ResourceManager.GetString("EquipmentHistoryInCaps", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment is already assigned to customer {0}..
        /// </summary>
        public static string EquipmentIsAlreadyAssignedToCustomerX {
            get {
                return ResourceManager.GetString("EquipmentIsAlreadyAssignedToCustomerX", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment User Fields.
        /// </summary>
        public static string EquipmentUserFields {
            get {
                return ResourceManager.GetString("EquipmentUserFields", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ERP.
        /// </summary>
        public static string ERP {
            get {
                return ResourceManager.GetString("ERP", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        public static string Error {
            get {
                return ResourceManager.GetString("Error", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error loading payments for doc..
        /// </summary>
        public static string ErrorLoadingPaymentsForDoc {
            get {
                return ResourceManager.GetString("ErrorLoadingPaymentsForDoc", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Errors.
        /// </summary>
        public static string Errors {
            get {
                return ResourceManager.GetString("Errors", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exemptions.
        /// </summary>
        public static string Exemptions {
            get {
                return ResourceManager.GetString("Exemptions", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exp. Date.
        /// </summary>
        public static string ExpDate {
            get {
                return ResourceManager.GetString("ExpDate", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Expected Recpt.
        /// </summary>
        public static string ExpectedRecpt {
            get {
                return ResourceManager.GetString("ExpectedRecpt", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export SQLite Database.
        /// </summary>
        public static string ExportSQLiteDatabase {
            get {
                return ResourceManager.GetString("ExportSQLiteDatabase", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ext Price.
        /// </summary>
        public static string ExtendedPrice {
            get {
                return ResourceManager.GetString("ExtendedPrice", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed Scan.
        /// </summary>
        public static string FailedScan {
            get {
                return ResourceManager.GetString("FailedScan", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to find route stop. Select the customer in the form and save then try again....
        /// </summary>
        public static string FailedToFindRouteStop {
            get {
                return ResourceManager.GetString("FailedToFindRouteStop", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to initialize A/R measures, please review measures and try again..
        /// </summary>
        public static string FailedToInitializeARMeasuresReason {
            get {
                return ResourceManager.GetString("FailedToInitializeARMeasuresReason", Culture);
            }
        }
    }
}
