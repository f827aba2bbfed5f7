namespace MiveNia.Mobile.Localization.Device.PCL
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ResourceStrings {
        
        public static string ProspectInteractions {
            get {
                return ResourceManager.GetString("ProspectInteractions", Culture);
            }
        }
        
        public static string ProspectLookup {
            get {
                return ResourceManager.GetString("ProspectLookup", Culture);
            }
        }
        
        public static string ProspectUDFs {
            get {
                return ResourceManager.GetString("ProspectUDFs", Culture);
            }
        }
        
        public static string ProspectUserFields {
            get {
                return ResourceManager.GetString("ProspectUserFields", Culture);
            }
        }
        
        public static string PurchaseLineSearch {
            get {
                return ResourceManager.GetString("PurchaseLineSearch", Culture);
            }
        }
        
        public static string PurchaseOrder {
            get {
                return ResourceManager.GetString("PurchaseOrder", Culture);
            }
        }
        
        public static string PurchaseOrderNumber {
            get {
                return ResourceManager.GetString("PurchaseOrderNumber", Culture);
            }
        }
        
        public static string Qty {
            get {
                return ResourceManager.GetString("Qty", Culture);
            }
        }
        
        public static string QtyAvailInCaps {
            get {
                return ResourceManager.GetString("QtyAvailInCaps", Culture);
            }
        }
        
        public static string QtyMustBeGreaterThanZero {
            get {
                return ResourceManager.GetString("QtyMustBeGreaterThanZero", Culture);
            }
        }
        
        public static string QtyOnHandCapitalized {
            get {
                return ResourceManager.GetString("QtyOnHandCapitalized", Culture);
            }
        }
        
        public static string QtyOnHandInCaps {
            get {
                return ResourceManager.GetString("QtyOnHandInCaps", Culture);
            }
        }
        
        public static string QtyOrd {
            get {
                return ResourceManager.GetString("QtyOrd", Culture);
            }
        }
        
        public static string QtyOrdered {
            get {
                return ResourceManager.GetString("QtyOrdered", Culture);
            }
        }
        
        public static string QtySelected {
            get {
                return ResourceManager.GetString("QtySelected", Culture);
            }
        }
        
        public static string QtyToPick {
            get {
                return ResourceManager.GetString("QtyToPick", Culture);
            }
        }
        
        public static string Quantities {
            get {
                return ResourceManager.GetString("Quantities", Culture);
            }
        }
        
        public static string QuantitiesDoNotUpdateInTheDemo {
            get {
                return ResourceManager.GetString("QuantitiesDoNotUpdateInTheDemo", Culture);
            }
        }
        
        public static string Quantity {
            get {
                return ResourceManager.GetString("Quantity", Culture);
            }
        }
        
        public static string QueuedForwards {
            get {
                return ResourceManager.GetString("QueuedForwards", Culture);
            }
        }
        
        public static string QuickPick {
            get {
                return ResourceManager.GetString("QuickPick", Culture);
            }
        }
        
        public static string QuickReportGrid {
            get {
                return ResourceManager.GetString("QuickReportGrid", Culture);
            }
        }
        
        public static string Quote {
            get {
                return ResourceManager.GetString("Quote", Culture);
            }
        }
        
        public static string ReassignCustomer {
            get {
                return ResourceManager.GetString("ReassignCustomer", Culture);
            }
        }
        
        public static string ReAttemptPush {
            get {
                return ResourceManager.GetString("ReAttemptPush", Culture);
            }
        }
        
        public static string ReceiptDate {
            get {
                return ResourceManager.GetString("ReceiptDate", Culture);
            }
        }
        
        public static string RecentItems {
            get {
                return ResourceManager.GetString("RecentItems", Culture);
            }
        }
        
        public static string RecentServiceOrdersInCaps {
            get {
                return ResourceManager.GetString("RecentServiceOrdersInCaps", Culture);
            }
        }
        
        public static string RecommendReattemptPush {
            get {
                return ResourceManager.GetString("RecommendReattemptPush", Culture);
            }
        }
        
        public static string RememberMe {
            get {
                return ResourceManager.GetString("RememberMe", Culture);
            }
        }
        
        public static string RemoveFavoriteQuestion {
            get {
                return ResourceManager.GetString("RemoveFavoriteQuestion", Culture);
            }
        }
        
        public static string RemoveItem {
            get {
                return ResourceManager.GetString("RemoveItem", Culture);
            }
        }
        
        public static string RentalInfoInCaps {
            get {
                return ResourceManager.GetString("RentalInfoInCaps", Culture);
            }
        }
        
        public static string Report {
            get {
                return ResourceManager.GetString("Report", Culture);
            }
        }
        
        public static string Reports {
            get {
                return ResourceManager.GetString("Reports", Culture);
            }
        }
        
        public static string RequestedDate {
            get {
                return ResourceManager.GetString("RequestedDate", Culture);
            }
        }
        
        public static string RequestFailed {
            get {
                return ResourceManager.GetString("RequestFailed", Culture);
            }
        }
        
        public static string Resolution {
            get {
                return ResourceManager.GetString("Resolution", Culture);
            }
        }
        
        public static string RetryLoadingMetadata {
            get {
                return ResourceManager.GetString("RetryLoadingMetadata", Culture);
            }
        }
        
        public static string Return {
            get {
                return ResourceManager.GetString("Return", Culture);
            }
        }
        
        public static string ReturnableLotNumbers {
            get {
                return ResourceManager.GetString("ReturnableLotNumbers", Culture);
            }
        }
        
        public static string ReturnableSerialNumbers {
            get {
                return ResourceManager.GetString("ReturnableSerialNumbers", Culture);
            }
        }
        
        public static string ReturnInCaps {
            get {
                return ResourceManager.GetString("ReturnInCaps", Culture);
            }
        }
        
        public static string ReturnQty {
            get {
                return ResourceManager.GetString("ReturnQty", Culture);
            }
        }
        
        public static string Revenue {
            get {
                return ResourceManager.GetString("Revenue", Culture);
            }
        }
        
        public static string SalesBatches {
            get {
                return ResourceManager.GetString("SalesBatches", Culture);
            }
        }
        
        public static string SalesDocSaveScriptResponse {
            get {
                return ResourceManager.GetString("SalesDocSaveScriptResponse", Culture);
            }
        }
        
        public static string SalesDocument {
            get {
                return ResourceManager.GetString("SalesDocument", Culture);
            }
        }
        
        public static string SalesDocumentAudits {
            get {
                return ResourceManager.GetString("SalesDocumentAudits", Culture);
            }
        }
        
        public static string SalesDocumentDetails {
            get {
                return ResourceManager.GetString("SalesDocumentDetails", Culture);
            }
        }
        
        public static string SalesDocumentEntry {
            get {
                return ResourceManager.GetString("SalesDocumentEntry", Culture);
            }
        }
        
        public static string SalesDocumentForwardedTo {
            get {
                return ResourceManager.GetString("SalesDocumentForwardedTo", Culture);
            }
        }
        
        public static string SalesDocumentHolds {
            get {
                return ResourceManager.GetString("SalesDocumentHolds", Culture);
            }
        }
        
        public static string SalesDocumentHoldsInCaps {
            get {
                return ResourceManager.GetString("SalesDocumentHoldsInCaps", Culture);
            }
        }
        
        public static string SalesDocumentInteractions {
            get {
                return ResourceManager.GetString("SalesDocumentInteractions", Culture);
            }
        }
        
        public static string SalesDocumentLookup {
            get {
                return ResourceManager.GetString("SalesDocumentLookup", Culture);
            }
        }
        
        public static string SalesDocumentNotes {
            get {
                return ResourceManager.GetString("SalesDocumentNotes", Culture);
            }
        }
        
        public static string SalesDocumentPayments {
            get {
                return ResourceManager.GetString("SalesDocumentPayments", Culture);
            }
        }
        
        public static string SalesDocuments {
            get {
                return ResourceManager.GetString("SalesDocuments", Culture);
            }
        }
        
        public static string SalesDocumentsByBatch {
            get {
                return ResourceManager.GetString("SalesDocumentsByBatch", Culture);
            }
        }
        
        public static string SalesDocumentTrackingNumbers {
            get {
                return ResourceManager.GetString("SalesDocumentTrackingNumbers", Culture);
            }
        }
        
        public static string SalesDocumentUDFs {
            get {
                return ResourceManager.GetString("SalesDocumentUDFs", Culture);
            }
        }
        
        public static string SalesDocumentUserFields {
            get {
                return ResourceManager.GetString("SalesDocumentUserFields", Culture);
            }
        }
        
        public static string SalesFulfillment {
            get {
                return ResourceManager.GetString("SalesFulfillment", Culture);
            }
        }
        
        public static string SalesFulfillments {
            get {
                return ResourceManager.GetString("SalesFulfillments", Culture);
            }
        }
        
        public static string SalesLineItem {
            get {
                return ResourceManager.GetString("SalesLineItem", Culture);
            }
        }
        
        public static string SalesLineItemProperties {
            get {
                return ResourceManager.GetString("SalesLineItemProperties", Culture);
            }
        }
        
        public static string SalesLineItemUDFs {
            get {
                return ResourceManager.GetString("SalesLineItemUDFs", Culture);
            }
        }
        
        public static string SalesLineSearch {
            get {
                return ResourceManager.GetString("SalesLineSearch", Culture);
            }
        }
        
        public static string AlleVia {
            get {
                return ResourceManager.GetString("AlleVia", Culture);
            }
        }
        
        public static string AlleViaBatch {
            get {
                return ResourceManager.GetString("AlleViaBatch", Culture);
            }
        }
        
        public static string MiveNia_Mobile {
            get {
                return ResourceManager.GetString("MiveNia_Mobile", Culture);
            }
        }
        
        public static string MiveNiaMobileReport {
            get {
                return ResourceManager.GetString("MiveNiaMobileReport", Culture);
            }
        }
        
        public static string MiveNiaMobileServer {
            get {
                return ResourceManager.GetString("MiveNiaMobileServer", Culture);
            }
        }
        
        public static string SalesRep {
            get {
                return ResourceManager.GetString("SalesRep", Culture);
            }
        }
        
        public static string SalesTerritory {
            get {
                return ResourceManager.GetString("SalesTerritory", Culture);
            }
        }
        
        public static string SaveLogin {
            get {
                return ResourceManager.GetString("SaveLogin", Culture);
            }
        }
        
        public static string SaveResult {
            get {
                return ResourceManager.GetString("SaveResult", Culture);
            }
        }
        
        public static string ScanSalesLineItems {
            get {
                return ResourceManager.GetString("ScanSalesLineItems", Culture);
            }
        }
        
        public static string Schedule {
            get {
                return ResourceManager.GetString("Schedule", Culture);
            }
        }
        
        public static string Scheduled_Short {
            get {
                return ResourceManager.GetString("Scheduled_Short", Culture);
            }
        }
        
        public static string SdkVersion {
            get {
                return ResourceManager.GetString("SdkVersion", Culture);
            }
        }
        
        public static string SearchColumns {
            get {
                return ResourceManager.GetString("SearchColumns", Culture);
            }
        }
        
        public static string SearchOptions {
            get {
                return ResourceManager.GetString("SearchOptions", Culture);
            }
        }
        
        public static string SecondsLowercase {
            get {
                return ResourceManager.GetString("SecondsLowercase", Culture);
            }
        }
        
        public static string Select_Route {
            get {
                return ResourceManager.GetString("Select_Route", Culture);
            }
        }
        
        public static string SelectAll {
            get {
                return ResourceManager.GetString("SelectAll", Culture);
            }
        }
        
        public static string SelectAnAction {
            get {
                return ResourceManager.GetString("SelectAnAction", Culture);
            }
        }
        
        public static string SelectANoteType {
            get {
                return ResourceManager.GetString("SelectANoteType", Culture);
            }
        }
        
        public static string SelectBin {
            get {
                return ResourceManager.GetString("SelectBin", Culture);
            }
        }
        
        public static string SelectConnection {
            get {
                return ResourceManager.GetString("SelectConnection", Culture);
            }
        }
        
        public static string SelectContactPerson {
            get {
                return ResourceManager.GetString("SelectContactPerson", Culture);
            }
        }
        
        public static string SelectCRMContact {
            get {
                return ResourceManager.GetString("SelectCRMContact", Culture);
            }
        }
        
        public static string SelectCustomer {
            get {
                return ResourceManager.GetString("SelectCustomer", Culture);
            }
        }
        
        public static string SelectCustomerOrProspect {
            get {
                return ResourceManager.GetString("SelectCustomerOrProspect", Culture);
            }
        }
        
        public static string SelectDate {
            get {
                return ResourceManager.GetString("SelectDate", Culture);
            }
        }
        
        public static string SelectDocType {
            get {
                return ResourceManager.GetString("SelectDocType", Culture);
            }
        }
        
        public static string SelectDocumentTypes {
            get {
                return ResourceManager.GetString("SelectDocumentTypes", Culture);
            }
        }
        
        public static string Selected {
            get {
                return ResourceManager.GetString("Selected", Culture);
            }
        }
        
        public static string SelectedTransactionNotSupported {
            get {
                return ResourceManager.GetString("SelectedTransactionNotSupported", Culture);
            }
        }
        
        public static string SelectEquipment {
            get {
                return ResourceManager.GetString("SelectEquipment", Culture);
            }
        }
        
        public static string Selection {
            get {
                return ResourceManager.GetString("Selection", Culture);
            }
        }
        
        public static string SelectItem {
            get {
                return ResourceManager.GetString("SelectItem", Culture);
            }
        }
        
        public static string SelectLineItems {
            get {
                return ResourceManager.GetString("SelectLineItems", Culture);
            }
        }
        
        public static string SelectLotNumber {
            get {
                return ResourceManager.GetString("SelectLotNumber", Culture);
            }
        }
        
        public static string SelectOpportunity {
            get {
                return ResourceManager.GetString("SelectOpportunity", Culture);
            }
        }
        
        public static string SelectProspect {
            get {
                return ResourceManager.GetString("SelectProspect", Culture);
            }
        }
        
        public static string SelectSearchColumns {
            get {
                return ResourceManager.GetString("SelectSearchColumns", Culture);
            }
        }
        
        public static string SelectSerialNumber {
            get {
                return ResourceManager.GetString("SelectSerialNumber", Culture);
            }
        }
        
        public static string SelectSource {
            get {
                return ResourceManager.GetString("SelectSource", Culture);
            }
        }
        
        public static string SelectTime {
            get {
                return ResourceManager.GetString("SelectTime", Culture);
            }
        }
        
        public static string SellingUofM {
            get {
                return ResourceManager.GetString("SellingUofM", Culture);
            }
        }
        
        public static string SendEmail {
            get {
                return ResourceManager.GetString("SendEmail", Culture);
            }
        }
        
        public static string SentToMiveNia {
            get {
                return ResourceManager.GetString("SentToMiveNia", Culture);
            }
        }
        
        public static string SerialNumbers {
            get {
                return ResourceManager.GetString("SerialNumbers", Culture);
            }
        }
        
        public static string Server {
            get {
                return ResourceManager.GetString("Server", Culture);
            }
        }
        
        public static string ServerKey {
            get {
                return ResourceManager.GetString("ServerKey", Culture);
            }
        }
        
        public static string ServerMode {
            get {
                return ResourceManager.GetString("ServerMode", Culture);
            }
        }
        
        public static string ServerType {
            get {
                return ResourceManager.GetString("ServerType", Culture);
            }
        }
        
        public static string ServerVersion {
            get {
                return ResourceManager.GetString("ServerVersion", Culture);
            }
        }
        
        public static string ServiceOrder {
            get {
                return ResourceManager.GetString("ServiceOrder", Culture);
            }
        }
        
        public static string Settings {
            get {
                return ResourceManager.GetString("Settings", Culture);
            }
        }
        
        public static string ShippingCapitalized {
            get {
                return ResourceManager.GetString("ShippingCapitalized", Culture);
            }
        }
        
        public static string ShipTo {
            get {
                return ResourceManager.GetString("ShipTo", Culture);
            }
        }
        
        public static string SignatureAuditDesc {
            get {
                return ResourceManager.GetString("SignatureAuditDesc", Culture);
            }
        }
        
        public static string SignatureCapture {
            get {
                return ResourceManager.GetString("SignatureCapture", Culture);
            }
        }
        
        public static string SignatureFailedToLoad {
            get {
                return ResourceManager.GetString("SignatureFailedToLoad", Culture);
            }
        }
        
        public static string SignatureRequired {
            get {
                return ResourceManager.GetString("SignatureRequired", Culture);
            }
        }
        
        public static string SignatureRequiredOnEdit {
            get {
                return ResourceManager.GetString("SignatureRequiredOnEdit", Culture);
            }
        }
        
        public static string SignIn {
            get {
                return ResourceManager.GetString("SignIn", Culture);
            }
        }
        
        public static string SocketMobileChsSettings {
            get {
                return ResourceManager.GetString("SocketMobileChsSettings", Culture);
            }
        }
        
        public static string Standard {
            get {
                return ResourceManager.GetString("Standard", Culture);
            }
        }
        
        public static string StandardCost {
            get {
                return ResourceManager.GetString("StandardCost", Culture);
            }
        }
        
        public static string StatementCapitalized {
            get {
                return ResourceManager.GetString("StatementCapitalized", Culture);
            }
        }
        
        public static string StoredProcedures {
            get {
                return ResourceManager.GetString("StoredProcedures", Culture);
            }
        }
        
        public static string Subject {
            get {
                return ResourceManager.GetString("Subject", Culture);
            }
        }
        
        public static string SuccessfullyLoadedImagesForFoundItems {
            get {
                return ResourceManager.GetString("SuccessfullyLoadedImagesForFoundItems", Culture);
            }
        }
        
        public static string SuccessfullySavedComments {
            get {
                return ResourceManager.GetString("SuccessfullySavedComments", Culture);
            }
        }
        
        public static string SyncCommands {
            get {
                return ResourceManager.GetString("SyncCommands", Culture);
            }
        }
        
        public static string SyncImages {
            get {
                return ResourceManager.GetString("SyncImages", Culture);
            }
        }
        
        public static string SyncImagesForOffline {
            get {
                return ResourceManager.GetString("SyncImagesForOffline", Culture);
            }
        }
        
        public static string SyncStatus {
            get {
                return ResourceManager.GetString("SyncStatus", Culture);
            }
        }
        
        public static string SyncToSeeRecentChanges {
            get {
                return ResourceManager.GetString("SyncToSeeRecentChanges", Culture);
            }
        }
        
        public static string SystemInformation {
            get {
                return ResourceManager.GetString("SystemInformation", Culture);
            }
        }
        
        public static string Tables {
            get {
                return ResourceManager.GetString("Tables", Culture);
            }
        }
        
        public static string TapHereToEdit {
            get {
                return ResourceManager.GetString("TapHereToEdit", Culture);
            }
        }
        
        public static string TapToChange {
            get {
                return ResourceManager.GetString("TapToChange", Culture);
            }
        }
        
        public static string TapToSelect {
            get {
                return ResourceManager.GetString("TapToSelect", Culture);
            }
        }
        
        public static string TBL_ADDRESS {
            get {
                return ResourceManager.GetString("TBL_ADDRESS", Culture);
            }
        }
        
        public static string TBL_BIN {
            get {
                return ResourceManager.GetString("TBL_BIN", Culture);
            }
        }
        
        public static string TBL_CATALOG {
            get {
                return ResourceManager.GetString("TBL_CATALOG", Culture);
            }
        }
        
        public static string TBL_CATALOGLINEITEM {
            get {
                return ResourceManager.GetString("TBL_CATALOGLINEITEM", Culture);
            }
        }
        
        public static string TBL_CATALOGLINEITEMDEFINITION {
            get {
                return ResourceManager.GetString("TBL_CATALOGLINEITEMDEFINITION", Culture);
            }
        }
        
        public static string TBL_CHECKBOOKMASTER {
            get {
                return ResourceManager.GetString("TBL_CHECKBOOKMASTER", Culture);
            }
        }
        
        public static string TBL_COMPANYSEARCH {
            get {
                return ResourceManager.GetString("TBL_COMPANYSEARCH", Culture);
            }
        }
        
        public static string TBL_COMPANYSETUP {
            get {
                return ResourceManager.GetString("TBL_COMPANYSETUP", Culture);
            }
        }
        
        public static string TBL_COUNTRYCODE {
            get {
                return ResourceManager.GetString("TBL_COUNTRYCODE", Culture);
            }
        }
        
        public static string TBL_CREDITCARD {
            get {
                return ResourceManager.GetString("TBL_CREDITCARD", Culture);
            }
        }
        
        public static string TBL_CREDITCARDADVANTAGE {
            get {
                return ResourceManager.GetString("TBL_CREDITCARDADVANTAGE", Culture);
            }
        }
        
        public static string TBL_CREDITCARDDEVICE {
            get {
                return ResourceManager.GetString("TBL_CREDITCARDDEVICE", Culture);
            }
        }
        
        public static string TBL_CREDITCARDPROCESSOR {
            get {
                return ResourceManager.GetString("TBL_CREDITCARDPROCESSOR", Culture);
            }
        }
        
        public static string TBL_CRMCONTACT {
            get {
                return ResourceManager.GetString("TBL_CRMCONTACT", Culture);
            }
        }
        
        public static string TBL_CRMCONTACTINTERACTION {
            get {
                return ResourceManager.GetString("TBL_CRMCONTACTINTERACTION", Culture);
            }
        }
        
        public static string TBL_CRMCONTACTINTERACTIONLINK {
            get {
                return ResourceManager.GetString("TBL_CRMCONTACTINTERACTIONLINK", Culture);
            }
        }
        
        public static string TBL_CRMCONTACTLOOKUP {
            get {
                return ResourceManager.GetString("TBL_CRMCONTACTLOOKUP", Culture);
            }
        }
        
        public static string TBL_CRMNOTE {
            get {
                return ResourceManager.GetString("TBL_CRMNOTE", Culture);
            }
        }
        
        public static string TBL_CURRENCY {
            get {
                return ResourceManager.GetString("TBL_CURRENCY", Culture);
            }
        }
        
        public static string TBL_CUSTOMER {
            get {
                return ResourceManager.GetString("TBL_CUSTOMER", Culture);
            }
        }
        
        public static string TBL_CUSTOMERADDR {
            get {
                return ResourceManager.GetString("TBL_CUSTOMERADDR", Culture);
            }
        }
        
        public static string TBL_CUSTOMERAR {
            get {
                return ResourceManager.GetString("TBL_CUSTOMERAR", Culture);
            }
        }
        
        public static string TBL_CUSTOMERARMEASURE {
            get {
                return ResourceManager.GetString("TBL_CUSTOMERARMEASURE", Culture);
            }
        }
        
        public static string TBL_CUSTOMERCLASS {
            get {
                return ResourceManager.GetString("TBL_CUSTOMERCLASS", Culture);
            }
        }
        
        public static string TBL_CUSTOMERCREDITCARD {
            get {
                return ResourceManager.GetString("TBL_CUSTOMERCREDITCARD", Culture);
            }
        }
        
        public static string TBL_CUSTOMERDISCOUNTDETAIL {
            get {
                return ResourceManager.GetString("TBL_CUSTOMERDISCOUNTDETAIL", Culture);
            }
        }
        
        public static string TBL_CUSTOMERINTERACTION {
            get {
                return ResourceManager.GetString("TBL_CUSTOMERINTERACTION", Culture);
            }
        }
        
        public static string TBL_CUSTOMERINTERACTIONLINK {
            get {
                return ResourceManager.GetString("TBL_CUSTOMERINTERACTIONLINK", Culture);
            }
        }
        
        public static string TBL_CUSTOMERITEMNUMBER {
            get {
                return ResourceManager.GetString("TBL_CUSTOMERITEMNUMBER", Culture);
            }
        }
        
        public static string TBL_CUSTOMERLINEITEM {
            get {
                return ResourceManager.GetString("TBL_CUSTOMERLINEITEM", Culture);
            }
        }
        
        public static string TBL_CUSTOMERSALESSUMMARY {
            get {
                return ResourceManager.GetString("TBL_CUSTOMERSALESSUMMARY", Culture);
            }
        }
        
        public static string TBL_CUSTOMERSEARCH {
            get {
                return ResourceManager.GetString("TBL_CUSTOMERSEARCH", Culture);
            }
        }
        
        public static string TBL_CUSTOMERYTD {
            get {
                return ResourceManager.GetString("TBL_CUSTOMERYTD", Culture);
            }
        }
        
        public static string TBL_CUSTOMPRICE {
            get {
                return ResourceManager.GetString("TBL_CUSTOMPRICE", Culture);
            }
        }
        
        public static string TBL_DISPATCHAPPOINTMENTSTATUS {
            get {
                return ResourceManager.GetString("TBL_DISPATCHAPPOINTMENTSTATUS", Culture);
            }
        }
        
        public static string TBL_DISPATCHAPPOINTMENTTYPE {
            get {
                return ResourceManager.GetString("TBL_DISPATCHAPPOINTMENTTYPE", Culture);
            }
        }
        
        public static string TBL_DISPATCHDRIVER {
            get {
                return ResourceManager.GetString("TBL_DISPATCHDRIVER", Culture);
            }
        }
        
        public static string TBL_DISPATCHDRIVERSCHEDULE {
            get {
                return ResourceManager.GetString("TBL_DISPATCHDRIVERSCHEDULE", Culture);
            }
        }
        
        public static string TBL_DISPATCHROUTE {
            get {
                return ResourceManager.GetString("TBL_DISPATCHROUTE", Culture);
            }
        }
        
        public static string TBL_DISPATCHROUTESTOP {
            get {
                return ResourceManager.GetString("TBL_DISPATCHROUTESTOP", Culture);
            }
        }
        
        public static string TBL_DISPATCHSALESDOCLINK {
            get {
                return ResourceManager.GetString("TBL_DISPATCHSALESDOCLINK", Culture);
            }
        }
        
        public static string TBL_DISPATCHVEHICLE {
            get {
                return ResourceManager.GetString("TBL_DISPATCHVEHICLE", Culture);
            }
        }
        
        public static string TBL_DISPATCHVEHICLESCHEDULE {
            get {
                return ResourceManager.GetString("TBL_DISPATCHVEHICLESCHEDULE", Culture);
            }
        }
        
        public static string TBL_EMAIL {
            get {
                return ResourceManager.GetString("TBL_EMAIL", Culture);
            }
        }
        
        public static string TBL_EMAILADDRESSEEDEFINITION {
            get {
                return ResourceManager.GetString("TBL_EMAILADDRESSEEDEFINITION", Culture);
            }
        }
        
        public static string TBL_EMAILTEMPLATE {
            get {
                return ResourceManager.GetString("TBL_EMAILTEMPLATE", Culture);
            }
        }
        
        public static string TBL_EQUIPMENT {
            get {
                return ResourceManager.GetString("TBL_EQUIPMENT", Culture);
            }
        }
        
        public static string TBL_EQUIPMENTCONTRACT {
            get {
                return ResourceManager.GetString("TBL_EQUIPMENTCONTRACT", Culture);
            }
        }
        
        public static string TBL_EQUIPMENTNOTE {
            get {
                return ResourceManager.GetString("TBL_EQUIPMENTNOTE", Culture);
            }
        }
        
        public static string TBL_EQUIPMENTSALESLINESEARCH {
            get {
                return ResourceManager.GetString("TBL_EQUIPMENTSALESLINESEARCH", Culture);
            }
        }
        
        public static string TBL_EQUIPMENTSEARCH {
            get {
                return ResourceManager.GetString("TBL_EQUIPMENTSEARCH", Culture);
            }
        }
        
        public static string TBL_EQUIPMENTTROUBLESHOOTING {
            get {
                return ResourceManager.GetString("TBL_EQUIPMENTTROUBLESHOOTING", Culture);
            }
        }
        
        public static string TBL_EQUIPMENTWARRANTY {
            get {
                return ResourceManager.GetString("TBL_EQUIPMENTWARRANTY", Culture);
            }
        }
        
        public static string TBL_GPITEMPRICE {
            get {
                return ResourceManager.GetString("TBL_GPITEMPRICE", Culture);
            }
        }
        
        public static string TBL_GROUPPRICING {
            get {
                return ResourceManager.GetString("TBL_GROUPPRICING", Culture);
            }
        }
        
        public static string TBL_GROUPPRICINGCUSTOMERDETAIL {
            get {
                return ResourceManager.GetString("TBL_GROUPPRICINGCUSTOMERDETAIL", Culture);
            }
        }
        
        public static string TBL_GROUPPRICINGITEMDETAIL {
            get {
                return ResourceManager.GetString("TBL_GROUPPRICINGITEMDETAIL", Culture);
            }
        }
        
        public static string TBL_INTERACTION {
            get {
                return ResourceManager.GetString("TBL_INTERACTION", Culture);
            }
        }
        
        public static string TBL_INTERACTIONCONTACT {
            get {
                return ResourceManager.GetString("TBL_INTERACTIONCONTACT", Culture);
            }
        }
        
        public static string TBL_INVENTORYBYLOC {
            get {
                return ResourceManager.GetString("TBL_INVENTORYBYLOC", Culture);
            }
        }
        
        public static string TBL_INVENTORYLOOKUP {
            get {
                return ResourceManager.GetString("TBL_INVENTORYLOOKUP", Culture);
            }
        }
        
        public static string TBL_INVENTORYLOTNUM {
            get {
                return ResourceManager.GetString("TBL_INVENTORYLOTNUM", Culture);
            }
        }
        
        public static string TBL_INVENTORYSERIALNUM {
            get {
                return ResourceManager.GetString("TBL_INVENTORYSERIALNUM", Culture);
            }
        }
        
        public static string TBL_IPHONE {
            get {
                return ResourceManager.GetString("TBL_IPHONE", Culture);
            }
        }
        
        public static string TBL_IPHONETYPE {
            get {
                return ResourceManager.GetString("TBL_IPHONETYPE", Culture);
            }
        }
        
        public static string TBL_ITEMCOMPONENT {
            get {
                return ResourceManager.GetString("TBL_ITEMCOMPONENT", Culture);
            }
        }
        
        public static string TBL_ITEMLISTPRICE {
            get {
                return ResourceManager.GetString("TBL_ITEMLISTPRICE", Culture);
            }
        }
        
        public static string TBL_ITEMMASTER {
            get {
                return ResourceManager.GetString("TBL_ITEMMASTER", Culture);
            }
        }
        
        public static string TBL_ITEMPRICE {
            get {
                return ResourceManager.GetString("TBL_ITEMPRICE", Culture);
            }
        }
        
        public static string TBL_ITEMPRICELIST {
            get {
                return ResourceManager.GetString("TBL_ITEMPRICELIST", Culture);
            }
        }
        
        public static string TBL_ITEMUPC {
            get {
                return ResourceManager.GetString("TBL_ITEMUPC", Culture);
            }
        }
        
        public static string TBL_KITCOMPONENT {
            get {
                return ResourceManager.GetString("TBL_KITCOMPONENT", Culture);
            }
        }
        
        public static string TBL_LICENSEACTIVATION {
            get {
                return ResourceManager.GetString("TBL_LICENSEACTIVATION", Culture);
            }
        }
        
        public static string TBL_LOCATION {
            get {
                return ResourceManager.GetString("TBL_LOCATION", Culture);
            }
        }
        
        public static string TBL_MATRIXDEFINITION {
            get {
                return ResourceManager.GetString("TBL_MATRIXDEFINITION", Culture);
            }
        }
        
        public static string TBL_MATRIXDETAIL {
            get {
                return ResourceManager.GetString("TBL_MATRIXDETAIL", Culture);
            }
        }
        
        public static string TBL_MATRIXDIMENSION {
            get {
                return ResourceManager.GetString("TBL_MATRIXDIMENSION", Culture);
            }
        }
        
        public static string TBL_MATRIXLINKEDITEM {
            get {
                return ResourceManager.GetString("TBL_MATRIXLINKEDITEM", Culture);
            }
        }
        
        public static string TBL_MATRIXMAPPEDITEM {
            get {
                return ResourceManager.GetString("TBL_MATRIXMAPPEDITEM", Culture);
            }
        }
        
        public static string TBL_OFFLINEIMAGES {
            get {
                return ResourceManager.GetString("TBL_OFFLINEIMAGES", Culture);
            }
        }
        
        public static string TBL_OFFLINESTATUS {
            get {
                return ResourceManager.GetString("TBL_OFFLINESTATUS", Culture);
            }
        }
        
        public static string TBL_OPPORTUNITY {
            get {
                return ResourceManager.GetString("TBL_OPPORTUNITY", Culture);
            }
        }
        
        public static string TBL_OPPORTUNITYAUDIT {
            get {
                return ResourceManager.GetString("TBL_OPPORTUNITYAUDIT", Culture);
            }
        }
        
        public static string TBL_OPPORTUNITYCONTACT {
            get {
                return ResourceManager.GetString("TBL_OPPORTUNITYCONTACT", Culture);
            }
        }
        
        public static string TBL_OPPORTUNITYCONTACTLINK {
            get {
                return ResourceManager.GetString("TBL_OPPORTUNITYCONTACTLINK", Culture);
            }
        }
    }
}
