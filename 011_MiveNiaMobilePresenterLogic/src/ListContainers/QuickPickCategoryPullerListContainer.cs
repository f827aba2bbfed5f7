/*
 * Configures the quick-pick category list: rows come from the mobile service, sort on Category_ID,
 * search on Category_Name, and are keyed by Category_ID.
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
	[ListContainer(BusinessObjectType = typeof(QuickPickCategory))]
	public class QuickPickCategoryPullerListContainer : DataPullerListContainer<QuickPickCategory, QuickPickCategory_List>
	{
		public override DataFetcher DataFetcherMethod
		{
			get { return new DataFetcher(MobileService.SVC.GetQuickPickCategoryList); }
		}

		public override void DefineSortableColumns()
		{
			// The sort column is the key, Category_ID, not the searched name; it is tagged Alpha.
			this.AddSortColumn(QuickPickCategory.Cols.Category_ID, true, null, SortColumnCategory.Alpha);
		}

		public override void DefineSearchableColumns()
		{
			this.AddSearchColumn(QuickPickCategory.Cols.Category_Name);
		}

		public override void DefineIdentifierColumns()
		{
			// A one-element list, replaced whole on each call.
			this.IdentifierColumns = new List<BusinessColumn>()
			{
				QuickPickCategory.Cols.Category_ID
			};
		}
	}
}
