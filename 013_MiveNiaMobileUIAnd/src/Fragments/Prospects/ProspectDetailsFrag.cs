/*
 * Fills a prospect's details tab from the helper's business object and turns taps into follow-up
 * screens. The address sections start the contact list for a result, the properties section starts
 * the edit screen, and the customer section raises LaunchCustomerCard. EntryCodes supplies the
 * request codes, so the hosting activity can tell the returning results apart.
 */
using System;
using Android.Content;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Activities.CRMContacts;
using MiveNia.Mobile.UI.And.Activities.EditLists;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Fragments.CRMContacts;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.Prospects
{
    /// <summary>
    /// Request codes of the screens a prospect card starts.
    /// </summary>
    public static class EntryCodes
    {
        /// <summary>
        /// The codes must stay distinct, because Android hands a result back only with the code it
        /// was started under. SelectContact uses BillToList and ShipToList, and the edit screen
        /// uses CardEntry.
        /// </summary>
        public const int CardEntry = 1;
        public const int BillToList = 2;
        public const int ShipToList = 3;
        public const int InteractionWizard = 4;
        public const int ContactPersonSelect = 5;
        public const int ConvertToCustomerWizard = 6;
        public const int OpportunityWizard = 7;
        public const int OpportunityLinkWizard = 8;
        public const int CreateNewContact = 9;
        public const int AddExistingContact = 10;
    }

    /// <summary>
    /// The prospect's bill-to and ship-to contacts, its properties and the customer it was
    /// converted to. While editing, a contact is picked from the prospect's contacts and the
    /// properties open the prospect edit screen.
    /// </summary>
    [Module(Title = "ProspectDetails")]
    public class ProspectDetailsFrag : DetailsTabFrag<ProspectHelper>
    {
        /// <summary>
        /// Sender is this fragment
        /// </summary>
        public event EventHandler LaunchCustomerCard;

        /// <summary>
        /// Preserve keeps this parameterless constructor from being stripped by the linker; Android
        /// recreates fragments through it.
        /// </summary>
        [Android.Runtime.Preserve]
        public ProspectDetailsFrag() { }

        protected override void AddSections()
        {
            var prospect = _helper.BO;

            // A prospect with no bill-to contact still gets a section, with a null name and
            // address. Tapping it starts the picker under BillToList.
            AddSection(new AddressView(Activity, ResourceStrings.BillTo)
            {
                Name = prospect.BillToContact?.FormattedName,
                Addr = prospect.BillToContact?.FormattedAddressWithoutName
            }, () => SelectContact(EntryCodes.BillToList));
            AddSection(new AddressView(Activity, ResourceStrings.ShipTo)
            {
                Name = prospect.ShipToContact?.FormattedName,
                Addr = prospect.ShipToContact?.FormattedAddressWithoutName
            }, () => SelectContact(EntryCodes.ShipToList));

            // The full column list goes to Properties together with
            // Utils.ViewableProspectColumnsInProperties. A tap opens ProspectEditActivity on the
            // properties group under CardEntry.
            AddSection(Properties(new[]
            {
                Prospect.Cols.Prospect_Number,
                Prospect.Cols.Prospect_Name,
                Prospect.Cols.Prospect_Class,
                Prospect.Cols.Prospect_Source,
                Prospect.Cols.Sales_Person_ID,
                Prospect.Cols.Sales_Territory,
                Prospect.Cols.Website,
                Prospect.Cols.Historical,
                Prospect.Cols.Created_By,
                Prospect.Cols.Created_On,
                Prospect.Cols.Updated_By,
                Prospect.Cols.Updated_On
            }, Utils.ViewableProspectColumnsInProperties),
                () => LaunchEdit(typeof(ProspectEditActivity), ProspectEditHelper.PROPERTIES_TAG, EntryCodes.CardEntry));

            // A converted prospect links to its customer.
            if (!string.IsNullOrWhiteSpace(prospect.Vals.Customer_Num))
            {
                var customer = new TextSection(Activity, ResourceStrings.AssignedCustomer, prospect.Vals.Customer_Num);
                // The event carries empty args with this fragment as sender; when no handler is
                // attached, the tap does nothing.
                customer.Click += (sender, args) => LaunchCustomerCard?.Invoke(this, EventArgs.Empty);
                AddSection(customer);
            }
        }

        /// <summary>
        /// The prospect's contacts, to pick one; the card applies the chosen contact.
        /// </summary>
        private void SelectContact(int requestCode)
        {
            var intent = new Intent(Activity, typeof(CRMContactListActivity));
            intent.PutExtra(BOListFrag.SELECT_BO_KEY, true);
            // The enum is cast to int because PutExtra has no overload that takes it.
            intent.PutExtra(CRMContactListFrag.CURRENT_MODE_KEY, (int)CRMContactListFrag.DisplayMode.FromProspect);
            intent.PutExtra(CRMContactListFrag.PROSPECT_ID_KEY, _helper.BO.Vals.Prospect_ID);
            intent.PutExtra(BOListFrag.AUTO_LOAD_KEY, true);
            // The picker is told whether the card is being edited, as IsEditing stands at the
            // moment of the tap.
            intent.PutExtra(BOListFrag.EDIT_KEY, IsEditing);
            Activity.StartActivityForResult(intent, requestCode);
        }
    }
}
