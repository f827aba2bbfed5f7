/*
 * Syncs customer address records, handled here as contacts, with the service.
 * SetupSyncRelationships registers each address as a child of a customer, matched on customer
 * number. SaveBO hands the record and its user field values to ContactSaveHelper and stores the
 * record locally only if that save succeeds. GetBOUserFieldValues reads those values either from
 * the service or from offline storage.
 */
using System.Collections.Generic;
using System.Linq;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;

namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
	public class GPContactSyncHelper : BOSyncHelper<CustomerAddr, CustomerAddr_List>
	{
		public override ViewTarget ForwardTarget
		{
			get { return ViewTarget.GPContact; }
		}

		public override void SetupSyncRelationships()
		{
			// This ties CustomerAddr.Customer_Num to Customer.Customer_Num, so the sync controller
			// can relate each address to its parent customer.
			SyncController.BORelationships.Add(new SyncRelationship(typeof(Customer), typeof(CustomerAddr), typeof(CustomerAddr_List), new List<SyncColumnRelationship>
			{
				new SyncColumnRelationship(Customer.Cols.Customer_Num, CustomerAddr.Cols.Customer_Num, true)
			}));
		}

		public override DataFetcher DataFetcherMethod
		{
			get { return MobileService.SVC.GetCustomerAddrList; }
		}

		public override string ConflictableKeyColumnName
		{
			get { return CustomerAddr.Cols.Address_Code.Name; }
		}

		public override string NonConflictableKeyColumnName
		{
			get { return CustomerAddr.Cols.Customer_Num.Name; }
		}

		protected override void SaveBO(CustomerAddr bo, IEnumerable<UserfieldValueDTO> ufvs)
		{
			if(!bo.IsChanged)
				bo.DataRow.SetModified();
			var res = new ContactSaveHelper(bo).SaveAndReloadContact(ufvs?.ToArray(), true, true);
			// On failure, the captured exception is rethrown if there is one. Otherwise a
			// SaveException carrying the display message is thrown. Either way, SaveLocal is not
			// reached.
			if(!res.Succeeded)
			{
				if(res.Ex != null)
					res.Throw();
				throw new SaveException(res.DisplayMessage, "");
			}
			if(!bo.IsChanged)
				bo.DataRow.SetModified();
			bo.SaveLocal();
		}

		protected override IEnumerable<UserfieldValueDTO> GetBOUserFieldValues(CustomerAddr bo, bool getOnline)
		{
			// Both sources are keyed by the customer number plus the address code, the pair that
			// identifies a single address.
			return getOnline ? MobileService.SVC.GetContactUserFieldValues(bo.Vals.Customer_Num, bo.Vals.Address_Code) : OfflineUserfieldController.GetGPContactUserFieldValues(bo.Vals.Customer_Num, bo.Vals.Address_Code);
		}
	}
}
