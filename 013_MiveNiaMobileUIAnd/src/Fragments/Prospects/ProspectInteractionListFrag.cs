using Android.Content;
using MiveNia.Core.Attributes;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.UI.And.Fragments.Interactions;

namespace MiveNia.Mobile.UI.And.Fragments.Prospects
{
    [Module(Title = "ProspectInteractions")]
    public class ProspectInteractionListFrag : BaseInteractionListFrag
    {
        [Android.Runtime.Preserve]
        public ProspectInteractionListFrag() { }

        public void AddInteractionFilter(int prospectID)
        {
            // Each call adds another Prospect_ID filter rather than replacing the last.
            AddFilter(ProspectInteraction.Cols.Prospect_ID, "=", prospectID);
        }

        protected override void DefineListContainer()
        {
            _listContainer = new ProspectInteractionDataPullerListContainer();
            _listContainer.Init(null, null, false, LoadableMode.DisplayOnly, null);
        }

        /// <summary>
        /// Handles the result of the prospect contact picker; a null intent or one without a
        /// selected record does nothing and returns a completed task.
        /// </summary>
        public System.Threading.Tasks.Task UpdateContactPersonAsync(Intent data)
        {
            if (data == null || !data.HasExtra(SELECTED_BO_TAG))
                return System.Threading.Tasks.Task.CompletedTask;

            var contact = new ProspectContact();
            contact.Deserialize(data.GetStringExtra(SELECTED_BO_TAG));

            // Applies to the interaction chosen when the option dialog was opened.
            return UpdateContactPersonAsync(_selectedInteractionId, contact.FormattedFirstAndLastName);
        }
    }
}
