/*
 * Configures the list of returnable lot numbers fetched from the mobile service, sorted and
 * searched by Lot_Num and keyed by item number plus lot number.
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
	[ListContainer(BusinessObjectType = typeof(ReturnableLotNum))]
	public class ReturnableLotNumDataPullerListContainer : DataPullerListContainer<ReturnableLotNum, ReturnableLotNum_List>
	{
		public override DataFetcher DataFetcherMethod
		{
			get { return new DataFetcher(MobileService.SVC.GetReturnableLotNumsList); }
		}

		public override void DefineSortableColumns()
		{
			this.AddSortColumn(ReturnableLotNum.Cols.Lot_Num, true, null, SortColumnCategory.Alpha);
		}

		public override void DefineSearchableColumns()
		{
			this.AddSearchColumn(ReturnableLotNum.Cols.Lot_Num);
		}

		public override void DefineIdentifierColumns()
		{
			// Lot_Num alone does not key a row; the same lot number under two items gives two
			// distinct rows.
			this.IdentifierColumns = new List<BusinessColumn>()
			{
				ReturnableLotNum.Cols.Item_Number,
				ReturnableLotNum.Cols.Lot_Num
			};
		}
	}
}
