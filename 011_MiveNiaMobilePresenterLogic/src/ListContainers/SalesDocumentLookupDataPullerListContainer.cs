/*
 * Configures a lookup list of sales documents. It has a primary fetcher plus a failback fetcher
 * that points at the full sales document list. Its sort, search, identity and serialized columns
 * mirror the sales document list container. It differs in three ways: Total sorting depends on a
 * permission, a document-type search option is always added, and a source selector is added only
 * when online, with Source null and the permission granted. Source and AllowedDocTypes must be set
 * before the Define methods run to take effect.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MiveNia.Core.Framework;
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.EditHelpers;

using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers.SearchOptions;

namespace MiveNia.Mobile.PresenterLogic.ListContainers {
    [ListContainer( BusinessObjectType = typeof( SalesDocumentLookup ) )]
    public class SalesDocumentLookupDataPullerListContainer : DataPullerListContainer<SalesDocumentLookup, SalesDocumentLookup_List> {

        /// <summary>
        /// Setting Source both filters the list and hides the source selector. The two checks
        /// differ: an empty or whitespace Source adds no filter and still hides the selector,
        /// because the selector needs Source to be null.
        /// </summary>
        public string Source { get; set; }
        /// <summary>
        /// This list is passed unchanged to DocTypeSearchOptionsEditHelper. It is null unless a
        /// caller sets it.
        /// </summary>
        public List<string> AllowedDocTypes{ get; set; }

        public override DataFetcher DataFetcherMethod {
            get { return MobileService.SVC.GetSalesDocumentLookupList; }
        }

        /// <summary>
        /// This is the alternate fetcher for the full SalesDocument list. When the base class
        /// switches to it is decided outside this class.
        /// </summary>
        public override DataFetcher FailbackDataFetcherMethod {
            get { return MobileService.SVC.GetSalesDocumentList; }
        }

        public override void DefineSortableColumns() {
            AddSortColumn( SalesDocumentLookup.Cols.Doc_Date, false, ResourceStrings.COL_DOC_DATE );
            AddSortColumn( SalesDocumentLookup.Cols.Sales_Doc_Num, true, ResourceStrings.DocumentNumber );
            // The default is true, so Total stays sortable unless the permission is explicitly set
            // to false.
            if( PermissionsController.GetSecurityPermission<bool>( "Can_View_Doc_Totals", true ) ) {
                AddSortColumn( SalesDocumentLookup.Cols.Total, false, ResourceStrings.Total, SortColumnCategory.Monetary );
            }
            AddSortColumn( SalesDocumentLookup.Cols.Customer_Num, true, ResourceStrings.CustomerNum, SortColumnCategory.Alpha );
            AddSortColumn( SalesDocumentLookup.Cols.Customer_Name, true, ResourceStrings.CustomerName, SortColumnCategory.Alpha );
        }

        public override void DefineSearchableColumns() {
            AddSearchColumn( SalesDocumentLookup.Cols.Sales_Doc_Num );
            AddSearchColumn( SalesDocumentLookup.Cols.Customer_Num );
            AddSearchColumn( SalesDocumentLookup.Cols.Customer_Name );

            // This uses the same "; "-separated permission string as the full sales document list.
            // Names are checked against SalesDocumentLookup's columns, and any that are not
            // present are skipped.
            foreach( var SearchColumnName in PermissionsController.GetSecurityPermission<string>( "Additional_Sales_Document_Search_Columns", string.Empty ).Split( new string[] { "; " }, StringSplitOptions.RemoveEmptyEntries ).Where( s => SalesDocumentLookup.Cols.AllColumns.ContainsKey( s ) ) ) {
                AddSearchColumn( SalesDocumentLookup.Cols.AllColumns[SearchColumnName] );
            }
        }

        public override void DefineIdentifierColumns() {
            // Number, type and source together identify a row, as in the full sales document list.
            IdentifierColumns = new List<BusinessColumn>() { SalesDocumentLookup.Cols.Sales_Doc_Num, SalesDocumentLookup.Cols.Sales_Doc_Type, SalesDocumentLookup.Cols.Source };
        }

        public override void DefineSerializableColumns() {
            AddSerializableColumn( SalesDocumentLookup.Cols.Sales_Doc_Num );
            AddSerializableColumn( SalesDocumentLookup.Cols.Sales_Doc_Type );
            AddSerializableColumn( SalesDocumentLookup.Cols.Sales_Doc_ID );
            AddSerializableColumn( SalesDocumentLookup.Cols.Source );
            AddSerializableColumn( SalesDocumentLookup.Cols.Total );
            AddSerializableColumn( SalesDocumentLookup.Cols.Customer_Num );
            AddSerializableColumn( SalesDocumentLookup.Cols.Customer_Name );
            AddSerializableColumn( SalesDocumentLookup.Cols.Doc_Date );
            AddSerializableColumn( SalesDocumentLookup.Cols.Holds );
            AddSerializableColumn( SalesDocumentLookup.Cols.Currency_Decimals );
        }

        public override void DefineDefaultFilter() {
            base.DefineDefaultFilter( );

            if( !string.IsNullOrWhiteSpace( Source ) ) {
                DefaultFilter.And( SalesDocumentLookup.Cols.Source, "=", Source );
            }
        }

        public override void DefineSearchOptionsHelpers() {
            // The base helpers are added first. The document-type helper is added after them
            // unconditionally, even when AllowedDocTypes is null.
            base.DefineSearchOptionsHelpers( );
            SearchOptionsHelpers.Add( new DocTypeSearchOptionsEditHelper(AllowedDocTypes) );
            // All three conditions must hold. Being offline, having any non-null Source, or having
            // the permission explicitly off each leaves the source selector out.
            if( !App.IsOffline && Source == null && PermissionsController.GetSecurityPermission<bool>( "Can_Select_Sources_When_Searching", true ) ) {
                SearchOptionsHelpers.Add( new DocSourceSearchOptionsEditHelper() );
            }
        }

    }

}
