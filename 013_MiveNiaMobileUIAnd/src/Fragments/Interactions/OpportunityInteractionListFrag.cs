/*
 * Lists the interactions of one opportunity in display-only mode. The caller calls
 * AddInteractionFilter with the opportunity id. When the contact picker returns,
 * UpdateContactPersonAsync deserializes the chosen contact and passes its formatted first and last
 * name to the base class overload, together with the interaction id the base class keeps as
 * selected.
 */
using Android.Content;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.ListContainers;

namespace MiveNia.Mobile.UI.And.Fragments.Interactions
{
    /// <summary>
    /// Interactions of one opportunity; the contact person is picked from the opportunity's
    /// contacts.
    /// </summary>
    [Module(Title = "OpportunityInteractions")]
    public class OpportunityInteractionListFrag : BaseInteractionListFrag
    {
        [Android.Runtime.Preserve]
        public OpportunityInteractionListFrag() { }

        public void AddInteractionFilter(int opportunityID)
        {
            // An equality filter on the opportunity id column.
            AddFilter(OpportunityInteraction.Cols.Opportunity_ID, "=", opportunityID);
        }

        protected override void DefineListContainer()
        {
            _listContainer = new OpportunityInteractionDataPullerListContainer();
            _listContainer.Init(null, null, false, MiveNia.Data.Ares.ListContainers.LoadableMode.DisplayOnly, null);
        }

        /// <summary>
        /// Handles the contact-picker result; without a selected contact nothing changes.
        /// </summary>
        public System.Threading.Tasks.Task UpdateContactPersonAsync(Intent data)
        {
            // A completed task lets callers await the result whether or not a contact was picked.
            if (data == null || !data.HasExtra(SELECTED_BO_TAG))
            {
                return System.Threading.Tasks.Task.CompletedTask;
            }
            var contact = new OpportunityContact();
            // The picker returns the selected contact serialized under SELECTED_BO_TAG.
            contact.Deserialize(data.GetStringExtra(SELECTED_BO_TAG));

            // _selectedInteractionId is kept by the base class.
            return UpdateContactPersonAsync(_selectedInteractionId, contact.FormattedFirstAndLastName);
        }
    }
}
