/*
 * Syncs the links between prospects and CRM contacts. SetupSyncRelationships registers each link
 * under a prospect, by prospect ID, and under a contact, by contact ID. SaveBO makes sure an
 * unchanged link is flagged as added and then sends it to the service add call. Conflicts are
 * keyed on the contact ID.
 */
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
	public class ProspectContactLinkSyncHelper : BOSyncHelper<ProspectContactLink, ProspectContactLink_List>
	{

		public override BOSyncType SyncType
		{
			get { return BOSyncType.Simple; }
		}

		public override DataFetcher DataFetcherMethod
		{
			get { return MobileService.SVC.GetProspectContactLinkList; }
		}

		public override string ConflictableKeyColumnName
		{
			get { return ProspectContactLink.Cols.Contact_ID.Name; }
		}

		public override string NonConflictableKeyColumnName
		{
			get { return null; }
		}

		public override void SetupSyncRelationships()
		{
			// Both parents get a relationship, so a link row is tied to its prospect and to its
			// contact.
			SyncController.BORelationships.Add(new SyncRelationship(typeof(Prospect), typeof(ProspectContactLink), typeof(ProspectContactLink_List), new List<SyncColumnRelationship>
			{
				new SyncColumnRelationship(Prospect.Cols.Prospect_ID, ProspectContactLink.Cols.Prospect_ID, true)
			}));
			SyncController.BORelationships.Add(new SyncRelationship(typeof(CRMContact), typeof(ProspectContactLink), typeof(ProspectContactLink_List), new List<SyncColumnRelationship>
			{
				new SyncColumnRelationship(CRMContact.Cols.Contact_ID, ProspectContactLink.Cols.Contact_ID, true)
			}));
		}

		protected override void SaveBO(ProspectContactLink bo, IEnumerable<UserfieldValueDTO> ufvs)
		{
			// An unchanged link is flagged as added before serializing. Unlike the other helpers,
			// it is not flagged as modified.
			if(!bo.IsChanged)
				bo.SetAdded();
			MobileService.SVC.AddProspectContactLink(bo.Serialize());
		}
	}
}
