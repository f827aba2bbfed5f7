/*
 * Defines which CRM contact columns can be edited, in two named groups (mailing address and
 * properties), and builds the editor used for each column. The static EditGroups table serves two
 * purposes: DefineEditGroups registers its groups with the base helper, and PermissionsAllowEntry
 * checks it against the user's permission string. ColumnFetcher supplies that same permission
 * string to the base helper. BuildCellDefinition may also register a validation constraint, so
 * building a cell can change what gets checked later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers
{
	public class CRMContactEditHelper : BOEditListHelper<CRMContact>
    {
		public const string ADDRESS_TAG = "Address";
		public const string PROPERTIES_TAG = "Properties";

		/// <summary>
		/// Static and shared by every instance and by the static permission check; readonly stops
		/// the field being reassigned, but the dictionary and lists can still be changed at
		/// runtime.
		/// </summary>
		public static readonly Dictionary<string, List<string>> EditGroups = new Dictionary<string, List<string>>
		{
			{ ADDRESS_TAG, new List<string> { //mailing address
                CRMContact.Cols.First_Name.Name, 
                CRMContact.Cols.Middle_Name.Name,
                CRMContact.Cols.Last_Name.Name,
                CRMContact.Cols.Address.Name,
                CRMContact.Cols.City.Name,
                CRMContact.Cols.State.Name,
                CRMContact.Cols.Zip.Name,
                CRMContact.Cols.Country.Name,
                CRMContact.Cols.Do_Not_Mail.Name
            }
			},
			{
				PROPERTIES_TAG, new List<string> { //properties
                CRMContact.Cols.Email_Address.Name, 
                CRMContact.Cols.Do_Not_Email.Name,
                CRMContact.Cols.Phone_1.Name, 
                CRMContact.Cols.Do_Not_Call_1.Name, 
                CRMContact.Cols.Phone_2.Name, 
                CRMContact.Cols.Do_Not_Call_2.Name, 
                CRMContact.Cols.Phone_3.Name, 
                CRMContact.Cols.Do_Not_Fax.Name
            }
			}
		};

		/// <summary>
		/// A new fetcher is built on each get, and its lambda defers the permission lookup until
		/// the fetcher runs it.
		/// </summary>
		protected override AllowableColumnsFetcher ColumnFetcher
		{
			get
			{
				return new AllowableColumnsFetcher(() =>
					PermissionsController.GetSecurityPermission(
						"Available_CRM_Contact_Columns_For_Edit", string.Empty));
			}
		}
		public override void DefineEditGroups()
		{
			// ToList takes a copy of the keys so the loop enumerates a snapshot; each group is
			// registered under its tag with its column names as an array.
			EditGroups.Keys.ToList().ForEach(key =>
				{
					AddEditGroup(key, EditGroups[key].ToArray());
				});
		}

		public override IEditDef BuildCellDefinition(string colName)
		{
			IEditDef returnValue;
			var col = CRMContact.Cols.AllColumns[colName];

			// Each branch handles one special column and anything else falls through to BuildDef;
			// the three phone columns use localized captions (Phone, Cell, Fax) instead of the
			// column's own caption.
			if (col == CRMContact.Cols.Address)
			    returnValue = new TextEditDef(this, col.Name, col.Caption, isMemo: true);
            else if (col == CRMContact.Cols.Zip)
                returnValue = new TextEditDef(this, col.Name, col.Caption, col.Size, TextKeyboardType.Numeric);
            else if (col == CRMContact.Cols.Phone_1)
                returnValue = new TextEditDef(this, col.Name, ResourceStrings.Phone, keyboardType: TextKeyboardType.Phone);
            else if (col == CRMContact.Cols.Phone_2)
                returnValue = new TextEditDef(this, col.Name, ResourceStrings.Cell, keyboardType: TextKeyboardType.Phone);
            else if (col == CRMContact.Cols.Phone_3)
                returnValue = new TextEditDef(this, col.Name, ResourceStrings.Fax, keyboardType: TextKeyboardType.Phone);
			else if (col == CRMContact.Cols.Email_Address)
            {
                returnValue = new TextEditDef(this, col.Name, col.Caption);
                // The email constraint is registered only as a side effect of building the
                // Email_Address cell.
                ApplyConstraint(new EmailAddressConstraint(CRMContact.Cols.Email_Address) { EnforceOnExistingBO = true });
            }
            else
                returnValue = BuildDef(col);

			return returnValue;
		}

        public static bool PermissionsAllowEntry(string editListType)
        {
            // Null, empty and whitespace-only types all throw, and the exception is raised without
            // a parameter name.
            if (String.IsNullOrWhiteSpace(editListType))
                throw new ArgumentNullException();

            var userColumns =
                MiveNia.Core.Misc.Utils.SplitSemicolonDelimitedString(
                    PermissionsController.GetSecurityPermission("Available_CRM_Contact_Columns_For_Edit", string.Empty));

            // If the permission string yields no column names, the user may enter neither group.
            if (!userColumns.Any())
                return false;

            // The dictionary indexer throws KeyNotFoundException for any tag other than Address or
            // Properties, and Intersect is lazy, so it runs only when Any is called.
            var intersect = EditGroups[editListType].Intersect(userColumns);

            //Mailing address needs at least one of the values to create the mailing address
            if (CRMContactEditHelper.ADDRESS_TAG == editListType && intersect.Any())
                return true;

            //Properties needs at least one of the values to create the CRM contact
            if (CRMContactEditHelper.PROPERTIES_TAG == editListType && intersect.Any())
                return true;

	        return false;
        }
	}
}
