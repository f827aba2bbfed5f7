/*
 * Sets up the edit list for customer address (contact) records. A static map from group tag to
 * column names is registered as edit groups. BuildCellDefinition then turns each column name into
 * an edit definition with its keyboard type, selection source, caption and validation constraints.
 * Which columns may be edited comes from the "Available_Customer_Contact_Columns_For_Edit"
 * security permission, a "; "-separated list of column names. The static permission checks use
 * that list to decide whether a group has any editable column at all.
 */
using System;
using System.Collections.Generic;
using MiveNia.Accessories;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Core;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.EditDefs;
using MiveNia.Mobile.PresenterLogic.Misc;
using System.Linq;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers
{
    public class GPContactEditHelper : BOEditListHelper<CustomerAddr>
    {
        /// <summary>
        /// Each key is one of the tag constants below, and each value is the ordered list of
        /// CustomerAddr column names in that group. The ADDRESS_ENTRY_TAG list holds all 19 columns
        /// of the other two groups combined, starting with Address_Code and then the address
        /// columns. The tags can be used here before they are declared only because they are const;
        /// if they became static readonly fields declared below, they would still be null when this
        /// dictionary is built, and Add would throw.
        /// </summary>
        public static readonly Dictionary<string, List<string>> ContactEditGroups = new Dictionary<string, List<string>>
        {
            {
                PROPERTIES_TAG,
                new List<string>
                {
                    CustomerAddr.Cols.Address_Code.Name,
                    CustomerAddr.Cols.Email.Name,
                    CustomerAddr.Cols.Phone_1.Name,
                    CustomerAddr.Cols.Phone_2.Name,
                    CustomerAddr.Cols.Phone_3.Name,
                    CustomerAddr.Cols.Warehouse_Code.Name,
                    CustomerAddr.Cols.Sales_Person_ID.Name,
                    CustomerAddr.Cols.Sales_Territory.Name,
                    CustomerAddr.Cols.Tax_Schedule.Name,
                    CustomerAddr.Cols.UDF_Text_1.Name,
                    CustomerAddr.Cols.UDF_Text_2.Name
                }
            },
            {
                ADDRESS_TAG,
                new List<string>
                {
                    CustomerAddr.Cols.Contact_Person.Name,
                    CustomerAddr.Cols.Address_Line_1.Name,
                    CustomerAddr.Cols.Address_Line_2.Name,
                    CustomerAddr.Cols.Address_Line_3.Name,
                    CustomerAddr.Cols.City.Name,
                    CustomerAddr.Cols.State.Name,
                    CustomerAddr.Cols.Zip.Name,
                    CustomerAddr.Cols.Country.Name
                }
            },
            {
                ADDRESS_ENTRY_TAG,
                new List<string>
                {
                    CustomerAddr.Cols.Address_Code.Name,
                    CustomerAddr.Cols.Contact_Person.Name,
                    CustomerAddr.Cols.Address_Line_1.Name,
                    CustomerAddr.Cols.Address_Line_2.Name,
                    CustomerAddr.Cols.Address_Line_3.Name,
                    CustomerAddr.Cols.City.Name,
                    CustomerAddr.Cols.State.Name,
                    CustomerAddr.Cols.Zip.Name,
                    CustomerAddr.Cols.Country.Name,
                    CustomerAddr.Cols.Email.Name,
                    CustomerAddr.Cols.Phone_1.Name,
                    CustomerAddr.Cols.Phone_2.Name,
                    CustomerAddr.Cols.Phone_3.Name,
                    CustomerAddr.Cols.Warehouse_Code.Name,
                    CustomerAddr.Cols.Sales_Person_ID.Name,
                    CustomerAddr.Cols.Sales_Territory.Name,
                    CustomerAddr.Cols.Tax_Schedule.Name,
                    CustomerAddr.Cols.UDF_Text_1.Name,
                    CustomerAddr.Cols.UDF_Text_2.Name
                }
            }
        };

        /// <summary>
        /// These strings are the dictionary keys above and are also compared with _editListType in
        /// BuildCellDefinition. Passing any other string to the permission checks makes the
        /// dictionary indexer throw KeyNotFoundException.
        /// </summary>
        public const string PROPERTIES_TAG = "Properties";
        public const string ADDRESS_TAG = "Address";
        public const string ADDRESS_ENTRY_TAG = "NewContact";

        public bool IsNewContact { get; set; }

        /// <summary>
        /// Supplies the raw permission string to the base class, or an empty string when the
        /// permission is not set.
        /// </summary>
        protected override AllowableColumnsFetcher ColumnFetcher =>
            () => PermissionsController.GetSecurityPermission<string>("Available_Customer_Contact_Columns_For_Edit", string.Empty);

        public override void DefineEditGroups()
        {
            // Each group gets a new array from ToArray, so changes to that array do not reach the
            // shared static lists.
            ContactEditGroups.Keys.ToList().ForEach((key) =>
            {
                AddEditGroup(key, ContactEditGroups[key].ToArray());
            });
        }

        public override IEditDef BuildCellDefinition(string colName)
        {
            IEditDef result = null;
            var businessColumn = CustomerAddr.Cols.AllColumns[colName];
            if (businessColumn == CustomerAddr.Cols.Address_Code)
            {
                // Passes 0 as the size instead of businessColumn.Size; the 15-character limit on
                // the code comes from the MaxLengthEditListConstraint added at the end of this
                // branch.
                result = new TextEditDef(this, businessColumn.Name, businessColumn.Caption, 0, TextKeyboardType.Alpha);
                // The code is read-only only in the Properties group; in the NewContact entry
                // group it stays editable.
                if (_editListType == PROPERTIES_TAG)
                    result.IsReadOnly = true;

                // Constraints are added each time this cell is built: not-empty, then uniqueness
                // only when the focused record's IsNewCustomer is false, then maximum length.
                ApplyConstraint(new NotEmptyEditListConstraint(CustomerAddr.Cols.Address_Code));
                if (!FocusedBusObj.IsNewCustomer)
                {
                    //Constraint for checking duplicate addresses.
                    ApplyConstraint(new UniqueEditListConstraint(
                    new List<BusinessColumn>
                                    {
                                        CustomerAddr.Cols.Customer_Num,
                                        CustomerAddr.Cols.Address_Code
                                    },
                    typeof(DataPuller<CustomerAddr, CustomerAddr_List>),
                    new DataFetcher(MobileService.SVC.GetCustomerAddrList),
                    "contact"));
                }

                ApplyConstraint(new MaxLengthEditListConstraint(CustomerAddr.Cols.Address_Code, 15));
            }
            else if (businessColumn == CustomerAddr.Cols.Zip)
            {
                result = new TextEditDef(this, businessColumn.Name, businessColumn.Caption, businessColumn.Size, TextKeyboardType.Numeric);
            }
            else if (businessColumn == CustomerAddr.Cols.Email)
            {
                result = new TextEditDef(this, businessColumn.Name, businessColumn.Caption, 0, TextKeyboardType.Alpha);
                ApplyConstraint(new EmailAddressConstraint(CustomerAddr.Cols.Email) { EnforceOnExistingBO = true });
            }
            else if (businessColumn == CustomerAddr.Cols.Phone_1 ||
                     businessColumn == CustomerAddr.Cols.Phone_2 ||
                     businessColumn == CustomerAddr.Cols.Phone_3)
            {
                result = new TextEditDef(this, businessColumn.Name, businessColumn.Caption, 0, TextKeyboardType.Phone);
            }
            else if (businessColumn == CustomerAddr.Cols.Warehouse_Code)
            {
                // The four selection columns get their choices from different BOSelectionQualifier
                // lookups: location, sales person, sales territory and tax schedule.
                result = new SelectionDef(this, businessColumn.Name, businessColumn.Caption,
                    BOSelectionQualifier.LocationQualifier);
            }
            else if (businessColumn == CustomerAddr.Cols.Sales_Person_ID)
            {
                result = new SelectionDef(this, businessColumn.Name, businessColumn.Caption,
                    BOSelectionQualifier.SalesPersonQualifier);
            }
            else if (businessColumn == CustomerAddr.Cols.Sales_Territory)
            {
                result = new SelectionDef(this, businessColumn.Name, businessColumn.Caption,
                    BOSelectionQualifier.SalesTerritoryQualifier);
            }
            else if (businessColumn == CustomerAddr.Cols.Tax_Schedule)
            {
                result = new SelectionDef(this, businessColumn.Name, businessColumn.Caption,
                    BOSelectionQualifier.TaxScheduleQualifier);
            }
            else if (businessColumn == CustomerAddr.Cols.UDF_Text_1)
            {
                // The user-defined text fields take their captions from GpUdfUtils.Captions rather
                // than from the column's own caption.
                result = new TextEditDef(this, businessColumn.Name, GpUdfUtils.Captions["AddrUDF1"], 0, TextKeyboardType.Alpha);
            }
            else if (businessColumn == CustomerAddr.Cols.UDF_Text_2)
            {
                result = new TextEditDef(this, businessColumn.Name, GpUdfUtils.Captions["AddrUDF2"], 0, TextKeyboardType.Alpha);
            }
            else
            {
                // Reached for Contact_Person, the three address lines, City, State and Country,
                // since none of them has its own branch above.
                result = BuildDef(businessColumn);
            }
            // Runs for every definition, including those from BuildDef. For example, a caption
            // "Contact Sales Rep" becomes ResourceStrings.SalesRep. string.Replace matches
            // ordinally and is case-sensitive, so "contact sales rep" is left unchanged.
            result.Caption = result.Caption.Replace(@"Contact Sales Rep", ResourceStrings.SalesRep).Replace(@"Contact Sales Territory", ResourceStrings.SalesTerritory);

            return result;
        }

        /// <summary>
        /// Convenience overload that throws away the message.
        /// </summary>
        public static bool PermissionsAllowEditing(string editListType = null)
        {
            var message = String.Empty;
            return PermissionsAllowEditing(out message, editListType);
        }
        /// <summary>
        /// A null or blank group name passes with an empty message. Otherwise the permission is
        /// split only on the exact separator "; ", so "Email; Phone_1" gives two names but
        /// "Email;Phone_1" stays as one. Example: with "Email; Phone_1" and editListType "Address",
        /// no column overlaps, so the method returns false and sets the no-permission message.
        /// </summary>
        public static bool PermissionsAllowEditing(out string message, string editListType = null)
        {
            message = String.Empty;
            if (string.IsNullOrWhiteSpace(editListType))
                return true;

            var availableEditColumns =
                PermissionsController.GetSecurityPermission<string>("Available_Customer_Contact_Columns_For_Edit", string.Empty).Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries);

            // An unset or empty permission yields no entries and denies every named group.
            if (availableEditColumns.Length == 0)
            {
                message = ResourceMessages.NoPermissionsEditContactColumns;
                return false;
            }
            // Intersect uses default string equality, so permitted names must match the column
            // names exactly, including case.
            if (ContactEditGroups[editListType].Intersect(availableEditColumns).Any())
                return true;
            message = ResourceMessages.NoPermissionsEditContactColumns;
            return false;
        }

        public static bool PermissionsAllowEntry(string editListType = null)
        {
            var message = String.Empty;
            return PermissionsAllowEntry(out message, editListType);
        }
        /// <summary>
        /// Applies exactly the same rule as PermissionsAllowEditing: blank type allowed, empty
        /// permission denied, otherwise allowed when at least one column of the group is permitted.
        /// </summary>
        public static bool PermissionsAllowEntry(out string message, string editListType = null)
        {
            message = String.Empty;
            if (string.IsNullOrWhiteSpace(editListType))
                return true;

            var availableEditColumns =
                PermissionsController.GetSecurityPermission<string>("Available_Customer_Contact_Columns_For_Edit", string.Empty).Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries);

            if (availableEditColumns.Length == 0)
            {
                message = ResourceMessages.NoPermissionsEditContactColumns;
                return false;
            }
            if (ContactEditGroups[editListType].Intersect(availableEditColumns).Any())
                return true;
            message = ResourceMessages.NoPermissionsEditContactColumns;
            return false;
        }
    }
}
