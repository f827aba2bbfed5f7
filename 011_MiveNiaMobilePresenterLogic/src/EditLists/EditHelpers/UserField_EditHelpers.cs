/*
 * Two user-field helpers load field metadata and values for opportunity line items and sales line
 * items. Offline they read from the offline store; online they use cached visible metadata or the
 * mobile service. PopulateInitialUDFs snapshots each value into separate DTOs so that CancelEdits
 * can later restore every field's Value. ValidateUserFieldValues sends the changed values together
 * with a serialized line to the service and maps the reply to an OperationResult; offline, it
 * succeeds without any check. The sales helper can also copy item-level field values onto a line,
 * falling back to shared item-master values plus customer item number fields.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Data.Ares.EditHelpers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Core.EditLists;
using MiveNia.Core.ExtensionMethods;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers
{
	public class OpportunityLineItemUserFieldEditHelper : UserFieldEditHelper
	{
		public int OpportunityID { get; set; }

		public int OpportunityLineID { get; set; }

		/// <summary>
		/// Filled by PopulateInitialUDFs, and must be filled before CancelEdits runs, because
		/// CancelEdits iterates over it.
		/// </summary>
		public Dictionary<string, UserfieldValueDTO> CopiedUserfieldValues { get; set; }

		public override string PreferredTitle {
			get {
				return ResourceStrings.OpportunityLineItemUserFields;
			}
		}

		public void PopulateInitialUDFs ()
		{
			this.CopiedUserfieldValues = new Dictionary<string, UserfieldValueDTO> ();
			foreach (KeyValuePair<string, UserfieldValueDTO> uv in this.UserFieldValues) {
				// New DTOs are created so that later edits to UserFieldValues leave the snapshot
				// unchanged.
				var dto = new UserfieldValueDTO ();
				dto.FieldName = uv.Value.FieldName;
				dto.FieldType = uv.Value.FieldType;
				dto.FieldTypeSpecified = uv.Value.FieldTypeSpecified;
				dto.Value = uv.Value.Value;
				this.CopiedUserfieldValues.Add (uv.Key, dto);
			}
		}

		public void CancelEdits ()
		{
			foreach (KeyValuePair<string, UserfieldValueDTO> uv in this.CopiedUserfieldValues) {
				// Only Value is restored; FieldType and FieldTypeSpecified are left as they are. A
				// snapshot key that is no longer in UserFieldValues throws.
				this.UserFieldValues [uv.Key].Value = uv.Value.Value;
			}
		}

		protected override List<UserfieldDTO> LoadUserFields ()
		{
			// Online, cached visible metadata for the type is used in preference to a service
			// call.
			return App.IsOffline
				? OfflineUserfieldController.GetOpportunityLineItemUserFields ().ToList ()
				: PresenterLogic.Misc.Utils.HasVisibleUserfieldMetadata (BO_Types.Opportunity_Line_Item)
					? PresenterLogic.Misc.Utils.VisibleUserfieldMetadata [BO_Types.Opportunity_Line_Item]
					: MobileService.SVC.GetOpportunityLineItemUserFields ().ToList ();
		}

		protected override List<UserfieldValueDTO> LoadUserFieldValues ()
		{
			return App.IsOffline
				? OfflineUserfieldController.GetOpportunityLineItemUserFieldValues (this.OpportunityID,
					this.OpportunityLineID).ToList ()
				: MobileService.SVC.GetGPOpportunityLineItemUserFieldValues (this.OpportunityID, true, this.OpportunityLineID, true).ToList ();
		}

		public OperationResult ValidateUserFieldValues (string serializedOLI)
		{
			try {
				if (App.IsOffline == false) {
					ResultDTO validateResult = null;
					// Only the changed values are sent, not the full set.
					Core.Misc.Utils.WrapCall (() => validateResult = MobileService.SVC.ValidateOpportunityLineItemUserFieldValues (serializedOLI, ChangedUserFieldValues.Values.ToArray ()));

					// A null reply counts as failure, and a missing message falls back to a
					// generic one.
					if (validateResult?.Successful != true)
						return OperationResult.GetFailureResult (validateResult?.Message ?? ResourceMessages.NoAdditionalInformationProvided);
					else
						return OperationResult.GetSuccessResult (validateResult.Message);
				} else {
					return OperationResult.GetSuccessResult (null);
				}
			} catch (Exception ex) {
				// Any exception, including one from the service call, is turned into an
				// OperationResult instead of propagating.
				return OperationResult.GetResultForException (ex);
			}
		}

		/// <summary>
		/// Merges changed field values into a map keyed by line ID. For a known line, each changed
		/// field overwrites Value and FieldType of the entry with the same FieldName, or is
		/// appended if there is none. For an unknown line, the event's own ChangedUDFs list object
		/// is stored as is.
		/// </summary>
		public static void UpdateOpportunityLineItemUDFs (Dictionary<int, List<UserfieldValueDTO>> udfs, ItemUDFChangedEventArgs e)
		{
			if (udfs.ContainsKey (e.Line_ID)) {
				var tUDFs = udfs [e.Line_ID];
				foreach (var newVal in e.ChangedUDFs) {
					// FieldName is compared exactly, so names differing only in case count as
					// different fields.
					var oldVal = tUDFs.FirstOrDefault (uf => uf.FieldName == newVal.FieldName);
					if (oldVal == null)
						udfs [e.Line_ID].Add (newVal);
					else {
						oldVal.Value = newVal.Value;
						oldVal.FieldType = newVal.FieldType;
					}
				}
			} else {
				udfs.Add (e.Line_ID, e.ChangedUDFs);
			}
		}
	}

	public class SalesLineItemUserFieldEditHelper : UserFieldEditHelper
	{
		public string SalesDocNum { get; set; }

		public string SalesDocType { get; set; }

		public string LineNum { get; set; }

		public string ComponentLineNum { get; set; }

		/// <summary>
		/// Snapshot for CancelEdits. It stays null until PopulateInitialUDFs runs, and while it is
		/// null CancelEdits does nothing.
		/// </summary>
		private Dictionary<string, UserfieldValueDTO> _initialUserfieldValues;

		public void PopulateInitialUDFs ()
		{
			this._initialUserfieldValues = new Dictionary<string, UserfieldValueDTO> ();
			foreach (KeyValuePair<string, UserfieldValueDTO> uv in this.UserFieldValues) {
				var dto = new UserfieldValueDTO ();
				dto.FieldName = uv.Value.FieldName;
				dto.FieldType = uv.Value.FieldType;
				dto.FieldTypeSpecified = uv.Value.FieldTypeSpecified;
				dto.Value = uv.Value.Value;
				this._initialUserfieldValues.Add (uv.Key, dto);
			}
		}

		public OperationResult CopyItemUdfs (string itemNum, string customerNum, bool isNonInventory)
		{
			try {
				// Non-inventory items, and helpers with no field definitions, skip the lookup but
				// still report success.
				if (isNonInventory || this.GetDefs ().Count == 0)
					return OperationResult.GetSuccessResult (null);

				List<UserfieldValueDTO> udfValues = GetItemRolldownsUserFieldValues (itemNum, customerNum);

				// CopyUdfs receives null when the rolldown call has no entry for this item number.
				CopyUdfs (udfValues);
				return OperationResult.GetSuccessResult (null);
			} catch (Exception e) {
				return OperationResult.GetResultForException (e);
			}
		}

		private List<UserfieldValueDTO> GetItemRolldownsUserFieldValues (string itemNum, string customerNum)
		{
			// Online, item rolldown values are tried first. A contract mismatch falls through to
			// the shared item-master lookup below; any other error propagates.
			if (App.IsOffline == false) {
				try {
					ItemUserfieldValueDTO[] itemUdfsArray = null;
					Core.Misc.Utils.WrapCall (() => itemUdfsArray = MobileService.SVC.GetSalesLineItemsItemRolldownsUserFieldValues (new string[] {
						itemNum
						}, customerNum));


					// If no entry's item number matches, the null-conditional yields null and that
					// null is returned.
					var itemUdfs = itemUdfsArray.FirstOrDefault (dto => dto.ItemNumber.spEquals (itemNum))?.UserFieldValues.ToList ();
					return itemUdfs;
				} catch (Exception ex) {
					if (!Core.Misc.Utils.IsContractMismatch (ex))
						throw;
				}
			}

			List<UserfieldValueDTO> sharedUdfValues = null;
			if (App.IsOffline)
				sharedUdfValues = OfflineMappedUtils.GetSalesLineItemSharedItemMasterUserFieldValues (itemNum).ToList ();
			else {
				Core.Misc.Utils.WrapCall (() => sharedUdfValues = MobileService.SVC.GetSalesLineItemSharedItemMasterUserFieldValues (itemNum).ToList ());
			}

			// Handle Customer Item Number / Customer Comment Field
			var sysCustomerItemNumField = PermissionsController.GetSystemSetting ("Customer_Item_Num_Field", string.Empty);
			var sysCustomerItemCommentField = PermissionsController.GetSystemSetting ("Customer_Item_Description_Field", string.Empty);
			// A field counts only when its system setting is non-blank and names a field this
			// helper has loaded.
			bool customItemNumFieldExists = !string.IsNullOrWhiteSpace (sysCustomerItemNumField) && this.UserFieldValues.ContainsKey (sysCustomerItemNumField);
			bool customItemCommentFieldExists = !string.IsNullOrWhiteSpace (sysCustomerItemCommentField) && this.UserFieldValues.ContainsKey (sysCustomerItemCommentField);

			// The customer item lookup runs only online, and only when both fields are configured.
			if (customItemNumFieldExists && customItemCommentFieldExists &&
			    !App.IsOffline) {
				string customerItemXml = null;
				Core.Misc.Utils.WrapCall (() => customerItemXml = MobileService.SVC.GetCustomerItemNumber (itemNum, customerNum));

				var customerItem = new CustomerItemNumber ();
				// The XML reply is deserialized, and its item number and description become two
				// string values appended to the shared values.
				customerItem.Deserialize (customerItemXml);

				if (customItemNumFieldExists)
					sharedUdfValues.Add (UdfUtils.CreateUserfieldValue (sysCustomerItemNumField, UserFieldDataType.ufString, customerItem.Vals.Customer_Item_Num));

				if (customItemCommentFieldExists)
					sharedUdfValues.Add (UdfUtils.CreateUserfieldValue (sysCustomerItemCommentField, UserFieldDataType.ufString, customerItem.Vals.Customer_Item_Description));
			}
			return sharedUdfValues;
		}

		public void CancelEdits ()
		{
			if (this._initialUserfieldValues == null)
				return;
			
			foreach (KeyValuePair<string, UserfieldValueDTO> uv in this._initialUserfieldValues) {
				this.UserFieldValues [uv.Key].Value = uv.Value.Value;
			}
		}

		protected override List<UserfieldDTO> LoadUserFields ()
		{
			return App.IsOffline
				? OfflineUserfieldController.GetSalesLineItemUserFields ().ToList ()
				: PresenterLogic.Misc.Utils.HasVisibleUserfieldMetadata (BO_Types.Sales_Line_Item)
					? PresenterLogic.Misc.Utils.VisibleUserfieldMetadata [BO_Types.Sales_Line_Item]
					: MobileService.SVC.GetSalesLineItemUserFields ().ToList ();
		}

		protected override List<UserfieldValueDTO> LoadUserFieldValues ()
		{
			// Both the offline and online paths identify values by document number, document type,
			// line and component line.
			return App.IsOffline
				? OfflineUserfieldController.GetGPSalesLineItemUserFieldValues (this.SalesDocNum, this.SalesDocType, this.LineNum, this.ComponentLineNum).ToList ()
				: MobileService.SVC.GetGPSalesLineItemUserFieldValues (this.SalesDocNum, this.SalesDocType, this.LineNum, this.ComponentLineNum).ToList ();
		}

		public OperationResult ValidateUserFieldValues (string serializedSLI)
		{
			try {
				if (App.IsOffline == false) {
					ResultDTO validateResult = null;
					Core.Misc.Utils.WrapCall (() => validateResult = MobileService.SVC.ValidateSalesLineItemUserFieldValues (serializedSLI, ChangedUserFieldValues.Values.ToArray ()));

					// Same rule as the opportunity helper: a null or unsuccessful reply fails with
					// the service message or a generic one.
					if (validateResult?.Successful != true)
						return OperationResult.GetFailureResult (validateResult?.Message ?? ResourceMessages.NoAdditionalInformationProvided);
					else
						return OperationResult.GetSuccessResult (validateResult.Message);
				} else {
					return OperationResult.GetSuccessResult (null);
				}
			} catch (Exception ex) {
				return OperationResult.GetResultForException (ex);
			}
		}
		/// <summary>
		/// Unlike the opportunity helper, this title is a fixed English string rather than a
		/// localized resource.
		/// </summary>
		public override string PreferredTitle {
			get {
				return "Sales Line Item User Fields";
			}
		}
	}
}
