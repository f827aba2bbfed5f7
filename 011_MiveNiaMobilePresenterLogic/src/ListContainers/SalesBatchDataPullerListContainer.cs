/*
 * Lists sales batches for one workflow. SetAlleViaInfo stores the workflow name and drops the
 * filters built so far; DefineDefaultFilter then filters on that name, and VariableTitle shows it.
 * SetAlleViaInfo must run before the filter is built to tie the list to the chosen workflow.
 */
using System;
using System.Collections.Generic;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
	[ListContainer(BusinessObjectType = typeof(SalesBatch))]
	public class SalesBatchDataPullerListContainer : DataPullerListContainer<SalesBatch, SalesBatch_List>
	{
		/// <summary>
		/// Null until SetAlleViaInfo runs, so before then the title is null and the filter compares
		/// against null.
		/// </summary>
		protected String _selectedWorkflow;

		public override String VariableTitle
		{
			get 
			{
				return _selectedWorkflow;
			}
		}

		public override DataFetcher DataFetcherMethod
		{
			get { return new DataFetcher(MobileService.SVC.GetSalesBatchList); }
		}

		public override void DefineSortableColumns()
		{
			this.AddSortColumn(SalesBatch.Cols.Sequence, true);
			// Doc_Total and Doc_Count carry resource-string labels, and Doc_Total is also tagged
			// Monetary.
			this.AddSortColumn(SalesBatch.Cols.Doc_Total, false, ResourceStrings.Total, SortColumnCategory.Monetary);
			this.AddSortColumn(SalesBatch.Cols.Doc_Count, false, ResourceStrings.DocCount);
		}

		public override void DefineIdentifierColumns()
		{
			this.IdentifierColumns = new List<BusinessColumn>()
			{
				SalesBatch.Cols.Sequence
			};
		}

		public override void DefineDefaultFilter()
		{
			_defaultFilter = new SqlWhere(SalesBatch.Cols.Workflow_Name, "=", _selectedWorkflow);
		}

		public void SetAlleViaInfo(String selectedWorkflow, String selectedSalesBatch)
		{
			_selectedWorkflow = selectedWorkflow;
			
			// Both cached filters are cleared, so a filter built for the previous workflow is not
			// kept.
			_defaultFilter = null;

			_primarySqlWhere = null;
		}

		public override void DefineSerializableColumns()
		{
			this.AddSerializableColumn(SalesBatch.Cols.Sequence);
			this.AddSerializableColumn(SalesBatch.Cols.Doc_Total);
			this.AddSerializableColumn(SalesBatch.Cols.Doc_Count);
		}
	}
}
