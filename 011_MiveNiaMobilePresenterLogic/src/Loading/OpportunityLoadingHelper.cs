using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Holders;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.SharedConstants.Enums;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using Opportunity = MiveNia.Mobile.Bus.Opportunity;
using OpportunityLineItem = MiveNia.Mobile.Bus.OpportunityLineItem;
using OpportunityLineItem_List = MiveNia.Mobile.Bus.OpportunityLineItem_List;
using OpportunityStatus = MiveNia.Mobile.Bus.OpportunityStatus;
using Utils = MiveNia.Core.Misc.Utils;

namespace MiveNia.Mobile.PresenterLogic.Loading
{
	/// <summary>
	/// Loads opportunities and their line item and item master user fields, reading from the
	/// service when online and from the local database when offline.
	/// </summary>
	public class OpportunityLoadingHelper
	{
		#region Load Stuff

		/// <summary>
		/// The CRLF normalization runs after either source, so online and offline loads return the
		/// description in the same form.
		/// </summary>
		public static Opportunity LoadOpportunity(int opportunityID)
		{
			// Load based on the offline setting
			Opportunity opp = App.IsOffline ? LoadOpportunityOffline(opportunityID) : LoadOpportunityOnline(opportunityID);
			
			// deal with CRLFs
			opp.Vals.Opportunity_Description =
				OfflineMappedUtils.StringToCRLFString(opp.Vals.Opportunity_Description);

			return opp;
		}

		private static Opportunity LoadOpportunityOnline(int opportunityID)
		{
			string opportunityXml = null;

			// build doc and line items
			Utils.WrapCall(() => opportunityXml = MobileService.SVC.GetOpportunity(opportunityID, true));

			var opp = new Opportunity();
			opp.Deserialize(opportunityXml);

			return opp;
		}

		/// <summary>
		/// The offline row may lack the status text, so it is looked up from the status ID; the
		/// line items are then loaded by opportunity ID, since the local row does not carry them.
		/// </summary>
		private static Opportunity LoadOpportunityOffline(int opportunityID)
		{
			var opp = new Opportunity();
			opp.Load(opportunityID);

			// need to populate the opp status string
			if(string.IsNullOrWhiteSpace(opp.Vals.Opportunity_Status) && opp.Vals.Opportunity_Status_ID != 0)
			{
				var status = new OpportunityStatus();
				status.Load(opp.Vals.Opportunity_Status_ID);
				opp.Vals.Opportunity_Status = status.Vals.Opportunity_Status;
			}

			var where = new SqlWhere(OpportunityLineItem.Cols.Opportunity_ID, "=", opportunityID);
			var li_List = new OpportunityLineItem_List();
			li_List.Load(where);
			opp.OpportunityLineItems = li_List;

			return opp;
		}

		/// <summary>
		/// Offline, the metadata and the per-line value sets are copied into arrays so the result
		/// has the same shape as the service's DTO.
		/// </summary>
		public static FullUserfieldDTO LoadFullLineItemUdfsForOpp(int opID)
		{
			FullUserfieldDTO fullUdfs = null;

			if(App.IsOffline == true)
			{
				fullUdfs = new FullUserfieldDTO();
				fullUdfs.Metadata = OfflineUserfieldController.GetOpportunityLineItemUserFields().ToArray();
				fullUdfs.UdfValues = OfflineUserfieldController.GetOpportunityLineItemUserFieldValuesForOpp(opID).Select(array => array.ToArray()).ToArray();

				return fullUdfs;
			}

			Utils.WrapCall(() => fullUdfs = MobileService.SVC.GetFullLineItemUdfsForOpportunity(opID, true));
			return fullUdfs;
		}

		/// <summary>
		/// Online, a single combined call is tried first. If the server lacks that call, the code
		/// falls back to the item lookup followed by a separate user field call, which is also the
		/// only path offline.
		/// </summary>
		public static OperationResult<ItemMasterHolder> LoadItemMasterAndSharedOpportunityLineItemUdfs(string itemNumber)
		{
			try
			{
				var holder = new ItemMasterHolder();
				if(!App.IsOffline)
				{
					try
					{
						// can only try to combine service calls online
						ItemNumberSearchResponseDTO response = null;
						Utils.WrapCall(() => response = MobileService.SVC.GetItemMasterAndSharedOpportunityLineItemUdfs(itemNumber));

						// With no exact match, the holder is returned with Item still null rather
						// than going on to the fallback lookup.
						if(response.DidFindExactMatch == true)
						{
							holder.Item = new ItemMaster();
							holder.Item.Deserialize(response.ItemMasterXml);
							holder.UdfValues = response.ItemRolldownUdfs?.ToList();
						}

						return OperationResult<ItemMasterHolder>.GetSuccessResult(holder);
					}
					catch(Exception theException)
					{
						// A contract mismatch is swallowed here so control falls through to the
						// fallback path below. Any other exception is rethrown and turned into a
						// failure result by the outer catch.
						if(MiveNia.Core.Misc.Utils.IsContractMismatch(theException) == true)
						{
							// Just keep going if it's a method not found exception - that just means the server is an older version that doesn't have this new endpoint.
							// Other exceptions still need to be thrown
						}
						else
						{
							throw;
						}
					}
				}

				// Item Master is available online and offline.
				// You can't get the specific item master fields online, but can get the item itself just offline mode,
				// so we need to find which Item Master number they are referring to
				var dp = Misc.Utils.SetupDataPuller<ItemMaster, ItemMaster_List>(new SqlWhere(ItemMaster.Cols.Item_Number, "=", itemNumber), new DataFetcher(MobileService.SVC.GetItemMasterList));
				// Exactly one match is needed. Zero or several matches return an empty holder,
				// unless the puller recorded an exception.
				if(dp.List.Count == 1)
				{
					holder.Item = dp.GetAt(0);
				}
				else
				{
					if(dp.LastException != null)
					{
						return OperationResult<ItemMasterHolder>.GetResultForException(dp.LastException);
					}

					// Didn't find anything? Short circuit.....
					// This shouldn't happen since the user shouldn't be able to load in from the item master lookup table an item that doesn't exist.
					// but as a failsafe, do this.
					return OperationResult<ItemMasterHolder>.GetSuccessResult(holder);
				}

				// The stored item number is used rather than the number passed in, so the user
				// field lookup keys on the record that was actually found.
				var actualNumber = holder.Item.Vals.Item_Number;

				if(App.IsOffline == true)
				{
					holder.UdfValues = OfflineMappedUtils.GetOpportunityLineItemSharedItemMasterUserFieldValues(actualNumber).ToList();
				}
				else
				{
					Utils.WrapCall(() => holder.UdfValues = MobileService.SVC.GetOpportunityLineItemSharedItemMasterUserFieldValues(actualNumber).ToList());
				}

				return OperationResult<ItemMasterHolder>.GetSuccessResult(holder);
			}
			catch(Exception e)
			{
				return OperationResult<ItemMasterHolder>.GetResultForException(e);
			}
		}
		#endregion
	}
}
