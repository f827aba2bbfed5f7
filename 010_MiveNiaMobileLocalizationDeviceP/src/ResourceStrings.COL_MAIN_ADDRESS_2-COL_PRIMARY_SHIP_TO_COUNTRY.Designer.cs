#pragma warning disable 1591

namespace MiveNia.Mobile.Localization.Device.PCL {
    public partial class ResourceStrings {
        
        public static string COL_MAIN_ADDRESS_2 {
            get {
                return ResourceManager.GetString("COL_MAIN_ADDRESS_2", Culture);
            }
        }
        
        public static string COL_MAIN_ADDRESS_3 {
            get {
                return ResourceManager.GetString("COL_MAIN_ADDRESS_3", Culture);
            }
        }
        
        public static string COL_MAIN_CITY {
            get {
                return ResourceManager.GetString("COL_MAIN_CITY", Culture);
            }
        }
        
        public static string COL_MAIN_CONTACT {
            get {
                return ResourceManager.GetString("COL_MAIN_CONTACT", Culture);
            }
        }
        
        public static string COL_MAIN_COUNTRY {
            get {
                return ResourceManager.GetString("COL_MAIN_COUNTRY", Culture);
            }
        }
        
        public static string COL_MAIN_STATE {
            get {
                return ResourceManager.GetString("COL_MAIN_STATE", Culture);
            }
        }
        
        public static string COL_MAIN_ZIP {
            get {
                return ResourceManager.GetString("COL_MAIN_ZIP", Culture);
            }
        }
        
        public static string COL_MANUFACTURED_DATE {
            get {
                return ResourceManager.GetString("COL_MANUFACTURED_DATE", Culture);
            }
        }
        
        public static string COL_MANUFACTURING_DATE {
            get {
                return ResourceManager.GetString("COL_MANUFACTURING_DATE", Culture);
            }
        }
        
        public static string COL_MARGIN {
            get {
                return ResourceManager.GetString("COL_MARGIN", Culture);
            }
        }
        
        public static string COL_MARKDOWN_AMOUNT {
            get {
                return ResourceManager.GetString("COL_MARKDOWN_AMOUNT", Culture);
            }
        }
        
        public static string COL_MARKDOWN_PCT {
            get {
                return ResourceManager.GetString("COL_MARKDOWN_PCT", Culture);
            }
        }
        
        public static string COL_MASKED_CREDIT_CARD_NUMBER {
            get {
                return ResourceManager.GetString("COL_MASKED_CREDIT_CARD_NUMBER", Culture);
            }
        }
        
        public static string COL_MASTER_ID {
            get {
                return ResourceManager.GetString("COL_MASTER_ID", Culture);
            }
        }
        
        public static string COL_MASTER_NUMBER {
            get {
                return ResourceManager.GetString("COL_MASTER_NUMBER", Culture);
            }
        }
        
        public static string COL_MASTER_TYPE {
            get {
                return ResourceManager.GetString("COL_MASTER_TYPE", Culture);
            }
        }
        
        public static string COL_MATRIX_CLASS {
            get {
                return ResourceManager.GetString("COL_MATRIX_CLASS", Culture);
            }
        }
        
        public static string COL_MATRIX_MAP {
            get {
                return ResourceManager.GetString("COL_MATRIX_MAP", Culture);
            }
        }
        
        public static string COL_MATRIX_MAP_ID {
            get {
                return ResourceManager.GetString("COL_MATRIX_MAP_ID", Culture);
            }
        }
        
        public static string COL_MAX_ORDER_QTY {
            get {
                return ResourceManager.GetString("COL_MAX_ORDER_QTY", Culture);
            }
        }
        
        public static string COL_MESSAGE {
            get {
                return ResourceManager.GetString("COL_MESSAGE", Culture);
            }
        }
        
        public static string COL_MFG_DATE {
            get {
                return ResourceManager.GetString("COL_MFG_DATE", Culture);
            }
        }
        
        public static string COL_MIDDLE {
            get {
                return ResourceManager.GetString("COL_MIDDLE", Culture);
            }
        }
        
        public static string COL_MIDDLE_NAME {
            get {
                return ResourceManager.GetString("COL_MIDDLE_NAME", Culture);
            }
        }
        
        public static string COL_MIN_ORDER_QTY {
            get {
                return ResourceManager.GetString("COL_MIN_ORDER_QTY", Culture);
            }
        }
        
        public static string COL_MISC_AMOUNT {
            get {
                return ResourceManager.GetString("COL_MISC_AMOUNT", Culture);
            }
        }
        
        public static string COL_MISC_AMT {
            get {
                return ResourceManager.GetString("COL_MISC_AMT", Culture);
            }
        }
        
        public static string COL_MISC_CHARGE {
            get {
                return ResourceManager.GetString("COL_MISC_CHARGE", Culture);
            }
        }
        
        public static string COL_MOBILE_LAYOUT {
            get {
                return ResourceManager.GetString("COL_MOBILE_LAYOUT", Culture);
            }
        }
        
        public static string COL_MODIFIED_BY {
            get {
                return ResourceManager.GetString("COL_MODIFIED_BY", Culture);
            }
        }
        
        public static string COL_MODIFIED_ON {
            get {
                return ResourceManager.GetString("COL_MODIFIED_ON", Culture);
            }
        }
        
        public static string COL_MODULE_NAME {
            get {
                return ResourceManager.GetString("COL_MODULE_NAME", Culture);
            }
        }
        
        public static string COL_MODULES_KEY {
            get {
                return ResourceManager.GetString("COL_MODULES_KEY", Culture);
            }
        }
        
        public static string COL_MULTIBIN_ENABLED {
            get {
                return ResourceManager.GetString("COL_MULTIBIN_ENABLED", Culture);
            }
        }
        
        public static string COL_MULTICURRENCY_ENABLED {
            get {
                return ResourceManager.GetString("COL_MULTICURRENCY_ENABLED", Culture);
            }
        }
        
        public static string COL_NAME {
            get {
                return ResourceManager.GetString("COL_NAME", Culture);
            }
        }
        
        public static string COL_NAMED_NOTES_LIST {
            get {
                return ResourceManager.GetString("COL_NAMED_NOTES_LIST", Culture);
            }
        }
        
        public static string COL_NEW_OFFLINE {
            get {
                return ResourceManager.GetString("COL_NEW_OFFLINE", Culture);
            }
        }
        
        public static string COL_NEXT_BATCH {
            get {
                return ResourceManager.GetString("COL_NEXT_BATCH", Culture);
            }
        }
        
        public static string COL_NEXT_CUSTOMER_NUM {
            get {
                return ResourceManager.GetString("COL_NEXT_CUSTOMER_NUM", Culture);
            }
        }
        
        public static string COL_NEXT_DOC_NUM {
            get {
                return ResourceManager.GetString("COL_NEXT_DOC_NUM", Culture);
            }
        }
        
        public static string COL_NEXT_EXPECTED_RECEIPT {
            get {
                return ResourceManager.GetString("COL_NEXT_EXPECTED_RECEIPT", Culture);
            }
        }
        
        public static string COL_NEXT_PO_NUM {
            get {
                return ResourceManager.GetString("COL_NEXT_PO_NUM", Culture);
            }
        }
        
        public static string COL_NEXT_RECEIPT_NUM {
            get {
                return ResourceManager.GetString("COL_NEXT_RECEIPT_NUM", Culture);
            }
        }
        
        public static string COL_NEXT_VENDOR_NUM {
            get {
                return ResourceManager.GetString("COL_NEXT_VENDOR_NUM", Culture);
            }
        }
        
        public static string COL_NON_INVENTORY_CURRENCY_DECIMALS {
            get {
                return ResourceManager.GetString("COL_NON_INVENTORY_CURRENCY_DECIMALS", Culture);
            }
        }
        
        public static string COL_NON_INVENTORY_QTY_DECIMALS {
            get {
                return ResourceManager.GetString("COL_NON_INVENTORY_QTY_DECIMALS", Culture);
            }
        }
        
        public static string COL_NON_TRACKED {
            get {
                return ResourceManager.GetString("COL_NON_TRACKED", Culture);
            }
        }
        
        public static string COL_NOTE {
            get {
                return ResourceManager.GetString("COL_NOTE", Culture);
            }
        }
        
        public static string COL_NOTE_ID {
            get {
                return ResourceManager.GetString("COL_NOTE_ID", Culture);
            }
        }
        
        public static string COL_NOTE_TYPE {
            get {
                return ResourceManager.GetString("COL_NOTE_TYPE", Culture);
            }
        }
        
        public static string COL_NOTES {
            get {
                return ResourceManager.GetString("COL_NOTES", Culture);
            }
        }
        
        public static string COL_NUM_CONTACTS {
            get {
                return ResourceManager.GetString("COL_NUM_CONTACTS", Culture);
            }
        }
        
        public static string COL_NUM_NSF_CHECKS_YTD {
            get {
                return ResourceManager.GetString("COL_NUM_NSF_CHECKS_YTD", Culture);
            }
        }
        
        public static string COL_NUMBER_OF_LINKED_SALES_DOCS {
            get {
                return ResourceManager.GetString("COL_NUMBER_OF_LINKED_SALES_DOCS", Culture);
            }
        }
        
        public static string COL_OLD_ITEM_NUMBER {
            get {
                return ResourceManager.GetString("COL_OLD_ITEM_NUMBER", Culture);
            }
        }
        
        public static string COL_OLD_LINE_ID {
            get {
                return ResourceManager.GetString("COL_OLD_LINE_ID", Culture);
            }
        }
        
        public static string COL_ON_ACCOUNT {
            get {
                return ResourceManager.GetString("COL_ON_ACCOUNT", Culture);
            }
        }
        
        public static string COL_ON_HAND {
            get {
                return ResourceManager.GetString("COL_ON_HAND", Culture);
            }
        }
        
        public static string COL_ON_HOLD {
            get {
                return ResourceManager.GetString("COL_ON_HOLD", Culture);
            }
        }
        
        public static string COL_ON_HOLD_BY {
            get {
                return ResourceManager.GetString("COL_ON_HOLD_BY", Culture);
            }
        }
        
        public static string COL_ON_HOLD_DATE {
            get {
                return ResourceManager.GetString("COL_ON_HOLD_DATE", Culture);
            }
        }
        
        public static string COL_ONHAND {
            get {
                return ResourceManager.GetString("COL_ONHAND", Culture);
            }
        }
        
        public static string COL_ONORDER {
            get {
                return ResourceManager.GetString("COL_ONORDER", Culture);
            }
        }
        
        public static string COL_OPEN_TASK_TIME {
            get {
                return ResourceManager.GetString("COL_OPEN_TASK_TIME", Culture);
            }
        }
        
        public static string COL_OPEN_TIME {
            get {
                return ResourceManager.GetString("COL_OPEN_TIME", Culture);
            }
        }
        
        public static string COL_OPERATOR {
            get {
                return ResourceManager.GetString("COL_OPERATOR", Culture);
            }
        }
        
        public static string COL_OPPORTUNITY_AMOUNT {
            get {
                return ResourceManager.GetString("COL_OPPORTUNITY_AMOUNT", Culture);
            }
        }
        
        public static string COL_OPPORTUNITY_DESCRIPTION {
            get {
                return ResourceManager.GetString("COL_OPPORTUNITY_DESCRIPTION", Culture);
            }
        }
        
        public static string COL_OPPORTUNITY_ID {
            get {
                return ResourceManager.GetString("COL_OPPORTUNITY_ID", Culture);
            }
        }
        
        public static string COL_OPPORTUNITY_LINE_ID {
            get {
                return ResourceManager.GetString("COL_OPPORTUNITY_LINE_ID", Culture);
            }
        }
        
        public static string COL_OPPORTUNITY_MISC_CHARGE {
            get {
                return ResourceManager.GetString("COL_OPPORTUNITY_MISC_CHARGE", Culture);
            }
        }
        
        public static string COL_OPPORTUNITY_NUMBER {
            get {
                return ResourceManager.GetString("COL_OPPORTUNITY_NUMBER", Culture);
            }
        }
        
        public static string COL_OPPORTUNITY_STATUS {
            get {
                return ResourceManager.GetString("COL_OPPORTUNITY_STATUS", Culture);
            }
        }
        
        public static string COL_OPPORTUNITY_STATUS_DESCRIPTION {
            get {
                return ResourceManager.GetString("COL_OPPORTUNITY_STATUS_DESCRIPTION", Culture);
            }
        }
        
        public static string COL_OPPORTUNITY_STATUS_ID {
            get {
                return ResourceManager.GetString("COL_OPPORTUNITY_STATUS_ID", Culture);
            }
        }
        
        public static string COL_OPPORTUNITY_SUBTOTAL {
            get {
                return ResourceManager.GetString("COL_OPPORTUNITY_SUBTOTAL", Culture);
            }
        }
        
        public static string COL_OPPORTUNITY_TAX {
            get {
                return ResourceManager.GetString("COL_OPPORTUNITY_TAX", Culture);
            }
        }
        
        public static string COL_OPTION {
            get {
                return ResourceManager.GetString("COL_OPTION", Culture);
            }
        }
        
        public static string COL_OPTION_ID {
            get {
                return ResourceManager.GetString("COL_OPTION_ID", Culture);
            }
        }
        
        public static string COL_OPTION_KEY {
            get {
                return ResourceManager.GetString("COL_OPTION_KEY", Culture);
            }
        }
        
        public static string COL_OPTION_SEQ {
            get {
                return ResourceManager.GetString("COL_OPTION_SEQ", Culture);
            }
        }
        
        public static string COL_ORDER {
            get {
                return ResourceManager.GetString("COL_ORDER", Culture);
            }
        }
        
        public static string COL_ORDER_MULTIPLE {
            get {
                return ResourceManager.GetString("COL_ORDER_MULTIPLE", Culture);
            }
        }
        
        public static string COL_ORDERED {
            get {
                return ResourceManager.GetString("COL_ORDERED", Culture);
            }
        }
        
        public static string COL_ORIGINATING_INVOICE_COST {
            get {
                return ResourceManager.GetString("COL_ORIGINATING_INVOICE_COST", Culture);
            }
        }
        
        public static string COL_OUTGOING_NAME {
            get {
                return ResourceManager.GetString("COL_OUTGOING_NAME", Culture);
            }
        }
        
        public static string COL_PAR_QTY {
            get {
                return ResourceManager.GetString("COL_PAR_QTY", Culture);
            }
        }
        
        public static string COL_PARENT_CATEGORY_ID {
            get {
                return ResourceManager.GetString("COL_PARENT_CATEGORY_ID", Culture);
            }
        }
        
        public static string COL_PARENT_ID {
            get {
                return ResourceManager.GetString("COL_PARENT_ID", Culture);
            }
        }
        
        public static string COL_PASSWORD {
            get {
                return ResourceManager.GetString("COL_PASSWORD", Culture);
            }
        }
        
        public static string COL_PASSWORD_UPDATED {
            get {
                return ResourceManager.GetString("COL_PASSWORD_UPDATED", Culture);
            }
        }
        
        public static string COL_PAYERNAME {
            get {
                return ResourceManager.GetString("COL_PAYERNAME", Culture);
            }
        }
        
        public static string COL_PAYMENT_METHOD {
            get {
                return ResourceManager.GetString("COL_PAYMENT_METHOD", Culture);
            }
        }
        
        public static string COL_PAYMENT_NUMBER {
            get {
                return ResourceManager.GetString("COL_PAYMENT_NUMBER", Culture);
            }
        }
        
        public static string COL_PAYMENT_SOURCE {
            get {
                return ResourceManager.GetString("COL_PAYMENT_SOURCE", Culture);
            }
        }
        
        public static string COL_PAYMENT_TERMS {
            get {
                return ResourceManager.GetString("COL_PAYMENT_TERMS", Culture);
            }
        }
        
        public static string COL_PAYMENT_TYPE {
            get {
                return ResourceManager.GetString("COL_PAYMENT_TYPE", Culture);
            }
        }
        
        public static string COL_PAYMENTS_ALLOWED {
            get {
                return ResourceManager.GetString("COL_PAYMENTS_ALLOWED", Culture);
            }
        }
        
        public static string COL_PERCENT_OF_LIST {
            get {
                return ResourceManager.GetString("COL_PERCENT_OF_LIST", Culture);
            }
        }
        
        public static string COL_PERIOD {
            get {
                return ResourceManager.GetString("COL_PERIOD", Culture);
            }
        }
        
        public static string COL_PERIOD_AMT {
            get {
                return ResourceManager.GetString("COL_PERIOD_AMT", Culture);
            }
        }
        
        public static string COL_PF_TRANSACTION_KEY {
            get {
                return ResourceManager.GetString("COL_PF_TRANSACTION_KEY", Culture);
            }
        }
        
        public static string COL_PHONE {
            get {
                return ResourceManager.GetString("COL_PHONE", Culture);
            }
        }
        
        public static string COL_PHONE_1 {
            get {
                return ResourceManager.GetString("COL_PHONE_1", Culture);
            }
        }
        
        public static string COL_PHONE_2 {
            get {
                return ResourceManager.GetString("COL_PHONE_2", Culture);
            }
        }
        
        public static string COL_PHONE_3 {
            get {
                return ResourceManager.GetString("COL_PHONE_3", Culture);
            }
        }
        
        public static string COL_PHONE_ID {
            get {
                return ResourceManager.GetString("COL_PHONE_ID", Culture);
            }
        }
        
        public static string COL_PHONE_NUMBER {
            get {
                return ResourceManager.GetString("COL_PHONE_NUMBER", Culture);
            }
        }
        
        public static string COL_PHONES {
            get {
                return ResourceManager.GetString("COL_PHONES", Culture);
            }
        }
        
        public static string COL_PLANNING_LEAD_TIME {
            get {
                return ResourceManager.GetString("COL_PLANNING_LEAD_TIME", Culture);
            }
        }
        
        public static string COL_PLUGIN_NAME {
            get {
                return ResourceManager.GetString("COL_PLUGIN_NAME", Culture);
            }
        }
        
        public static string COL_PO_DATE {
            get {
                return ResourceManager.GetString("COL_PO_DATE", Culture);
            }
        }
        
        public static string COL_PO_NOTE {
            get {
                return ResourceManager.GetString("COL_PO_NOTE", Culture);
            }
        }
        
        public static string COL_PO_NUMBER {
            get {
                return ResourceManager.GetString("COL_PO_NUMBER", Culture);
            }
        }
        
        public static string COL_PO_STATUS {
            get {
                return ResourceManager.GetString("COL_PO_STATUS", Culture);
            }
        }
        
        public static string COL_PO_TYPE {
            get {
                return ResourceManager.GetString("COL_PO_TYPE", Culture);
            }
        }
        
        public static string COL_POSTED {
            get {
                return ResourceManager.GetString("COL_POSTED", Culture);
            }
        }
        
        public static string COL_POSTED_ON {
            get {
                return ResourceManager.GetString("COL_POSTED_ON", Culture);
            }
        }
        
        public static string COL_PREV_DATE_1 {
            get {
                return ResourceManager.GetString("COL_PREV_DATE_1", Culture);
            }
        }
        
        public static string COL_PREV_DATE_10 {
            get {
                return ResourceManager.GetString("COL_PREV_DATE_10", Culture);
            }
        }
        
        public static string COL_PREV_DATE_2 {
            get {
                return ResourceManager.GetString("COL_PREV_DATE_2", Culture);
            }
        }
        
        public static string COL_PREV_DATE_3 {
            get {
                return ResourceManager.GetString("COL_PREV_DATE_3", Culture);
            }
        }
        
        public static string COL_PREV_DATE_4 {
            get {
                return ResourceManager.GetString("COL_PREV_DATE_4", Culture);
            }
        }
        
        public static string COL_PREV_DATE_5 {
            get {
                return ResourceManager.GetString("COL_PREV_DATE_5", Culture);
            }
        }
        
        public static string COL_PREV_DATE_6 {
            get {
                return ResourceManager.GetString("COL_PREV_DATE_6", Culture);
            }
        }
        
        public static string COL_PREV_DATE_7 {
            get {
                return ResourceManager.GetString("COL_PREV_DATE_7", Culture);
            }
        }
        
        public static string COL_PREV_DATE_8 {
            get {
                return ResourceManager.GetString("COL_PREV_DATE_8", Culture);
            }
        }
        
        public static string COL_PREV_DATE_9 {
            get {
                return ResourceManager.GetString("COL_PREV_DATE_9", Culture);
            }
        }
        
        public static string COL_PREV_QTY_1 {
            get {
                return ResourceManager.GetString("COL_PREV_QTY_1", Culture);
            }
        }
        
        public static string COL_PREV_QTY_10 {
            get {
                return ResourceManager.GetString("COL_PREV_QTY_10", Culture);
            }
        }
        
        public static string COL_PREV_QTY_2 {
            get {
                return ResourceManager.GetString("COL_PREV_QTY_2", Culture);
            }
        }
        
        public static string COL_PREV_QTY_3 {
            get {
                return ResourceManager.GetString("COL_PREV_QTY_3", Culture);
            }
        }
        
        public static string COL_PREV_QTY_4 {
            get {
                return ResourceManager.GetString("COL_PREV_QTY_4", Culture);
            }
        }
        
        public static string COL_PREV_QTY_5 {
            get {
                return ResourceManager.GetString("COL_PREV_QTY_5", Culture);
            }
        }
        
        public static string COL_PREV_QTY_6 {
            get {
                return ResourceManager.GetString("COL_PREV_QTY_6", Culture);
            }
        }
        
        public static string COL_PREV_QTY_7 {
            get {
                return ResourceManager.GetString("COL_PREV_QTY_7", Culture);
            }
        }
        
        public static string COL_PREV_QTY_8 {
            get {
                return ResourceManager.GetString("COL_PREV_QTY_8", Culture);
            }
        }
        
        public static string COL_PREV_QTY_9 {
            get {
                return ResourceManager.GetString("COL_PREV_QTY_9", Culture);
            }
        }
        
        public static string COL_PREV_TRANSACTION_ID {
            get {
                return ResourceManager.GetString("COL_PREV_TRANSACTION_ID", Culture);
            }
        }
        
        public static string COL_PREVIOUS_PASSWORD_1 {
            get {
                return ResourceManager.GetString("COL_PREVIOUS_PASSWORD_1", Culture);
            }
        }
        
        public static string COL_PREVIOUS_PASSWORD_2 {
            get {
                return ResourceManager.GetString("COL_PREVIOUS_PASSWORD_2", Culture);
            }
        }
        
        public static string COL_PREVIOUS_PASSWORD_3 {
            get {
                return ResourceManager.GetString("COL_PREVIOUS_PASSWORD_3", Culture);
            }
        }
        
        public static string COL_PREVIOUS_PASSWORD_4 {
            get {
                return ResourceManager.GetString("COL_PREVIOUS_PASSWORD_4", Culture);
            }
        }
        
        public static string COL_PREVIOUS_SALT_1 {
            get {
                return ResourceManager.GetString("COL_PREVIOUS_SALT_1", Culture);
            }
        }
        
        public static string COL_PREVIOUS_SALT_2 {
            get {
                return ResourceManager.GetString("COL_PREVIOUS_SALT_2", Culture);
            }
        }
        
        public static string COL_PREVIOUS_SALT_3 {
            get {
                return ResourceManager.GetString("COL_PREVIOUS_SALT_3", Culture);
            }
        }
        
        public static string COL_PREVIOUS_SALT_4 {
            get {
                return ResourceManager.GetString("COL_PREVIOUS_SALT_4", Culture);
            }
        }
        
        public static string COL_PRICE {
            get {
                return ResourceManager.GetString("COL_PRICE", Culture);
            }
        }
        
        public static string COL_PRICE_DESCRIPTION {
            get {
                return ResourceManager.GetString("COL_PRICE_DESCRIPTION", Culture);
            }
        }
        
        public static string COL_PRICE_GROUP {
            get {
                return ResourceManager.GetString("COL_PRICE_GROUP", Culture);
            }
        }
        
        public static string COL_PRICE_ID {
            get {
                return ResourceManager.GetString("COL_PRICE_ID", Culture);
            }
        }
        
        public static string COL_PRICE_LEVEL {
            get {
                return ResourceManager.GetString("COL_PRICE_LEVEL", Culture);
            }
        }
        
        public static string COL_PRICE_METHOD {
            get {
                return ResourceManager.GetString("COL_PRICE_METHOD", Culture);
            }
        }
        
        public static string COL_PRICE_PER_UOFM {
            get {
                return ResourceManager.GetString("COL_PRICE_PER_UOFM", Culture);
            }
        }
        
        public static string COL_PRICE_SOURCE {
            get {
                return ResourceManager.GetString("COL_PRICE_SOURCE", Culture);
            }
        }
        
        public static string COL_PRICE_TYPE {
            get {
                return ResourceManager.GetString("COL_PRICE_TYPE", Culture);
            }
        }
        
        public static string COL_PRICE_VALUE {
            get {
                return ResourceManager.GetString("COL_PRICE_VALUE", Culture);
            }
        }
        
        public static string COL_PRICES_REQUIRED_IN_PRICELIST {
            get {
                return ResourceManager.GetString("COL_PRICES_REQUIRED_IN_PRICELIST", Culture);
            }
        }
        
        public static string COL_PRICESEQ {
            get {
                return ResourceManager.GetString("COL_PRICESEQ", Culture);
            }
        }
        
        public static string COL_PRICING_METHOD {
            get {
                return ResourceManager.GetString("COL_PRICING_METHOD", Culture);
            }
        }
        
        public static string COL_PRIMARY_ADDRESS {
            get {
                return ResourceManager.GetString("COL_PRIMARY_ADDRESS", Culture);
            }
        }
        
        public static string COL_PRIMARY_ADDRESS_1 {
            get {
                return ResourceManager.GetString("COL_PRIMARY_ADDRESS_1", Culture);
            }
        }
        
        public static string COL_PRIMARY_ADDRESS_2 {
            get {
                return ResourceManager.GetString("COL_PRIMARY_ADDRESS_2", Culture);
            }
        }
        
        public static string COL_PRIMARY_ADDRESS_3 {
            get {
                return ResourceManager.GetString("COL_PRIMARY_ADDRESS_3", Culture);
            }
        }
        
        public static string COL_PRIMARY_ADDRESS_4 {
            get {
                return ResourceManager.GetString("COL_PRIMARY_ADDRESS_4", Culture);
            }
        }
        
        public static string COL_PRIMARY_ADDRESS_5 {
            get {
                return ResourceManager.GetString("COL_PRIMARY_ADDRESS_5", Culture);
            }
        }
        
        public static string COL_PRIMARY_ADDRESS_CITY {
            get {
                return ResourceManager.GetString("COL_PRIMARY_ADDRESS_CITY", Culture);
            }
        }
        
        public static string COL_PRIMARY_ADDRESS_COUNTRY {
            get {
                return ResourceManager.GetString("COL_PRIMARY_ADDRESS_COUNTRY", Culture);
            }
        }
        
        public static string COL_PRIMARY_ADDRESS_ID {
            get {
                return ResourceManager.GetString("COL_PRIMARY_ADDRESS_ID", Culture);
            }
        }
        
        public static string COL_PRIMARY_ADDRESS_IS_CUSTOM {
            get {
                return ResourceManager.GetString("COL_PRIMARY_ADDRESS_IS_CUSTOM", Culture);
            }
        }
        
        public static string COL_PRIMARY_ADDRESS_NAME {
            get {
                return ResourceManager.GetString("COL_PRIMARY_ADDRESS_NAME", Culture);
            }
        }
        
        public static string COL_PRIMARY_ADDRESS_STATE {
            get {
                return ResourceManager.GetString("COL_PRIMARY_ADDRESS_STATE", Culture);
            }
        }
        
        public static string COL_PRIMARY_ADDRESS_ZIP {
            get {
                return ResourceManager.GetString("COL_PRIMARY_ADDRESS_ZIP", Culture);
            }
        }
        
        public static string COL_PRIMARY_BILL_TO {
            get {
                return ResourceManager.GetString("COL_PRIMARY_BILL_TO", Culture);
            }
        }
        
        public static string COL_PRIMARY_BILL_TO_ADDR_CODE {
            get {
                return ResourceManager.GetString("COL_PRIMARY_BILL_TO_ADDR_CODE", Culture);
            }
        }
        
        public static string COL_PRIMARY_BILL_TO_ADDRESS_1 {
            get {
                return ResourceManager.GetString("COL_PRIMARY_BILL_TO_ADDRESS_1", Culture);
            }
        }
        
        public static string COL_PRIMARY_BILL_TO_ADDRESS_2 {
            get {
                return ResourceManager.GetString("COL_PRIMARY_BILL_TO_ADDRESS_2", Culture);
            }
        }
        
        public static string COL_PRIMARY_BILL_TO_ADDRESS_3 {
            get {
                return ResourceManager.GetString("COL_PRIMARY_BILL_TO_ADDRESS_3", Culture);
            }
        }
        
        public static string COL_PRIMARY_BILL_TO_ADDRESS_4 {
            get {
                return ResourceManager.GetString("COL_PRIMARY_BILL_TO_ADDRESS_4", Culture);
            }
        }
        
        public static string COL_PRIMARY_BILL_TO_ADDRESS_5 {
            get {
                return ResourceManager.GetString("COL_PRIMARY_BILL_TO_ADDRESS_5", Culture);
            }
        }
        
        public static string COL_PRIMARY_BILL_TO_ADDRESS_CODE {
            get {
                return ResourceManager.GetString("COL_PRIMARY_BILL_TO_ADDRESS_CODE", Culture);
            }
        }
        
        public static string COL_PRIMARY_BILL_TO_CITY {
            get {
                return ResourceManager.GetString("COL_PRIMARY_BILL_TO_CITY", Culture);
            }
        }
        
        public static string COL_PRIMARY_BILL_TO_CONTACT {
            get {
                return ResourceManager.GetString("COL_PRIMARY_BILL_TO_CONTACT", Culture);
            }
        }
        
        public static string COL_PRIMARY_BILL_TO_COUNTRY {
            get {
                return ResourceManager.GetString("COL_PRIMARY_BILL_TO_COUNTRY", Culture);
            }
        }
        
        public static string COL_PRIMARY_BILL_TO_IS_CUSTOM {
            get {
                return ResourceManager.GetString("COL_PRIMARY_BILL_TO_IS_CUSTOM", Culture);
            }
        }
        
        public static string COL_PRIMARY_BILL_TO_STATE {
            get {
                return ResourceManager.GetString("COL_PRIMARY_BILL_TO_STATE", Culture);
            }
        }
        
        public static string COL_PRIMARY_BILL_TO_ZIP {
            get {
                return ResourceManager.GetString("COL_PRIMARY_BILL_TO_ZIP", Culture);
            }
        }
        
        public static string COL_PRIMARY_CUSTOMER_ADDR_CODE {
            get {
                return ResourceManager.GetString("COL_PRIMARY_CUSTOMER_ADDR_CODE", Culture);
            }
        }
        
        public static string COL_PRIMARY_SHIP_TO {
            get {
                return ResourceManager.GetString("COL_PRIMARY_SHIP_TO", Culture);
            }
        }
        
        public static string COL_PRIMARY_SHIP_TO_ADDR_CODE {
            get {
                return ResourceManager.GetString("COL_PRIMARY_SHIP_TO_ADDR_CODE", Culture);
            }
        }
        
        public static string COL_PRIMARY_SHIP_TO_ADDRESS_1 {
            get {
                return ResourceManager.GetString("COL_PRIMARY_SHIP_TO_ADDRESS_1", Culture);
            }
        }
        
        public static string COL_PRIMARY_SHIP_TO_ADDRESS_2 {
            get {
                return ResourceManager.GetString("COL_PRIMARY_SHIP_TO_ADDRESS_2", Culture);
            }
        }
        
        public static string COL_PRIMARY_SHIP_TO_ADDRESS_3 {
            get {
                return ResourceManager.GetString("COL_PRIMARY_SHIP_TO_ADDRESS_3", Culture);
            }
        }
        
        public static string COL_PRIMARY_SHIP_TO_ADDRESS_4 {
            get {
                return ResourceManager.GetString("COL_PRIMARY_SHIP_TO_ADDRESS_4", Culture);
            }
        }
        
        public static string COL_PRIMARY_SHIP_TO_ADDRESS_5 {
            get {
                return ResourceManager.GetString("COL_PRIMARY_SHIP_TO_ADDRESS_5", Culture);
            }
        }
        
        public static string COL_PRIMARY_SHIP_TO_ADDRESS_CODE {
            get {
                return ResourceManager.GetString("COL_PRIMARY_SHIP_TO_ADDRESS_CODE", Culture);
            }
        }
        
        public static string COL_PRIMARY_SHIP_TO_CITY {
            get {
                return ResourceManager.GetString("COL_PRIMARY_SHIP_TO_CITY", Culture);
            }
        }
        
        public static string COL_PRIMARY_SHIP_TO_CONTACT {
            get {
                return ResourceManager.GetString("COL_PRIMARY_SHIP_TO_CONTACT", Culture);
            }
        }
        
        public static string COL_PRIMARY_SHIP_TO_COUNTRY {
            get {
                return ResourceManager.GetString("COL_PRIMARY_SHIP_TO_COUNTRY", Culture);
            }
        }
    }
}
#pragma warning restore 1591
