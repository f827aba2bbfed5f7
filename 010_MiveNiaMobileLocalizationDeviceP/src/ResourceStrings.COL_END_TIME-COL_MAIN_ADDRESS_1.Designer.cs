namespace MiveNia.Mobile.Localization.Device.PCL {
    public partial class ResourceStrings {
        
        public static string COL_END_TIME {
            get {
                return ResourceManager.GetString("COL_END_TIME", Culture);
            }
        }
        
        public static string COL_ENDS_ON {
            get {
                return ResourceManager.GetString("COL_ENDS_ON", Culture);
            }
        }
        
        public static string COL_ENGINE_GUID {
            get {
                return ResourceManager.GetString("COL_ENGINE_GUID", Culture);
            }
        }
        
        public static string COL_ENTERED_BY {
            get {
                return ResourceManager.GetString("COL_ENTERED_BY", Culture);
            }
        }
        
        public static string COL_EQUIPMENT_DESCRIPTION {
            get {
                return ResourceManager.GetString("COL_EQUIPMENT_DESCRIPTION", Culture);
            }
        }
        
        public static string COL_EQUIPMENT_ITEM_NUMBER {
            get {
                return ResourceManager.GetString("COL_EQUIPMENT_ITEM_NUMBER", Culture);
            }
        }
        
        public static string COL_EQUIPMENT_SERIAL_NUM {
            get {
                return ResourceManager.GetString("COL_EQUIPMENT_SERIAL_NUM", Culture);
            }
        }
        
        public static string COL_EQUIPMENT_THIRD_PARTY_BILLING {
            get {
                return ResourceManager.GetString("COL_EQUIPMENT_THIRD_PARTY_BILLING", Culture);
            }
        }
        
        public static string COL_EQUIPMENT_TYPE {
            get {
                return ResourceManager.GetString("COL_EQUIPMENT_TYPE", Culture);
            }
        }
        
        public static string COL_EQUIV_QTY {
            get {
                return ResourceManager.GetString("COL_EQUIV_QTY", Culture);
            }
        }
        
        public static string COL_EQUIV_UOFM {
            get {
                return ResourceManager.GetString("COL_EQUIV_UOFM", Culture);
            }
        }
        
        public static string COL_EST_HOURS {
            get {
                return ResourceManager.GetString("COL_EST_HOURS", Culture);
            }
        }
        
        public static string COL_EXCHANGE_VERSION {
            get {
                return ResourceManager.GetString("COL_EXCHANGE_VERSION", Culture);
            }
        }
        
        public static string COL_EXPECTED_CLOSE_DATE {
            get {
                return ResourceManager.GetString("COL_EXPECTED_CLOSE_DATE", Culture);
            }
        }
        
        public static string COL_EXPIRATION_DATE {
            get {
                return ResourceManager.GetString("COL_EXPIRATION_DATE", Culture);
            }
        }
        
        public static string COL_EXPIRES {
            get {
                return ResourceManager.GetString("COL_EXPIRES", Culture);
            }
        }
        
        public static string COL_EXT_COST {
            get {
                return ResourceManager.GetString("COL_EXT_COST", Culture);
            }
        }
        
        public static string COL_EXTENDED_COST {
            get {
                return ResourceManager.GetString("COL_EXTENDED_COST", Culture);
            }
        }
        
        public static string COL_EXTENDED_PRICE {
            get {
                return ResourceManager.GetString("COL_EXTENDED_PRICE", Culture);
            }
        }
        
        public static string COL_EXTENDED_PRICING_ENABLED {
            get {
                return ResourceManager.GetString("COL_EXTENDED_PRICING_ENABLED", Culture);
            }
        }
        
        public static string COL_EXTENDED_WARRANTY_END_DATE {
            get {
                return ResourceManager.GetString("COL_EXTENDED_WARRANTY_END_DATE", Culture);
            }
        }
        
        public static string COL_EXTENDED_WARRANTY_START_DATE {
            get {
                return ResourceManager.GetString("COL_EXTENDED_WARRANTY_START_DATE", Culture);
            }
        }
        
        public static string COL_EXTENSION {
            get {
                return ResourceManager.GetString("COL_EXTENSION", Culture);
            }
        }
        
        public static string COL_FAILURE_MESSAGE {
            get {
                return ResourceManager.GetString("COL_FAILURE_MESSAGE", Culture);
            }
        }
        
        public static string COL_FAILUREMESSAGE {
            get {
                return ResourceManager.GetString("COL_FAILUREMESSAGE", Culture);
            }
        }
        
        public static string COL_FAX {
            get {
                return ResourceManager.GetString("COL_FAX", Culture);
            }
        }
        
        public static string COL_FIELD_NAME {
            get {
                return ResourceManager.GetString("COL_FIELD_NAME", Culture);
            }
        }
        
        public static string COL_FIELD_TYPE {
            get {
                return ResourceManager.GetString("COL_FIELD_TYPE", Culture);
            }
        }
        
        public static string COL_FILE_LOCATION_1 {
            get {
                return ResourceManager.GetString("COL_FILE_LOCATION_1", Culture);
            }
        }
        
        public static string COL_FILE_LOCATION_2 {
            get {
                return ResourceManager.GetString("COL_FILE_LOCATION_2", Culture);
            }
        }
        
        public static string COL_FILE_NAME {
            get {
                return ResourceManager.GetString("COL_FILE_NAME", Culture);
            }
        }
        
        public static string COL_FIRST_INVOICE_DATE {
            get {
                return ResourceManager.GetString("COL_FIRST_INVOICE_DATE", Culture);
            }
        }
        
        public static string COL_FIRST_NAME {
            get {
                return ResourceManager.GetString("COL_FIRST_NAME", Culture);
            }
        }
        
        public static string COL_FIXED_DWELL_TIME {
            get {
                return ResourceManager.GetString("COL_FIXED_DWELL_TIME", Culture);
            }
        }
        
        public static string COL_FLAGS {
            get {
                return ResourceManager.GetString("COL_FLAGS", Culture);
            }
        }
        
        public static string COL_FORCE_UPPER_CASE_ITEM_NUMBERS {
            get {
                return ResourceManager.GetString("COL_FORCE_UPPER_CASE_ITEM_NUMBERS", Culture);
            }
        }
        
        public static string COL_FORWARD_TO_BATCH {
            get {
                return ResourceManager.GetString("COL_FORWARD_TO_BATCH", Culture);
            }
        }
        
        public static string COL_FORWARD_TO_QUEUE {
            get {
                return ResourceManager.GetString("COL_FORWARD_TO_QUEUE", Culture);
            }
        }
        
        public static string COL_FREE_ON_BOARD {
            get {
                return ResourceManager.GetString("COL_FREE_ON_BOARD", Culture);
            }
        }
        
        public static string COL_FREIGHT {
            get {
                return ResourceManager.GetString("COL_FREIGHT", Culture);
            }
        }
        
        public static string COL_FREIGHT_AMOUNT {
            get {
                return ResourceManager.GetString("COL_FREIGHT_AMOUNT", Culture);
            }
        }
        
        public static string COL_FREIGHTCOST {
            get {
                return ResourceManager.GetString("COL_FREIGHTCOST", Culture);
            }
        }
        
        public static string COL_FROM_ADDRESS_LINE_1 {
            get {
                return ResourceManager.GetString("COL_FROM_ADDRESS_LINE_1", Culture);
            }
        }
        
        public static string COL_FROM_ADDRESS_LINE_2 {
            get {
                return ResourceManager.GetString("COL_FROM_ADDRESS_LINE_2", Culture);
            }
        }
        
        public static string COL_FROM_ADDRESS_LINE_3 {
            get {
                return ResourceManager.GetString("COL_FROM_ADDRESS_LINE_3", Culture);
            }
        }
        
        public static string COL_FROM_CITY {
            get {
                return ResourceManager.GetString("COL_FROM_CITY", Culture);
            }
        }
        
        public static string COL_FROM_QTY {
            get {
                return ResourceManager.GetString("COL_FROM_QTY", Culture);
            }
        }
        
        public static string COL_FROM_STATE {
            get {
                return ResourceManager.GetString("COL_FROM_STATE", Culture);
            }
        }
        
        public static string COL_FROM_ZIPCODE {
            get {
                return ResourceManager.GetString("COL_FROM_ZIPCODE", Culture);
            }
        }
        
        public static string COL_FROMADDRESS {
            get {
                return ResourceManager.GetString("COL_FROMADDRESS", Culture);
            }
        }
        
        public static string COL_FULFILLMENT_METHOD {
            get {
                return ResourceManager.GetString("COL_FULFILLMENT_METHOD", Culture);
            }
        }
        
        public static string COL_FUNCT_MARKDOWN_AMOUNT {
            get {
                return ResourceManager.GetString("COL_FUNCT_MARKDOWN_AMOUNT", Culture);
            }
        }
        
        public static string COL_FUNCT_MARKDOWN_PCT {
            get {
                return ResourceManager.GetString("COL_FUNCT_MARKDOWN_PCT", Culture);
            }
        }
        
        public static string COL_FUNCTIONAL_CURRENCY {
            get {
                return ResourceManager.GetString("COL_FUNCTIONAL_CURRENCY", Culture);
            }
        }
        
        public static string COL_FUNCTIONAL_DISCOUNT {
            get {
                return ResourceManager.GetString("COL_FUNCTIONAL_DISCOUNT", Culture);
            }
        }
        
        public static string COL_GENERIC_DESCR {
            get {
                return ResourceManager.GetString("COL_GENERIC_DESCR", Culture);
            }
        }
        
        public static string COL_GM_AMT {
            get {
                return ResourceManager.GetString("COL_GM_AMT", Culture);
            }
        }
        
        public static string COL_GM_PCT {
            get {
                return ResourceManager.GetString("COL_GM_PCT", Culture);
            }
        }
        
        public static string COL_GP_SALES_PERSON_ID {
            get {
                return ResourceManager.GetString("COL_GP_SALES_PERSON_ID", Culture);
            }
        }
        
        public static string COL_GROUP_ID {
            get {
                return ResourceManager.GetString("COL_GROUP_ID", Culture);
            }
        }
        
        public static string COL_GROUP_NAME {
            get {
                return ResourceManager.GetString("COL_GROUP_NAME", Culture);
            }
        }
        
        public static string COL_HAS_CRM_MODULE {
            get {
                return ResourceManager.GetString("COL_HAS_CRM_MODULE", Culture);
            }
        }
        
        public static string COL_HAS_DISPATCH_MODULE {
            get {
                return ResourceManager.GetString("COL_HAS_DISPATCH_MODULE", Culture);
            }
        }
        
        public static string COL_HAS_EQUIPMENT_MODULE {
            get {
                return ResourceManager.GetString("COL_HAS_EQUIPMENT_MODULE", Culture);
            }
        }
        
        public static string COL_HAS_FILTER {
            get {
                return ResourceManager.GetString("COL_HAS_FILTER", Culture);
            }
        }
        
        public static string COL_HAS_OPPORTUNITY_CONTACT_LINKS {
            get {
                return ResourceManager.GetString("COL_HAS_OPPORTUNITY_CONTACT_LINKS", Culture);
            }
        }
        
        public static string COL_HAS_PROSPECT_CONTACT_LINKS {
            get {
                return ResourceManager.GetString("COL_HAS_PROSPECT_CONTACT_LINKS", Culture);
            }
        }
        
        public static string COL_HAS_QUICKPICK_MODULE {
            get {
                return ResourceManager.GetString("COL_HAS_QUICKPICK_MODULE", Culture);
            }
        }
        
        public static string COL_HAS_SIGNATURE_CAPTURE {
            get {
                return ResourceManager.GetString("COL_HAS_SIGNATURE_CAPTURE", Culture);
            }
        }
        
        public static string COL_HAS_UNSYNCED_OFFLINE_DB {
            get {
                return ResourceManager.GetString("COL_HAS_UNSYNCED_OFFLINE_DB", Culture);
            }
        }
        
        public static string COL_HISTORICAL {
            get {
                return ResourceManager.GetString("COL_HISTORICAL", Culture);
            }
        }
        
        public static string COL_HOLD_CODE {
            get {
                return ResourceManager.GetString("COL_HOLD_CODE", Culture);
            }
        }
        
        public static string COL_HOLD_NOTE {
            get {
                return ResourceManager.GetString("COL_HOLD_NOTE", Culture);
            }
        }
        
        public static string COL_HOLD_REMOVED_BY {
            get {
                return ResourceManager.GetString("COL_HOLD_REMOVED_BY", Culture);
            }
        }
        
        public static string COL_HOLD_REMOVED_ON {
            get {
                return ResourceManager.GetString("COL_HOLD_REMOVED_ON", Culture);
            }
        }
        
        public static string COL_HOLDS {
            get {
                return ResourceManager.GetString("COL_HOLDS", Culture);
            }
        }
        
        public static string COL_ID {
            get {
                return ResourceManager.GetString("COL_ID", Culture);
            }
        }
        
        public static string COL_IMAGE {
            get {
                return ResourceManager.GetString("COL_IMAGE", Culture);
            }
        }
        
        public static string COL_IMAGEPATH {
            get {
                return ResourceManager.GetString("COL_IMAGEPATH", Culture);
            }
        }
        
        public static string COL_IN_QUICKBOOKS {
            get {
                return ResourceManager.GetString("COL_IN_QUICKBOOKS", Culture);
            }
        }
        
        public static string COL_INACTIVE {
            get {
                return ResourceManager.GetString("COL_INACTIVE", Culture);
            }
        }
        
        public static string COL_INSTALLATION_COMPLETE {
            get {
                return ResourceManager.GetString("COL_INSTALLATION_COMPLETE", Culture);
            }
        }
        
        public static string COL_INSTALLATION_COMPLETED {
            get {
                return ResourceManager.GetString("COL_INSTALLATION_COMPLETED", Culture);
            }
        }
        
        public static string COL_INSTALLATION_COMPLETED_BY {
            get {
                return ResourceManager.GetString("COL_INSTALLATION_COMPLETED_BY", Culture);
            }
        }
        
        public static string COL_INSTALLATION_COMPLETED_ON {
            get {
                return ResourceManager.GetString("COL_INSTALLATION_COMPLETED_ON", Culture);
            }
        }
        
        public static string COL_INSTALLED_DATE {
            get {
                return ResourceManager.GetString("COL_INSTALLED_DATE", Culture);
            }
        }
        
        public static string COL_INSTANCE_GUID {
            get {
                return ResourceManager.GetString("COL_INSTANCE_GUID", Culture);
            }
        }
        
        public static string COL_INTEGRATED_BY {
            get {
                return ResourceManager.GetString("COL_INTEGRATED_BY", Culture);
            }
        }
        
        public static string COL_INTEGRATED_ON {
            get {
                return ResourceManager.GetString("COL_INTEGRATED_ON", Culture);
            }
        }
        
        public static string COL_INTEGRATION_STATUS {
            get {
                return ResourceManager.GetString("COL_INTEGRATION_STATUS", Culture);
            }
        }
        
        public static string COL_INTEGRATION_UPDATED {
            get {
                return ResourceManager.GetString("COL_INTEGRATION_UPDATED", Culture);
            }
        }
        
        public static string COL_INTEGRATION_USER {
            get {
                return ResourceManager.GetString("COL_INTEGRATION_USER", Culture);
            }
        }
        
        public static string COL_INTERACTION_ID {
            get {
                return ResourceManager.GetString("COL_INTERACTION_ID", Culture);
            }
        }
        
        public static string COL_INTERACTION_TYPE {
            get {
                return ResourceManager.GetString("COL_INTERACTION_TYPE", Culture);
            }
        }
        
        public static string COL_INVOICE_DATE {
            get {
                return ResourceManager.GetString("COL_INVOICE_DATE", Culture);
            }
        }
        
        public static string COL_INVOICE_NUM {
            get {
                return ResourceManager.GetString("COL_INVOICE_NUM", Culture);
            }
        }
        
        public static string COL_IPHONE_DESCRIPTION {
            get {
                return ResourceManager.GetString("COL_IPHONE_DESCRIPTION", Culture);
            }
        }
        
        public static string COL_IPHONE_ID {
            get {
                return ResourceManager.GetString("COL_IPHONE_ID", Culture);
            }
        }
        
        public static string COL_IPHONE_TYPE {
            get {
                return ResourceManager.GetString("COL_IPHONE_TYPE", Culture);
            }
        }
        
        public static string COL_IPHONE_VALUE {
            get {
                return ResourceManager.GetString("COL_IPHONE_VALUE", Culture);
            }
        }
        
        public static string COL_IS_ACTIVE {
            get {
                return ResourceManager.GetString("COL_IS_ACTIVE", Culture);
            }
        }
        
        public static string COL_IS_ADDED {
            get {
                return ResourceManager.GetString("COL_IS_ADDED", Culture);
            }
        }
        
        public static string COL_IS_CARD_VALID {
            get {
                return ResourceManager.GetString("COL_IS_CARD_VALID", Culture);
            }
        }
        
        public static string COL_IS_CHANGE_ORDER {
            get {
                return ResourceManager.GetString("COL_IS_CHANGE_ORDER", Culture);
            }
        }
        
        public static string COL_IS_COMPLETE {
            get {
                return ResourceManager.GetString("COL_IS_COMPLETE", Culture);
            }
        }
        
        public static string COL_IS_CUSTOM {
            get {
                return ResourceManager.GetString("COL_IS_CUSTOM", Culture);
            }
        }
        
        public static string COL_IS_DELETED {
            get {
                return ResourceManager.GetString("COL_IS_DELETED", Culture);
            }
        }
        
        public static string COL_IS_DROPSHIP {
            get {
                return ResourceManager.GetString("COL_IS_DROPSHIP", Culture);
            }
        }
        
        public static string COL_IS_LOCKED {
            get {
                return ResourceManager.GetString("COL_IS_LOCKED", Culture);
            }
        }
        
        public static string COL_IS_MARKED_TO_DELETE {
            get {
                return ResourceManager.GetString("COL_IS_MARKED_TO_DELETE", Culture);
            }
        }
        
        public static string COL_IS_MOBILE_SIGNATURE {
            get {
                return ResourceManager.GetString("COL_IS_MOBILE_SIGNATURE", Culture);
            }
        }
        
        public static string COL_IS_MODIFIED {
            get {
                return ResourceManager.GetString("COL_IS_MODIFIED", Culture);
            }
        }
        
        public static string COL_IS_NON_INVENTORY {
            get {
                return ResourceManager.GetString("COL_IS_NON_INVENTORY", Culture);
            }
        }
        
        public static string COL_IS_ROUTE_STOP_TYPE {
            get {
                return ResourceManager.GetString("COL_IS_ROUTE_STOP_TYPE", Culture);
            }
        }
        
        public static string COL_IS_UDF_TAB {
            get {
                return ResourceManager.GetString("COL_IS_UDF_TAB", Culture);
            }
        }
        
        public static string COL_IS_VOID {
            get {
                return ResourceManager.GetString("COL_IS_VOID", Culture);
            }
        }
        
        public static string COL_ISDEFAULT {
            get {
                return ResourceManager.GetString("COL_ISDEFAULT", Culture);
            }
        }
        
        public static string COL_ISINACTIVE {
            get {
                return ResourceManager.GetString("COL_ISINACTIVE", Culture);
            }
        }
        
        public static string COL_ISO_CURRENCY {
            get {
                return ResourceManager.GetString("COL_ISO_CURRENCY", Culture);
            }
        }
        
        public static string COL_ISSUE_COUNT {
            get {
                return ResourceManager.GetString("COL_ISSUE_COUNT", Culture);
            }
        }
        
        public static string COL_ISSUE_NOTES {
            get {
                return ResourceManager.GetString("COL_ISSUE_NOTES", Culture);
            }
        }
        
        public static string COL_ITEM_BLOCKED {
            get {
                return ResourceManager.GetString("COL_ITEM_BLOCKED", Culture);
            }
        }
        
        public static string COL_ITEM_CLASS {
            get {
                return ResourceManager.GetString("COL_ITEM_CLASS", Culture);
            }
        }
        
        public static string COL_ITEM_CLASS_CODE {
            get {
                return ResourceManager.GetString("COL_ITEM_CLASS_CODE", Culture);
            }
        }
        
        public static string COL_ITEM_CURR_DEC {
            get {
                return ResourceManager.GetString("COL_ITEM_CURR_DEC", Culture);
            }
        }
        
        public static string COL_ITEM_DESCRIPTION {
            get {
                return ResourceManager.GetString("COL_ITEM_DESCRIPTION", Culture);
            }
        }
        
        public static string COL_ITEM_GENERIC_DESCRIPTION {
            get {
                return ResourceManager.GetString("COL_ITEM_GENERIC_DESCRIPTION", Culture);
            }
        }
        
        public static string COL_ITEM_GROUP {
            get {
                return ResourceManager.GetString("COL_ITEM_GROUP", Culture);
            }
        }
        
        public static string COL_ITEM_ID {
            get {
                return ResourceManager.GetString("COL_ITEM_ID", Culture);
            }
        }
        
        public static string COL_ITEM_MASTER_TYPE {
            get {
                return ResourceManager.GetString("COL_ITEM_MASTER_TYPE", Culture);
            }
        }
        
        public static string COL_ITEM_MASTER_UDF_CAPTION_1 {
            get {
                return ResourceManager.GetString("COL_ITEM_MASTER_UDF_CAPTION_1", Culture);
            }
        }
        
        public static string COL_ITEM_MASTER_UDF_CAPTION_2 {
            get {
                return ResourceManager.GetString("COL_ITEM_MASTER_UDF_CAPTION_2", Culture);
            }
        }
        
        public static string COL_ITEM_MASTER_UDF_CAPTION_3 {
            get {
                return ResourceManager.GetString("COL_ITEM_MASTER_UDF_CAPTION_3", Culture);
            }
        }
        
        public static string COL_ITEM_MASTER_UDF_CAPTION_4 {
            get {
                return ResourceManager.GetString("COL_ITEM_MASTER_UDF_CAPTION_4", Culture);
            }
        }
        
        public static string COL_ITEM_MASTER_UDF_CAPTION_5 {
            get {
                return ResourceManager.GetString("COL_ITEM_MASTER_UDF_CAPTION_5", Culture);
            }
        }
        
        public static string COL_ITEM_MASTER_UDF_CAPTION_6 {
            get {
                return ResourceManager.GetString("COL_ITEM_MASTER_UDF_CAPTION_6", Culture);
            }
        }
        
        public static string COL_ITEM_NAME {
            get {
                return ResourceManager.GetString("COL_ITEM_NAME", Culture);
            }
        }
        
        public static string COL_ITEM_NOTE {
            get {
                return ResourceManager.GetString("COL_ITEM_NOTE", Culture);
            }
        }
        
        public static string COL_ITEM_NUMBER {
            get {
                return ResourceManager.GetString("COL_ITEM_NUMBER", Culture);
            }
        }
        
        public static string COL_ITEM_QTY_DEC {
            get {
                return ResourceManager.GetString("COL_ITEM_QTY_DEC", Culture);
            }
        }
        
        public static string COL_ITEM_SHIPPING_WEIGHT {
            get {
                return ResourceManager.GetString("COL_ITEM_SHIPPING_WEIGHT", Culture);
            }
        }
        
        public static string COL_ITEM_SHORT_DESCRIPTION {
            get {
                return ResourceManager.GetString("COL_ITEM_SHORT_DESCRIPTION", Culture);
            }
        }
        
        public static string COL_ITEM_SHORT_NAME {
            get {
                return ResourceManager.GetString("COL_ITEM_SHORT_NAME", Culture);
            }
        }
        
        public static string COL_ITEM_TRACKING {
            get {
                return ResourceManager.GetString("COL_ITEM_TRACKING", Culture);
            }
        }
        
        public static string COL_ITEM_TRACKING_OPTION {
            get {
                return ResourceManager.GetString("COL_ITEM_TRACKING_OPTION", Culture);
            }
        }
        
        public static string COL_ITEM_TYPE {
            get {
                return ResourceManager.GetString("COL_ITEM_TYPE", Culture);
            }
        }
        
        public static string COL_ITEM_VENDOR_TYPE {
            get {
                return ResourceManager.GetString("COL_ITEM_VENDOR_TYPE", Culture);
            }
        }
        
        public static string COL_ITEMDETAIL_ID {
            get {
                return ResourceManager.GetString("COL_ITEMDETAIL_ID", Culture);
            }
        }
        
        public static string COL_KEY_PREFIX {
            get {
                return ResourceManager.GetString("COL_KEY_PREFIX", Culture);
            }
        }
        
        public static string COL_KIT_NUMBER {
            get {
                return ResourceManager.GetString("COL_KIT_NUMBER", Culture);
            }
        }
        
        public static string COL_LABEL {
            get {
                return ResourceManager.GetString("COL_LABEL", Culture);
            }
        }
        
        public static string COL_LABORTYPE {
            get {
                return ResourceManager.GetString("COL_LABORTYPE", Culture);
            }
        }
        
        public static string COL_LANDED_COST {
            get {
                return ResourceManager.GetString("COL_LANDED_COST", Culture);
            }
        }
        
        public static string COL_LAST_EDITED_ON {
            get {
                return ResourceManager.GetString("COL_LAST_EDITED_ON", Culture);
            }
        }
        
        public static string COL_LAST_INTEGRATION {
            get {
                return ResourceManager.GetString("COL_LAST_INTEGRATION", Culture);
            }
        }
        
        public static string COL_LAST_INVOICE_AMT {
            get {
                return ResourceManager.GetString("COL_LAST_INVOICE_AMT", Culture);
            }
        }
        
        public static string COL_LAST_INVOICE_DATE {
            get {
                return ResourceManager.GetString("COL_LAST_INVOICE_DATE", Culture);
            }
        }
        
        public static string COL_LAST_NAME {
            get {
                return ResourceManager.GetString("COL_LAST_NAME", Culture);
            }
        }
        
        public static string COL_LAST_ORDER_DATE {
            get {
                return ResourceManager.GetString("COL_LAST_ORDER_DATE", Culture);
            }
        }
        
        public static string COL_LAST_ORDER_QTY {
            get {
                return ResourceManager.GetString("COL_LAST_ORDER_QTY", Culture);
            }
        }
        
        public static string COL_LAST_PAY_AMT {
            get {
                return ResourceManager.GetString("COL_LAST_PAY_AMT", Culture);
            }
        }
        
        public static string COL_LAST_PAY_DATE {
            get {
                return ResourceManager.GetString("COL_LAST_PAY_DATE", Culture);
            }
        }
        
        public static string COL_LAST_RECEIPT_COST {
            get {
                return ResourceManager.GetString("COL_LAST_RECEIPT_COST", Culture);
            }
        }
        
        public static string COL_LAST_RECEIPT_DATE {
            get {
                return ResourceManager.GetString("COL_LAST_RECEIPT_DATE", Culture);
            }
        }
        
        public static string COL_LAST_RECEIPT_QTY {
            get {
                return ResourceManager.GetString("COL_LAST_RECEIPT_QTY", Culture);
            }
        }
        
        public static string COL_LAST_STMT_AMT {
            get {
                return ResourceManager.GetString("COL_LAST_STMT_AMT", Culture);
            }
        }
        
        public static string COL_LAST_STMT_DATE {
            get {
                return ResourceManager.GetString("COL_LAST_STMT_DATE", Culture);
            }
        }
        
        public static string COL_LAST_SYNC_ATTEMPT_TIME {
            get {
                return ResourceManager.GetString("COL_LAST_SYNC_ATTEMPT_TIME", Culture);
            }
        }
        
        public static string COL_LAST_TRANSMIT_DATE {
            get {
                return ResourceManager.GetString("COL_LAST_TRANSMIT_DATE", Culture);
            }
        }
        
        public static string COL_LAST_UPDATE_ON {
            get {
                return ResourceManager.GetString("COL_LAST_UPDATE_ON", Culture);
            }
        }
        
        public static string COL_LASTSYNCATTEMPTTIME {
            get {
                return ResourceManager.GetString("COL_LASTSYNCATTEMPTTIME", Culture);
            }
        }
        
        public static string COL_LATITUDE {
            get {
                return ResourceManager.GetString("COL_LATITUDE", Culture);
            }
        }
        
        public static string COL_LAYOUT {
            get {
                return ResourceManager.GetString("COL_LAYOUT", Culture);
            }
        }
        
        public static string COL_LAYOUT_ID {
            get {
                return ResourceManager.GetString("COL_LAYOUT_ID", Culture);
            }
        }
        
        public static string COL_LIC_ID {
            get {
                return ResourceManager.GetString("COL_LIC_ID", Culture);
            }
        }
        
        public static string COL_LIC_TYPE {
            get {
                return ResourceManager.GetString("COL_LIC_TYPE", Culture);
            }
        }
        
        public static string COL_LICENSE_KEY {
            get {
                return ResourceManager.GetString("COL_LICENSE_KEY", Culture);
            }
        }
        
        public static string COL_LICENSE_MODULE_ID {
            get {
                return ResourceManager.GetString("COL_LICENSE_MODULE_ID", Culture);
            }
        }
        
        public static string COL_LIFE_AVG_DAYS {
            get {
                return ResourceManager.GetString("COL_LIFE_AVG_DAYS", Culture);
            }
        }
        
        public static string COL_LINE_NUM {
            get {
                return ResourceManager.GetString("COL_LINE_NUM", Culture);
            }
        }
        
        public static string COL_LINE_NUMBER {
            get {
                return ResourceManager.GetString("COL_LINE_NUMBER", Culture);
            }
        }
        
        public static string COL_LINE_SEQ {
            get {
                return ResourceManager.GetString("COL_LINE_SEQ", Culture);
            }
        }
        
        public static string COL_LINK_ID {
            get {
                return ResourceManager.GetString("COL_LINK_ID", Culture);
            }
        }
        
        public static string COL_LINKED_OBJECT {
            get {
                return ResourceManager.GetString("COL_LINKED_OBJECT", Culture);
            }
        }
        
        public static string COL_LINKED_OBJECT_TYPE {
            get {
                return ResourceManager.GetString("COL_LINKED_OBJECT_TYPE", Culture);
            }
        }
        
        public static string COL_LIST_INDEX {
            get {
                return ResourceManager.GetString("COL_LIST_INDEX", Culture);
            }
        }
        
        public static string COL_LIST_PRICE {
            get {
                return ResourceManager.GetString("COL_LIST_PRICE", Culture);
            }
        }
        
        public static string COL_LOCATION {
            get {
                return ResourceManager.GetString("COL_LOCATION", Culture);
            }
        }
        
        public static string COL_LOCATION_CODE {
            get {
                return ResourceManager.GetString("COL_LOCATION_CODE", Culture);
            }
        }
        
        public static string COL_LOCATION_WAREHOUSE {
            get {
                return ResourceManager.GetString("COL_LOCATION_WAREHOUSE", Culture);
            }
        }
        
        public static string COL_LOCK_INFO {
            get {
                return ResourceManager.GetString("COL_LOCK_INFO", Culture);
            }
        }
        
        public static string COL_LOCKED {
            get {
                return ResourceManager.GetString("COL_LOCKED", Culture);
            }
        }
        
        public static string COL_LOGIN {
            get {
                return ResourceManager.GetString("COL_LOGIN", Culture);
            }
        }
        
        public static string COL_LONGITUDE {
            get {
                return ResourceManager.GetString("COL_LONGITUDE", Culture);
            }
        }
        
        public static string COL_LOT_ATTRIBUTE_1 {
            get {
                return ResourceManager.GetString("COL_LOT_ATTRIBUTE_1", Culture);
            }
        }
        
        public static string COL_LOT_ATTRIBUTE_2 {
            get {
                return ResourceManager.GetString("COL_LOT_ATTRIBUTE_2", Culture);
            }
        }
        
        public static string COL_LOT_ATTRIBUTE_3 {
            get {
                return ResourceManager.GetString("COL_LOT_ATTRIBUTE_3", Culture);
            }
        }
        
        public static string COL_LOT_ATTRIBUTE_4 {
            get {
                return ResourceManager.GetString("COL_LOT_ATTRIBUTE_4", Culture);
            }
        }
        
        public static string COL_LOT_ATTRIBUTE_5 {
            get {
                return ResourceManager.GetString("COL_LOT_ATTRIBUTE_5", Culture);
            }
        }
        
        public static string COL_LOT_NUM {
            get {
                return ResourceManager.GetString("COL_LOT_NUM", Culture);
            }
        }
        
        public static string COL_LOT_NUM_SOLD {
            get {
                return ResourceManager.GetString("COL_LOT_NUM_SOLD", Culture);
            }
        }
        
        public static string COL_LOT_NUMBER {
            get {
                return ResourceManager.GetString("COL_LOT_NUMBER", Culture);
            }
        }
        
        public static string COL_MACHINE {
            get {
                return ResourceManager.GetString("COL_MACHINE", Culture);
            }
        }
        
        public static string COL_MAIN_ADDR_CODE {
            get {
                return ResourceManager.GetString("COL_MAIN_ADDR_CODE", Culture);
            }
        }
        
        public static string COL_MAIN_ADDRESS_1 {
            get {
                return ResourceManager.GetString("COL_MAIN_ADDRESS_1", Culture);
            }
        }
    }
}
