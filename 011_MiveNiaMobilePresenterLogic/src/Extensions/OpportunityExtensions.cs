/*
 * Decides whether an opportunity may be saved and whether existing contacts may be linked to it.
 */
using MiveNia.Mobile.Bus;
using MiveNia.Core.Framework;
using MiveNia.Mobile.PresenterLogic.Libraries;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.Extensions
{
    public static class OpportunityExtensions
    {
        public static bool CanSave(this Opportunity opp)
        {
            // The inactive-item check runs only offline, so online this always returns true.
            if (App.IsOffline)
            {
                var result = OfflineMappedUtils.CheckForInactiveItems(opp);

                if (!result.Succeeded)
                {
                    // The failure message is stored on the opportunity so the caller can show why
                    // saving was refused.
                    opp.SaveFailReason = result.Message;
                    return false;
                }
            }

            return true;
        }

		public static bool CanAddExistingContacts(this Opportunity opp)
		{
			// The user's permission, a non-historical opportunity and the sales setting must all
			// hold together.
			return SecurityLibrary.CanAddExistingContactsToOpportunities && !opp.Vals.Historical && OrderEntryUtils.SalesSettings.Vals.Has_Opportunity_Contact_Links;
		}
    }
}
