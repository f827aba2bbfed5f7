/*
 * Pulls catalog line items from GetCatalogLineItemList, sorted by Seq as a numeric column and
 * identified by CatalogLineItem_ID. The caller supplies per-section item counts, and their total
 * becomes the puller's size.
 */
using System.Collections.Generic;
using System.Linq;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Data.Ares.Misc;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    public class CatalogItemDataPullerListContainer : DataPullerListContainer<CatalogLineItem, CatalogLineItem_List>
    {
        /// <summary>
        /// Must be assigned before initialization runs: Sum on a null sequence throws
        /// ArgumentNullException, and an empty sequence gives 0.
        /// </summary>
        public IEnumerable<int> SectionCounts;

        public override void DefineSortableColumns()
        {
            AddSortColumn(CatalogLineItem.Cols.Seq, true, "Default Sequence", SortColumnCategory.Numeric);
        }

        public override void DefineIdentifierColumns()
        {
            IdentifierColumns = new List<BusinessColumn>()
            {
                CatalogLineItem.Cols.CatalogLineItem_ID
            };
        }
        public override DataFetcher DataFetcherMethod
        {
            get
            {
                return MobileService.SVC.GetCatalogLineItemList;
            }
        }
        public override void CustomDataPullerInitialization()
        {
            base.CustomDataPullerInitialization();

            // Assigned after the base call, so it replaces any total the base set. For example,
            // counts 3, 5 and 2 give a TotalSize of 10. Summing ints is checked, so a total past
            // int.MaxValue throws OverflowException.
            DataPuller.TotalSize = SectionCounts.Sum();
        }
    }
}
