/*
 * Loads user field definitions and values for a sales document and copies shared values from a
 * customer address into it. Definitions are narrowed to those visible for SalesDocType, and values
 * are keyed by SalesDocNum, SalesDocType and Source. CopyCustomerAddrUdfsAsync waits for running
 * tasks and skips all work when no definitions are loaded. Otherwise it fetches the shared values
 * on a background thread and applies them with CopyUdfs on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MiveNia.Core.Framework;
using MiveNia.Core.Misc;

using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

using MiveNia.Mobile.Localization.Device.PCL;

using System.Threading.Tasks;
using MiveNia.Mobile.Bus;

using CoreUtils = MiveNia.Core.Misc.Utils;
using Utils = MiveNia.Mobile.PresenterLogic.Misc.Utils;

namespace MiveNia.Mobile.PresenterLogic.EditLists.UserFieldEditHelpers
{
	public class SalesDocumentUserFieldEditHelper : UserFieldEditHelper
	{
		public string DocID { get; set; }

		public string SalesDocNum { get; set; }
		public string SalesDocType { get; set; }
		public string Source { get; set; } 

		protected override List<UserfieldDTO> LoadUserFields ()
		{
			var loadedUserfields = (List<UserfieldDTO>)null;
			if (!App.IsOffline)
			{
				var needToLoad = Utils.HasVisibleUserfieldMetadata(BO_Types.Sales_Document);

				if (needToLoad)
				{
					loadedUserfields = Utils.VisibleUserfieldMetadata[BO_Types.Sales_Document];
				}
				else
				{
                    var result = MobileService.SVC.GetSalesDocumentUserFields().ToList();

					loadedUserfields = result;
				}
			}
			else
			{
				var localUserFields = OfflineUserfieldController.GetSalesDocumentUserFields().ToList();

				loadedUserfields = localUserFields;
			}

			// A definition is kept when it lists no document types or lists SalesDocType, compared
			// ignoring case. For example, with VisibleDocumentTypes ["ORDER"], a document of type
			// "order" keeps the definition and one of type "INVOICE" drops it.
			return loadedUserfields
				.Where(uf => uf.VisibleDocumentTypes == null || uf.VisibleDocumentTypes.Any() == false || uf.VisibleDocumentTypes.Contains(this.SalesDocType, StringComparer.InvariantCultureIgnoreCase))
				.ToList();
		}

		protected override List<UserfieldValueDTO> LoadUserFieldValues ()
		{
			try
			{
				var result = (List<UserfieldValueDTO>)null;

				if (!App.IsOffline)
				{
					CoreUtils.WrapCall(() => result = MobileService.SVC.GetGPSalesDocUserFieldValues(this.SalesDocNum, this.SalesDocType, this.Source).ToList());
				}
				else
				{
					result = OfflineUserfieldController.GetGPSalesDocumentUserFieldValues(this.SalesDocNum, this.SalesDocType, this.Source).ToList();
				}

				return result;
			}
			catch (Exception ex)
			{
				TriggerErrorPrompt (ex, ResourceMessages.FailedToLoadUserFields);
			}

			return null;
		}

		public override string PreferredTitle
		{
			get { return ResourceStrings.SalesDocumentUserFields; }
		}

		public async Task<OperationResult> CopyCustomerAddrUdfsAsync(string customerNum, string addrCode)
		{
			try
			{
				await this.WaitForAnyRunningTasksAsync().ConfigureAwait(false);
				// With no definitions loaded there is nothing to copy into, so it reports success
				// without fetching any values.
				if (this.GetDefs().Count == 0)
				{
					return OperationResult.GetSuccessResult(null);
				}

				await Task.Run(() => 
				{
					var sharedUdfValues = this.GetSalesDocumentSharedContactUserFieldValues(customerNum, addrCode);
					// The fetch runs on a pool thread inside Task.Run, so CopyUdfs is handed to
					// TriggerRunOnMainThread instead of being called here.
					this.TriggerRunOnMainThread(() => this.CopyUdfs(sharedUdfValues), true);
				}).ConfigureAwait(false);

				return OperationResult.GetSuccessResult(null);
			}
			catch (Exception ex)
			{
				return OperationResult.GetResultForException(ex);
			}
		}

		private UserfieldValueDTO[] GetSalesDocumentSharedContactUserFieldValues(string customerNum, string addrCode)
		{
			var sharedUdfValues = (UserfieldValueDTO[])null;
			if (App.IsOffline)
			{
				sharedUdfValues = OfflineMappedUtils.GetSalesDocumentSharedContactUserFieldValues(customerNum, addrCode).ToArray();
			}
			else
			{
				try
				{
					CoreUtils.WrapCall(() => sharedUdfValues = MobileService.SVC.GetSalesDocumentSharedContactUserFieldValues(customerNum, addrCode));
				}
				catch (Exception ex)
				{
					// Any error other than a contract mismatch is rethrown, and
					// CopyCustomerAddrUdfsAsync turns it into a failed OperationResult.
					if (!CoreUtils.IsContractMismatch(ex))
						throw;

					// On a contract mismatch, the shared set is rebuilt instead. Contact
					// definitions are intersected with this helper's UserFields using
					// UserfieldComparer, and only contact values with those field names are kept.
					// For example, contact fields A, B, C and sales fields B, C, D keep the values
					// for B and C.
					UserfieldDTO[] contactUserfields = null;
					CoreUtils.WrapCall(() => contactUserfields = MobileService.SVC.GetContactUserFields());

					var salesUserfields = this.UserFields.Values.ToArray();

					UserfieldValueDTO[] contactUdfValues = null;
					CoreUtils.WrapCall(() => contactUdfValues = MobileService.SVC.GetContactUserFieldValues(customerNum, addrCode));

					var sharedFieldNames = contactUserfields.Intersect(salesUserfields, new UserfieldComparer()).Select(field => field.FieldName);

					sharedUdfValues = contactUdfValues.Where(udfValue => sharedFieldNames.Contains(udfValue.FieldName)).ToArray();
				}
			}

			return sharedUdfValues;
		}
	}
}
