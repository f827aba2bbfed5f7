/*
 * Saves a customer either to the offline store or through the mobile service. On the service path
 * it then reloads the customer from the XML the service returns. User field values are split in
 * two: non-image values travel with the customer save, and byte-array values are saved afterwards
 * through SaveImageUserFieldValues. Every failure becomes a SaveResult instead of an exception, so
 * callers must check the result.
 */
using System;
using System.Linq;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Core.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using Utils = MiveNia.Core.Misc.Utils;

namespace MiveNia.Mobile.PresenterLogic.SaveHelpers
{
	public class CustomerSaveHelper : BaseSaveHelper<MiveNia.Mobile.Bus.Customer>
	{
		public CustomerSaveHelper(MiveNia.Mobile.Bus.Customer customer)
			: base(customer)
		{
		}

		public SaveResult<Customer> SaveAndReloadCustomer(UserfieldValueDTO[] custUDFs = null, bool isNew = false,
			bool syncingToOnline = false)
		{
			try
			{
				ResultDTO custPreScriptResponse = null;

				// Setting syncingToOnline forces the service path even while the app is offline.
				if (Core.Framework.App.IsOffline && !syncingToOnline)
				{
					OfflineMappedUtils.Customer_Save(this.FocusedBusObj, custUDFs, this.FocusedBusObj.IsNew || isNew);
				}
				else
				{
					string custXml = this.FocusedBusObj.Serialize();
					// When custUDFs is null, both filtered arrays are null as well.
					var nonImageUdfs = custUDFs?.Where((udf) => udf.FieldType != UserFieldDataType.ufByteArray).ToArray();
					var imageUdfs = custUDFs?.Where((udf) => udf.FieldType == UserFieldDataType.ufByteArray).ToArray();

					var updatedCustXml = "";

					try
					{
						CustomerSaveDTO customerSaveResponse = null;

						// A new customer is saved with a direct call, while an existing one is
						// saved through Utils.WrapCall.
						if (this.FocusedBusObj.IsNew || isNew)
							customerSaveResponse = MobileService.SVC.CustomerSave(custXml, nonImageUdfs);
						else
							Utils.WrapCall(() =>
							{
								customerSaveResponse = MobileService.SVC.CustomerSave(custXml, nonImageUdfs);
							});

						custPreScriptResponse = customerSaveResponse.UDFPreScriptResult;
						
						// The check compares with false, so a null pre-script result counts as a
						// pass. A failure returns before the reload and before image values are
						// saved.
						if (custPreScriptResponse?.Successful == false)
							return SaveResult<Customer>.GetFailureResult(String.Empty, null, custPreScriptResponse);

						updatedCustXml = customerSaveResponse.CustomerXml;
					}
					catch (Exception ex)
					{

						// On a contract mismatch the code falls back to Customer_Save, which
						// returns only XML, so custPreScriptResponse stays null.
						if (ex.IsContractMismatch())
						{
							if (this.FocusedBusObj.IsNew || isNew)
								updatedCustXml = MobileService.SVC.Customer_Save(custXml, nonImageUdfs);
							else
								Utils.WrapCall(() =>
								{
									updatedCustXml = MobileService.SVC.Customer_Save(custXml, nonImageUdfs);
								});
						}
						else
							throw;
					}

					this.FocusedBusObj.Deserialize(updatedCustXml); // has to run first to create header row and prevent a foreign key constraint violation

					this.SaveImageUserFieldValues(imageUdfs);
				}

				return SaveResult<Customer>.GetSuccessResult(this.FocusedBusObj, null, null, custPreScriptResponse);
			}
			catch (Exception ex)
			{
				return SaveResult<Customer>.GetResultForException(ex);
			}
		}

		/// <summary>
		/// The chunked upload session is tied to the focused customer's Customer_Num.
		/// </summary>
		public override void SaveChunkedImageUdf(string sessionString)
		{
			MobileService.SVC.SaveChunkedCustomerImageUdf(sessionString, this.FocusedBusObj.Vals.Customer_Num);
		}
	}
}
