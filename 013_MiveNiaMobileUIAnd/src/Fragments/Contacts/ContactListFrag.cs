using System;
using Android.OS;
using MiveNia.Core.Attributes;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.UI.And.Activities.Contacts;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.Contacts
{
    /// <summary>
    /// Customer contacts (address rows of the customer search list). The display mode picks what a
    /// row leads with: the contact and its address, the contact and its customer, or the customer
    /// number.
    /// </summary>
    [Module(Title = "Contacts")]
    [Android.Runtime.Preserve]
    public class ContactListFrag : BOListFrag
    {
        public enum DisplayMode
        {
            Full,
            Header,
            CustomerNumber
        }

        protected override Type CardType => typeof(ContactCard);

        public DisplayMode CurrentMode { get; set; }

        /// <summary>
        /// Each assignment adds another customer filter rather than replacing the last.
        /// </summary>
        public string CustNum
        {
            set { AddFilter(CustomerSearch.Cols.Customer_Num, value); }
        }

        /// <summary>
        /// The customer whose card shows the list; its default bill-to and ship-to codes mark rows.
        /// </summary>
        public Customer FocusedCustomer { get; set; }

        [Android.Runtime.Preserve]
        public ContactListFrag() { }

        public override void OnActivityCreated(Bundle bundle)
        {
            // A customer number passed to a contact selection screen limits the list before the
            // first load.
            if (Activity.Intent.HasExtra(CUSTNUM_KEY))
                CustNum = Activity.Intent.GetStringExtra(CUSTNUM_KEY);

            // The sync status screen opens the list to show only contacts not yet synced.
            if (Activity.Intent.HasExtra("unsynced"))
                AddFilter(CustomerSearch.Cols.Synced, "=", false);

            base.OnActivityCreated(bundle);
        }

        protected override void DefineListContainer()
        {
            if (_listContainer == null)
                _listContainer = new ContactDataPullerListContainer();

            _listContainer.Init(null, null, true, LoadableMode.DisplayOnly, null);
            ListContainer.Attributes.Title = ResourceStrings.Contacts;
        }

        public override void FillView(BOSummaryView view, int position)
        {
            var contact = (CustomerSearch)_listContainer.GetAt(position);

            if (contact == null || contact.IsNew)
            {
                base.FillView(view, position);
                return;
            }

            switch (CurrentMode)
            {
                case DisplayMode.Header:
                    view.Title = contact.Vals.Contact_Person;
                    view.Caption = contact.Vals.Customer_Name;
                    view.SuppTop = contact.Vals.Customer_Num;
                    view.SuppBot = contact.Vals.Addr_Code;
                    break;
                case DisplayMode.CustomerNumber:
                    view.Title = contact.Vals.Customer_Num;
                    view.Caption = contact.Vals.Contact_Person;
                    view.SuppTop = contact.Vals.Addr_Code;
                    view.SuppBot = contact.Vals.Customer_Name;
                    break;
                default:
                    view.Title = contact.Vals.Contact_Person;
                    view.Caption = contact.AddressString(true);
                    view.SuppTop = contact.Vals.Addr_Code;
                    view.SuppBot = DefaultAddressLabel(contact.Vals.Addr_Code);
                    break;
            }
        }

        /// <summary>
        /// Bill To, Ship To or both, when the row is one of the focused customer's default
        /// addresses; empty otherwise.
        /// </summary>
        private string DefaultAddressLabel(string addrCode)
        {
            if (FocusedCustomer == null)
                return string.Empty;

            var isBillTo = addrCode == FocusedCustomer.Vals.Primary_Bill_To_Addr_Code;
            var isShipTo = addrCode == FocusedCustomer.Vals.Primary_Ship_To_Addr_Code;

            if (isBillTo && isShipTo)
                return $"{ResourceStrings.BillTo}, {ResourceStrings.ShipTo}";

            return isBillTo ? ResourceStrings.BillTo : isShipTo ? ResourceStrings.ShipTo : string.Empty;
        }
    }
}
