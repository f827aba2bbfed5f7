/*
 * Describes how a list of Bin records is pulled from the mobile service. The fetcher property
 * names the service call, and the Define overrides register which columns can be sorted, which can
 * be searched and which identify a row. Bin is the only sortable and searchable column.
 */
using System.Collections.Generic;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    [ListContainer(BusinessObjectType = typeof(Bin))]
    public class BinDataPullerListContainer : DataPullerListContainer<Bin, Bin_List>
    {
        public override DataFetcher DataFetcherMethod
        {
            get
            {
                return MobileService.SVC.GetBinsList;
            }
        }
        
        public override void DefineSortableColumns()
        {
            AddSortColumn(Bin.Cols.Bin, true);
        }

        public override void DefineSearchableColumns()
        {
            AddSearchColumn(Bin.Cols.Bin);
        }

        /// <summary>
        /// A row is identified by Location and Bin together, not by Bin alone.
        /// </summary>
        public override void DefineIdentifierColumns()
        {
            IdentifierColumns = new List<BusinessColumn>()
            {
                Bin.Cols.Location,
                Bin.Cols.Bin
            };
        }
    }
}
