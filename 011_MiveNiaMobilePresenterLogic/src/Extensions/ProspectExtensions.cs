/*
 * Answers questions about a Prospect's contacts. It checks whether a bill-to or ship-to contact is
 * set, and whether the prospect has any contacts at all, checking those two fields first and then
 * querying the mobile service. It also decides whether existing contacts may be added, which needs
 * a security flag, a non-historical prospect and the prospect-contact-links sales setting.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Libraries;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.Extensions
{

    public static class ProspectExtensions
    {
        public static bool HasBillToOrShipTo(this Prospect pros)
        {
            return pros.BillToContact != null || pros.ShipToContact != null;
        }

        public static async Task<bool> HasContactsAsync(this Prospect pros)
        {
            // Returns before any service round trip when a bill-to or ship-to contact is already
            // set.
            if (pros.HasBillToOrShipTo()) return true;

            // A default token can never be cancelled, so the pull below always runs to completion
            // or fails.
            var token = default(CancellationToken);
            // The setting picks which table counts as the prospect's contacts: linked
            // ProspectContact rows when it is on, CRMContact rows carrying the Prospect_ID
            // otherwise.
            if (OrderEntryUtils.SalesSettings.Vals.Has_Prospect_Contact_Links)
            {
                var puller = await Utils.SetupDataPullerAsync<ProspectContact, ProspectContact_List>(
                    new SqlWhere(ProspectContact.Cols.Prospect_ID, "=", pros.Vals.Prospect_ID),
                    new DataFetcher(MobileService.SVC.GetProspectContactList), token);
                return puller.List.Any();
            }
            else
            {
                var puller = await Utils.SetupDataPullerAsync<CRMContact, CRMContact_List>(
                    new SqlWhere(CRMContact.Cols.Prospect_ID, "=", pros.Vals.Prospect_ID),
                    new DataFetcher(MobileService.SVC.GetCRMContactList), token);
                return puller.List.Any();
            }
        }

        public static bool CanAddExistingContacts(this Prospect pros)
        {
            return SecurityLibrary.CanAddExistingContactsToProspects && !pros.Vals.Historical && OrderEntryUtils.SalesSettings.Vals.Has_Prospect_Contact_Links;
        }
    }
}
