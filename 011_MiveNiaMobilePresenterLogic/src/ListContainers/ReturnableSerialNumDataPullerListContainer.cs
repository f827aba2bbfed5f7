/*
 * Configures the list of returnable serial numbers fetched from the mobile service, sorted and
 * searched by Serial_Num and keyed by item number plus serial number.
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
	[ListContainer(BusinessObjectType = typeof(ReturnableSerialNum))]
	public class ReturnableSerialNumDataPullerListContainer : DataPullerListContainer<ReturnableSerialNum, ReturnableSerialNum_List>
	{
		public override DataFetcher DataFetcherMethod
		{
			get { return new DataFetcher(MobileService.SVC.GetReturnableSerialNumsList); }
		}

		public override void DefineSortableColumns()
		{
			this.AddSortColumn(ReturnableSerialNum.Cols.Serial_Num, true, null, SortColumnCategory.Alpha);
		}

		public override void DefineSearchableColumns()
		{
			this.AddSearchColumn(ReturnableSerialNum.Cols.Serial_Num);
		}

		public override void DefineIdentifierColumns()
		{
			// Keyed by the item and serial number pair, so equal serial numbers under different
			// items stay separate rows.
			this.IdentifierColumns = new List<BusinessColumn>()
			{
				ReturnableSerialNum.Cols.Item_Number,
				ReturnableSerialNum.Cols.Serial_Num
			};
		}
	}
}
