/*
 * Pushes local sales document audit entries to the service and then removes them locally.
 * SetupSyncRelationships ties each entry to its sales document by number and type. SaveBO sends
 * the entry's fields to the service save and then deletes the local row. No data fetcher or key
 * columns are set.
 */
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
	public class SalesDocumentAuditSyncHelper : BOSyncHelper<SalesDocumentAudit, SalesDocumentAudit_List>
	{
		public override void SetupSyncRelationships()
		{
			// The document number pairing passes true and the document type pairing passes false,
			// so the two columns are registered with different flags.
			SyncController.BORelationships.Add(new SyncRelationship(typeof(SalesDocument), typeof(SalesDocumentAudit), typeof(SalesDocumentAudit_List), new List<SyncColumnRelationship>
			{
				new SyncColumnRelationship(SalesDocument.Cols.Sales_Doc_Num, SalesDocumentAudit.Cols.Sales_Doc_Num, true),
				new SyncColumnRelationship(SalesDocument.Cols.Sales_Doc_Type, SalesDocumentAudit.Cols.Sales_Doc_Type, false)
			}));
		}

		public override DataFetcher DataFetcherMethod
		{
			get { return null; }
		}

		public override string ConflictableKeyColumnName
		{
			get { return null; }
		}

		public override string NonConflictableKeyColumnName
		{
			get { return null; }
		}

		public override BOSyncType SyncType
		{
			get { return BOSyncType.Simple; }
		}

		protected override void SaveBO(SalesDocumentAudit bo, IEnumerable<UserfieldValueDTO> ufvs)
		{
			if (!bo.IsChanged)
				bo.DataRow.SetModified();
			MobileService.SVC.SalesDocumentAudit_Save(bo.Vals.Sales_Doc_Type, bo.Vals.Sales_Doc_Num, bo.Vals.Sales_Batch, bo.Vals.Description, bo.Vals.Source, bo.Vals.User_Name);
			// After the service call returns, the local entry is deleted and saved, so a pushed
			// entry does not stay local. If the call throws, the entry stays.
			bo.Delete();
			bo.Save();
		}
	}
}
