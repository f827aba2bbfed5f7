/*
 * Configures the system report list: reports come from the full-list service call, are sorted by
 * name, searchable by name or category, keyed by layout ID and report type, and limited by default
 * to active reports.
 */
using System.Collections.Generic;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
	[ListContainer(BusinessObjectType = typeof(SystemReport))]
	public class ReportDataPullerListContainer : DataPullerListContainer<SystemReport, SystemReport_List>
	{
		public override DataFetcher DataFetcherMethod
		{
			get { return new DataFetcher(MobileService.SVC.GetFullSystemReportList); }
		}

		public override void DefineSortableColumns()
		{
			this.AddSortColumn(SystemReport.Cols.Report_Name, true);
		}

		public override void DefineSearchableColumns()
		{
			this.AddSearchColumn(SystemReport.Cols.Report_Name);
			this.AddSearchColumn(SystemReport.Cols.Category);
		}

		public override void DefineIdentifierColumns()
		{
			// Two columns together identify a report; neither alone is the key.
			this.IdentifierColumns = new List<BusinessColumn>()
			{
				SystemReport.Cols.Layout_ID,
				SystemReport.Cols.Report_Type
			};
		}

		public override void DefineDefaultFilter()
		{
            // The base filter is built first, and the inactive condition is then added to whatever
            // DefaultFilter the base produced.
            base.DefineDefaultFilter();

            this.DefaultFilter.And(SystemReport.Cols.Inactive, "=", false);
		}
	}
}
