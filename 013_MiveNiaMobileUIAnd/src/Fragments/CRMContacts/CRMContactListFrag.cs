/*
 * Lists CRM contacts in one of four display modes. The mode picks both the list container and what
 * each row shows. The hosting intent may carry a mode, a prospect ID or an opportunity ID.
 * OnActivityCreated applies these before the base class runs, so the container and filters are in
 * place when the list is defined. In the prospect and opportunity modes, two header buttons raise
 * events for the host to create or attach a contact. Their visibility follows the two Can flags
 * whether the flags are set before or after the buttons exist.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Attributes;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Bus.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.UI.And.Activities.CRMContacts;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.CRMContacts
{
    /// <summary>
    /// CRM contacts: all of them, the lookup with their prospect, or the contacts of one prospect
    /// or opportunity. A prospect or opportunity list can offer buttons to create a contact or add
    /// an existing one; the host handles both through the events.
    /// </summary>
    [Module(Title = "CRMContacts")]
    [Android.Runtime.Preserve]
    public class CRMContactListFrag : BOListFrag
    {
        /// <summary>
        /// Intent extra keys that a host activity uses to pass the mode and the parent IDs.
        /// </summary>
        public const string CURRENT_MODE_KEY = "currentMode";
        public const string PROSPECT_ID_KEY = "prospectID";
        public const string OPPORTUNITY_ID_KEY = "opportunityID";

        /// <summary>
        /// Default lists all CRM contacts and ProspectNumber uses the lookup that carries prospect
        /// number and name. FromProspect and FromOpportunity list the contacts linked to one
        /// parent.
        /// </summary>
        public enum DisplayMode
        {
            Default,
            ProspectNumber,
            FromProspect,
            FromOpportunity
        }

        /// <summary>
        /// Sender is this fragment
        /// </summary>
        public event EventHandler LaunchCreateContact;

        /// <summary>
        /// Sender is this fragment
        /// </summary>
        public event EventHandler LaunchAddExistingContact;

        /// <summary>
        /// The buttons stay null outside FromProspect and FromOpportunity, and until
        /// OnActivityCreated has run.
        /// </summary>
        private Button _createButton;
        private Button _addExistingButton;
        /// <summary>
        /// These flags hold the requested visibility, so a value set before the buttons are created
        /// is applied once they are.
        /// </summary>
        private bool _canCreateContacts;
        private bool _canAddExistingContacts;

        protected override Type CardType => typeof(CRMContactCard);

        /// <summary>
        /// Picks the list container, so it is set before the first filter or load.
        /// </summary>
        public DisplayMode CurrentMode { get; set; }

        /// <summary>
        /// Setting the flag also shows or hides the create button at once when it already exists.
        /// </summary>
        public bool CanCreateContacts
        {
            get { return _canCreateContacts; }
            set
            {
                _canCreateContacts = value;
                ShowButton(_createButton, value);
            }
        }

        public bool CanAddExistingContacts
        {
            get { return _canAddExistingContacts; }
            set
            {
                _canAddExistingContacts = value;
                ShowButton(_addExistingButton, value);
            }
        }

        [Android.Runtime.Preserve]
        public CRMContactListFrag() { }

        /// <summary>
        /// Filters on the prospect link column; it belongs with the FromProspect container.
        /// </summary>
        public void AddProspectFilter(int prospectID)
        {
            AddFilter(ProspectContact.Cols.Prospect_ID, "=", prospectID);
        }

        public void AddOpportunityFilter(int opportunityID)
        {
            AddFilter(OpportunityContact.Cols.Opportunity_ID, "=", opportunityID);
        }

        public override void OnActivityCreated(Bundle bundle)
        {
            // A contact selection screen gets its mode and the prospect or opportunity in the
            // intent; the filter goes on before the first load.
            var intent = Activity.Intent;
            // DefineListContainer switches on CurrentMode, so the mode is read before the base
            // class sets up the list. The current value is the fallback default.
            if (intent.HasExtra(CURRENT_MODE_KEY))
                CurrentMode = (DisplayMode)intent.GetIntExtra(CURRENT_MODE_KEY, (int)CurrentMode);
            // A missing ID extra adds no filter. The default of 0 is used only if the key exists
            // but holds no int.
            if (intent.HasExtra(PROSPECT_ID_KEY))
                AddProspectFilter(intent.GetIntExtra(PROSPECT_ID_KEY, 0));
            if (intent.HasExtra(OPPORTUNITY_ID_KEY))
                AddOpportunityFilter(intent.GetIntExtra(OPPORTUNITY_ID_KEY, 0));

            // The base class runs only after mode and filters are set.
            base.OnActivityCreated(bundle);

            // The action buttons exist only when the list belongs to one prospect or opportunity.
            if (CurrentMode == DisplayMode.FromProspect || CurrentMode == DisplayMode.FromOpportunity)
            {
                // Each click raises the event with this fragment as sender; if no one has
                // subscribed, nothing happens.
                _createButton = BackgroundColorButton.GetButton(Activity, ResourceControls.CreateContact, (s, e) => LaunchCreateContact?.Invoke(this, EventArgs.Empty), null, 62);
                _addExistingButton = BackgroundColorButton.GetButton(Activity, ResourceStrings.AddExistingContact, (s, e) => LaunchAddExistingContact?.Invoke(this, EventArgs.Empty), null, 62);
                // Applies any flag values set before the buttons existed.
                ShowButton(_createButton, CanCreateContacts);
                ShowButton(_addExistingButton, CanAddExistingContacts);
                Header.AddView(_createButton);
                Header.AddView(_addExistingButton);
            }
        }

        /// <summary>
        /// The null check lets the Can setters run before the buttons are created, or in modes that
        /// have none.
        /// </summary>
        private static void ShowButton(View button, bool visible)
        {
            if (button != null)
                button.Visibility = visible ? ViewStates.Visible : ViewStates.Gone;
        }

        /// <summary>
        /// Example: with CurrentMode FromOpportunity the rows come from
        /// OpportunityContactDataPullerListContainer. Any mode not listed, including Default, uses
        /// the plain CRM contact container.
        /// </summary>
        protected override void DefineListContainer()
        {
            switch (CurrentMode)
            {
                case DisplayMode.ProspectNumber:
                    _listContainer = new CRMContactLookupDataPullerListContainer();
                    break;
                case DisplayMode.FromProspect:
                    _listContainer = new ProspectContactDataPullerListContainer();
                    break;
                case DisplayMode.FromOpportunity:
                    _listContainer = new OpportunityContactDataPullerListContainer();
                    break;
                default:
                    _listContainer = new CRMContactDataPullerListContainer();
                    break;
            }

            // Every mode initialises its container as display-only.
            _listContainer.Init(null, null, true, LoadableMode.DisplayOnly, null);
            ListContainer.Attributes.Title = ResourceStrings.CRMContacts;
        }

        public override void FillView(BOSummaryView view, int position)
        {
            var contact = ListContainer.GetAt(position) as ICRMContact;

            // Null rows, rows that are not ICRMContact and new rows are left to the base class.
            if (contact == null || contact.IsNew)
            {
                base.FillView(view, position);
                return;
            }

            view.Title = contact.FormattedName;
            view.Caption = contact.FormattedAddressWithoutName;

            // Lookup rows replace phone and e-mail with the prospect number and name they carry.
            var lookup = contact as CRMContactLookup;
            if (lookup != null)
            {
                view.SuppTop = lookup.Vals.Prospect_Number;
                view.SuppBot = lookup.Vals.Prospect_Name;
            }
            else
            {
                view.SuppTop = contact.PhoneNumber;
                view.SuppBot = contact.EmailAddress;
            }
        }
    }
}
