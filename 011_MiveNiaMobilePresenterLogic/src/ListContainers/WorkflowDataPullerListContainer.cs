/*
 * Configures the workflow summary list, fetched through GetWorkflowSummaryList and identified by
 * workflow name. Sorting is by name, count and, when permitted, total. The default filter replaces
 * the base one outright. A system setting can narrow it to the current user's sales person ID.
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
    [ListContainer( BusinessObjectType = typeof( Workflow ) )]
    public class WorkflowDataPullerListContainer : DataPullerListContainer<WorkflowSummary, WorkflowSummary_List> {

        public override DataFetcher DataFetcherMethod {
            get { return MobileService.SVC.GetWorkflowSummaryList; }
        }

        public override void DefineDefaultFilter() {
            // This assigns the field directly rather than calling base. With the setting on, rows
            // must match GP_Sales_Person_ID LIKE the user's ID. With it off, an empty SqlWhere is
            // used.
            this._defaultFilter = PermissionsController.GetSystemSetting<bool>( "Filter_Sales_Monitor_By_Sales_Rep", false )
                                      ? new SqlWhere( WorkflowSummary.Cols.GP_Sales_Person_ID, "LIKE", Utils.LoadExtendedUserInfo().Vals.Sales_Person_ID_GP )
                                      : new SqlWhere();
        }

        public override void DefineSortableColumns() {
            base.AddSortColumn( WorkflowSummary.Cols.Workflow_Name, true, ResourceStrings.Name, SortColumnCategory.Alpha );
            // The default is true, so Total is sortable unless the permission is explicitly turned
            // off.
            if( PermissionsController.GetSecurityPermission<bool>( "Can_View_Doc_ID_Totals", true ) ) {
                base.AddSortColumn( WorkflowSummary.Cols.Doc_Total, false, ResourceStrings.Total, SortColumnCategory.Monetary );
            }
            // Count sorting is always present, whatever the totals permission says.
            base.AddSortColumn( WorkflowSummary.Cols.Doc_Count, false, ResourceStrings.Count );
        }

        public override void DefineIdentifierColumns() {
            this.IdentifierColumns = new List<BusinessColumn>() { WorkflowSummary.Cols.Workflow_Name };
        }
    }

}
