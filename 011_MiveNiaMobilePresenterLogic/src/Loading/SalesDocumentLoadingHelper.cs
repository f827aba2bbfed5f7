/*
 * Loads a sales document with its line items, plus the line-item userfield metadata and values,
 * from the service when online or from local tables when offline. LoadSalesDocument picks the
 * path. If the online call raises a SoapException that IsContractMismatch accepts, it falls back
 * to the older list-based service calls; any other SOAP fault is rethrown. The offline and
 * older-service paths also apply the customer's bill-to address. Every path ends with
 * CalcLineItems. The userfield loaders turn any exception into a failed OperationResult, and their
 * Async variants run them on the thread pool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using Newtonsoft.Json;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Extensions;
using MiveNia.Mobile.PresenterLogic.Holders;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using Utils = MiveNia.Core.Misc.Utils;

namespace MiveNia.Mobile.PresenterLogic.Loading
{
	public class SalesDocumentLoadingHelper
	{
		public static SalesDocument LoadSalesDocument(string docNum, string docType, string source)
		{
			SalesDocument doc;

			if(App.IsOffline == true)
			{
				doc = LoadSalesDocumentOffline(docNum, docType, source);
			}
			else
			{
				try
				{
					doc = LoadSalesDocumentOnline(docNum, docType, source);
				}
				catch(SoapException ex)
				{
					if(Utils.IsContractMismatch(ex))
					{
						doc = LoadSalesDocumentWithOldServiceCalls(docNum, docType, source);
					}
					else
					{
						throw;
					}
				}
			}

			// Runs after whichever path filled SalesLineItems, so every returned document has had
			// its line items calculated.
			doc.CalcLineItems();

			return doc;
		}

		private static SalesDocument LoadSalesDocumentOnline(string docNum, string docType, string source)
		{
			string salesDocXML = null;
			Utils.WrapCall(() => salesDocXML = MobileService.SVC.GetSalesDocument(docNum, docType, source));
			var salesDoc = new SalesDocument { SalesLineItems = new Bus.SalesLineItem_List() };

			// Deserialize it into an instance
			salesDoc.Deserialize(salesDocXML);

			return salesDoc;
		}

		private static SalesDocument LoadSalesDocumentOffline(string docNum, string docType, string source)
		{
			// A document is identified by number, type and source together; its line items are
			// loaded with the same three-part key.
			var where = new SqlWhere(SalesDocument.Cols.Sales_Doc_Num, "=", docNum)
							.And(new SqlWhere(SalesDocument.Cols.Sales_Doc_Type, "=", docType))
							.And(new SqlWhere(SalesDocument.Cols.Source, "=", source));
			var doc = new SalesDocument();
			doc.Load(where);

			where = new SqlWhere(SalesLineItem.Cols.Sales_Doc_Num, "=", docNum)
							.And(new SqlWhere(SalesLineItem.Cols.Sales_Doc_Type, "=", docType))
							.And(new SqlWhere(SalesLineItem.Cols.Source, "=", source));
			var li_List = new SalesLineItem_List();
			li_List.Load(where);
			doc.SalesLineItems = li_List;

			// The offline path applies the bill-to address itself; the single online call does not
			// do this step.
			LoadAndApplyBillToAddress(doc, doc.Vals.Bill_To_Addr_Code);

			return doc;
		}

		/// <summary>
		/// Loads a Prospect Sales Order off of our service via old service calls.
		/// 
		/// Should only do this in Online mode and if you detect you need to use the Old Service Calls.
		/// Note that the bulk of the time this is needed because the service is outdated.
		/// 
		/// Do not use this in a majority of cases - it's slow. It's only meant to be used
		/// when talking to an out of date server.
		/// </summary>
		private static SalesDocument LoadSalesDocumentWithOldServiceCalls(string docNum, string docType, string source)
		{
			var where = new SqlWhere(SalesDocument.Cols.Sales_Doc_Num, "=", docNum)
							.And(new SqlWhere(SalesDocument.Cols.Sales_Doc_Type, "=", docType))
							.And(new SqlWhere(SalesDocument.Cols.Source, "=", source));

			// Fetches the document list through GetSalesDocumentList, filtered by the serialized
			// key, and takes the first row as the document.
			var salesDocPuller = new DataPuller<SalesDocument, SalesDocument_List>(new DataFetcher(MobileService.SVC.GetSalesDocumentList));
			salesDocPuller.Init(where.Serialize(), null, 0);
			salesDocPuller.RefreshData(false);
			var salesDoc = salesDocPuller.GetAt(0);
			
			var lineItemList = new SalesLineItem_List();

			string associatedLineItemsXML = string.Empty;
			// The older service returns line items through a separate call, as XML for the same
			// key, and that XML is deserialized into a new list.
			Utils.WrapCall(() => associatedLineItemsXML = MobileService.SVC.GetLineItemsForDocFull(docNum, docType, source));
			lineItemList.Deserialize(associatedLineItemsXML);

			salesDoc.SalesLineItems = lineItemList;

			LoadAndApplyBillToAddress(salesDoc, salesDoc.Vals.Bill_To_Addr_Code);

			return salesDoc;
		}

		public static OperationResult<List<UserfieldDTO>> LoadLineItemUdfMetadata()
		{
			try
			{
				// Cached avail, return it
				List<UserfieldDTO> userfields = null;
				// Cached visible metadata for Sales_Line_Item is used first, so neither the
				// offline store nor the service is queried while it is present.
				if(Misc.Utils.HasVisibleUserfieldMetadata(BO_Types.Sales_Line_Item))
				{
					userfields = Misc.Utils.VisibleUserfieldMetadata[BO_Types.Sales_Line_Item];
				}
				else if(App.IsOffline == true)
				{
					userfields = OfflineUserfieldController.GetSalesLineItemUserFields().ToList();
				}
				else
				{
					Utils.WrapCall(() => userfields = MobileService.SVC.GetSalesLineItemUserFields().ToList());
				}

				return OperationResult<List<UserfieldDTO>>.GetSuccessResult(userfields);
			}
			catch(Exception theException)
			{
				return OperationResult<List<UserfieldDTO>>.GetResultForException(theException);
			}
		}

		public static Task<OperationResult<List<UserfieldDTO>>> LoadLineItemUdfMetadataAsync()
		{
			// Runs the synchronous loader on the thread pool. Errors still arrive inside the
			// OperationResult, because that loader catches everything.
			return Task.Run(() => LoadLineItemUdfMetadata());
		}

		public static OperationResult<DualKeyDictionary<int, int, List<UserfieldValueDTO>>> LoadLineItemUdfValuesForDoc(string docNum, string docType, string source)
		{
			try
			{
				IEnumerable<IEnumerable<UserfieldValueDTO>> enumerableUdfs = null;
				if(App.IsOffline == true)
				{
					enumerableUdfs = OfflineUserfieldController.GetGPSalesLineItemUserFieldValuesForDoc(docNum, docType, source);
				}
				else
				{
					Utils.WrapCall(() => enumerableUdfs = MobileService.SVC.GetGPSalesLineItemUserFieldValuesForDoc(docNum, docType, source));
				}

				// Each inner sequence holds the userfield values of one line item; it is turned
				// into a list so it can be searched and stored.
				var udfValues = enumerableUdfs.Select(udf => udf.ToList()).ToList();

				var returnDict = new DualKeyDictionary<int, int, List<UserfieldValueDTO>>();
				// Each set must contain Line_Num and Component_Seq_Num fields, and their values
				// become the two dictionary keys. For example, Value "16384" and "0" give key pair
				// (16384, 0). A missing field makes First throw, and the catch turns that into a
				// failed result.
				foreach(var udfSet in udfValues)
				{
					// Get out the two key values 
					var udfKey_LineNum = Convert.ToInt32(udfSet.First(UDF => UDF.FieldName == SalesLineItem.Cols.Line_Num.Name).Value);
					var udfKey_ComponentSeqNum = Convert.ToInt32(udfSet.First(UDF => UDF.FieldName == SalesLineItem.Cols.Component_Seq_Num.Name).Value);

					returnDict.Add(udfKey_LineNum, udfKey_ComponentSeqNum, udfSet);
				}

				return OperationResult<DualKeyDictionary<int, int, List<UserfieldValueDTO>>>.GetSuccessResult(returnDict);
			}
			catch(Exception e)
			{
				return OperationResult<DualKeyDictionary<int, int, List<UserfieldValueDTO>>>.GetResultForException(e);
			}
		}

		public static Task<OperationResult<DualKeyDictionary<int, int, List<UserfieldValueDTO>>>> LoadLineItemUdfValuesForDocAsync(string docNum, string docType, string source)
		{
			return Task.Run(() => LoadLineItemUdfValuesForDoc(docNum, docType, source));
		}

		public static void LoadAndApplyBillToAddress(SalesDocument doc, string billToAddrCode)
		{
			LoadAndApplyAddress(doc, billToAddrCode, true);
		}

		/// <summary>
		/// Matches the address by both address code and the document's Customer_Num. Only the first
		/// match is applied, and isBillTo is passed on to PopulateWithCustomerAddress. No match
		/// leaves the document unchanged.
		/// </summary>
		public static void LoadAndApplyAddress(SalesDocument doc, string addressCode, bool isBillTo)
		{
			var combinedFilter = new SqlWhere(CustomerAddr.Cols.Address_Code, "=", addressCode)
							.And(CustomerAddr.Cols.Customer_Num, "=", doc.Vals.Customer_Num);
			var customerAddrPuller = Misc.Utils.SetupDataPuller<CustomerAddr, CustomerAddr_List>(combinedFilter.Serialize(),
					new DataFetcher(MobileService.SVC.GetCustomerAddrList));

			if(customerAddrPuller.List.Any())
			{
				doc.PopulateWithCustomerAddress(customerAddrPuller.GetAt(0), isBillTo);
			}
		}
	}
}
