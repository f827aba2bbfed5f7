/*
 * Describes one foreign-key selection list: where its rows come from and how they are shown. It
 * holds the generic DataPuller type to create and the MobileService delegate that fetches the
 * list. It also names the column that supplies the stored value, the column that supplies the
 * description, the display layout, whether full rows are requested, and an optional initial sort
 * column. The constructor copies its arguments into settable properties, and every argument after
 * the delegate is optional. The static properties are ready-made definitions for the lists the
 * mobile edit screens pick from. Each is expression-bodied, so every read builds a new instance,
 * and changes one caller makes never reach the next.
 */
using System;
using MiveNia.Data.Ares.EditHelpers;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditDefs
{
    /// <summary>
    /// Holds no logic of its own. All eight settings are public and settable after construction, so
    /// a caller can adjust a qualifier it has just read from one of the static properties.
    /// </summary>
    public class BOSelectionQualifier
    {
        /// <summary>
        /// This holds the type of the DataPuller which will be initialized and called as if it were the BOSelectionQualifier's own DataPuller.
        /// </summary>
        public Type DataPullerType { get; set; }

        /// <summary>
        /// This holds the DataPuller service function to initiate from the DataPuller type on.
        /// </summary>
        public DataFetcher DataFetcherMethod { get; set; }

        /// <summary>
        /// This holds the foreign value column.
        /// </summary>
        public BusinessColumn ForeignValueColumn { get; set; }

        /// <summary>
        /// This holds the foreign description column.
        /// </summary>
        public BusinessColumn ForeignDescriptionColumn { get; set; }

        /// <summary>
        /// This holds the display type of selection; Value only, Value and description, or Description and Value.
        /// </summary>
        public SelectionColumnDisplayType DisplayType { get; set; }

        /// <summary>
        /// This determines if the BO will also show its description column regardless of display type.
        /// </summary>
        public bool ShowDescColumnInEditList { get; set; }

        /// <summary>
        /// This determines if the BO will return a list of all columns (full object)
        /// </summary>
        public bool ReturnAllColumns { get; set; }

        /// <summary>
        /// This determines by what column to be sorting by when initially pulled from the DataFetcher.
        /// </summary>
        public BusinessColumn SortByColumn { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dataPullerType">DataPuller type to initialize</param>
        /// <param name="dataFetcherMethod">DataFetcher method to initialize on the DataPuller object</param>
        /// <param name="foreignValueColumn">Value column to select which a.k.a. the Id</param>
        /// <param name="displayType">What the selection screen should show</param>
        /// <param name="foreignDescriptionColumn">Description column to select</param>
        /// <param name="showDescColumnInEditList">What the selection screen should only show description</param>
        /// <param name="returnAllColumns">Tells the StorableProvider to return all columns in the object</param>
        /// <param name="sortByColumn">Tells what the column initially sorted by should be</param>
        public BOSelectionQualifier(Type dataPullerType, DataFetcher dataFetcherMethod, BusinessColumn foreignValueColumn = null, SelectionColumnDisplayType displayType = SelectionColumnDisplayType.Value, BusinessColumn foreignDescriptionColumn = null, bool showDescColumnInEditList = true, bool returnAllColumns = false, BusinessColumn sortByColumn = null)
        {
            // Omitted optional arguments fall back to a Value display, no description column,
            // showing the description column, partial columns and no initial sort.
            this.DataPullerType = dataPullerType;
            this.DataFetcherMethod = dataFetcherMethod;
            this.ForeignValueColumn = foreignValueColumn;
            this.ForeignDescriptionColumn = foreignDescriptionColumn;
            this.DisplayType = displayType;
            this.ShowDescColumnInEditList = showDescColumnInEditList;
            this.ReturnAllColumns = returnAllColumns;
            // Each property takes its parameter unchanged and none is derived from another. For
            // example, a Description display with a null ForeignDescriptionColumn is stored
            // exactly as given.
            this.SortByColumn = sortByColumn;
        }

        #region Foreign Filter Definitions
        /// <summary>
        /// Value-only list: Customer_Class is both the stored value and what is shown, and no
        /// description column is set.
        /// </summary>
        public static BOSelectionQualifier CustomerClassQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<CustomerClass, CustomerClass_List>),
                new DataFetcher(MobileService.SVC.GetCustomerClassList),
                CustomerClass.Cols.Customer_Class,
                SelectionColumnDisplayType.Value);

        /// <summary>
        /// ValueAndDescription with Sales_Person as the description column, so the ID and the name
        /// are both shown. SalesTerritory, TaxSchedule and TaxCode below follow the same pattern
        /// with their Description columns.
        /// </summary>
        public static BOSelectionQualifier SalesPersonQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<SalesRep, SalesRep_List>),
                new DataFetcher(MobileService.SVC.GetSalesRepList),
                SalesRep.Cols.Sales_Person_ID, 
                SelectionColumnDisplayType.ValueAndDescription,
                SalesRep.Cols.Sales_Person);

        public static BOSelectionQualifier SalesTerritoryQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<SalesTerritory, SalesTerritory_List>),
                new DataFetcher(MobileService.SVC.GetSalesTerritoryList),
                SalesTerritory.Cols.Territory,
                SelectionColumnDisplayType.ValueAndDescription,
                SalesTerritory.Cols.Description);

        /// <summary>
        /// Positional arguments map in constructor order. Null leaves no description column, the
        /// first true sets ShowDescColumnInEditList and the second true sets ReturnAllColumns, so
        /// this list asks for all columns of each ShippingMethod.
        /// </summary>
        public static BOSelectionQualifier ShippingMethodQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<ShippingMethod, ShippingMethod_List>),
                new DataFetcher(MobileService.SVC.GetShippingMethodList),
                ShippingMethod.Cols.Shipping_Method,
                SelectionColumnDisplayType.Value,
                null,
                true,
                true);

        /// <summary>
        /// PaymentTerms, PriceLevel, Currency, SalesBatch and UofM below all use the same
        /// value-only shape as CustomerClassQualifier, with every later argument left at its
        /// default.
        /// </summary>
        public static BOSelectionQualifier PaymentTermsQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<PaymentTerm, PaymentTerm_List>),
                new DataFetcher(MobileService.SVC.GetPaymentTermsList),
                PaymentTerm.Cols.Payment_Terms,
                SelectionColumnDisplayType.Value);

        public static BOSelectionQualifier PriceLevelQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<PriceLevel, PriceLevel_List>),
                new DataFetcher(MobileService.SVC.GetPriceLevelList),
                PriceLevel.Cols.Price_Level,
                SelectionColumnDisplayType.Value);

        public static BOSelectionQualifier CurrencyQualifier =>
            new BOSelectionQualifier(
                typeof (DataPuller<Currency, Currency_List>),
                new DataFetcher(MobileService.SVC.GetCurrencyList),
                Currency.Cols.Currency_ID,
                SelectionColumnDisplayType.Value);

        public static BOSelectionQualifier TaxScheduleQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<TaxSchedule, TaxSchedule_List>),
                new DataFetcher(MobileService.SVC.GetTaxScheduleList),
                TaxSchedule.Cols.Tax_Schedule,
                SelectionColumnDisplayType.ValueAndDescription,
                TaxSchedule.Cols.Description);
        
        public static BOSelectionQualifier TaxCodeQualifier =>
            new BOSelectionQualifier(
                typeof (DataPuller<TaxCode, TaxCode_List>),
                new DataFetcher(MobileService.SVC.GetTaxCodeList),
                TaxCode.Cols.Tax_Code,
                SelectionColumnDisplayType.ValueAndDescription,
                TaxCode.Cols.Description); 

        public static BOSelectionQualifier SalesBatchQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<SalesBatch, SalesBatch_List>),
                new DataFetcher(MobileService.SVC.GetSalesBatchList),
                SalesBatch.Cols.Sales_Batch,
                SelectionColumnDisplayType.Value);

        /// <summary>
        /// Same shape as ShippingMethodQualifier: value-only display with ReturnAllColumns set, so
        /// whole Location objects are requested.
        /// </summary>
        public static BOSelectionQualifier LocationQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<Location, Location_List>),
                new DataFetcher(MobileService.SVC.GetLocationList),
                Location.Cols.Location,
                SelectionColumnDisplayType.Value,
                null,
                true,
                true);

        /// <summary>
        /// Shares LocationQualifier's puller type and fetcher but shows a description-only list.
        /// Arguments map as follows: Location becomes ForeignValueColumn and Description becomes
        /// DisplayType. Warehouse_Name becomes ForeignDescriptionColumn, true becomes
        /// ShowDescColumnInEditList, and false becomes ReturnAllColumns, which equals the default.
        /// SortByColumn is left null. Location therefore stays the value column while the warehouse
        /// name is what the user reads.
        /// </summary>
        public static BOSelectionQualifier QBLocationQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<Location, Location_List>),
                new DataFetcher(MobileService.SVC.GetLocationList),
                Location.Cols.Location,
                SelectionColumnDisplayType.Description,
                Location.Cols.Warehouse_Name,
                true,
                false);

        public static BOSelectionQualifier UofMQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<UofM, UofM_List>), 
                new DataFetcher(MobileService.SVC.GetUofMList), 
                UofM.Cols.UofM, 
                SelectionColumnDisplayType.Value);

        /// <summary>
        /// Only the value column is given, so the defaults apply: Value display and no
        /// description column.
        /// </summary>
        public static BOSelectionQualifier WorkflowQueueSelectionQualifier =>
            new BOSelectionQualifier(
                    typeof(DataPuller<WorkflowQueue, WorkflowQueue_List>),
                    new DataFetcher(MobileService.SVC.GetWorkflowQueueList),
                    WorkflowQueue.Cols.Queue
                );

        /// <summary>
        /// Description display of Checkbook_ID through its Description column. It is the one
        /// definition here that passes false for ShowDescColumnInEditList; every other one passes
        /// true or takes the default true.
        /// </summary>
        public static BOSelectionQualifier CheckBookMasterQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<CheckBookMaster, CheckBookMaster_List>),
                new DataFetcher(MobileService.SVC.GetCheckBookMasterList),
                CheckBookMaster.Cols.Checkbook_ID,
                SelectionColumnDisplayType.Description, 
                CheckBookMaster.Cols.Description, 
                false);

        /// <summary>
        /// CreditCardProcessor, CustomerCreditCard, ProspectClass and ProspectSource all use
        /// Description display: an ID column is kept as the value while a name or description
        /// column is shown.
        /// </summary>
        public static BOSelectionQualifier CreditCardProcessorQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<CreditCardProcessor, CreditCardProcessor_List>),
                new DataFetcher(MobileService.SVC.GetCreditCardProcessorList),
                CreditCardProcessor.Cols.CC_Processor_ID,
                SelectionColumnDisplayType.Description,
                CreditCardProcessor.Cols.CC_Processor_Name);

        public static BOSelectionQualifier CustomerCreditCardQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<CustomerCreditCard, CustomerCreditCard_List>),
                new DataFetcher(MobileService.SVC.GetCustomerCreditCardList),
                CustomerCreditCard.Cols.CC_ID,
                SelectionColumnDisplayType.Description,
                CustomerCreditCard.Cols.CC_Description);

        /// <summary>
        /// Only the value column is given, as in WorkflowQueueSelectionQualifier.
        /// SalesDocumentGPUDFListValue, SalesComment and SystemUser below take the same defaults.
        /// </summary>
        public static BOSelectionQualifier CreditCardQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<CreditCard, CreditCard_List>),
                new DataFetcher(MobileService.SVC.GetCreditCardList),
                CreditCard.Cols.Card_Name
                );
        public static BOSelectionQualifier SalesDocumentGPUDFListValueQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<SalesDocumentGPUDFListValue, SalesDocumentGPUDFListValue_List>),
                new DataFetcher(MobileService.SVC.GetSalesDocumentGPUDFListValues),
                SalesDocumentGPUDFListValue.Cols.Value
                );

        public static BOSelectionQualifier SalesCommentQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<SalesComment, SalesComment_List>),
                new DataFetcher(MobileService.SVC.GetSalesCommentsList),
                SalesComment.Cols.Comment
                );

        public static BOSelectionQualifier SystemUserQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<SystemUser, SystemUser_List>),
                new DataFetcher(MobileService.SVC.GetSystemUserList),
                SystemUser.Cols.User_Name
                );

        public static BOSelectionQualifier ProspectClassQualifier => 
            new BOSelectionQualifier(
                typeof(DataPuller<ProspectClass, ProspectClass_List>),
                new DataFetcher(MobileService.SVC.GetProspectClassList),
                ProspectClass.Cols.Prospect_Class_ID,
                SelectionColumnDisplayType.Description,
                ProspectClass.Cols.Prospect_Class
            );

        public static BOSelectionQualifier ProspectSourceQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<ProspectSource, ProspectSource_List>),
                new DataFetcher(MobileService.SVC.GetProspectSourceList),
                ProspectSource.Cols.Prospect_Source_ID,
                SelectionColumnDisplayType.Description,
                ProspectSource.Cols.Prospect_Source
            );


        /// <summary>
        /// One of only two definitions that set SortByColumn. Rows are first sorted by Sequence,
        /// which is neither the value nor the description column. The true and false here restate
        /// the defaults for ShowDescColumnInEditList and ReturnAllColumns.
        /// </summary>
        public static BOSelectionQualifier OpportunityStatusQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<OpportunityStatus, OpportunityStatus_List>),
                new DataFetcher(MobileService.SVC.GetOpportunityStatusList),
                OpportunityStatus.Cols.Opportunity_Status_ID,
                SelectionColumnDisplayType.Description,
                OpportunityStatus.Cols.Opportunity_Status,
                true,
                false,
                OpportunityStatus.Cols.Sequence
            );

        /// <summary>
        /// The explicit null and true match the defaults, so this behaves like a plain value-only
        /// qualifier such as UofMQualifier.
        /// </summary>
        public static BOSelectionQualifier UofMByItemMasterQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<UofMByItemMaster, UofMByItemMaster_List>),
                new DataFetcher(MobileService.SVC.GetUofMByItemMasterList),
                UofMByItemMaster.Cols.UofM,
                SelectionColumnDisplayType.Value,
                null,
                true
            );

        /// <summary>
        /// Shows Contact_Person with Address_ID as its description column. It sorts initially by
        /// Contact_Person, the same column used as the value.
        /// </summary>
        public static BOSelectionQualifier InteractionContactQualifier =>
            new BOSelectionQualifier(
                typeof(DataPuller<InteractionContact, InteractionContact_List>),
                new DataFetcher(MobileService.SVC.GetInteractionContactList),
                InteractionContact.Cols.Contact_Person,
                SelectionColumnDisplayType.ValueAndDescription,
                InteractionContact.Cols.Address_ID,
                true,
                false,
                InteractionContact.Cols.Contact_Person
            );
        #endregion
    }
}
