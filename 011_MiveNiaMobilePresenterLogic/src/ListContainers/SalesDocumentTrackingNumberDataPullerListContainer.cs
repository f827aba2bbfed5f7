/*
 * Configures the tracking number list for sales documents, fetched from the mobile service and
 * sorted by tracking number; no search columns are defined here.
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
	[ListContainer(BusinessObjectType = typeof(SalesDocumentTrackingNumber))]
	public class SalesDocumentTrackingNumberDataPullerListContainer : DataPullerListContainer<SalesDocumentTrackingNumber, SalesDocumentTrackingNumber_List>
	{
		public override DataFetcher DataFetcherMethod
		{
			get { return new DataFetcher(MobileService.SVC.GetSalesDocumentTrackingNumberList); }
		}

		public override void DefineSortableColumns()
		{
			this.AddSortColumn(SalesDocumentTrackingNumber.Cols.Tracking_Number, true, null, SortColumnCategory.Alpha);
		}

		public override void DefineIdentifierColumns()
		{
			// Document type, document number and tracking number together key a row, so one
			// document can list several tracking numbers.
			this.IdentifierColumns = new List<BusinessColumn>()
			{
				SalesDocumentTrackingNumber.Cols.Sales_Doc_Type,
				SalesDocumentTrackingNumber.Cols.Sales_Doc_Num,
				SalesDocumentTrackingNumber.Cols.Tracking_Number
			};
		}
	}
}
