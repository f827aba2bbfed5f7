/*
 * Configures how CRM contacts are captioned, identified, fetched and saved in the mobile UI. The
 * constructor relabels the three phone columns. The single ID column is Contact_ID, and list data
 * comes from the service's CRM contact list call. Saving hands the changed user field values to a
 * save helper that also reloads the contact.
 */
using System.Linq;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.UserFieldEditHelpers;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.UI.And.App.BOHelpers {
    public class CRMContactHelper : BOHelper<CRMContact, CRMContact_List, CRMContactUserFieldEditHelper>, ICardHelper {
        public CRMContactHelper() {
			// The three generic phone columns are captioned as phone, cell and fax, in that order.
			Columns[CRMContact.Cols.Phone_1] = new ColumnHelper(CRMContact.Cols.Phone_1) {
				Caption = ResourceStrings.Phone,
			};
			Columns[CRMContact.Cols.Phone_2] = new ColumnHelper(CRMContact.Cols.Phone_2) {
				Caption = ResourceStrings.Cell,
			};
            Columns[CRMContact.Cols.Phone_3] = new ColumnHelper(CRMContact.Cols.Phone_3) {
				Caption = ResourceStrings.Fax,
			};
        }
        
        public override System.Collections.Generic.List<PresenterLogic.EditIdentifier.EditIdentifier> GetEditIdentifiersForBO(CRMContact BO)
        {
            var identifier = new PresenterLogic.EditIdentifier.EditIdentifier(PresenterLogic.EditIdentifier.EditIdentifier.Prefixes.CRMContact);
            // Builds one identifier under the CRM contact prefix, keyed by the contact ID that is
            // read from the object by column name.
            identifier.Add(AlleVia.SM.InternalName.Cols.CONTACT_ID, BO[CRMContact.Cols.Contact_ID.Name]);
            return new System.Collections.Generic.List<PresenterLogic.EditIdentifier.EditIdentifier> { identifier };
        }
        
        
		public override System.Collections.Generic.List<BusinessColumn> IDCols
		{
			get { return new System.Collections.Generic.List<BusinessColumn> { 
				CRMContact.Cols.Contact_ID
			}; }
		}

		public override DataFetcher Fetcher
		{
			get { return new DataFetcher(PresenterLogic.MobileService.SVC.GetCRMContactList); }
		}
		public BusinessColumn TitleColumn {
			get { return CRMContact.Cols.Last_Name; }
		}

		protected override PresenterLogic.Misc.SaveResult SaveAndDeserializeBO() {
			// When there is no user field edit helper, null is passed instead of an array of
			// changed values.
			return new PresenterLogic.SaveHelpers.CRMContactSaveHelper(BO).SaveAndReloadCRMContact(UdfEditHelper?.ChangedUserFieldValues.Values.ToArray());
		}
	}
}
