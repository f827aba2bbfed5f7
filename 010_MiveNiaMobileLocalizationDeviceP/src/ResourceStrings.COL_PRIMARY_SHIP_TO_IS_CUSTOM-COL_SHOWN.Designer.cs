namespace MiveNia.Mobile.Localization.Device.PCL {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ResourceStrings {
        
        /// <summary>
        ///   Looks up a localized string similar to Primary Ship-to Is Custom.
        /// </summary>
        public static string COL_PRIMARY_SHIP_TO_IS_CUSTOM {
            get {
                return ResourceManager.GetString("COL_PRIMARY_SHIP_TO_IS_CUSTOM", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State.
        /// </summary>
        public static string COL_PRIMARY_SHIP_TO_STATE {
            get {
                return ResourceManager.GetString("COL_PRIMARY_SHIP_TO_STATE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zip Code.
        /// </summary>
        public static string COL_PRIMARY_SHIP_TO_ZIP {
            get {
                return ResourceManager.GetString("COL_PRIMARY_SHIP_TO_ZIP", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primary Address ID.
        /// </summary>
        public static string COL_PRIMARY_VENDOR_ADDR_CODE {
            get {
                return ResourceManager.GetString("COL_PRIMARY_VENDOR_ADDR_CODE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose a Vendor.
        /// </summary>
        public static string COL_PRIMARY_VENDOR_ID {
            get {
                return ResourceManager.GetString("COL_PRIMARY_VENDOR_ID", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact.
        /// </summary>
        public static string COL_PRINT_CONTACT {
            get {
                return ResourceManager.GetString("COL_PRINT_CONTACT", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority.
        /// </summary>
        public static string COL_PRIORITY {
            get {
                return ResourceManager.GetString("COL_PRIORITY", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code.
        /// </summary>
        public static string COL_PRIORITY_CODE {
            get {
                return ResourceManager.GetString("COL_PRIORITY_CODE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Problem.
        /// </summary>
        public static string COL_PROBLEM {
            get {
                return ResourceManager.GetString("COL_PROBLEM", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Corrected.
        /// </summary>
        public static string COL_PROBLEM_CORRECTED {
            get {
                return ResourceManager.GetString("COL_PROBLEM_CORRECTED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processing.
        /// </summary>
        public static string COL_PROCESSING {
            get {
                return ResourceManager.GetString("COL_PROCESSING", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processor ID.
        /// </summary>
        public static string COL_PROCESSOR_ID {
            get {
                return ResourceManager.GetString("COL_PROCESSOR_ID", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processor Name.
        /// </summary>
        public static string COL_PROCESSOR_NAME {
            get {
                return ResourceManager.GetString("COL_PROCESSOR_NAME", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Processor Status Data.
        /// </summary>
        public static string COL_PROCESSORSTATUSDATA {
            get {
                return ResourceManager.GetString("COL_PROCESSORSTATUSDATA", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profit.
        /// </summary>
        public static string COL_PROFIT {
            get {
                return ResourceManager.GetString("COL_PROFIT", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profit (%).
        /// </summary>
        public static string COL_PROFIT_PERCENT {
            get {
                return ResourceManager.GetString("COL_PROFIT_PERCENT", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Programming Is Complete.
        /// </summary>
        public static string COL_PROGRAMMING_COMPLETE {
            get {
                return ResourceManager.GetString("COL_PROGRAMMING_COMPLETE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Programming Is Completed.
        /// </summary>
        public static string COL_PROGRAMMING_COMPLETED {
            get {
                return ResourceManager.GetString("COL_PROGRAMMING_COMPLETED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Programming Completed By.
        /// </summary>
        public static string COL_PROGRAMMING_COMPLETED_BY {
            get {
                return ResourceManager.GetString("COL_PROGRAMMING_COMPLETED_BY", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Programming Completed On.
        /// </summary>
        public static string COL_PROGRAMMING_COMPLETED_ON {
            get {
                return ResourceManager.GetString("COL_PROGRAMMING_COMPLETED_ON", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actual Cost.
        /// </summary>
        public static string COL_PROJECT_ACT_COST {
            get {
                return ResourceManager.GetString("COL_PROJECT_ACT_COST", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actual Hours.
        /// </summary>
        public static string COL_PROJECT_ACT_HOURS {
            get {
                return ResourceManager.GetString("COL_PROJECT_ACT_HOURS", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actual Price.
        /// </summary>
        public static string COL_PROJECT_ACT_PRICE {
            get {
                return ResourceManager.GetString("COL_PROJECT_ACT_PRICE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PSA Project Document ID.
        /// </summary>
        public static string COL_PROJECT_DOCUMENT_ID {
            get {
                return ResourceManager.GetString("COL_PROJECT_DOCUMENT_ID", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Estimated Cost.
        /// </summary>
        public static string COL_PROJECT_EST_COST {
            get {
                return ResourceManager.GetString("COL_PROJECT_EST_COST", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Estimated Hours.
        /// </summary>
        public static string COL_PROJECT_EST_HOURS {
            get {
                return ResourceManager.GetString("COL_PROJECT_EST_HOURS", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Estimated Price.
        /// </summary>
        public static string COL_PROJECT_EST_PRICE {
            get {
                return ResourceManager.GetString("COL_PROJECT_EST_PRICE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project ID.
        /// </summary>
        public static string COL_PROJECT_ID {
            get {
                return ResourceManager.GetString("COL_PROJECT_ID", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project Name.
        /// </summary>
        public static string COL_PROJECT_NAME {
            get {
                return ResourceManager.GetString("COL_PROJECT_NAME", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project Status.
        /// </summary>
        public static string COL_PROJECT_STATUS {
            get {
                return ResourceManager.GetString("COL_PROJECT_STATUS", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project:Task.
        /// </summary>
        public static string COL_PROJECT_TASK_ID {
            get {
                return ResourceManager.GetString("COL_PROJECT_TASK_ID", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project:Task Issue.
        /// </summary>
        public static string COL_PROJECT_TASK_ISSUE_ID {
            get {
                return ResourceManager.GetString("COL_PROJECT_TASK_ISSUE_ID", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Promise Date.
        /// </summary>
        public static string COL_PROMISED_DATE {
            get {
                return ResourceManager.GetString("COL_PROMISED_DATE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Promise Date.
        /// </summary>
        public static string COL_PROMISED_SHIP_DATE {
            get {
                return ResourceManager.GetString("COL_PROMISED_SHIP_DATE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Class ID.
        /// </summary>
        public static string COL_PROSPECT_CLASS {
            get {
                return ResourceManager.GetString("COL_PROSPECT_CLASS", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Class Name.
        /// </summary>
        public static string COL_PROSPECT_CLASS_DESCRIPTION {
            get {
                return ResourceManager.GetString("COL_PROSPECT_CLASS_DESCRIPTION", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Class ID.
        /// </summary>
        public static string COL_PROSPECT_CLASS_ID {
            get {
                return ResourceManager.GetString("COL_PROSPECT_CLASS_ID", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prospect ID.
        /// </summary>
        public static string COL_PROSPECT_ID {
            get {
                return ResourceManager.GetString("COL_PROSPECT_ID", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prospect Name.
        /// </summary>
        public static string COL_PROSPECT_NAME {
            get {
                return ResourceManager.GetString("COL_PROSPECT_NAME", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quote Number.
        /// </summary>
        public static string COL_PROSPECT_NUMBER {
            get {
                return ResourceManager.GetString("COL_PROSPECT_NUMBER", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source ID.
        /// </summary>
        public static string COL_PROSPECT_SOURCE {
            get {
                return ResourceManager.GetString("COL_PROSPECT_SOURCE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source Name.
        /// </summary>
        public static string COL_PROSPECT_SOURCE_DESCRIPTION {
            get {
                return ResourceManager.GetString("COL_PROSPECT_SOURCE_DESCRIPTION", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source ID.
        /// </summary>
        public static string COL_PROSPECT_SOURCE_ID {
            get {
                return ResourceManager.GetString("COL_PROSPECT_SOURCE_ID", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax Option.
        /// </summary>
        public static string COL_PURCHASE_TAX_OPTION {
            get {
                return ResourceManager.GetString("COL_PURCHASE_TAX_OPTION", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purchases Allowed.
        /// </summary>
        public static string COL_PURCHASES_ALLOWED {
            get {
                return ResourceManager.GetString("COL_PURCHASES_ALLOWED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purchasing Status.
        /// </summary>
        public static string COL_PURCHASING_STATUS {
            get {
                return ResourceManager.GetString("COL_PURCHASING_STATUS", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purchasing UofM.
        /// </summary>
        public static string COL_PURCHASING_U_OF_M {
            get {
                return ResourceManager.GetString("COL_PURCHASING_U_OF_M", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purchasing UofM.
        /// </summary>
        public static string COL_PURCHASING_UOFM {
            get {
                return ResourceManager.GetString("COL_PURCHASING_UOFM", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to QBType.
        /// </summary>
        public static string COL_QBTYPE {
            get {
                return ResourceManager.GetString("COL_QBTYPE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty on Hand.
        /// </summary>
        public static string COL_QNHAND {
            get {
                return ResourceManager.GetString("COL_QNHAND", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty.
        /// </summary>
        public static string COL_QTY {
            get {
                return ResourceManager.GetString("COL_QTY", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Allocated.
        /// </summary>
        public static string COL_QTY_ALLOCATED {
            get {
                return ResourceManager.GetString("COL_QTY_ALLOCATED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Available.
        /// </summary>
        public static string COL_QTY_AVAIL {
            get {
                return ResourceManager.GetString("COL_QTY_AVAIL", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Available.
        /// </summary>
        public static string COL_QTY_AVAILABLE {
            get {
                return ResourceManager.GetString("COL_QTY_AVAILABLE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Backordered.
        /// </summary>
        public static string COL_QTY_BACKORDERED {
            get {
                return ResourceManager.GetString("COL_QTY_BACKORDERED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty in Base UofM.
        /// </summary>
        public static string COL_QTY_BASE_UOFM {
            get {
                return ResourceManager.GetString("COL_QTY_BASE_UOFM", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Canceled.
        /// </summary>
        public static string COL_QTY_CANCELED {
            get {
                return ResourceManager.GetString("COL_QTY_CANCELED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Drop-Shipped.
        /// </summary>
        public static string COL_QTY_DROP_SHIPPED {
            get {
                return ResourceManager.GetString("COL_QTY_DROP_SHIPPED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty To Quantity.
        /// </summary>
        public static string COL_QTY_END {
            get {
                return ResourceManager.GetString("COL_QTY_END", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty From.
        /// </summary>
        public static string COL_QTY_FROM {
            get {
                return ResourceManager.GetString("COL_QTY_FROM", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Fulfilled.
        /// </summary>
        public static string COL_QTY_FULFILLED {
            get {
                return ResourceManager.GetString("COL_QTY_FULFILLED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty On Order.
        /// </summary>
        public static string COL_QTY_ON_ORDER {
            get {
                return ResourceManager.GetString("COL_QTY_ON_ORDER", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty on Hand.
        /// </summary>
        public static string COL_QTY_ONHAND {
            get {
                return ResourceManager.GetString("COL_QTY_ONHAND", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Options.
        /// </summary>
        public static string COL_QTY_OPTIONS {
            get {
                return ResourceManager.GetString("COL_QTY_OPTIONS", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Ordered.
        /// </summary>
        public static string COL_QTY_ORDERED {
            get {
                return ResourceManager.GetString("COL_QTY_ORDERED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Per.
        /// </summary>
        public static string COL_QTY_PER {
            get {
                return ResourceManager.GetString("COL_QTY_PER", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Per Base UofM.
        /// </summary>
        public static string COL_QTY_PER_BASE_UOFM {
            get {
                return ResourceManager.GetString("COL_QTY_PER_BASE_UOFM", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Purchased.
        /// </summary>
        public static string COL_QTY_PURCHASED {
            get {
                return ResourceManager.GetString("COL_QTY_PURCHASED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Remaining.
        /// </summary>
        public static string COL_QTY_REMAINING {
            get {
                return ResourceManager.GetString("COL_QTY_REMAINING", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Requisitioned.
        /// </summary>
        public static string COL_QTY_REQUISITION {
            get {
                return ResourceManager.GetString("COL_QTY_REQUISITION", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Returned.
        /// </summary>
        public static string COL_QTY_RETURNED {
            get {
                return ResourceManager.GetString("COL_QTY_RETURNED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Shipped.
        /// </summary>
        public static string COL_QTY_SHIPPED {
            get {
                return ResourceManager.GetString("COL_QTY_SHIPPED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty on Shortage.
        /// </summary>
        public static string COL_QTY_SHORTAGE_OPTION {
            get {
                return ResourceManager.GetString("COL_QTY_SHORTAGE_OPTION", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Start.
        /// </summary>
        public static string COL_QTY_START {
            get {
                return ResourceManager.GetString("COL_QTY_START", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty To.
        /// </summary>
        public static string COL_QTY_TO {
            get {
                return ResourceManager.GetString("COL_QTY_TO", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty to Invoice.
        /// </summary>
        public static string COL_QTY_TO_INVOICE {
            get {
                return ResourceManager.GetString("COL_QTY_TO_INVOICE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Type.
        /// </summary>
        public static string COL_QTY_TYPE {
            get {
                return ResourceManager.GetString("COL_QTY_TYPE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Qty Unblocked.
        /// </summary>
        public static string COL_QTY_UNBLOCKED {
            get {
                return ResourceManager.GetString("COL_QTY_UNBLOCKED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quantity.
        /// </summary>
        public static string COL_QUANTITY {
            get {
                return ResourceManager.GetString("COL_QUANTITY", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Workflow Queue.
        /// </summary>
        public static string COL_QUEUE {
            get {
                return ResourceManager.GetString("COL_QUEUE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Quickbooks File.
        /// </summary>
        public static string COL_QUICKBOOKS_FILE {
            get {
                return ResourceManager.GetString("COL_QUICKBOOKS_FILE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read-Only Theme.
        /// </summary>
        public static string COL_READ_ONLY {
            get {
                return ResourceManager.GetString("COL_READ_ONLY", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Read-Only.
        /// </summary>
        public static string COL_READONLY {
            get {
                return ResourceManager.GetString("COL_READONLY", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Receipt Sequence.
        /// </summary>
        public static string COL_RECEIPT_SEQ {
            get {
                return ResourceManager.GetString("COL_RECEIPT_SEQ", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recv Type.
        /// </summary>
        public static string COL_RECV_TYPE {
            get {
                return ResourceManager.GetString("COL_RECV_TYPE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rental Item Number.
        /// </summary>
        public static string COL_RENTAL_ITEM_NUMBER {
            get {
                return ResourceManager.GetString("COL_RENTAL_ITEM_NUMBER", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rental Order Number.
        /// </summary>
        public static string COL_RENTAL_ORDER_NUMBER {
            get {
                return ResourceManager.GetString("COL_RENTAL_ORDER_NUMBER", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report Name.
        /// </summary>
        public static string COL_REPORT_NAME {
            get {
                return ResourceManager.GetString("COL_REPORT_NAME", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report Type.
        /// </summary>
        public static string COL_REPORT_TYPE {
            get {
                return ResourceManager.GetString("COL_REPORT_TYPE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report Type.
        /// </summary>
        public static string COL_REPORT_TYPE_CAPTION {
            get {
                return ResourceManager.GetString("COL_REPORT_TYPE_CAPTION", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ReportID.
        /// </summary>
        public static string COL_REPORTID {
            get {
                return ResourceManager.GetString("COL_REPORTID", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report Type.
        /// </summary>
        public static string COL_REPORTTYPE {
            get {
                return ResourceManager.GetString("COL_REPORTTYPE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Req Date.
        /// </summary>
        public static string COL_REQ_DATE {
            get {
                return ResourceManager.GetString("COL_REQ_DATE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Req Ship Date.
        /// </summary>
        public static string COL_REQ_SHIP_DATE {
            get {
                return ResourceManager.GetString("COL_REQ_SHIP_DATE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Required Date.
        /// </summary>
        public static string COL_REQUIRED_DATE {
            get {
                return ResourceManager.GetString("COL_REQUIRED_DATE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reseat Password at Next Login.
        /// </summary>
        public static string COL_RESET_PASSWORD_NEXT_LOGIN {
            get {
                return ResourceManager.GetString("COL_RESET_PASSWORD_NEXT_LOGIN", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resolved.
        /// </summary>
        public static string COL_RESOLVED {
            get {
                return ResourceManager.GetString("COL_RESOLVED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resolved By.
        /// </summary>
        public static string COL_RESOLVED_BY {
            get {
                return ResourceManager.GetString("COL_RESOLVED_BY", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Resolved On.
        /// </summary>
        public static string COL_RESOLVED_ON {
            get {
                return ResourceManager.GetString("COL_RESOLVED_ON", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rscource ID.
        /// </summary>
        public static string COL_RESOURCE_ID {
            get {
                return ResourceManager.GetString("COL_RESOURCE_ID", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Response Auth Code.
        /// </summary>
        public static string COL_RESPONSE_AUTH_CODE {
            get {
                return ResourceManager.GetString("COL_RESPONSE_AUTH_CODE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Avs Address.
        /// </summary>
        public static string COL_RESPONSE_AVS_ADDRESS {
            get {
                return ResourceManager.GetString("COL_RESPONSE_AVS_ADDRESS", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Avs Zip.
        /// </summary>
        public static string COL_RESPONSE_AVS_ZIP {
            get {
                return ResourceManager.GetString("COL_RESPONSE_AVS_ZIP", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Response Code.
        /// </summary>
        public static string COL_RESPONSE_CODE {
            get {
                return ResourceManager.GetString("COL_RESPONSE_CODE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Response Cvv2.
        /// </summary>
        public static string COL_RESPONSE_CVV2 {
            get {
                return ResourceManager.GetString("COL_RESPONSE_CVV2", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Response Message.
        /// </summary>
        public static string COL_RESPONSE_MESSAGE {
            get {
                return ResourceManager.GetString("COL_RESPONSE_MESSAGE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Response Origination ID.
        /// </summary>
        public static string COL_RESPONSE_ORIGINATION_ID {
            get {
                return ResourceManager.GetString("COL_RESPONSE_ORIGINATION_ID", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Revision Number.
        /// </summary>
        public static string COL_REVISION_NUMBER {
            get {
                return ResourceManager.GetString("COL_REVISION_NUMBER", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rounding Method.
        /// </summary>
        public static string COL_ROUND_HOW {
            get {
                return ResourceManager.GetString("COL_ROUND_HOW", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Round to Nearest.
        /// </summary>
        public static string COL_ROUND_TO {
            get {
                return ResourceManager.GetString("COL_ROUND_TO", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Used In Rounding.
        /// </summary>
        public static string COL_ROUNDING {
            get {
                return ResourceManager.GetString("COL_ROUNDING", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rounding Amount.
        /// </summary>
        public static string COL_ROUNDING_AMOUNT {
            get {
                return ResourceManager.GetString("COL_ROUNDING_AMOUNT", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Route Name.
        /// </summary>
        public static string COL_ROUTE_NAME {
            get {
                return ResourceManager.GetString("COL_ROUTE_NAME", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Route Start Time.
        /// </summary>
        public static string COL_ROUTE_START_TIME {
            get {
                return ResourceManager.GetString("COL_ROUTE_START_TIME", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row ID.
        /// </summary>
        public static string COL_ROW_ID {
            get {
                return ResourceManager.GetString("COL_ROW_ID", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rules Enabled.
        /// </summary>
        public static string COL_RULES_ENABLED {
            get {
                return ResourceManager.GetString("COL_RULES_ENABLED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales.
        /// </summary>
        public static string COL_SALES {
            get {
                return ResourceManager.GetString("COL_SALES", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales Batch.
        /// </summary>
        public static string COL_SALES_BATCH {
            get {
                return ResourceManager.GetString("COL_SALES_BATCH", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales Doc ID.
        /// </summary>
        public static string COL_SALES_DOC_ID {
            get {
                return ResourceManager.GetString("COL_SALES_DOC_ID", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales Doc Num.
        /// </summary>
        public static string COL_SALES_DOC_NUM {
            get {
                return ResourceManager.GetString("COL_SALES_DOC_NUM", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales Doc Type.
        /// </summary>
        public static string COL_SALES_DOC_TYPE {
            get {
                return ResourceManager.GetString("COL_SALES_DOC_TYPE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose a Sales Person.
        /// </summary>
        public static string COL_SALES_PERSON {
            get {
                return ResourceManager.GetString("COL_SALES_PERSON", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Name.
        /// </summary>
        public static string COL_SALES_PERSON_FIRST_NAME {
            get {
                return ResourceManager.GetString("COL_SALES_PERSON_FIRST_NAME", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales Person ID.
        /// </summary>
        public static string COL_SALES_PERSON_ID {
            get {
                return ResourceManager.GetString("COL_SALES_PERSON_ID", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales Person ID.
        /// </summary>
        public static string COL_SALES_PERSON_ID_GP {
            get {
                return ResourceManager.GetString("COL_SALES_PERSON_ID_GP", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales Person ID.
        /// </summary>
        public static string COL_SALES_PERSON_ID_QB {
            get {
                return ResourceManager.GetString("COL_SALES_PERSON_ID_QB", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Name.
        /// </summary>
        public static string COL_SALES_PERSON_LAST_NAME {
            get {
                return ResourceManager.GetString("COL_SALES_PERSON_LAST_NAME", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales Person Name.
        /// </summary>
        public static string COL_SALES_PERSON_NAME {
            get {
                return ResourceManager.GetString("COL_SALES_PERSON_NAME", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax Option.
        /// </summary>
        public static string COL_SALES_TAX_OPTION {
            get {
                return ResourceManager.GetString("COL_SALES_TAX_OPTION", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Territory ID.
        /// </summary>
        public static string COL_SALES_TERRITORY {
            get {
                return ResourceManager.GetString("COL_SALES_TERRITORY", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Number.
        /// </summary>
        public static string COL_SALESDOCNUM {
            get {
                return ResourceManager.GetString("COL_SALESDOCNUM", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string COL_SALESDOCTYPE {
            get {
                return ResourceManager.GetString("COL_SALESDOCTYPE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales Document Save Action.
        /// </summary>
        public static string COL_SALESDOCUMENT_SAVE_ACTION {
            get {
                return ResourceManager.GetString("COL_SALESDOCUMENT_SAVE_ACTION", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MiveNia Desktop Build Version.
        /// </summary>
        public static string COL_MIVENIA_DESKTOP_VERSION {
            get {
                return ResourceManager.GetString("COL_MIVENIA_DESKTOP_VERSION", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Salt.
        /// </summary>
        public static string COL_SALT {
            get {
                return ResourceManager.GetString("COL_SALT", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Salutation.
        /// </summary>
        public static string COL_SALUTATION {
            get {
                return ResourceManager.GetString("COL_SALUTATION", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Action.
        /// </summary>
        public static string COL_SAVE_ACTION {
            get {
                return ResourceManager.GetString("COL_SAVE_ACTION", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Card.
        /// </summary>
        public static string COL_SAVE_CARD {
            get {
                return ResourceManager.GetString("COL_SAVE_CARD", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Message.
        /// </summary>
        public static string COL_SAVEMESSAGE {
            get {
                return ResourceManager.GetString("COL_SAVEMESSAGE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Schedule ID.
        /// </summary>
        public static string COL_SCHEDULE_ID {
            get {
                return ResourceManager.GetString("COL_SCHEDULE_ID", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secure Card Number.
        /// </summary>
        public static string COL_SECURE_CARD_NUM {
            get {
                return ResourceManager.GetString("COL_SECURE_CARD_NUM", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Security Group.
        /// </summary>
        public static string COL_SECURITY_GROUP {
            get {
                return ResourceManager.GetString("COL_SECURITY_GROUP", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selling UofM.
        /// </summary>
        public static string COL_SELLING_U_OF_M {
            get {
                return ResourceManager.GetString("COL_SELLING_U_OF_M", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selling UofM.
        /// </summary>
        public static string COL_SELLING_UOFM {
            get {
                return ResourceManager.GetString("COL_SELLING_UOFM", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send Report As HTML.
        /// </summary>
        public static string COL_SEND_REPORT_AS_HTML {
            get {
                return ResourceManager.GetString("COL_SEND_REPORT_AS_HTML", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seq.
        /// </summary>
        public static string COL_SEQ {
            get {
                return ResourceManager.GetString("COL_SEQ", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seq Num.
        /// </summary>
        public static string COL_SEQ_NUM {
            get {
                return ResourceManager.GetString("COL_SEQ_NUM", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seq Number.
        /// </summary>
        public static string COL_SEQ_NUMBER {
            get {
                return ResourceManager.GetString("COL_SEQ_NUMBER", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sequence.
        /// </summary>
        public static string COL_SEQUENCE {
            get {
                return ResourceManager.GetString("COL_SEQUENCE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial/Lot Number Date Received.
        /// </summary>
        public static string COL_SERIAL_LOT_DATE_RECVD {
            get {
                return ResourceManager.GetString("COL_SERIAL_LOT_DATE_RECVD", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial/Lot Number.
        /// </summary>
        public static string COL_SERIAL_LOT_NUM {
            get {
                return ResourceManager.GetString("COL_SERIAL_LOT_NUM", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial/Lot.
        /// </summary>
        public static string COL_SERIAL_LOT_NUMBER {
            get {
                return ResourceManager.GetString("COL_SERIAL_LOT_NUMBER", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Lot Rcpt Seq Num.
        /// </summary>
        public static string COL_SERIAL_LOT_RCPT_SEQ_NUM {
            get {
                return ResourceManager.GetString("COL_SERIAL_LOT_RCPT_SEQ_NUM", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial/Lot Sequence.
        /// </summary>
        public static string COL_SERIAL_LOT_SEQ {
            get {
                return ResourceManager.GetString("COL_SERIAL_LOT_SEQ", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial/Lot Number.
        /// </summary>
        public static string COL_SERIAL_LOT_SEQ_NUM {
            get {
                return ResourceManager.GetString("COL_SERIAL_LOT_SEQ_NUM", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Num.
        /// </summary>
        public static string COL_SERIAL_NUM {
            get {
                return ResourceManager.GetString("COL_SERIAL_NUM", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Number.
        /// </summary>
        public static string COL_SERIAL_NUMBER {
            get {
                return ResourceManager.GetString("COL_SERIAL_NUMBER", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server Address.
        /// </summary>
        public static string COL_SERVER_ADDRESS {
            get {
                return ResourceManager.GetString("COL_SERVER_ADDRESS", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server Port.
        /// </summary>
        public static string COL_SERVER_PORT {
            get {
                return ResourceManager.GetString("COL_SERVER_PORT", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Code.
        /// </summary>
        public static string COL_SERVICE_ID {
            get {
                return ResourceManager.GetString("COL_SERVICE_ID", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Plan End Date.
        /// </summary>
        public static string COL_SERVICE_PLAN_END_DATE {
            get {
                return ResourceManager.GetString("COL_SERVICE_PLAN_END_DATE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Plan Start Date.
        /// </summary>
        public static string COL_SERVICE_PLAN_START_DATE {
            get {
                return ResourceManager.GetString("COL_SERVICE_PLAN_START_DATE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Plan Type.
        /// </summary>
        public static string COL_SERVICE_PLAN_TYPE {
            get {
                return ResourceManager.GetString("COL_SERVICE_PLAN_TYPE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Session ID.
        /// </summary>
        public static string COL_SESSION_ID {
            get {
                return ResourceManager.GetString("COL_SESSION_ID", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings.
        /// </summary>
        public static string COL_SETTINGS {
            get {
                return ResourceManager.GetString("COL_SETTINGS", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings Name.
        /// </summary>
        public static string COL_SETTINGS_NAME {
            get {
                return ResourceManager.GetString("COL_SETTINGS_NAME", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ship Complete.
        /// </summary>
        public static string COL_SHIP_COMPLETE {
            get {
                return ResourceManager.GetString("COL_SHIP_COMPLETE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose a Ship-to.
        /// </summary>
        public static string COL_SHIP_TO {
            get {
                return ResourceManager.GetString("COL_SHIP_TO", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ship-to Address ID.
        /// </summary>
        public static string COL_SHIP_TO_ADDR_CODE {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_ADDR_CODE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ship-to Compiled Address.
        /// </summary>
        public static string COL_SHIP_TO_ADDR_COMPILED {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_ADDR_COMPILED", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ship To Addr Link.
        /// </summary>
        public static string COL_SHIP_TO_ADDR_LINK {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_ADDR_LINK", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ship-to Address 1.
        /// </summary>
        public static string COL_SHIP_TO_ADDRESS_1 {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_ADDRESS_1", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ship-to Address 2.
        /// </summary>
        public static string COL_SHIP_TO_ADDRESS_2 {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_ADDRESS_2", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ship-to Address 3.
        /// </summary>
        public static string COL_SHIP_TO_ADDRESS_3 {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_ADDRESS_3", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ship-to Address 4.
        /// </summary>
        public static string COL_SHIP_TO_ADDRESS_4 {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_ADDRESS_4", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ship-to Address 5.
        /// </summary>
        public static string COL_SHIP_TO_ADDRESS_5 {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_ADDRESS_5", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address ID.
        /// </summary>
        public static string COL_SHIP_TO_ADDRESS_CODE {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_ADDRESS_CODE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to City.
        /// </summary>
        public static string COL_SHIP_TO_CITY {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_CITY", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ship-to Contact.
        /// </summary>
        public static string COL_SHIP_TO_CONTACT {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_CONTACT", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ship-to Contact ID.
        /// </summary>
        public static string COL_SHIP_TO_CONTACT_ID {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_CONTACT_ID", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ship To Contact Link.
        /// </summary>
        public static string COL_SHIP_TO_CONTACT_LINK {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_CONTACT_LINK", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country.
        /// </summary>
        public static string COL_SHIP_TO_COUNTRY {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_COUNTRY", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country Code.
        /// </summary>
        public static string COL_SHIP_TO_COUNTRY_CODE {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_COUNTRY_CODE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ship-to Email.
        /// </summary>
        public static string COL_SHIP_TO_EMAIL {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_EMAIL", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ship-to Fax.
        /// </summary>
        public static string COL_SHIP_TO_FAX {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_FAX", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ship-to FN.
        /// </summary>
        public static string COL_SHIP_TO_FN {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_FN", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ship-to Is Custom.
        /// </summary>
        public static string COL_SHIP_TO_IS_CUSTOM {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_IS_CUSTOM", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ship-to Is NameCountry Code.
        /// </summary>
        public static string COL_SHIP_TO_NAME {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_NAME", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone.
        /// </summary>
        public static string COL_SHIP_TO_PHONE {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_PHONE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone 2.
        /// </summary>
        public static string COL_SHIP_TO_PHONE_2 {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_PHONE_2", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone 3.
        /// </summary>
        public static string COL_SHIP_TO_PHONE_3 {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_PHONE_3", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State.
        /// </summary>
        public static string COL_SHIP_TO_STATE {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_STATE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zip.
        /// </summary>
        public static string COL_SHIP_TO_ZIP {
            get {
                return ResourceManager.GetString("COL_SHIP_TO_ZIP", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shipment Type.
        /// </summary>
        public static string COL_SHIPMENT_TYPE {
            get {
                return ResourceManager.GetString("COL_SHIPMENT_TYPE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Shipped Date.
        /// </summary>
        public static string COL_SHIPPED_DATE {
            get {
                return ResourceManager.GetString("COL_SHIPPED_DATE", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string COL_SHIPPING_DESCRIPTION {
            get {
                return ResourceManager.GetString("COL_SHIPPING_DESCRIPTION", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shipping Method.
        /// </summary>
        public static string COL_SHIPPING_METHOD {
            get {
                return ResourceManager.GetString("COL_SHIPPING_METHOD", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Short Descr.
        /// </summary>
        public static string COL_SHORT_DESCR {
            get {
                return ResourceManager.GetString("COL_SHORT_DESCR", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Short Description.
        /// </summary>
        public static string COL_SHORT_DESCRIPTION {
            get {
                return ResourceManager.GetString("COL_SHORT_DESCRIPTION", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Short Name.
        /// </summary>
        public static string COL_SHORT_NAME {
            get {
                return ResourceManager.GetString("COL_SHORT_NAME", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Should Forward.
        /// </summary>
        public static string COL_SHOULD_FORWARD {
            get {
                return ResourceManager.GetString("COL_SHOULD_FORWARD", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Empty.
        /// </summary>
        public static string COL_SHOW_EMPTY {
            get {
                return ResourceManager.GetString("COL_SHOW_EMPTY", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Seq #.
        /// </summary>
        public static string COL_SHOW_SEQ {
            get {
                return ResourceManager.GetString("COL_SHOW_SEQ", Culture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show.
        /// </summary>
        public static string COL_SHOWN {
            get {
                return ResourceManager.GetString("COL_SHOWN", Culture);
            }
        }
    }
}
