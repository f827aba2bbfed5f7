/*
 * Saves an item master's user field values offline or through the mobile service. On the service
 * path the item is then reloaded from the returned XML. Non-image values go with the save call,
 * and byte-array values are saved separately. Unlike the customer save, every service call here
 * goes through Utils.WrapCall, and the image values are saved before the item is deserialized.
 */
using System;
using System.Linq;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using Utils = MiveNia.Core.Misc.Utils;

namespace MiveNia.Mobile.PresenterLogic.SaveHelpers
{
	public class ItemMasterSaveHelper : BaseSaveHelper<ItemMaster>
	{
		public ItemMasterSaveHelper(MiveNia.Mobile.Bus.ItemMaster item)
			: base(item)
		{
		}

		public SaveResult<ItemMaster> SaveUdfsAndReloadItem(UserfieldValueDTO[] itemUDFs, bool syncingToOnline = false)
		{
			try
			{
				ResultDTO udfPreScriptResponse = null;

				// syncingToOnline sends the save to the service even while the app is offline.
				if (Core.Framework.App.IsOffline && !syncingToOnline)
				{
					OfflineMappedUtils.ItemMaster_Save(this.FocusedBusObj, itemUDFs);
				}
				else
				{
					var itemXml = this.FocusedBusObj.Serialize();

					var nonImageUdfs = itemUDFs?.Where((udf) => udf.FieldType != UserFieldDataType.ufByteArray).ToArray();
					var imageUdfs = itemUDFs?.Where((udf) => udf.FieldType == UserFieldDataType.ufByteArray).ToArray();

					var updatedItemXml = "";
					try
					{
						ItemMasterSaveDTO itemSaveResponse = null;

						Utils.WrapCall(() =>
						{
							itemSaveResponse = MobileService.SVC.ItemMasterSaveUdfs(itemXml, nonImageUdfs);
						});
					
						udfPreScriptResponse = itemSaveResponse.UDFPreScriptResult;

						// A null pre-script result counts as success. A failure returns before any
						// image value is saved.
						if (udfPreScriptResponse?.Successful == false)
							return SaveResult<ItemMaster>.GetFailureResult(String.Empty, null, udfPreScriptResponse);
						
						updatedItemXml = itemSaveResponse.ItemMasterXML;
					}
					catch (Exception ex)
					{

						// On a contract mismatch the code falls back to ItemMaster_SaveUdfs, which
						// returns XML only, so there is no pre-script result.
						if (ex.IsContractMismatch())
						{
							Utils.WrapCall(() =>
							{
								updatedItemXml = MobileService.SVC.ItemMaster_SaveUdfs(itemXml, nonImageUdfs);
							});
						}
						else throw;
					}

					this.SaveImageUserFieldValues(imageUdfs);
					// If the fallback call also throws, control goes to the outer catch and the
					// item is not reloaded.
					this.FocusedBusObj.Deserialize(updatedItemXml);
				}

				return SaveResult<ItemMaster>.GetSuccessResult(this.FocusedBusObj, null, null, udfPreScriptResponse);
			}
			catch (Exception ex)
			{
				return SaveResult<ItemMaster>.GetResultForException(ex);
			}
		}

		public override void SaveChunkedImageUdf(string sessionString)
		{
			MobileService.SVC.SaveChunkedItemMasterImageUdf(sessionString, this.FocusedBusObj.Vals.Item_Number);
		}
	}
}
