/*
 * Builds a customer card's details tab from three sections: bill-to and ship-to address views
 * filled from the customer's primary addresses, and a properties section restricted to the columns
 * in Utils.ViewableCustomerColumnsInProperties. DetailsTabFrag rebuilds these sections on every
 * fill and runs their tap actions only while the card is editing. An address tap opens the contact
 * list in selection mode, using the card's BILLTO or SHIPTO request code. A properties tap opens
 * the customer edit screen on a serialized copy of the record with the PROPERTIES request code,
 * but only if the edit helper's permission check passes.
 */
using Android.Content;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Activities.Contacts;
using MiveNia.Mobile.UI.And.Activities.Customers;
using MiveNia.Mobile.UI.And.Activities.EditLists;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Fragments.Contacts;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.Customers
{
    /// <summary>
    /// The customer's default bill-to and ship-to addresses and its properties. While editing, an
    /// address is picked from the customer's contacts and the properties open the customer edit
    /// screen.
    /// </summary>
    [Module(Title = "CustomerDetails")]
    public class CustomerDetailsFrag : DetailsTabFrag<CustomerHelper>
    {
        /// <summary>
        /// Android recreates fragments through this parameterless constructor, and Preserve keeps
        /// the linker from stripping it.
        /// </summary>
        [Android.Runtime.Preserve]
        public CustomerDetailsFrag() { }

        protected override void AddSections()
        {
            // Values are read when the sections are built, so a changed record shows only after
            // the next fill.
            var customer = _helper.BO;

            // The request code is how the card knows which address to apply when the contact list
            // returns.
            AddSection(new AddressView(Activity, ResourceStrings.BillTo) { Text = customer.Primary_Bill_Address },
                () => SelectAddress(CustomerCard.BILLTO));
            AddSection(new AddressView(Activity, ResourceStrings.ShipTo) { Text = customer.Primary_Ship_Address },
                () => SelectAddress(CustomerCard.SHIPTO));

            // The array order is the display order, and Properties drops every column that is
            // missing from the viewable list.
            AddSection(Properties(new[]
            {
                Customer.Cols.Customer_Num,
                Customer.Cols.Customer_Name,
                Customer.Cols.Customer_Class,
                Customer.Cols.Sales_Person_ID,
                Customer.Cols.Sales_Territory,
                Customer.Cols.Shipping_Method,
                Customer.Cols.Payment_Terms,
                Customer.Cols.Price_Level,
                Customer.Cols.Currency_ID,
                Customer.Cols.Tax_Schedule,
                Customer.Cols.Trade_Discount,
                Customer.Cols.On_Hold,
                Customer.Cols.Balance,
                Customer.Cols.Customer_Credit_Limit,
                Customer.Cols.UDF_Text_1,
                Customer.Cols.UDF_Text_2
            }, Utils.ViewableCustomerColumnsInProperties), EditProperties);
        }

        private void EditProperties()
        {
            // When the permission check refuses, the tap does nothing and shows no message.
            if (CustomerEditHelper.PermissionsAllowEditing(CustomerEditHelper.PROPERTIES_TAG))
                LaunchEdit(typeof(CustomerEditActivity), CustomerEditHelper.PROPERTIES_TAG, CustomerCard.PROPERTIES);
        }

        /// <summary>
        /// The customer's contacts, to pick one; the card applies the chosen address.
        /// </summary>
        private void SelectAddress(int requestCode)
        {
            var intent = new Intent(Activity, typeof(ContactListActivity));
            intent.PutExtra(BOListFrag.SELECT_BO_KEY, true);
            intent.PutExtra(BOListFrag.MODE_KEY, ContactListFrag.DisplayMode.Full.ToString());
            // The customer number is passed so that the list shows this customer's contacts.
            intent.PutExtra(BOListFrag.CUSTNUM_KEY, _helper.BO.Vals.Customer_Num);
            intent.PutExtra(BOListFrag.EDIT_KEY, IsEditing);
            // Started through the hosting activity, so the result arrives in the activity's
            // OnActivityResult and not in this fragment.
            Activity.StartActivityForResult(intent, requestCode);
        }
    }
}
