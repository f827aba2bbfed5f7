using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Sync;
using MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers;

namespace MiveNia.Mobile.UI.And.Fragments.Resolution
{
	/// <summary>
	/// Lists the conflicting user-defined field values of one record. Selecting a field hands it on
	/// for a per-field choice; the choices are written to the device's copy of the values once all
	/// fields are settled, or at once by the take-local and take-server buttons.
	/// </summary>
	public class UdfDiffListFrag : BaseDiffListFrag<InvestigatableUDF>
	{
		public event EventHandler<InvestigatableUdfSelectedEventArgs> OnItemSelected;

		private Dictionary<string, UserfieldValueDTO> _localUFVs;
		private Dictionary<string, UserfieldValueDTO> _serverUFVs;

		public UdfDiffListFrag()
		{
			ResetWithUdfs(new List<InvestigatableUDF>(), null, null, null);
		}

		public void ResetWithUdfs(List<InvestigatableUDF> udfs, BusinessObj localBO, Dictionary<string, UserfieldValueDTO> localUFVs, Dictionary<string, UserfieldValueDTO> serverUFVs)
		{
			_investigatableList = udfs;
			_localBO = localBO;
			_localUFVs = localUFVs;
			_serverUFVs = serverUFVs;
		}

		public override void OnListItemClick(ListView l, View v, int position, long id)
		{
			OnItemSelected?.Invoke(this, new InvestigatableUdfSelectedEventArgs(_investigatableList[position]));
		}

		protected override void FinishedConflictsManually()
		{
			ApplyChoices();
		}

		protected override void TakeLocalOnClick(object sender, EventArgs eventArgs)
		{
			_investigatableList.ForEach(udf => udf.LocalSelected = true);
			ApplyChoices();
		}

		protected override void TakeServerOnClick(object sender, EventArgs eventArgs)
		{
			_investigatableList.ForEach(udf => udf.LocalSelected = false);
			ApplyChoices();
		}

		/// <summary>
		/// Every field is marked investigated and gets its chosen value; the values are saved to
		/// the device store of the record's type, and the record is stamped with the sync attempt
		/// time so the next sync pushes them.
		/// </summary>
		private void ApplyChoices()
		{
			foreach (var udf in _investigatableList)
			{
				udf.Investigated = true;
				_localUFVs[udf.FieldName].Value = udf.LocalSelected ? udf.LocalValue : udf.RemoteValue;
			}

			SaveLocalUFVs(_localUFVs.Values.ToArray());

			if (_localBO.ColumnNames.Contains(BOSyncHelper.LastSyncAttemptTimeTag))
			{
				_localBO[BOSyncHelper.LastSyncAttemptTimeTag] = Synchronization.LastSyncAttemptTime;
			}
			_localBO.Save();
			TriggerFinished();
		}

		/// <summary>
		/// The record types whose sync compares user-defined field values.
		/// </summary>
		private void SaveLocalUFVs(UserfieldValueDTO[] ufvs)
		{
			switch (_localBO)
			{
				case Customer customer:
					OfflineUserfieldController.SaveCustomerUserFieldValues(ufvs, customer.Vals.Customer_Num);
					break;
				case CustomerAddr contact:
					OfflineUserfieldController.SaveContactUserFieldValues(ufvs, contact.Vals.Customer_Num, contact.Vals.Address_Code);
					break;
				case CRMContact crmContact:
					OfflineUserfieldController.SaveCRMContactUserFieldValues(ufvs, crmContact.Vals.Contact_ID);
					break;
				case Prospect prospect:
					OfflineUserfieldController.SaveProspectUserFieldValues(ufvs, prospect.Vals.Prospect_ID);
					break;
				case Opportunity opportunity:
					OfflineUserfieldController.SaveOpportunityUserFieldValues(ufvs, opportunity.Vals.Opportunity_ID);
					break;
				case Interaction interaction:
					OfflineUserfieldController.SaveInteractionUserFieldValues(ufvs, interaction.Vals.Interaction_ID);
					break;
				case ItemMaster item:
					OfflineUserfieldController.SaveItemMasterUserFieldValues(ufvs, item.Vals.Item_Number);
					break;
				case SalesDocument doc:
					OfflineUserfieldController.SaveGPSalesDocUserFieldValues(ufvs, doc.Vals.Sales_Doc_Num, doc.Vals.Sales_Doc_Type);
					break;
			}
		}
	}
}
