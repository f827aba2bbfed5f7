namespace MiveNia.Mobile.Localization.Device.PCL {
    public partial class ResourceStrings {
        
        public static string COL_SIGNATURE {
            get {
                return ResourceManager.GetString("COL_SIGNATURE", Culture);
            }
        }
        
        public static string COL_SIGNATURE_DECRYPTED {
            get {
                return ResourceManager.GetString("COL_SIGNATURE_DECRYPTED", Culture);
            }
        }
        
        public static string COL_SIGNATURE_IMAGE {
            get {
                return ResourceManager.GetString("COL_SIGNATURE_IMAGE", Culture);
            }
        }
        
        public static string COL_SIGNATURE_IMAGE_DECRYPTED {
            get {
                return ResourceManager.GetString("COL_SIGNATURE_IMAGE_DECRYPTED", Culture);
            }
        }
        
        public static string COL_SIGNATUREID {
            get {
                return ResourceManager.GetString("COL_SIGNATUREID", Culture);
            }
        }
        
        public static string COL_SITE_ID {
            get {
                return ResourceManager.GetString("COL_SITE_ID", Culture);
            }
        }
        
        public static string COL_SITE_NAME {
            get {
                return ResourceManager.GetString("COL_SITE_NAME", Culture);
            }
        }
        
        public static string COL_SOFTWARE {
            get {
                return ResourceManager.GetString("COL_SOFTWARE", Culture);
            }
        }
        
        public static string COL_SOFTWARE_KEY {
            get {
                return ResourceManager.GetString("COL_SOFTWARE_KEY", Culture);
            }
        }
        
        public static string COL_SOLUTION {
            get {
                return ResourceManager.GetString("COL_SOLUTION", Culture);
            }
        }
        
        public static string COL_SOP_NI_CURRENCY_DECIMALS {
            get {
                return ResourceManager.GetString("COL_SOP_NI_CURRENCY_DECIMALS", Culture);
            }
        }
        
        public static string COL_SOPTYPE {
            get {
                return ResourceManager.GetString("COL_SOPTYPE", Culture);
            }
        }
        
        public static string COL_SOURCE {
            get {
                return ResourceManager.GetString("COL_SOURCE", Culture);
            }
        }
        
        public static string COL_SOURCE_OF_DOCUMENT {
            get {
                return ResourceManager.GetString("COL_SOURCE_OF_DOCUMENT", Culture);
            }
        }
        
        public static string COL_SPLIT_SHIPMENTS_ALLOWED {
            get {
                return ResourceManager.GetString("COL_SPLIT_SHIPMENTS_ALLOWED", Culture);
            }
        }
        
        public static string COL_SSN {
            get {
                return ResourceManager.GetString("COL_SSN", Culture);
            }
        }
        
        public static string COL_STANDARD_COST {
            get {
                return ResourceManager.GetString("COL_STANDARD_COST", Culture);
            }
        }
        
        public static string COL_START_DATE {
            get {
                return ResourceManager.GetString("COL_START_DATE", Culture);
            }
        }
        
        public static string COL_START_TIME {
            get {
                return ResourceManager.GetString("COL_START_TIME", Culture);
            }
        }
        
        public static string COL_STARTS_ON {
            get {
                return ResourceManager.GetString("COL_STARTS_ON", Culture);
            }
        }
        
        public static string COL_STATE {
            get {
                return ResourceManager.GetString("COL_STATE", Culture);
            }
        }
        
        public static string COL_STATEMENT_TO {
            get {
                return ResourceManager.GetString("COL_STATEMENT_TO", Culture);
            }
        }
        
        public static string COL_STATEMENT_TO_ADDR_CODE {
            get {
                return ResourceManager.GetString("COL_STATEMENT_TO_ADDR_CODE", Culture);
            }
        }
        
        public static string COL_STATUS {
            get {
                return ResourceManager.GetString("COL_STATUS", Culture);
            }
        }
        
        public static string COL_STATUS_ID {
            get {
                return ResourceManager.GetString("COL_STATUS_ID", Culture);
            }
        }
        
        public static string COL_STD_COST {
            get {
                return ResourceManager.GetString("COL_STD_COST", Culture);
            }
        }
        
        public static string COL_STOP_ID {
            get {
                return ResourceManager.GetString("COL_STOP_ID", Culture);
            }
        }
        
        public static string COL_STOP_TYPE {
            get {
                return ResourceManager.GetString("COL_STOP_TYPE", Culture);
            }
        }
        
        public static string COL_STREET_ADDRESS {
            get {
                return ResourceManager.GetString("COL_STREET_ADDRESS", Culture);
            }
        }
        
        public static string COL_SUB_TOTAL {
            get {
                return ResourceManager.GetString("COL_SUB_TOTAL", Culture);
            }
        }
        
        public static string COL_SUBJECT {
            get {
                return ResourceManager.GetString("COL_SUBJECT", Culture);
            }
        }
        
        public static string COL_SUBTOTAL {
            get {
                return ResourceManager.GetString("COL_SUBTOTAL", Culture);
            }
        }
        
        public static string COL_SUPPORTS_EDITING {
            get {
                return ResourceManager.GetString("COL_SUPPORTS_EDITING", Culture);
            }
        }
        
        public static string COL_SUPPORTS_OFFLINE {
            get {
                return ResourceManager.GetString("COL_SUPPORTS_OFFLINE", Culture);
            }
        }
        
        public static string COL_SYNCED {
            get {
                return ResourceManager.GetString("COL_SYNCED", Culture);
            }
        }
        
        public static string COL_SYSTEMUSER_EXISTS {
            get {
                return ResourceManager.GetString("COL_SYSTEMUSER_EXISTS", Culture);
            }
        }
        
        public static string COL_T4TEST1 {
            get {
                return ResourceManager.GetString("COL_T4TEST1", Culture);
            }
        }
        
        public static string COL_T4TEST2 {
            get {
                return ResourceManager.GetString("COL_T4TEST2", Culture);
            }
        }
        
        public static string COL_T4TEST3 {
            get {
                return ResourceManager.GetString("COL_T4TEST3", Culture);
            }
        }
        
        public static string COL_T4TESTKEY {
            get {
                return ResourceManager.GetString("COL_T4TESTKEY", Culture);
            }
        }
        
        public static string COL_TAB_ID {
            get {
                return ResourceManager.GetString("COL_TAB_ID", Culture);
            }
        }
        
        public static string COL_TAB_TYPE {
            get {
                return ResourceManager.GetString("COL_TAB_TYPE", Culture);
            }
        }
        
        public static string COL_TABFILTER_ID {
            get {
                return ResourceManager.GetString("COL_TABFILTER_ID", Culture);
            }
        }
        
        public static string COL_TAG {
            get {
                return ResourceManager.GetString("COL_TAG", Culture);
            }
        }
        
        public static string COL_TARGET_BATCH {
            get {
                return ResourceManager.GetString("COL_TARGET_BATCH", Culture);
            }
        }
        
        public static string COL_TASK_DESCRIPTION {
            get {
                return ResourceManager.GetString("COL_TASK_DESCRIPTION", Culture);
            }
        }
        
        public static string COL_TASK_NAME {
            get {
                return ResourceManager.GetString("COL_TASK_NAME", Culture);
            }
        }
        
        public static string COL_TASK_NUMBER {
            get {
                return ResourceManager.GetString("COL_TASK_NUMBER", Culture);
            }
        }
        
        public static string COL_TASK_TYPE {
            get {
                return ResourceManager.GetString("COL_TASK_TYPE", Culture);
            }
        }
        
        public static string COL_TAX {
            get {
                return ResourceManager.GetString("COL_TAX", Culture);
            }
        }
        
        public static string COL_TAX_AGENCY {
            get {
                return ResourceManager.GetString("COL_TAX_AGENCY", Culture);
            }
        }
        
        public static string COL_TAX_AMMOUNT {
            get {
                return ResourceManager.GetString("COL_TAX_AMMOUNT", Culture);
            }
        }
        
        public static string COL_TAX_AMOUNT {
            get {
                return ResourceManager.GetString("COL_TAX_AMOUNT", Culture);
            }
        }
        
        public static string COL_TAX_CODE {
            get {
                return ResourceManager.GetString("COL_TAX_CODE", Culture);
            }
        }
        
        public static string COL_TAX_DETAIL {
            get {
                return ResourceManager.GetString("COL_TAX_DETAIL", Culture);
            }
        }
        
        public static string COL_TAX_EXEMPT_1 {
            get {
                return ResourceManager.GetString("COL_TAX_EXEMPT_1", Culture);
            }
        }
        
        public static string COL_TAX_EXEMPT_2 {
            get {
                return ResourceManager.GetString("COL_TAX_EXEMPT_2", Culture);
            }
        }
        
        public static string COL_TAX_GROUP {
            get {
                return ResourceManager.GetString("COL_TAX_GROUP", Culture);
            }
        }
        
        public static string COL_TAX_PERCENT {
            get {
                return ResourceManager.GetString("COL_TAX_PERCENT", Culture);
            }
        }
        
        public static string COL_TAX_REGISTRATION {
            get {
                return ResourceManager.GetString("COL_TAX_REGISTRATION", Culture);
            }
        }
        
        public static string COL_TAX_SCHEDULE {
            get {
                return ResourceManager.GetString("COL_TAX_SCHEDULE", Culture);
            }
        }
        
        public static string COL_TAXABLE {
            get {
                return ResourceManager.GetString("COL_TAXABLE", Culture);
            }
        }
        
        public static string COL_TEMP_LINE_NUM {
            get {
                return ResourceManager.GetString("COL_TEMP_LINE_NUM", Culture);
            }
        }
        
        public static string COL_TEMPLATE_BODY {
            get {
                return ResourceManager.GetString("COL_TEMPLATE_BODY", Culture);
            }
        }
        
        public static string COL_TEMPLATE_NAME {
            get {
                return ResourceManager.GetString("COL_TEMPLATE_NAME", Culture);
            }
        }
        
        public static string COL_TEMPLATE_TYPE {
            get {
                return ResourceManager.GetString("COL_TEMPLATE_TYPE", Culture);
            }
        }
        
        public static string COL_TEMPLATEID {
            get {
                return ResourceManager.GetString("COL_TEMPLATEID", Culture);
            }
        }
        
        public static string COL_TERMINAL_NAME {
            get {
                return ResourceManager.GetString("COL_TERMINAL_NAME", Culture);
            }
        }
        
        public static string COL_TERRITORY {
            get {
                return ResourceManager.GetString("COL_TERRITORY", Culture);
            }
        }
        
        public static string COL_TIME_ENTRY_ID {
            get {
                return ResourceManager.GetString("COL_TIME_ENTRY_ID", Culture);
            }
        }
        
        public static string COL_TIME_ENTRY_TYPE {
            get {
                return ResourceManager.GetString("COL_TIME_ENTRY_TYPE", Culture);
            }
        }
        
        public static string COL_TITLE {
            get {
                return ResourceManager.GetString("COL_TITLE", Culture);
            }
        }
        
        public static string COL_TO_ADDRESS {
            get {
                return ResourceManager.GetString("COL_TO_ADDRESS", Culture);
            }
        }
        
        public static string COL_TO_ADDRESS_LINE_1 {
            get {
                return ResourceManager.GetString("COL_TO_ADDRESS_LINE_1", Culture);
            }
        }
        
        public static string COL_TO_ADDRESS_LINE_2 {
            get {
                return ResourceManager.GetString("COL_TO_ADDRESS_LINE_2", Culture);
            }
        }
        
        public static string COL_TO_ADDRESS_LINE_3 {
            get {
                return ResourceManager.GetString("COL_TO_ADDRESS_LINE_3", Culture);
            }
        }
        
        public static string COL_TO_CITY {
            get {
                return ResourceManager.GetString("COL_TO_CITY", Culture);
            }
        }
        
        public static string COL_TO_QTY {
            get {
                return ResourceManager.GetString("COL_TO_QTY", Culture);
            }
        }
        
        public static string COL_TO_STATE {
            get {
                return ResourceManager.GetString("COL_TO_STATE", Culture);
            }
        }
        
        public static string COL_TO_ZIPCODE {
            get {
                return ResourceManager.GetString("COL_TO_ZIPCODE", Culture);
            }
        }
        
        public static string COL_TOADDRESS {
            get {
                return ResourceManager.GetString("COL_TOADDRESS", Culture);
            }
        }
        
        public static string COL_TOKENSTORAGE {
            get {
                return ResourceManager.GetString("COL_TOKENSTORAGE", Culture);
            }
        }
        
        public static string COL_TOTAL {
            get {
                return ResourceManager.GetString("COL_TOTAL", Culture);
            }
        }
        
        public static string COL_TOTAL_AMT_NSF_CHECKS_YTD {
            get {
                return ResourceManager.GetString("COL_TOTAL_AMT_NSF_CHECKS_YTD", Culture);
            }
        }
        
        public static string COL_TOTAL_AVG_LANDED_COST {
            get {
                return ResourceManager.GetString("COL_TOTAL_AVG_LANDED_COST", Culture);
            }
        }
        
        public static string COL_TOTAL_ESTIMATED_TASK_TIME {
            get {
                return ResourceManager.GetString("COL_TOTAL_ESTIMATED_TASK_TIME", Culture);
            }
        }
        
        public static string COL_TOTAL_MILES {
            get {
                return ResourceManager.GetString("COL_TOTAL_MILES", Culture);
            }
        }
        
        public static string COL_TOTAL_SHIPPING_WEIGHT {
            get {
                return ResourceManager.GetString("COL_TOTAL_SHIPPING_WEIGHT", Culture);
            }
        }
        
        public static string COL_TOTAL_WEIGHT {
            get {
                return ResourceManager.GetString("COL_TOTAL_WEIGHT", Culture);
            }
        }
        
        public static string COL_TRACKING_NUMBER {
            get {
                return ResourceManager.GetString("COL_TRACKING_NUMBER", Culture);
            }
        }
        
        public static string COL_TRADE_DISCOUNT {
            get {
                return ResourceManager.GetString("COL_TRADE_DISCOUNT", Culture);
            }
        }
        
        public static string COL_TRADE_DISCOUNT_PCT {
            get {
                return ResourceManager.GetString("COL_TRADE_DISCOUNT_PCT", Culture);
            }
        }
        
        public static string COL_TRANSACTION_AMOUNT {
            get {
                return ResourceManager.GetString("COL_TRANSACTION_AMOUNT", Culture);
            }
        }
        
        public static string COL_TRANSACTION_DATE {
            get {
                return ResourceManager.GetString("COL_TRANSACTION_DATE", Culture);
            }
        }
        
        public static string COL_TRANSACTION_ID {
            get {
                return ResourceManager.GetString("COL_TRANSACTION_ID", Culture);
            }
        }
        
        public static string COL_TRANSACTION_SOURCE {
            get {
                return ResourceManager.GetString("COL_TRANSACTION_SOURCE", Culture);
            }
        }
        
        public static string COL_TRANSACTION_STATUS {
            get {
                return ResourceManager.GetString("COL_TRANSACTION_STATUS", Culture);
            }
        }
        
        public static string COL_TRANSACTION_TIME {
            get {
                return ResourceManager.GetString("COL_TRANSACTION_TIME", Culture);
            }
        }
        
        public static string COL_TRANSACTION_TYPE {
            get {
                return ResourceManager.GetString("COL_TRANSACTION_TYPE", Culture);
            }
        }
        
        public static string COL_TRANSFER_STATUS {
            get {
                return ResourceManager.GetString("COL_TRANSFER_STATUS", Culture);
            }
        }
        
        public static string COL_TYPE {
            get {
                return ResourceManager.GetString("COL_TYPE", Culture);
            }
        }
        
        public static string COL_TYPE_ID {
            get {
                return ResourceManager.GetString("COL_TYPE_ID", Culture);
            }
        }
        
        public static string COL_UDF_DATE_1 {
            get {
                return ResourceManager.GetString("COL_UDF_DATE_1", Culture);
            }
        }
        
        public static string COL_UDF_DATE_2 {
            get {
                return ResourceManager.GetString("COL_UDF_DATE_2", Culture);
            }
        }
        
        public static string COL_UDF_LIST_1 {
            get {
                return ResourceManager.GetString("COL_UDF_LIST_1", Culture);
            }
        }
        
        public static string COL_UDF_LIST_2 {
            get {
                return ResourceManager.GetString("COL_UDF_LIST_2", Culture);
            }
        }
        
        public static string COL_UDF_LIST_3 {
            get {
                return ResourceManager.GetString("COL_UDF_LIST_3", Culture);
            }
        }
        
        public static string COL_UDF_LIST_4 {
            get {
                return ResourceManager.GetString("COL_UDF_LIST_4", Culture);
            }
        }
        
        public static string COL_UDF_LIST_5 {
            get {
                return ResourceManager.GetString("COL_UDF_LIST_5", Culture);
            }
        }
        
        public static string COL_UDF_LIST_6 {
            get {
                return ResourceManager.GetString("COL_UDF_LIST_6", Culture);
            }
        }
        
        public static string COL_UDF_NOTE_TYPES {
            get {
                return ResourceManager.GetString("COL_UDF_NOTE_TYPES", Culture);
            }
        }
        
        public static string COL_UDF_TEXT_1 {
            get {
                return ResourceManager.GetString("COL_UDF_TEXT_1", Culture);
            }
        }
        
        public static string COL_UDF_TEXT_2 {
            get {
                return ResourceManager.GetString("COL_UDF_TEXT_2", Culture);
            }
        }
        
        public static string COL_UDF_TEXT_3 {
            get {
                return ResourceManager.GetString("COL_UDF_TEXT_3", Culture);
            }
        }
        
        public static string COL_UDF_TEXT_4 {
            get {
                return ResourceManager.GetString("COL_UDF_TEXT_4", Culture);
            }
        }
        
        public static string COL_UDF_TEXT_5 {
            get {
                return ResourceManager.GetString("COL_UDF_TEXT_5", Culture);
            }
        }
        
        public static string COL_UDFTAB_ID {
            get {
                return ResourceManager.GetString("COL_UDFTAB_ID", Culture);
            }
        }
        
        public static string COL_UNAPPLIED_AMOUNT {
            get {
                return ResourceManager.GetString("COL_UNAPPLIED_AMOUNT", Culture);
            }
        }
        
        public static string COL_UNIT_COST {
            get {
                return ResourceManager.GetString("COL_UNIT_COST", Culture);
            }
        }
        
        public static string COL_UNIT_OF_MEASURE {
            get {
                return ResourceManager.GetString("COL_UNIT_OF_MEASURE", Culture);
            }
        }
        
        public static string COL_UNIT_PRICE {
            get {
                return ResourceManager.GetString("COL_UNIT_PRICE", Culture);
            }
        }
        
        public static string COL_UNRESOLVED_ISSUE_COUNT {
            get {
                return ResourceManager.GetString("COL_UNRESOLVED_ISSUE_COUNT", Culture);
            }
        }
        
        public static string COL_UOFM {
            get {
                return ResourceManager.GetString("COL_UOFM", Culture);
            }
        }
        
        public static string COL_UOFM_PRICE {
            get {
                return ResourceManager.GetString("COL_UOFM_PRICE", Culture);
            }
        }
        
        public static string COL_UOFM_SALES_OPTION {
            get {
                return ResourceManager.GetString("COL_UOFM_SALES_OPTION", Culture);
            }
        }
        
        public static string COL_UOFM_SCHED {
            get {
                return ResourceManager.GetString("COL_UOFM_SCHED", Culture);
            }
        }
        
        public static string COL_UOFM_SCHEDULE {
            get {
                return ResourceManager.GetString("COL_UOFM_SCHEDULE", Culture);
            }
        }
        
        public static string COL_UPDATE_LINE_COMMENT {
            get {
                return ResourceManager.GetString("COL_UPDATE_LINE_COMMENT", Culture);
            }
        }
        
        public static string COL_UPDATED_BY {
            get {
                return ResourceManager.GetString("COL_UPDATED_BY", Culture);
            }
        }
        
        public static string COL_UPDATED_ON {
            get {
                return ResourceManager.GetString("COL_UPDATED_ON", Culture);
            }
        }
        
        public static string COL_UPS_ZONE {
            get {
                return ResourceManager.GetString("COL_UPS_ZONE", Culture);
            }
        }
        
        public static string COL_USAGE_FOUR_WEEKS {
            get {
                return ResourceManager.GetString("COL_USAGE_FOUR_WEEKS", Culture);
            }
        }
        
        public static string COL_USAGE_PRIOR_FOUR_WEEKS {
            get {
                return ResourceManager.GetString("COL_USAGE_PRIOR_FOUR_WEEKS", Culture);
            }
        }
        
        public static string COL_USE_EMV {
            get {
                return ResourceManager.GetString("COL_USE_EMV", Culture);
            }
        }
        
        public static string COL_USE_LINKED_ITEM_AS_BASE {
            get {
                return ResourceManager.GetString("COL_USE_LINKED_ITEM_AS_BASE", Culture);
            }
        }
        
        public static string COL_USE_MANUAL_FULFILLMENT {
            get {
                return ResourceManager.GetString("COL_USE_MANUAL_FULFILLMENT", Culture);
            }
        }
        
        public static string COL_USE_SSL {
            get {
                return ResourceManager.GetString("COL_USE_SSL", Culture);
            }
        }
        
        public static string COL_USER {
            get {
                return ResourceManager.GetString("COL_USER", Culture);
            }
        }
        
        public static string COL_USER_DATE {
            get {
                return ResourceManager.GetString("COL_USER_DATE", Culture);
            }
        }
        
        public static string COL_USER_DEF_1 {
            get {
                return ResourceManager.GetString("COL_USER_DEF_1", Culture);
            }
        }
        
        public static string COL_USER_DEF_2 {
            get {
                return ResourceManager.GetString("COL_USER_DEF_2", Culture);
            }
        }
        
        public static string COL_USER_DEFINED_1 {
            get {
                return ResourceManager.GetString("COL_USER_DEFINED_1", Culture);
            }
        }
        
        public static string COL_USER_DEFINED_2 {
            get {
                return ResourceManager.GetString("COL_USER_DEFINED_2", Culture);
            }
        }
        
        public static string COL_USER_GUID {
            get {
                return ResourceManager.GetString("COL_USER_GUID", Culture);
            }
        }
        
        public static string COL_USER_ID {
            get {
                return ResourceManager.GetString("COL_USER_ID", Culture);
            }
        }
        
        public static string COL_USER_NAME {
            get {
                return ResourceManager.GetString("COL_USER_NAME", Culture);
            }
        }
        
        public static string COL_USERDEF1 {
            get {
                return ResourceManager.GetString("COL_USERDEF1", Culture);
            }
        }
        
        public static string COL_USERDEF2 {
            get {
                return ResourceManager.GetString("COL_USERDEF2", Culture);
            }
        }
        
        public static string COL_USERDEF3 {
            get {
                return ResourceManager.GetString("COL_USERDEF3", Culture);
            }
        }
        
        public static string COL_USERDEF4 {
            get {
                return ResourceManager.GetString("COL_USERDEF4", Culture);
            }
        }
        
        public static string COL_USERDEF5 {
            get {
                return ResourceManager.GetString("COL_USERDEF5", Culture);
            }
        }
        
        public static string COL_USERNAME {
            get {
                return ResourceManager.GetString("COL_USERNAME", Culture);
            }
        }
        
        public static string COL_VALUATION_METHOD {
            get {
                return ResourceManager.GetString("COL_VALUATION_METHOD", Culture);
            }
        }
        
        public static string COL_VALUE {
            get {
                return ResourceManager.GetString("COL_VALUE", Culture);
            }
        }
        
        public static string COL_VEHICLE_ID {
            get {
                return ResourceManager.GetString("COL_VEHICLE_ID", Culture);
            }
        }
        
        public static string COL_VEND_ITEM_DESC {
            get {
                return ResourceManager.GetString("COL_VEND_ITEM_DESC", Culture);
            }
        }
        
        public static string COL_VEND_ITEM_NUMBER {
            get {
                return ResourceManager.GetString("COL_VEND_ITEM_NUMBER", Culture);
            }
        }
        
        public static string COL_VENDOR {
            get {
                return ResourceManager.GetString("COL_VENDOR", Culture);
            }
        }
        
        public static string COL_VENDOR_ADDRESS_CODE {
            get {
                return ResourceManager.GetString("COL_VENDOR_ADDRESS_CODE", Culture);
            }
        }
        
        public static string COL_VENDOR_ADDRESS_LINE_1 {
            get {
                return ResourceManager.GetString("COL_VENDOR_ADDRESS_LINE_1", Culture);
            }
        }
        
        public static string COL_VENDOR_ADDRESS_LINE_2 {
            get {
                return ResourceManager.GetString("COL_VENDOR_ADDRESS_LINE_2", Culture);
            }
        }
        
        public static string COL_VENDOR_ADDRESS_LINE_3 {
            get {
                return ResourceManager.GetString("COL_VENDOR_ADDRESS_LINE_3", Culture);
            }
        }
        
        public static string COL_VENDOR_CITY {
            get {
                return ResourceManager.GetString("COL_VENDOR_CITY", Culture);
            }
        }
        
        public static string COL_VENDOR_CLASS_ID {
            get {
                return ResourceManager.GetString("COL_VENDOR_CLASS_ID", Culture);
            }
        }
        
        public static string COL_VENDOR_COMPANY {
            get {
                return ResourceManager.GetString("COL_VENDOR_COMPANY", Culture);
            }
        }
        
        public static string COL_VENDOR_CONTACT {
            get {
                return ResourceManager.GetString("COL_VENDOR_CONTACT", Culture);
            }
        }
        
        public static string COL_VENDOR_COUNTRY {
            get {
                return ResourceManager.GetString("COL_VENDOR_COUNTRY", Culture);
            }
        }
        
        public static string COL_VENDOR_EMAIL {
            get {
                return ResourceManager.GetString("COL_VENDOR_EMAIL", Culture);
            }
        }
        
        public static string COL_VENDOR_FAX {
            get {
                return ResourceManager.GetString("COL_VENDOR_FAX", Culture);
            }
        }
        
        public static string COL_VENDOR_ID {
            get {
                return ResourceManager.GetString("COL_VENDOR_ID", Culture);
            }
        }
        
        public static string COL_VENDOR_NAME {
            get {
                return ResourceManager.GetString("COL_VENDOR_NAME", Culture);
            }
        }
        
        public static string COL_VENDOR_NOTE {
            get {
                return ResourceManager.GetString("COL_VENDOR_NOTE", Culture);
            }
        }
        
        public static string COL_VENDOR_PHONE_1 {
            get {
                return ResourceManager.GetString("COL_VENDOR_PHONE_1", Culture);
            }
        }
        
        public static string COL_VENDOR_PHONE_2 {
            get {
                return ResourceManager.GetString("COL_VENDOR_PHONE_2", Culture);
            }
        }
        
        public static string COL_VENDOR_PHONE_3 {
            get {
                return ResourceManager.GetString("COL_VENDOR_PHONE_3", Culture);
            }
        }
        
        public static string COL_VENDOR_STATE {
            get {
                return ResourceManager.GetString("COL_VENDOR_STATE", Culture);
            }
        }
        
        public static string COL_VENDOR_STATUS {
            get {
                return ResourceManager.GetString("COL_VENDOR_STATUS", Culture);
            }
        }
        
        public static string COL_VENDOR_ZIP {
            get {
                return ResourceManager.GetString("COL_VENDOR_ZIP", Culture);
            }
        }
        
        public static string COL_VERSION {
            get {
                return ResourceManager.GetString("COL_VERSION", Culture);
            }
        }
        
        public static string COL_VISIBLE_IN_GRID {
            get {
                return ResourceManager.GetString("COL_VISIBLE_IN_GRID", Culture);
            }
        }
        
        public static string COL_WAREHOUSE {
            get {
                return ResourceManager.GetString("COL_WAREHOUSE", Culture);
            }
        }
        
        public static string COL_WAREHOUSE_CODE {
            get {
                return ResourceManager.GetString("COL_WAREHOUSE_CODE", Culture);
            }
        }
        
        public static string COL_WAREHOUSE_GP {
            get {
                return ResourceManager.GetString("COL_WAREHOUSE_GP", Culture);
            }
        }
        
        public static string COL_WAREHOUSE_ID {
            get {
                return ResourceManager.GetString("COL_WAREHOUSE_ID", Culture);
            }
        }
        
        public static string COL_WAREHOUSE_NAME {
            get {
                return ResourceManager.GetString("COL_WAREHOUSE_NAME", Culture);
            }
        }
        
        public static string COL_WAREHOUSE_QB {
            get {
                return ResourceManager.GetString("COL_WAREHOUSE_QB", Culture);
            }
        }
        
        public static string COL_WARRANTY_END_DATE {
            get {
                return ResourceManager.GetString("COL_WARRANTY_END_DATE", Culture);
            }
        }
        
        public static string COL_WARRANTY_START_DATE {
            get {
                return ResourceManager.GetString("COL_WARRANTY_START_DATE", Culture);
            }
        }
        
        public static string COL_WARRANTY_TYPE {
            get {
                return ResourceManager.GetString("COL_WARRANTY_TYPE", Culture);
            }
        }
        
        public static string COL_WEB_SITE {
            get {
                return ResourceManager.GetString("COL_WEB_SITE", Culture);
            }
        }
        
        public static string COL_WEB_SITE1 {
            get {
                return ResourceManager.GetString("COL_WEB_SITE1", Culture);
            }
        }
        
        public static string COL_WEBSITE {
            get {
                return ResourceManager.GetString("COL_WEBSITE", Culture);
            }
        }
        
        public static string COL_WORKFLOW_COUNT {
            get {
                return ResourceManager.GetString("COL_WORKFLOW_COUNT", Culture);
            }
        }
        
        public static string COL_WORKFLOW_ID {
            get {
                return ResourceManager.GetString("COL_WORKFLOW_ID", Culture);
            }
        }
        
        public static string COL_WORKFLOW_NAME {
            get {
                return ResourceManager.GetString("COL_WORKFLOW_NAME", Culture);
            }
        }
        
        public static string COL_WORKFLOW_TOTAL {
            get {
                return ResourceManager.GetString("COL_WORKFLOW_TOTAL", Culture);
            }
        }
        
        public static string COL_YEAR {
            get {
                return ResourceManager.GetString("COL_YEAR", Culture);
            }
        }
        
        public static string COL_YEAR_AVG_DAYS {
            get {
                return ResourceManager.GetString("COL_YEAR_AVG_DAYS", Culture);
            }
        }
        
        public static string COL_ZIP {
            get {
                return ResourceManager.GetString("COL_ZIP", Culture);
            }
        }
        
        public static string COL_ZIPCODE {
            get {
                return ResourceManager.GetString("COL_ZIPCODE", Culture);
            }
        }
        
        public static string Columns {
            get {
                return ResourceManager.GetString("Columns", Culture);
            }
        }
        
        public static string Comments {
            get {
                return ResourceManager.GetString("Comments", Culture);
            }
        }
        
        public static string CommentsChangedWhileEditing {
            get {
                return ResourceManager.GetString("CommentsChangedWhileEditing", Culture);
            }
        }
        
        public static string CommentsHint {
            get {
                return ResourceManager.GetString("CommentsHint", Culture);
            }
        }
        
        public static string CommentsWereNotDifferent {
            get {
                return ResourceManager.GetString("CommentsWereNotDifferent", Culture);
            }
        }
        
        public static string CompanyName {
            get {
                return ResourceManager.GetString("CompanyName", Culture);
            }
        }
        
        public static string Complete {
            get {
                return ResourceManager.GetString("Complete", Culture);
            }
        }
        
        public static string Connection {
            get {
                return ResourceManager.GetString("Connection", Culture);
            }
        }
        
        public static string ConnectionExists {
            get {
                return ResourceManager.GetString("ConnectionExists", Culture);
            }
        }
        
        public static string Contact {
            get {
                return ResourceManager.GetString("Contact", Culture);
            }
        }
        
        public static string ContactAddress {
            get {
                return ResourceManager.GetString("ContactAddress", Culture);
            }
        }
        
        public static string ContactDoesntHaveAnEmailListed {
            get {
                return ResourceManager.GetString("ContactDoesntHaveAnEmailListed", Culture);
            }
        }
        
        public static string ContactEntry {
            get {
                return ResourceManager.GetString("ContactEntry", Culture);
            }
        }
        
        public static string ContactLookup {
            get {
                return ResourceManager.GetString("ContactLookup", Culture);
            }
        }
        
        public static string ContactProperties {
            get {
                return ResourceManager.GetString("ContactProperties", Culture);
            }
        }
        
        public static string Contacts {
            get {
                return ResourceManager.GetString("Contacts", Culture);
            }
        }
        
        public static string ContactUserFields {
            get {
                return ResourceManager.GetString("ContactUserFields", Culture);
            }
        }
        
        public static string ConvertOpportunityToQuote {
            get {
                return ResourceManager.GetString("ConvertOpportunityToQuote", Culture);
            }
        }
        
        public static string ConvertProspectToCustomer {
            get {
                return ResourceManager.GetString("ConvertProspectToCustomer", Culture);
            }
        }
    }
}
