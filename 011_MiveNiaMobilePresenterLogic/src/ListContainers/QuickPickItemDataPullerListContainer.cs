/*
 * Configures the quick-pick item list: rows come from the mobile service, are sorted by
 * Category_Item_ID, are searchable by item name or number, and are keyed by Category_Item_ID.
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
	[ListContainer(BusinessObjectType = typeof(QuickPickItem))]
	public class QuickPickItemDataPullerListContainer : DataPullerListContainer<QuickPickItem, QuickPickItem_List>
	{
		public override DataFetcher DataFetcherMethod
		{
			get { return new DataFetcher(MobileService.SVC.GetQuickPickItemList); }
		}

		public override void DefineSortableColumns()
		{
			this.AddSortColumn(QuickPickItem.Cols.Category_Item_ID, true, null, SortColumnCategory.Alpha);
		}

		public override void DefineSearchableColumns()
		{
			// Name and number are both registered as search columns; the key column is not.
			this.AddSearchColumn(QuickPickItem.Cols.Item_Name);
			this.AddSearchColumn(QuickPickItem.Cols.Item_Number);
		}

		public override void DefineIdentifierColumns()
		{
			// Category_Item_ID serves as both the only sort column and the only key.
			this.IdentifierColumns = new List<BusinessColumn>()
			{
				QuickPickItem.Cols.Category_Item_ID
			};
		}
	}
}
