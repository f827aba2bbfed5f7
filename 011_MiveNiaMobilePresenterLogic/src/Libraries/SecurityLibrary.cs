/*
 * Exposes a fixed set of yes/no permission checks as static read-only properties. Each property
 * asks PermissionsController for one bool security permission by a literal key and passes false as
 * the default. Nothing is stored in this class, so every read is a new call to
 * PermissionsController. Callers just read a property, and no call order is required.
 */
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.Libraries {

    public class SecurityLibrary {

        /// <summary>
        /// Every property below follows this same shape: the key is the property name with
        /// underscores between words, and the default passed is false. A key that is missing or
        /// misspelled therefore does not open up the action. Keep the key text and the property in
        /// step when adding one.
        /// </summary>
        public static bool CanCreateCustomers {
            get { return PermissionsController.GetSecurityPermission<bool>( "Can_Create_Customers", false ); }
        }

        public static bool CanCreateProspects {
            get { return PermissionsController.GetSecurityPermission<bool>( "Can_Create_Prospects", false ); }
        }

        public static bool CanViewMargins {
            get { return PermissionsController.GetSecurityPermission<bool>( "Can_View_Margins", false ); }
        }

        public static bool CanAddCustomerLinks {
            get { return PermissionsController.GetSecurityPermission<bool>( "Can_Add_Customer_Links", false ); }
        }

        public static bool CanAddProspectLinks {
            get { return PermissionsController.GetSecurityPermission<bool>( "Can_Add_Prospect_Links", false ); }
        }

        public static bool CanDeleteCustomerLinks {
            get { return PermissionsController.GetSecurityPermission<bool>( "Can_Delete_Customer_Links", false ); }
        }

        public static bool CanDeleteProspectLinks {
            get { return PermissionsController.GetSecurityPermission<bool>( "Can_Delete_Prospect_Links", false ); }
        }

        public static bool CanCreateContacts {
            get { return PermissionsController.GetSecurityPermission<bool>( "Can_Create_Contacts", false ); }
        }

        /// <summary>
        /// This covers only editing. Converting to a quote and deleting opportunities are checked
        /// by their own keys below, so granting this permission grants neither of them.
        /// </summary>
        public static bool CanEditOpportunities {
            get { return PermissionsController.GetSecurityPermission<bool>( "Can_Edit_Opportunities", false ); }
        }

        public static bool CanConvertToQuote {
            get { return PermissionsController.GetSecurityPermission<bool>( "Can_Convert_To_Quote", false ); }
        }

        public static bool CanDeleteOpportunities {
            get { return PermissionsController.GetSecurityPermission<bool>( "Can_Delete_Opportunities", false ); }
        }

        /// <summary>
        /// This is kept apart from CanEditOpportunities. A user can hold one of the two permissions
        /// without the other.
        /// </summary>
        public static bool CanEditOpportunityUDFs {
            get { return PermissionsController.GetSecurityPermission<bool>( "Can_Edit_Opportunity_UDFs", false ); }
        }

        public static bool CanAddExistingContactsToOpportunities {
            get { return PermissionsController.GetSecurityPermission<bool>( "Can_Add_Existing_Contacts_To_Opportunities", false ); }
        }

        public static bool CanAddExistingContactsToProspects {
            get { return PermissionsController.GetSecurityPermission<bool>( "Can_Add_Existing_Contacts_To_Prospects", false ); }
        }

        /// <summary>
        /// This is the only name without the Can prefix, but it is read the same way: the key is
        /// Attach_Item and the default is false.
        /// </summary>
        public static bool AttachItem {
            get { return PermissionsController.GetSecurityPermission<bool>( "Attach_Item", false ); }
        }

    }

}
