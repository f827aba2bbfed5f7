/*
 * Configures the inventory serial number list from the mobile service: sorted by serial number,
 * searchable by serial number or bin, keyed by five columns, with serial number and bin registered
 * for serialization.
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
	[ListContainer(BusinessObjectType = typeof(InventorySerialNum))]
	public class SerialNumDataPullerListContainer : DataPullerListContainer<InventorySerialNum, InventorySerialNum_List>
	{
		public override DataFetcher DataFetcherMethod
		{
			get { return new DataFetcher(MobileService.SVC.GetSerialNumsList); }
		}

		public override void DefineSortableColumns()
		{
			this.AddSortColumn(InventorySerialNum.Cols.Serial_Num, true, null, SortColumnCategory.Alpha);
		}

		public override void DefineSearchableColumns()
		{
			this.AddSearchColumn(InventorySerialNum.Cols.Serial_Num);
			this.AddSearchColumn(InventorySerialNum.Cols.Bin);
		}

		public override void DefineIdentifierColumns()
		{
			// Serial number alone is not the key. Item, location, receipt date and date sequence
			// number are combined with it, so the same serial number can appear in several rows.
			this.IdentifierColumns = new List<BusinessColumn>()
			{
				InventorySerialNum.Cols.Item_Number,
				InventorySerialNum.Cols.Location,
				InventorySerialNum.Cols.Date_Received,
				InventorySerialNum.Cols.Date_Seq_Number,
				InventorySerialNum.Cols.Serial_Num
			};
		}

		public override void DefineSerializableColumns()
		{
			// The serialized columns match the search columns; the other key columns are not
			// registered here.
			this.AddSerializableColumn(InventorySerialNum.Cols.Serial_Num);
			this.AddSerializableColumn(InventorySerialNum.Cols.Bin);
		}
	}
}
