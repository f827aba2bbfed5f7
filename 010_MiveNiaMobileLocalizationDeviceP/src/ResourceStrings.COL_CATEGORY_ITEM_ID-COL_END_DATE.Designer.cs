namespace MiveNia.Mobile.Localization.Device.PCL {
    public partial class ResourceStrings {
        
        public static string COL_CATEGORY_ITEM_ID {
            get {
                return ResourceManager.GetString("COL_CATEGORY_ITEM_ID", Culture);
            }
        }
        
        public static string COL_CATEGORY_NAME {
            get {
                return ResourceManager.GetString("COL_CATEGORY_NAME", Culture);
            }
        }
        
        public static string COL_CC {
            get {
                return ResourceManager.GetString("COL_CC", Culture);
            }
        }
        
        public static string COL_CC_ADDRESSES {
            get {
                return ResourceManager.GetString("COL_CC_ADDRESSES", Culture);
            }
        }
        
        public static string COL_CC_DESCRIPTION {
            get {
                return ResourceManager.GetString("COL_CC_DESCRIPTION", Culture);
            }
        }
        
        public static string COL_CC_EXPIRATION_DATE {
            get {
                return ResourceManager.GetString("COL_CC_EXPIRATION_DATE", Culture);
            }
        }
        
        public static string COL_CC_ID {
            get {
                return ResourceManager.GetString("COL_CC_ID", Culture);
            }
        }
        
        public static string COL_CC_NUMBER_MASKED {
            get {
                return ResourceManager.GetString("COL_CC_NUMBER_MASKED", Culture);
            }
        }
        
        public static string COL_CC_NUMBER_SECURE {
            get {
                return ResourceManager.GetString("COL_CC_NUMBER_SECURE", Culture);
            }
        }
        
        public static string COL_CC_PROCESSOR_ID {
            get {
                return ResourceManager.GetString("COL_CC_PROCESSOR_ID", Culture);
            }
        }
        
        public static string COL_CC_PROCESSOR_NAME {
            get {
                return ResourceManager.GetString("COL_CC_PROCESSOR_NAME", Culture);
            }
        }
        
        public static string COL_CC_PROCESSOR_TYPE {
            get {
                return ResourceManager.GetString("COL_CC_PROCESSOR_TYPE", Culture);
            }
        }
        
        public static string COL_CC_TYPE {
            get {
                return ResourceManager.GetString("COL_CC_TYPE", Culture);
            }
        }
        
        public static string COL_CCADDRESS {
            get {
                return ResourceManager.GetString("COL_CCADDRESS", Culture);
            }
        }
        
        public static string COL_CELLPHONE {
            get {
                return ResourceManager.GetString("COL_CELLPHONE", Culture);
            }
        }
        
        public static string COL_CHANGED_BY {
            get {
                return ResourceManager.GetString("COL_CHANGED_BY", Culture);
            }
        }
        
        public static string COL_CHANGED_ON {
            get {
                return ResourceManager.GetString("COL_CHANGED_ON", Culture);
            }
        }
        
        public static string COL_CHECK_BOOK {
            get {
                return ResourceManager.GetString("COL_CHECK_BOOK", Culture);
            }
        }
        
        public static string COL_CHECK_BOOK_ID {
            get {
                return ResourceManager.GetString("COL_CHECK_BOOK_ID", Culture);
            }
        }
        
        public static string COL_CHECK_NUMBER {
            get {
                return ResourceManager.GetString("COL_CHECK_NUMBER", Culture);
            }
        }
        
        public static string COL_CHECKBOOK_ID {
            get {
                return ResourceManager.GetString("COL_CHECKBOOK_ID", Culture);
            }
        }
        
        public static string COL_CITY {
            get {
                return ResourceManager.GetString("COL_CITY", Culture);
            }
        }
        
        public static string COL_CLOSE_TIME {
            get {
                return ResourceManager.GetString("COL_CLOSE_TIME", Culture);
            }
        }
        
        public static string COL_CODE {
            get {
                return ResourceManager.GetString("COL_CODE", Culture);
            }
        }
        
        public static string COL_COLOR {
            get {
                return ResourceManager.GetString("COL_COLOR", Culture);
            }
        }
        
        public static string COL_COLUMN_NAME {
            get {
                return ResourceManager.GetString("COL_COLUMN_NAME", Culture);
            }
        }
        
        public static string COL_COLUMN_TYPE {
            get {
                return ResourceManager.GetString("COL_COLUMN_TYPE", Culture);
            }
        }
        
        public static string COL_COMMENT {
            get {
                return ResourceManager.GetString("COL_COMMENT", Culture);
            }
        }
        
        public static string COL_COMMENT_ID {
            get {
                return ResourceManager.GetString("COL_COMMENT_ID", Culture);
            }
        }
        
        public static string COL_COMMENT1 {
            get {
                return ResourceManager.GetString("COL_COMMENT1", Culture);
            }
        }
        
        public static string COL_COMMENT2 {
            get {
                return ResourceManager.GetString("COL_COMMENT2", Culture);
            }
        }
        
        public static string COL_COMMENTID {
            get {
                return ResourceManager.GetString("COL_COMMENTID", Culture);
            }
        }
        
        public static string COL_COMMENTS {
            get {
                return ResourceManager.GetString("COL_COMMENTS", Culture);
            }
        }
        
        public static string COL_COMMISSION_PERCENT {
            get {
                return ResourceManager.GetString("COL_COMMISSION_PERCENT", Culture);
            }
        }
        
        public static string COL_COMPANY {
            get {
                return ResourceManager.GetString("COL_COMPANY", Culture);
            }
        }
        
        public static string COL_COMPANY_ID {
            get {
                return ResourceManager.GetString("COL_COMPANY_ID", Culture);
            }
        }
        
        public static string COL_COMPANY_IMAGE {
            get {
                return ResourceManager.GetString("COL_COMPANY_IMAGE", Culture);
            }
        }
        
        public static string COL_COMPANY_NAME {
            get {
                return ResourceManager.GetString("COL_COMPANY_NAME", Culture);
            }
        }
        
        public static string COL_COMPANY_NUMBER {
            get {
                return ResourceManager.GetString("COL_COMPANY_NUMBER", Culture);
            }
        }
        
        public static string COL_COMPANY_TYPE {
            get {
                return ResourceManager.GetString("COL_COMPANY_TYPE", Culture);
            }
        }
        
        public static string COL_COMPLETE {
            get {
                return ResourceManager.GetString("COL_COMPLETE", Culture);
            }
        }
        
        public static string COL_COMPLETED_ON {
            get {
                return ResourceManager.GetString("COL_COMPLETED_ON", Culture);
            }
        }
        
        public static string COL_COMPLETED_TASK_TIME {
            get {
                return ResourceManager.GetString("COL_COMPLETED_TASK_TIME", Culture);
            }
        }
        
        public static string COL_COMPLETED_VS_ACTUAL_TIME_RATIO {
            get {
                return ResourceManager.GetString("COL_COMPLETED_VS_ACTUAL_TIME_RATIO", Culture);
            }
        }
        
        public static string COL_COMPONENT_ID {
            get {
                return ResourceManager.GetString("COL_COMPONENT_ID", Culture);
            }
        }
        
        public static string COL_COMPONENT_NUMBER {
            get {
                return ResourceManager.GetString("COL_COMPONENT_NUMBER", Culture);
            }
        }
        
        public static string COL_COMPONENT_SEQ_NUM {
            get {
                return ResourceManager.GetString("COL_COMPONENT_SEQ_NUM", Culture);
            }
        }
        
        public static string COL_CONTACT {
            get {
                return ResourceManager.GetString("COL_CONTACT", Culture);
            }
        }
        
        public static string COL_CONTACT_CODE {
            get {
                return ResourceManager.GetString("COL_CONTACT_CODE", Culture);
            }
        }
        
        public static string COL_CONTACT_CREATED {
            get {
                return ResourceManager.GetString("COL_CONTACT_CREATED", Culture);
            }
        }
        
        public static string COL_CONTACT_ID {
            get {
                return ResourceManager.GetString("COL_CONTACT_ID", Culture);
            }
        }
        
        public static string COL_CONTACT_METHOD {
            get {
                return ResourceManager.GetString("COL_CONTACT_METHOD", Culture);
            }
        }
        
        public static string COL_CONTACT_NAME {
            get {
                return ResourceManager.GetString("COL_CONTACT_NAME", Culture);
            }
        }
        
        public static string COL_CONTACT_PERSON {
            get {
                return ResourceManager.GetString("COL_CONTACT_PERSON", Culture);
            }
        }
        
        public static string COL_CONTACT_SALES_REP {
            get {
                return ResourceManager.GetString("COL_CONTACT_SALES_REP", Culture);
            }
        }
        
        public static string COL_CONTACT_SALES_TERRITORY {
            get {
                return ResourceManager.GetString("COL_CONTACT_SALES_TERRITORY", Culture);
            }
        }
        
        public static string COL_CONTACT_UDF_CAPTION_1 {
            get {
                return ResourceManager.GetString("COL_CONTACT_UDF_CAPTION_1", Culture);
            }
        }
        
        public static string COL_CONTACT_UDF_CAPTION_2 {
            get {
                return ResourceManager.GetString("COL_CONTACT_UDF_CAPTION_2", Culture);
            }
        }
        
        public static string COL_CONTRACT_END_DATE {
            get {
                return ResourceManager.GetString("COL_CONTRACT_END_DATE", Culture);
            }
        }
        
        public static string COL_CONTRACT_LENGTH {
            get {
                return ResourceManager.GetString("COL_CONTRACT_LENGTH", Culture);
            }
        }
        
        public static string COL_CONTRACT_START_DATE {
            get {
                return ResourceManager.GetString("COL_CONTRACT_START_DATE", Culture);
            }
        }
        
        public static string COL_CONTRACT_STATUS {
            get {
                return ResourceManager.GetString("COL_CONTRACT_STATUS", Culture);
            }
        }
        
        public static string COL_CONVERSION_FACTOR {
            get {
                return ResourceManager.GetString("COL_CONVERSION_FACTOR", Culture);
            }
        }
        
        public static string COL_CONVERSION_STATUS {
            get {
                return ResourceManager.GetString("COL_CONVERSION_STATUS", Culture);
            }
        }
        
        public static string COL_CORPORATE_CUSTOMER_NUM {
            get {
                return ResourceManager.GetString("COL_CORPORATE_CUSTOMER_NUM", Culture);
            }
        }
        
        public static string COL_COST {
            get {
                return ResourceManager.GetString("COL_COST", Culture);
            }
        }
        
        public static string COL_COUNTRY {
            get {
                return ResourceManager.GetString("COL_COUNTRY", Culture);
            }
        }
        
        public static string COL_COUNTRY_CODE {
            get {
                return ResourceManager.GetString("COL_COUNTRY_CODE", Culture);
            }
        }
        
        public static string COL_COUNTRY_CODE_DESCRIPTION {
            get {
                return ResourceManager.GetString("COL_COUNTRY_CODE_DESCRIPTION", Culture);
            }
        }
        
        public static string COL_CREATED_BY {
            get {
                return ResourceManager.GetString("COL_CREATED_BY", Culture);
            }
        }
        
        public static string COL_CREATED_ON {
            get {
                return ResourceManager.GetString("COL_CREATED_ON", Culture);
            }
        }
        
        public static string COL_CREDIT_CARD_AMOUNT {
            get {
                return ResourceManager.GetString("COL_CREDIT_CARD_AMOUNT", Culture);
            }
        }
        
        public static string COL_CREDIT_CARD_CARDHOLDER_NAME {
            get {
                return ResourceManager.GetString("COL_CREDIT_CARD_CARDHOLDER_NAME", Culture);
            }
        }
        
        public static string COL_CREDIT_CARD_DEVICE_ID {
            get {
                return ResourceManager.GetString("COL_CREDIT_CARD_DEVICE_ID", Culture);
            }
        }
        
        public static string COL_CREDIT_CARD_EXPIRATION_DATE {
            get {
                return ResourceManager.GetString("COL_CREDIT_CARD_EXPIRATION_DATE", Culture);
            }
        }
        
        public static string COL_CREDIT_CARD_ID {
            get {
                return ResourceManager.GetString("COL_CREDIT_CARD_ID", Culture);
            }
        }
        
        public static string COL_CREDIT_CARD_MAG_STRIP_DATA {
            get {
                return ResourceManager.GetString("COL_CREDIT_CARD_MAG_STRIP_DATA", Culture);
            }
        }
        
        public static string COL_CREDIT_CARD_NAME {
            get {
                return ResourceManager.GetString("COL_CREDIT_CARD_NAME", Culture);
            }
        }
        
        public static string COL_CREDIT_CARD_NUM {
            get {
                return ResourceManager.GetString("COL_CREDIT_CARD_NUM", Culture);
            }
        }
        
        public static string COL_CREDIT_CARD_NUMBER {
            get {
                return ResourceManager.GetString("COL_CREDIT_CARD_NUMBER", Culture);
            }
        }
        
        public static string COL_CURR_COST {
            get {
                return ResourceManager.GetString("COL_CURR_COST", Culture);
            }
        }
        
        public static string COL_CURR_DEC {
            get {
                return ResourceManager.GetString("COL_CURR_DEC", Culture);
            }
        }
        
        public static string COL_CURR_MARGIN_AMT {
            get {
                return ResourceManager.GetString("COL_CURR_MARGIN_AMT", Culture);
            }
        }
        
        public static string COL_CURR_MARGIN_PCT {
            get {
                return ResourceManager.GetString("COL_CURR_MARGIN_PCT", Culture);
            }
        }
        
        public static string COL_CURRENCY {
            get {
                return ResourceManager.GetString("COL_CURRENCY", Culture);
            }
        }
        
        public static string COL_CURRENCY_DEC {
            get {
                return ResourceManager.GetString("COL_CURRENCY_DEC", Culture);
            }
        }
        
        public static string COL_CURRENCY_DECIMALS {
            get {
                return ResourceManager.GetString("COL_CURRENCY_DECIMALS", Culture);
            }
        }
        
        public static string COL_CURRENCY_DESCRIPTION {
            get {
                return ResourceManager.GetString("COL_CURRENCY_DESCRIPTION", Culture);
            }
        }
        
        public static string COL_CURRENCY_FORMAT {
            get {
                return ResourceManager.GetString("COL_CURRENCY_FORMAT", Culture);
            }
        }
        
        public static string COL_CURRENCY_ID {
            get {
                return ResourceManager.GetString("COL_CURRENCY_ID", Culture);
            }
        }
        
        public static string COL_CURRENCY_INDEX {
            get {
                return ResourceManager.GetString("COL_CURRENCY_INDEX", Culture);
            }
        }
        
        public static string COL_CURRENCY_SYMBOL {
            get {
                return ResourceManager.GetString("COL_CURRENCY_SYMBOL", Culture);
            }
        }
        
        public static string COL_CURRENCY_TEXT {
            get {
                return ResourceManager.GetString("COL_CURRENCY_TEXT", Culture);
            }
        }
        
        public static string COL_CURRENT_BATCH {
            get {
                return ResourceManager.GetString("COL_CURRENT_BATCH", Culture);
            }
        }
        
        public static string COL_CURRENT_COST {
            get {
                return ResourceManager.GetString("COL_CURRENT_COST", Culture);
            }
        }
        
        public static string COL_CUST_CREATED {
            get {
                return ResourceManager.GetString("COL_CUST_CREATED", Culture);
            }
        }
        
        public static string COL_CUSTOM_PRICE_ID {
            get {
                return ResourceManager.GetString("COL_CUSTOM_PRICE_ID", Culture);
            }
        }
        
        public static string COL_CUSTOMER {
            get {
                return ResourceManager.GetString("COL_CUSTOMER", Culture);
            }
        }
        
        public static string COL_CUSTOMER_CLASS {
            get {
                return ResourceManager.GetString("COL_CUSTOMER_CLASS", Culture);
            }
        }
        
        public static string COL_CUSTOMER_CREDIT_LIMIT {
            get {
                return ResourceManager.GetString("COL_CUSTOMER_CREDIT_LIMIT", Culture);
            }
        }
        
        public static string COL_CUSTOMER_ITEM_DESCRIPTION {
            get {
                return ResourceManager.GetString("COL_CUSTOMER_ITEM_DESCRIPTION", Culture);
            }
        }
        
        public static string COL_CUSTOMER_ITEM_GENERIC_DESCRIPTION {
            get {
                return ResourceManager.GetString("COL_CUSTOMER_ITEM_GENERIC_DESCRIPTION", Culture);
            }
        }
        
        public static string COL_CUSTOMER_ITEM_NUM {
            get {
                return ResourceManager.GetString("COL_CUSTOMER_ITEM_NUM", Culture);
            }
        }
        
        public static string COL_CUSTOMER_ITEM_SHORT_NAME {
            get {
                return ResourceManager.GetString("COL_CUSTOMER_ITEM_SHORT_NAME", Culture);
            }
        }
        
        public static string COL_CUSTOMER_NAME {
            get {
                return ResourceManager.GetString("COL_CUSTOMER_NAME", Culture);
            }
        }
        
        public static string COL_CUSTOMER_NOTE {
            get {
                return ResourceManager.GetString("COL_CUSTOMER_NOTE", Culture);
            }
        }
        
        public static string COL_CUSTOMER_NUM {
            get {
                return ResourceManager.GetString("COL_CUSTOMER_NUM", Culture);
            }
        }
        
        public static string COL_CUSTOMER_NUM_LIST {
            get {
                return ResourceManager.GetString("COL_CUSTOMER_NUM_LIST", Culture);
            }
        }
        
        public static string COL_CUSTOMER_NUMBER {
            get {
                return ResourceManager.GetString("COL_CUSTOMER_NUMBER", Culture);
            }
        }
        
        public static string COL_CUSTOMER_PO_NUM {
            get {
                return ResourceManager.GetString("COL_CUSTOMER_PO_NUM", Culture);
            }
        }
        
        public static string COL_CUSTOMER_SAVE_ACTION {
            get {
                return ResourceManager.GetString("COL_CUSTOMER_SAVE_ACTION", Culture);
            }
        }
        
        public static string COL_CUSTOMER_STATEMENT_NAME {
            get {
                return ResourceManager.GetString("COL_CUSTOMER_STATEMENT_NAME", Culture);
            }
        }
        
        public static string COL_CUSTOMER_UDF_CAPTION_1 {
            get {
                return ResourceManager.GetString("COL_CUSTOMER_UDF_CAPTION_1", Culture);
            }
        }
        
        public static string COL_CUSTOMER_UDF_CAPTION_2 {
            get {
                return ResourceManager.GetString("COL_CUSTOMER_UDF_CAPTION_2", Culture);
            }
        }
        
        public static string COL_CUSTOMERDETAIL_ID {
            get {
                return ResourceManager.GetString("COL_CUSTOMERDETAIL_ID", Culture);
            }
        }
        
        public static string COL_CUSTOMERLINEITEM_ID {
            get {
                return ResourceManager.GetString("COL_CUSTOMERLINEITEM_ID", Culture);
            }
        }
        
        public static string COL_CVV2 {
            get {
                return ResourceManager.GetString("COL_CVV2", Culture);
            }
        }
        
        public static string COL_DATASET {
            get {
                return ResourceManager.GetString("COL_DATASET", Culture);
            }
        }
        
        public static string COL_DATE {
            get {
                return ResourceManager.GetString("COL_DATE", Culture);
            }
        }
        
        public static string COL_DATE_LOCKED {
            get {
                return ResourceManager.GetString("COL_DATE_LOCKED", Culture);
            }
        }
        
        public static string COL_DATE_PAID {
            get {
                return ResourceManager.GetString("COL_DATE_PAID", Culture);
            }
        }
        
        public static string COL_DATE_RECEIVED {
            get {
                return ResourceManager.GetString("COL_DATE_RECEIVED", Culture);
            }
        }
        
        public static string COL_DATE_SEQ_NUM {
            get {
                return ResourceManager.GetString("COL_DATE_SEQ_NUM", Culture);
            }
        }
        
        public static string COL_DATE_SEQ_NUMBER {
            get {
                return ResourceManager.GetString("COL_DATE_SEQ_NUMBER", Culture);
            }
        }
        
        public static string COL_DATEADD {
            get {
                return ResourceManager.GetString("COL_DATEADD", Culture);
            }
        }
        
        public static string COL_DATEMEASURE {
            get {
                return ResourceManager.GetString("COL_DATEMEASURE", Culture);
            }
        }
        
        public static string COL_DECIMAL_PLACES {
            get {
                return ResourceManager.GetString("COL_DECIMAL_PLACES", Culture);
            }
        }
        
        public static string COL_DECLINED_CONTRACT {
            get {
                return ResourceManager.GetString("COL_DECLINED_CONTRACT", Culture);
            }
        }
        
        public static string COL_DEFAULT_ITEM_CLASS {
            get {
                return ResourceManager.GetString("COL_DEFAULT_ITEM_CLASS", Culture);
            }
        }
        
        public static string COL_DEFAULT_LOCATION {
            get {
                return ResourceManager.GetString("COL_DEFAULT_LOCATION", Culture);
            }
        }
        
        public static string COL_DEFAULT_NON_INVENTORY_UOFM {
            get {
                return ResourceManager.GetString("COL_DEFAULT_NON_INVENTORY_UOFM", Culture);
            }
        }
        
        public static string COL_DEFAULT_QTY {
            get {
                return ResourceManager.GetString("COL_DEFAULT_QTY", Culture);
            }
        }
        
        public static string COL_DEFAULT_UOFM {
            get {
                return ResourceManager.GetString("COL_DEFAULT_UOFM", Culture);
            }
        }
        
        public static string COL_DEFAULT_WAREHOUSE {
            get {
                return ResourceManager.GetString("COL_DEFAULT_WAREHOUSE", Culture);
            }
        }
        
        public static string COL_DELIMITER {
            get {
                return ResourceManager.GetString("COL_DELIMITER", Culture);
            }
        }
        
        public static string COL_DELIVERY_DATE {
            get {
                return ResourceManager.GetString("COL_DELIVERY_DATE", Culture);
            }
        }
        
        public static string COL_DEPARTURE_TIME {
            get {
                return ResourceManager.GetString("COL_DEPARTURE_TIME", Culture);
            }
        }
        
        public static string COL_DESCRIPTION {
            get {
                return ResourceManager.GetString("COL_DESCRIPTION", Culture);
            }
        }
        
        public static string COL_DEVICE_ID {
            get {
                return ResourceManager.GetString("COL_DEVICE_ID", Culture);
            }
        }
        
        public static string COL_DEVICE_NAME {
            get {
                return ResourceManager.GetString("COL_DEVICE_NAME", Culture);
            }
        }
        
        public static string COL_DEX_ROW_ID {
            get {
                return ResourceManager.GetString("COL_DEX_ROW_ID", Culture);
            }
        }
        
        public static string COL_DEX_ROW_TS {
            get {
                return ResourceManager.GetString("COL_DEX_ROW_TS", Culture);
            }
        }
        
        public static string COL_DID_CONVERT_OFFLINE {
            get {
                return ResourceManager.GetString("COL_DID_CONVERT_OFFLINE", Culture);
            }
        }
        
        public static string COL_DID_COPY_UDFS_OFFLINE {
            get {
                return ResourceManager.GetString("COL_DID_COPY_UDFS_OFFLINE", Culture);
            }
        }
        
        public static string COL_DIMENSION {
            get {
                return ResourceManager.GetString("COL_DIMENSION", Culture);
            }
        }
        
        public static string COL_DIMENSION_ID {
            get {
                return ResourceManager.GetString("COL_DIMENSION_ID", Culture);
            }
        }
        
        public static string COL_DIMENSION_SEQ {
            get {
                return ResourceManager.GetString("COL_DIMENSION_SEQ", Culture);
            }
        }
        
        public static string COL_DISABLED {
            get {
                return ResourceManager.GetString("COL_DISABLED", Culture);
            }
        }
        
        public static string COL_DISCOUNT {
            get {
                return ResourceManager.GetString("COL_DISCOUNT", Culture);
            }
        }
        
        public static string COL_DISCOUNT_AMOUNT {
            get {
                return ResourceManager.GetString("COL_DISCOUNT_AMOUNT", Culture);
            }
        }
        
        public static string COL_DISCOUNT_ID {
            get {
                return ResourceManager.GetString("COL_DISCOUNT_ID", Culture);
            }
        }
        
        public static string COL_DISCOUNT_NAME {
            get {
                return ResourceManager.GetString("COL_DISCOUNT_NAME", Culture);
            }
        }
        
        public static string COL_DISCOUNT_PCT {
            get {
                return ResourceManager.GetString("COL_DISCOUNT_PCT", Culture);
            }
        }
        
        public static string COL_DISCOUNT_PERCENT {
            get {
                return ResourceManager.GetString("COL_DISCOUNT_PERCENT", Culture);
            }
        }
        
        public static string COL_DISCOUNT_TYPE {
            get {
                return ResourceManager.GetString("COL_DISCOUNT_TYPE", Culture);
            }
        }
        
        public static string COL_DISPATCH_DRIVER {
            get {
                return ResourceManager.GetString("COL_DISPATCH_DRIVER", Culture);
            }
        }
        
        public static string COL_DISPATCH_ID {
            get {
                return ResourceManager.GetString("COL_DISPATCH_ID", Culture);
            }
        }
        
        public static string COL_DISPATCH_USER_TYPE {
            get {
                return ResourceManager.GetString("COL_DISPATCH_USER_TYPE", Culture);
            }
        }
        
        public static string COL_DISPATCH_VEHICLE {
            get {
                return ResourceManager.GetString("COL_DISPATCH_VEHICLE", Culture);
            }
        }
        
        public static string COL_DISPLAY_NAME {
            get {
                return ResourceManager.GetString("COL_DISPLAY_NAME", Culture);
            }
        }
        
        public static string COL_DO_NOT_CALL_1 {
            get {
                return ResourceManager.GetString("COL_DO_NOT_CALL_1", Culture);
            }
        }
        
        public static string COL_DO_NOT_CALL_2 {
            get {
                return ResourceManager.GetString("COL_DO_NOT_CALL_2", Culture);
            }
        }
        
        public static string COL_DO_NOT_EMAIL {
            get {
                return ResourceManager.GetString("COL_DO_NOT_EMAIL", Culture);
            }
        }
        
        public static string COL_DO_NOT_FAX {
            get {
                return ResourceManager.GetString("COL_DO_NOT_FAX", Culture);
            }
        }
        
        public static string COL_DO_NOT_MAIL {
            get {
                return ResourceManager.GetString("COL_DO_NOT_MAIL", Culture);
            }
        }
        
        public static string COL_DOC_COUNT {
            get {
                return ResourceManager.GetString("COL_DOC_COUNT", Culture);
            }
        }
        
        public static string COL_DOC_DATE {
            get {
                return ResourceManager.GetString("COL_DOC_DATE", Culture);
            }
        }
        
        public static string COL_DOC_ID {
            get {
                return ResourceManager.GetString("COL_DOC_ID", Culture);
            }
        }
        
        public static string COL_DOC_KEY {
            get {
                return ResourceManager.GetString("COL_DOC_KEY", Culture);
            }
        }
        
        public static string COL_DOC_TOTAL {
            get {
                return ResourceManager.GetString("COL_DOC_TOTAL", Culture);
            }
        }
        
        public static string COL_DOC_TYPE {
            get {
                return ResourceManager.GetString("COL_DOC_TYPE", Culture);
            }
        }
        
        public static string COL_DOC_UDF_CAPTION_DATE_1 {
            get {
                return ResourceManager.GetString("COL_DOC_UDF_CAPTION_DATE_1", Culture);
            }
        }
        
        public static string COL_DOC_UDF_CAPTION_DATE_2 {
            get {
                return ResourceManager.GetString("COL_DOC_UDF_CAPTION_DATE_2", Culture);
            }
        }
        
        public static string COL_DOC_UDF_CAPTION_LIST_1 {
            get {
                return ResourceManager.GetString("COL_DOC_UDF_CAPTION_LIST_1", Culture);
            }
        }
        
        public static string COL_DOC_UDF_CAPTION_LIST_2 {
            get {
                return ResourceManager.GetString("COL_DOC_UDF_CAPTION_LIST_2", Culture);
            }
        }
        
        public static string COL_DOC_UDF_CAPTION_LIST_3 {
            get {
                return ResourceManager.GetString("COL_DOC_UDF_CAPTION_LIST_3", Culture);
            }
        }
        
        public static string COL_DOC_UDF_CAPTION_TEXT_1 {
            get {
                return ResourceManager.GetString("COL_DOC_UDF_CAPTION_TEXT_1", Culture);
            }
        }
        
        public static string COL_DOC_UDF_CAPTION_TEXT_2 {
            get {
                return ResourceManager.GetString("COL_DOC_UDF_CAPTION_TEXT_2", Culture);
            }
        }
        
        public static string COL_DOC_UDF_CAPTION_TEXT_3 {
            get {
                return ResourceManager.GetString("COL_DOC_UDF_CAPTION_TEXT_3", Culture);
            }
        }
        
        public static string COL_DOC_UDF_CAPTION_TEXT_4 {
            get {
                return ResourceManager.GetString("COL_DOC_UDF_CAPTION_TEXT_4", Culture);
            }
        }
        
        public static string COL_DOC_UDF_CAPTION_TEXT_5 {
            get {
                return ResourceManager.GetString("COL_DOC_UDF_CAPTION_TEXT_5", Culture);
            }
        }
        
        public static string COL_DOCID {
            get {
                return ResourceManager.GetString("COL_DOCID", Culture);
            }
        }
        
        public static string COL_DONT_EMAIL {
            get {
                return ResourceManager.GetString("COL_DONT_EMAIL", Culture);
            }
        }
        
        public static string COL_DONT_FAX {
            get {
                return ResourceManager.GetString("COL_DONT_FAX", Culture);
            }
        }
        
        public static string COL_DONT_MAIL {
            get {
                return ResourceManager.GetString("COL_DONT_MAIL", Culture);
            }
        }
        
        public static string COL_DRIVER_ID {
            get {
                return ResourceManager.GetString("COL_DRIVER_ID", Culture);
            }
        }
        
        public static string COL_DRIVER_LICENSE {
            get {
                return ResourceManager.GetString("COL_DRIVER_LICENSE", Culture);
            }
        }
        
        public static string COL_DROPSHIP {
            get {
                return ResourceManager.GetString("COL_DROPSHIP", Culture);
            }
        }
        
        public static string COL_DROPSHIPS_ALLOWED {
            get {
                return ResourceManager.GetString("COL_DROPSHIPS_ALLOWED", Culture);
            }
        }
        
        public static string COL_DTSTAMP {
            get {
                return ResourceManager.GetString("COL_DTSTAMP", Culture);
            }
        }
        
        public static string COL_DUE_BEFORE_DAY_OF_THE_MONTH {
            get {
                return ResourceManager.GetString("COL_DUE_BEFORE_DAY_OF_THE_MONTH", Culture);
            }
        }
        
        public static string COL_DUE_DATE {
            get {
                return ResourceManager.GetString("COL_DUE_DATE", Culture);
            }
        }
        
        public static string COL_DUE_NUM {
            get {
                return ResourceManager.GetString("COL_DUE_NUM", Culture);
            }
        }
        
        public static string COL_DURATION {
            get {
                return ResourceManager.GetString("COL_DURATION", Culture);
            }
        }
        
        public static string COL_DWELL_TIME {
            get {
                return ResourceManager.GetString("COL_DWELL_TIME", Culture);
            }
        }
        
        public static string COL_ECONOMIC_ORDER_QTY {
            get {
                return ResourceManager.GetString("COL_ECONOMIC_ORDER_QTY", Culture);
            }
        }
        
        public static string COL_EDIT_STATE {
            get {
                return ResourceManager.GetString("COL_EDIT_STATE", Culture);
            }
        }
        
        public static string COL_EMAIL {
            get {
                return ResourceManager.GetString("COL_EMAIL", Culture);
            }
        }
        
        public static string COL_EMAIL_ADDRESS {
            get {
                return ResourceManager.GetString("COL_EMAIL_ADDRESS", Culture);
            }
        }
        
        public static string COL_EMAIL_BCC {
            get {
                return ResourceManager.GetString("COL_EMAIL_BCC", Culture);
            }
        }
        
        public static string COL_EMAIL_CC {
            get {
                return ResourceManager.GetString("COL_EMAIL_CC", Culture);
            }
        }
        
        public static string COL_EMAIL_ID {
            get {
                return ResourceManager.GetString("COL_EMAIL_ID", Culture);
            }
        }
        
        public static string COL_EMAIL_TO {
            get {
                return ResourceManager.GetString("COL_EMAIL_TO", Culture);
            }
        }
        
        public static string COL_EMAIL_USER_NAME {
            get {
                return ResourceManager.GetString("COL_EMAIL_USER_NAME", Culture);
            }
        }
        
        public static string COL_ENABLED {
            get {
                return ResourceManager.GetString("COL_ENABLED", Culture);
            }
        }
        
        public static string COL_END_DATE {
            get {
                return ResourceManager.GetString("COL_END_DATE", Culture);
            }
        }
    }
}
