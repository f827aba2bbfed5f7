namespace MiveNia.Mobile.Localization.Device.PCL {
    public partial class ResourceStrings {

        public static string FailedToInitializeNewPhoneOrEmail {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("FailedToInitializeNewPhoneOrEmail", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string FailedToLoad {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("FailedToLoad", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string FailedToLoadInParenthesis {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("FailedToLoadInParenthesis", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string FailedToLoadQuickReportUDFData {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("FailedToLoadQuickReportUDFData", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string FailedToLoadSignature {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("FailedToLoadSignature", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string FailedToLoadTabManagerMetadata {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("FailedToLoadTabManagerMetadata", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string FailedToSaveComments {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("FailedToSaveComments", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string FailureLoadingCustomerAddress {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("FailureLoadingCustomerAddress", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string FailureLoadingEquipment {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("FailureLoadingEquipment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string FailureLoadingWarehouse {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("FailureLoadingWarehouse", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Fax {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Fax", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string FaxSingleLetter {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("FaxSingleLetter", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string FirmwareVersion {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("FirmwareVersion", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string FirstInvoice {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("FirstInvoice", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Free {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Free", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string From {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("From", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string FulfillmentOrder {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("FulfillmentOrder", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string Functions {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Functions", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string GPOnly {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("GPOnly", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string GraphSettings {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("GraphSettings", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string GridSearchColumns {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("GridSearchColumns", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string GrossMargin {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("GrossMargin", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string HistoricalInCaps {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("HistoricalInCaps", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string History {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("History", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Home {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Home", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string HoneywellCaptuvoSledSettings {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("HoneywellCaptuvoSledSettings", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string HourLowercase {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("HourLowercase", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string HoursLowercase {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("HoursLowercase", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string ID {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ID", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string IDs {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("IDs", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string IDTechShuttleSettings {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("IDTechShuttleSettings", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string IIS {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("IIS", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string IISConnectionError {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("IISConnectionError", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string IISInstalledImproperly {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("IISInstalledImproperly", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string IISServer {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("IISServer", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string ImageFieldsCameraPermission {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ImageFieldsCameraPermission", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string ImagesSupportedMediaType {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ImagesSupportedMediaType", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string Inactive {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Inactive", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string IncludeHistorical {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("IncludeHistorical", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string IncorrectOfflineUser {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("IncorrectOfflineUser", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Indexes {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Indexes", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string Infinea {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Infinea", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string InfineaScannerSettings {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("InfineaScannerSettings", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string InitializePaymentsError {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("InitializePaymentsError", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string InsertAfter {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("InsertAfter", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string InsertBefore {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("InsertBefore", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string InsertBeforeOrAfter {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("InsertBeforeOrAfter", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string InsertItem {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("InsertItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Installed {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Installed", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Interaction {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Interaction", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string InteractionEntry {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("InteractionEntry", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string InteractionUDFs {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("InteractionUDFs", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string InteractionUserFields {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("InteractionUserFields", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string InvalidMediaType {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("InvalidMediaType", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string InvalidPassword {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("InvalidPassword", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string InvalidPhoneCreateDate {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("InvalidPhoneCreateDate", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Inventory {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Inventory", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string InventoryLookup {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("InventoryLookup", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string InventoryNotes {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("InventoryNotes", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string InventoryWarehouses {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("InventoryWarehouses", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Invoice {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Invoice", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string IOSVersion {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("IOSVersion", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
       
        public static string ItemDescription {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ItemDescription", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string ItemGroup {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ItemGroup", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string ItemImageRetrievalFailed {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ItemImageRetrievalFailed", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string ItemMaster {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ItemMaster", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string ItemMasterDetails {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ItemMasterDetails", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string ItemMasterUDFs {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ItemMasterUDFs", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string ItemMasterUserFields {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ItemMasterUserFields", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string ItemNumber {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ItemNumber", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string ItemPrices {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ItemPrices", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string ItemScanned {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ItemScanned", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string LastAttemptedSync {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("LastAttemptedSync", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string LastInvoice {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("LastInvoice", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string LastOrderDate {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("LastOrderDate", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string LastPayment {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("LastPayment", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string LastPrice {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("LastPrice", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string LastPriceInfo {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("LastPriceInfo", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string LastStatement {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("LastStatement", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string LastSuccessfulSync {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("LastSuccessfulSync", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string LastTenOrders {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("LastTenOrders", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string LifeTo {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("LifeTo", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string LikeToSyncImages {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("LikeToSyncImages", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string LineItem {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("LineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string LineItemEdit {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("LineItemEdit", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string LineItemInfo {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("LineItemInfo", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string LineItems {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("LineItems", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string LineItemUDF {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("LineItemUDF", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string List1 {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("List1", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string List2 {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("List2", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string List3 {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("List3", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string List4 {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("List4", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string List5 {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("List5", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string List6 {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("List6", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string ListPrice {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ListPrice", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Local {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Local", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Login {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Login", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string LoginUsername {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("LoginUsername", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string LooksLikeTheAppCrashedRecently {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("LooksLikeTheAppCrashedRecently", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string LotNumbers {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("LotNumbers", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string MainMenu {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("MainMenu", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string MakeASelection {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("MakeASelection", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Margin {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Margin", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string Markdown {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Markdown", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string MarkupToCurrentCost {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("MarkupToCurrentCost", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Menu {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Menu", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Method {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Method", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string MfgDate {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("MfgDate", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string MinuteLowercase {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("MinuteLowercase", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string MinutesLowercase {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("MinutesLowercase", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string MobileLoginProductSubtitleERP {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("MobileLoginProductSubtitleERP", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string MobileLoginProductSubtitleGP {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("MobileLoginProductSubtitleGP", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string My_Connection {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("My_Connection", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Name {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Name", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string New {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("New", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string NewContact {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NewContact", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NewEmail {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NewEmail", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NewKeysOfTheLocalObject {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NewKeysOfTheLocalObject", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string No_Dispatch_Link {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("No_Dispatch_Link", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string No_Driver_Routes_Found {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("No_Driver_Routes_Found", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string No_Routes_Found {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("No_Routes_Found", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string No_Sales_Doc_Link {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("No_Sales_Doc_Link", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string No_Sales_Doc_Link_Ext {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("No_Sales_Doc_Link_Ext", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string No_Vehicle_Routes_Found {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("No_Vehicle_Routes_Found", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoAdditionalInformationFound {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoAdditionalInformationFound", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string NoAddress {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoAddress", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string NoAddressInParenthesis {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoAddressInParenthesis", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoBin {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoBin", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoCatalog {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoCatalog", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoColumnsAvailableToEdit {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoColumnsAvailableToEdit", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoColumnsSelected {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoColumnsSelected", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoCommentsDescription {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoCommentsDescription", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoCommentsTitle {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoCommentsTitle", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoDescriptionInCaps {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoDescriptionInCaps", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoDescriptionLowercase {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoDescriptionLowercase", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoFirstNameProvidedCapsParens {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoFirstNameProvidedCapsParens", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoImage {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoImage", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoImageDataRetrieved {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoImageDataRetrieved", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string NoItemsSelected {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoItemsSelected", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoNameProvided {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoNameProvided", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string None {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("None", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string NoneInParenthesis {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoneInParenthesis", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoneSelected {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoneSelected", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NonInventory {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NonInventory", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoPendingItems {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoPendingItems", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoPermissionToEditOrDelete {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoPermissionToEditOrDelete", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoPricingSelected {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoPricingSelected", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoProspectInParenthesis {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoProspectInParenthesis", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoSalesPersonLowercase {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoSalesPersonLowercase", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoSubjectProvidedCapsParens {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoSubjectProvidedCapsParens", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoTabsFound {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoTabsFound", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NotAssigned {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NotAssigned", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NotAvailable {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NotAvailable", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NotEnoughSpaceOnDeviceToFinish {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NotEnoughSpaceOnDeviceToFinish", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string Notes {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Notes", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoteType {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoteType", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NotFound {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NotFound", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NotInstalled {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NotInstalled", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NotOnHold {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NotOnHold", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NotOnHoldInCaps {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NotOnHoldInCaps", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string NotProvided {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NotProvided", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NotSupportedInDemo {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NotSupportedInDemo", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NotValidRouteType {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NotValidRouteType", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoUDFFoundForCustomerItemField {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoUDFFoundForCustomerItemField", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NoWorkflow {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NoWorkflow", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string NSF_YTD {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("NSF_YTD", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Num_NSF_YTD {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Num_NSF_YTD", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OfflineDatabaseSync {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OfflineDatabaseSync", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OfflineVariableAudit {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OfflineVariableAudit", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OnHand {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OnHand", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OnHold {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OnHold", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OnHoldInCaps {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OnHoldInCaps", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string OnOrder {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OnOrder", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Open {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Open", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string OpenItemMasterOrLineItem {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OpenItemMasterOrLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Opportunities {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Opportunities", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Opportunity {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Opportunity", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OpportunityCard {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OpportunityCard", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OpportunityContacts {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OpportunityContacts", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OpportunityCustomerLinks {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OpportunityCustomerLinks", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OpportunityCustomerLookup {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OpportunityCustomerLookup", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string OpportunityDetails {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OpportunityDetails", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OpportunityEntry {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OpportunityEntry", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OpportunityInteractions {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OpportunityInteractions", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OpportunityLineItem {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OpportunityLineItem", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OpportunityLineItemProperties {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OpportunityLineItemProperties", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OpportunityLineItemUDFs {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OpportunityLineItemUDFs", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string OpportunityLineItemUserFields {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OpportunityLineItemUserFields", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OpportunityLookup {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OpportunityLookup", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OpportunityProspectLinks {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OpportunityProspectLinks", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OpportunityProspectLookup {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OpportunityProspectLookup", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OpportunitySaveScriptResponse {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OpportunitySaveScriptResponse", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string OpportunityUDFs {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OpportunityUDFs", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OpportunityUserFields {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OpportunityUserFields", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OptionLowercase {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OptionLowercase", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string Order {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Order", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OSVersion {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OSVersion", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string OutOfOffice {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("OutOfOffice", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string PairingCompleted {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PairingCompleted", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string ParentDescription {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ParentDescription", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string ParentItemNumber {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ParentItemNumber", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string ParQuantitiesUpdated {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ParQuantitiesUpdated", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Passed {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Passed", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PasswordRequired {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PasswordRequired", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string PayFabricEmvFollowUpTransaction {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PayFabricEmvFollowUpTransaction", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PayFabricNotSetup {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PayFabricNotSetup", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PayFabricWallet {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PayFabricWallet", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PayFabricWallets {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PayFabricWallets", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PaymentProperties {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PaymentProperties", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PaymentsPageError {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PaymentsPageError", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PaymentsPageException {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PaymentsPageException", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PctMarginOfCurrentCost {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PctMarginOfCurrentCost", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string PctMarginOfStandardCost {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PctMarginOfStandardCost", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string PctMarkupOfCurrentCost {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PctMarkupOfCurrentCost", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PctMarkupOfStandardCost {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PctMarkupOfStandardCost", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Percent {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Percent", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PercentageOfListPrice {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PercentageOfListPrice", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Phone {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Phone", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string Phone1 {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Phone1", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Phone2 {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Phone2", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Phone3 {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Phone3", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PhoneAbbreviated {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PhoneAbbreviated", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PhoneCallNotAvailableInDemoMode {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PhoneCallNotAvailableInDemoMode", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string PhoneSingleLetter {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PhoneSingleLetter", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PhotoLibrary {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PhotoLibrary", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PleaseChooseImagePickerMode {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PleaseChooseImagePickerMode", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PleaseSelectAtLeast {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PleaseSelectAtLeast", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string PleaseSelectAValue {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PleaseSelectAValue", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Plot {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Plot", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PortNumber {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PortNumber", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PossibleCardControlServerError {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PossibleCardControlServerError", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PossibleCCSwiper {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PossibleCCSwiper", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PossibleIncorrectIISAddress {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PossibleIncorrectIISAddress", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PossibleIncorrectIISAddressWithHTTPError {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PossibleIncorrectIISAddressWithHTTPError", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string PostSaveMessage {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PostSaveMessage", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PotentialSyncIssue {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PotentialSyncIssue", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PredefinedSalesComments {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PredefinedSalesComments", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PreSaveMessage {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PreSaveMessage", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Price {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Price", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PriceMethod {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PriceMethod", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string Pricing {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Pricing", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PricingInCaps {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PricingInCaps", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PrimaryCapitalized {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PrimaryCapitalized", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PrintError {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PrintError", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PrintReport {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PrintReport", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PromptToConfirmDBSyncImages {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PromptToConfirmDBSyncImages", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PromptToDeleteCRMNote {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PromptToDeleteCRMNote", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PromptToSaveEmail {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PromptToSaveEmail", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string PromptToSyncAndGoOffline {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PromptToSyncAndGoOffline", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Properties {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Properties", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string PropertiesInCaps {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("PropertiesInCaps", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string Prospect {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("Prospect", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string ProspectCard {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ProspectCard", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string ProspectContacts {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ProspectContacts", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string ProspectConversionError {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ProspectConversionError", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }

        public static string ProspectDetails {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ProspectDetails", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
        
        public static string ProspectEntry {
            get {
                return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.ResourceManager.GetString("ProspectEntry", MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Culture);
            }
        }
    }
}
