/*
 * Configures the prospect list: which service call fetches the rows, which columns can be sorted
 * and searched, which column identifies a row, and which search-option helpers are offered. Each
 * override supplies one piece of configuration to the generic DataPullerListContainer base.
 */
using System.Collections.Generic;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.EditHelpers;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers.SearchOptions;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
	[ListContainer(BusinessObjectType = typeof(Prospect))]
	public class ProspectDataPullerListContainer : DataPullerListContainer<Prospect, Prospect_List>
	{
		public override DataFetcher DataFetcherMethod
		{
			// A new delegate is created on every read of the property, pointing at the mobile
			// service's prospect list call.
			get { return new DataFetcher(MobileService.SVC.GetProspectList); }
		}

		public override void DefineSortableColumns()
		{
			this.AddSortColumn(Prospect.Cols.Prospect_Number, true, null, SortColumnCategory.Alpha);
			this.AddSortColumn(Prospect.Cols.Prospect_Name, true, null, SortColumnCategory.Alpha);
		}

		public override void DefineSearchableColumns()
		{
			this.AddSearchColumn(Prospect.Cols.Prospect_Number);
			this.AddSearchColumn(Prospect.Cols.Prospect_Name);
		}

		public override void DefineIdentifierColumns()
		{
			// Assigned rather than appended, so repeated calls leave exactly one identifier
			// column, Prospect_ID.
			this.IdentifierColumns = new List<BusinessColumn>()
			{
				Prospect.Cols.Prospect_ID
			};
		}

        public override void DefineSearchOptionsHelpers()
        {
            // The base helpers are added first, so the prospect-specific helper follows them in
            // the list.
            base.DefineSearchOptionsHelpers();
            this.SearchOptionsHelpers.Add(new ProspectSearchOptionsEditHelper());
        }
	}
}
