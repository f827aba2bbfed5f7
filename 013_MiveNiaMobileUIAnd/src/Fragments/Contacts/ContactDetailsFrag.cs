/*
 * Shows a customer contact's details tab as an address section and a property list. Each section
 * opens the contact edit activity on its own group. That happens only when the edit helper's
 * permissions allow editing that group.
 */
using MiveNia.Core.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Activities.Contacts;
using MiveNia.Mobile.UI.And.Activities.EditLists;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.Contacts
{
    /// <summary>
    /// The contact's address and properties; each opens the contact edit screen on its group.
    /// </summary>
    [Module(Title = "ContactDetails")]
    public class ContactDetailsFrag : DetailsTabFrag<ContactHelper>
    {
        [Android.Runtime.Preserve]
        public ContactDetailsFrag() { }

        protected override void AddSections()
        {
            // Both sections read from the customer address business object that the contact helper
            // holds.
            var contact = _helper.BO;

            // The contact person is shown as the name, with the formatted address string below it;
            // a tap edits the address group.
            AddSection(new AddressView(Activity, ResourceStrings.Address)
            {
                Name = contact.Vals.Contact_Person,
                Addr = contact.AddressString()
            }, () => Edit(GPContactEditHelper.ADDRESS_TAG));

            // Only these customer address columns are candidates, and they are passed with
            // Utils.ViewableContactColumnsInProperties. A tap edits the properties group.
            AddSection(Properties(new[]
            {
                CustomerAddr.Cols.Address_Code,
                CustomerAddr.Cols.Customer_Num,
                CustomerAddr.Cols.Email,
                CustomerAddr.Cols.Phone_1,
                CustomerAddr.Cols.Phone_2,
                CustomerAddr.Cols.Phone_3,
                CustomerAddr.Cols.Fax,
                CustomerAddr.Cols.Warehouse_Code,
                CustomerAddr.Cols.Sales_Person_ID,
                CustomerAddr.Cols.Sales_Territory,
                CustomerAddr.Cols.Shipping_Method,
                CustomerAddr.Cols.Tax_Schedule,
                CustomerAddr.Cols.UDF_Text_1,
                CustomerAddr.Cols.UDF_Text_2,
                CustomerAddr.Cols.Created_On,
                CustomerAddr.Cols.Changed_On
            }, Utils.ViewableContactColumnsInProperties), () => Edit(GPContactEditHelper.PROPERTIES_TAG));
        }

        /// <summary>
        /// If GPContactEditHelper.PermissionsAllowEditing refuses the group, the tap does nothing
        /// and shows no message.
        /// </summary>
        private void Edit(string editListType)
        {
            // The launch uses ContactCard.REQUEST_QR_CODE_1 as its request code, whichever group
            // is edited.
            if (GPContactEditHelper.PermissionsAllowEditing(editListType))
                LaunchEdit(typeof(GPContactEditActivity), editListType, ContactCard.REQUEST_QR_CODE_1);
        }
    }
}
