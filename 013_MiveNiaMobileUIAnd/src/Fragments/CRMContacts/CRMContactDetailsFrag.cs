/*
 * Shows a CRM contact's details tab as two tappable sections: its mailing address and a property
 * list. A tap on either section opens the CRM contact edit activity on the matching edit group.
 * The request codes that the contact card's launched screens use are also declared here.
 */
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Activities.EditLists;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.CRMContacts
{
    /// <summary>
    /// Request codes of the screens a CRM contact card starts.
    /// </summary>
    public enum IntentRequestCode
    {
        /// <summary>
        /// The numbers are the request codes passed to StartActivityForResult, so results can be
        /// told apart when they return.
        /// </summary>
        ADDRESS_EDIT_WIZARD = 1,
        INTERACTION_ENTRY_WIZARD = 2
    }

    /// <summary>
    /// The CRM contact's mailing address and properties; each opens the CRM contact edit screen on
    /// its group.
    /// </summary>
    [Module(Title = "CRMContactDetails")]
    public class CRMContactDetailsFrag : DetailsTabFrag<CRMContactHelper>
    {
        [Android.Runtime.Preserve]
        public CRMContactDetailsFrag() { }

        protected override void AddSections()
        {
            // Both sections read from the contact business object that the details helper holds.
            var contact = _helper.BO;

            // The address section shows the formatted name separately from the address lines; a
            // tap edits the address group.
            AddSection(new AddressView(Activity, ResourceStrings.Address)
            {
                Name = contact.FormattedName,
                Addr = contact.FormattedAddressWithoutName
            }, () => Edit(CRMContactEditHelper.ADDRESS_TAG));

            // Only the listed columns are candidates, and they are passed with
            // Utils.ViewableCRMContactColumnsInProperties. A tap edits the properties group.
            AddSection(Properties(new[]
            {
                CRMContact.Cols.Email_Address,
                CRMContact.Cols.Do_Not_Email,
                CRMContact.Cols.Phone_1,
                CRMContact.Cols.Do_Not_Call_1,
                CRMContact.Cols.Phone_2,
                CRMContact.Cols.Do_Not_Call_2,
                CRMContact.Cols.Phone_3,
                CRMContact.Cols.Do_Not_Fax,
                CRMContact.Cols.Do_Not_Mail,
                CRMContact.Cols.Country,
                CRMContact.Cols.Sales_Person_ID,
                CRMContact.Cols.Created_By,
                CRMContact.Cols.Created_On,
                CRMContact.Cols.Updated_By,
                CRMContact.Cols.Updated_On
            }, Utils.ViewableCRMContactColumnsInProperties), () => Edit(CRMContactEditHelper.PROPERTIES_TAG));
        }

        /// <summary>
        /// Both groups launch the same edit activity with the ADDRESS_EDIT_WIZARD request code;
        /// only the edit list tag tells the groups apart.
        /// </summary>
        private void Edit(string editListType)
        {
            LaunchEdit(typeof(CRMContactEditActivity), editListType, (int)IntentRequestCode.ADDRESS_EDIT_WIZARD);
        }
    }
}
