/*
 * Configures a server-backed list of sales documents. It sets the fetcher, the sortable,
 * searchable, identifying and serialized columns, and an optional equality filter on Source. Each
 * Define override only registers columns or filter terms through the base helpers. Source has to
 * be set before DefineDefaultFilter runs to have any effect. The extra search columns come from a
 * permission string, so they can change per user.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Data.Ares.Data;

using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.PresenterLogic.ListContainers {
    [ListContainer( BusinessObjectType = typeof( SalesDocument ) )]
    public class SalesDocumentDataPullerListContainer : DataPullerListContainer<SalesDocument, SalesDocument_List> {

        /// <summary>
        /// Null, empty or whitespace means no source filter. Any other value limits the list to
        /// rows whose Source column equals it exactly.
        /// </summary>
        public string Source { get; set; }

        public override DataFetcher DataFetcherMethod {
            get { return MobileService.SVC.GetSalesDocumentList; }
        }

        public override void DefineSortableColumns() {
            // The bool argument is true for the number and name columns and false for date and
            // total. Its meaning is defined by AddSortColumn.
            AddSortColumn( SalesDocument.Cols.Doc_Date, false, ResourceStrings.COL_DOC_DATE );
            AddSortColumn( SalesDocument.Cols.Sales_Doc_Num, true, ResourceStrings.DocumentNumber );
            AddSortColumn( SalesDocument.Cols.Total, false, ResourceStrings.Total, SortColumnCategory.Monetary );
            AddSortColumn( SalesDocument.Cols.Customer_Num, true, ResourceStrings.CustomerNum, SortColumnCategory.Alpha );
            AddSortColumn( SalesDocument.Cols.Customer_Name, true, ResourceStrings.CustomerName, SortColumnCategory.Alpha );
        }

        public override void DefineSearchableColumns() {
            AddSearchColumn( SalesDocument.Cols.Sales_Doc_Num );
            AddSearchColumn( SalesDocument.Cols.Customer_Num );
            AddSearchColumn( SalesDocument.Cols.Customer_Name );

            // Names in the permission string must be separated by "; " with the space. For
            // example, "A; B" yields A and B, while "A;B" stays one name. Any name not found in
            // AllColumns is skipped, so an unknown name adds no column.
            foreach( var SearchColumnName in PermissionsController.GetSecurityPermission<string>( "Additional_Sales_Document_Search_Columns", string.Empty ).Split( new string[] { "; " }, StringSplitOptions.RemoveEmptyEntries ).Where( s => SalesDocument.Cols.AllColumns.ContainsKey( s ) ) ) {
                AddSearchColumn( SalesDocument.Cols.AllColumns[SearchColumnName] );
            }
        }

        public override void DefineIdentifierColumns() {
            // Number, type and source together identify a row. Two documents with the same number
            // but a different type or source stay distinct.
            IdentifierColumns = new List<BusinessColumn>() { SalesDocument.Cols.Sales_Doc_Num, SalesDocument.Cols.Sales_Doc_Type, SalesDocument.Cols.Source };
        }

        public override void DefineSerializableColumns() {
            // Only these columns are serialized. Sales_Doc_ID and Holds are kept even though
            // neither is sortable or searchable here.
            AddSerializableColumn( SalesDocument.Cols.Sales_Doc_Num );
            AddSerializableColumn( SalesDocument.Cols.Sales_Doc_Type );
            AddSerializableColumn( SalesDocument.Cols.Sales_Doc_ID );
            AddSerializableColumn( SalesDocument.Cols.Source );
            AddSerializableColumn( SalesDocument.Cols.Total );
            AddSerializableColumn( SalesDocument.Cols.Customer_Num );
            AddSerializableColumn( SalesDocument.Cols.Customer_Name );
            AddSerializableColumn( SalesDocument.Cols.Doc_Date );
            AddSerializableColumn( SalesDocument.Cols.Holds );
            AddSerializableColumn( SalesDocument.Cols.Currency_Decimals );
        }

        public override void DefineDefaultFilter() {
            // The base filter is built first, and the Source condition is then added to it with
            // And.
            base.DefineDefaultFilter( );

            if( !string.IsNullOrWhiteSpace( Source ) ) {
                DefaultFilter.And( SalesDocument.Cols.Source, "=", Source );
            }
        }

    }

}
