/*
 * Builds the editors for a customer record in three groups: full properties, new-customer entry
 * and prospect conversion. It also attaches the validation that each key column needs. Picking a
 * customer class triggers a prompt; if the user accepts, the class's defaults are loaded from the
 * service and copied onto the record being edited. The static permission checks read the user's
 * allowed column list and compare it with the group tables, so they can be called before any
 * helper instance exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.EditDefs;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers
{
    public class CustomerEditHelper : BOEditListHelper<Customer>
    {
		public const string PROPERTIES_TAG = "Properties";
		public const string ENTRY_TAG = "CustomerAdd";
		public const string PROSPECT_CONVERT_TAG = "ProspectConversion";

        /// <summary>
        /// Entry matches Properties except that it has no Price_Level, and prospect conversion
        /// exposes only Customer_Num; the dictionary is static and shared with the permission
        /// checks.
        /// </summary>
        public static readonly Dictionary<string, List<string>> GPCustomerEditGroups = new Dictionary<string, List<string>>
		{
			{
				PROPERTIES_TAG, new List<string>
				{
					//properties
				    Customer.Cols.Customer_Num.Name, 
                    Customer.Cols.Customer_Name.Name, 
                    Customer.Cols.Customer_Class.Name, 
                    Customer.Cols.Sales_Person_ID.Name, 
                    Customer.Cols.Sales_Territory.Name, 
                    Customer.Cols.Shipping_Method.Name, 
                    Customer.Cols.Payment_Terms.Name, 
                    Customer.Cols.Price_Level.Name, 
                    Customer.Cols.Currency_ID.Name,
                    Customer.Cols.Tax_Schedule.Name,
                    Customer.Cols.Trade_Discount.Name,
                    Customer.Cols.UDF_Text_1.Name,
                    Customer.Cols.UDF_Text_2.Name
                }
			},
			{
				ENTRY_TAG, new List<string>
				{
					//New CustomerAdd (like PROPERTIES, but without Price_Level)
                    Customer.Cols.Customer_Num.Name, 
                    Customer.Cols.Customer_Name.Name, 
                    Customer.Cols.Customer_Class.Name, 
                    Customer.Cols.Sales_Person_ID.Name, 
                    Customer.Cols.Sales_Territory.Name, 
                    Customer.Cols.Shipping_Method.Name, 
                    Customer.Cols.Payment_Terms.Name,
                    Customer.Cols.Currency_ID.Name,
                    Customer.Cols.Tax_Schedule.Name,
                    Customer.Cols.Trade_Discount.Name,
                    Customer.Cols.UDF_Text_1.Name,
                    Customer.Cols.UDF_Text_2.Name
                }
			},
			{
				PROSPECT_CONVERT_TAG, new List<string> //prospect convert
                    {
                        Customer.Cols.Customer_Num.Name, 
                    }
			}
		};        

        /// <summary>
        /// Same pattern as the CRM helper: the permission string is read lazily, each time the
        /// fetcher runs.
        /// </summary>
        protected override AllowableColumnsFetcher ColumnFetcher
        {
            get
            {
                return new AllowableColumnsFetcher(() => PermissionsController.GetSecurityPermission(
                    "Available_Customer_Columns_For_Edit", string.Empty));
            }
        }

        public override void DefineEditGroups()
        {
            GPCustomerEditGroups.Keys.ToList().ForEach(key =>
                {
                    AddEditGroup(key, GPCustomerEditGroups[key].ToArray());
                });
        }

        public override IEditDef BuildCellDefinition(string colName)
        {
            IEditDef returnValue;
            var col = Customer.Cols.AllColumns[colName];

            // Customer_Num uses a numeric keyboard and is read-only in the Properties group. It
            // must be non-empty only while offline, must be unique among customers fetched from
            // the service, and is capped at 15 characters.
            if (col == Customer.Cols.Customer_Num)
            {
                returnValue = new TextEditDef(this, col.Name, col.Caption, keyboardType: TextKeyboardType.Numeric);

                // _editListType holds the group this helper was opened for, so the same column is
                // editable on entry and on conversion but locked when editing properties.
                if (_editListType == PROPERTIES_TAG)
                    returnValue.IsReadOnly = true;

                if(App.IsOffline)
                    ApplyConstraint(new NotEmptyEditListConstraint(Customer.Cols.Customer_Num));

                ApplyConstraint(new UniqueEditListConstraint(Customer.Cols.Customer_Num,
                        typeof(DataPuller<Customer, Customer_List>),
                        new DataFetcher(MobileService.SVC.GetCustomerList),
                        "customer"));

                ApplyConstraint(new MaxLengthEditListConstraint(Customer.Cols.Customer_Num, 15));
            }
            else if (col == Customer.Cols.Customer_Name)
            {
                returnValue = new TextEditDef(this, col.Name, col.Caption, keyboardType: TextKeyboardType.Name);

                // Customer_Name is always required, and EnforceOnExistingBO is set on this check;
                // it must also be unique against the same customer list.
                ApplyConstraint(new NotEmptyEditListConstraint(Customer.Cols.Customer_Name) { EnforceOnExistingBO = true });

                ApplyConstraint(new UniqueEditListConstraint(Customer.Cols.Customer_Name,
                        typeof(DataPuller<Customer, Customer_List>),
                        new DataFetcher(MobileService.SVC.GetCustomerList),
                        "customer"));
            }
            else if (col == Customer.Cols.Customer_Class)
            {
                returnValue = new SelectionDef(this,
                                               col.Name, col.Caption, BOSelectionQualifier.CustomerClassQualifier);

                // Subscribing here means that every change of class raises the prompt in
                // OnCustClassUpdated.
                returnValue.ValueUpdated += OnCustClassUpdated;
            }
            else if (col == Customer.Cols.Sales_Territory)
            {
                returnValue = new SelectionDef(this,
                    col.Name, col.Caption, BOSelectionQualifier.SalesTerritoryQualifier);
            }
            else if (col == Customer.Cols.Sales_Person_ID)
            {
                returnValue = new SelectionDef(this,
                                               col.Name, col.Caption, BOSelectionQualifier.SalesPersonQualifier);
            }
            else if (col == Customer.Cols.Shipping_Method)
            {
                returnValue = new SelectionDef(this,
                                               col.Name, col.Caption, BOSelectionQualifier.ShippingMethodQualifier);
            }
            else if (col == Customer.Cols.Payment_Terms)
            {
                returnValue = new SelectionDef(this,
                                               col.Name, col.Caption, BOSelectionQualifier.PaymentTermsQualifier);
            }
            else if (col == Customer.Cols.Price_Level)
            {
                returnValue = new SelectionDef(this,
                                               col.Name, col.Caption, BOSelectionQualifier.PriceLevelQualifier);
            }
            else if (col == Customer.Cols.Currency_ID)
            {
                returnValue = new SelectionDef(this,
                                               col.Name, col.Caption, BOSelectionQualifier.CurrencyQualifier);
            }
            else if (col == Customer.Cols.Tax_Schedule)
            {
                // The tax schedule is shown but cannot be changed directly; it is filled in from
                // the customer class by HandleCustomerClassFieldsUpdate.
                returnValue = new SelectionDef(this,
                                               col.Name, col.Caption, BOSelectionQualifier.TaxScheduleQualifier) {IsReadOnly = true};
            }
            else if (col == Customer.Cols.Trade_Discount)
            {
                returnValue = new DecimalEditDef(this, col.Name, col.Caption, false, 2, true, 0, 100.00m);
            }
            else if (col == Customer.Cols.UDF_Text_1)
            {
                // The UDF captions come from GpUdfUtils.Captions under the keys CustUDF1 and
                // CustUDF2, not from the column caption.
                returnValue = new TextEditDef(this, col.Name, GpUdfUtils.Captions["CustUDF1"]);
            }
            else if (col == Customer.Cols.UDF_Text_2)
            {
                returnValue = new TextEditDef(this, col.Name, GpUdfUtils.Captions["CustUDF2"]);
            }
			else
                returnValue = BuildDef(col);

			return returnValue;
		}

        /// <summary>
        /// Asks whether to apply the new class's defaults; only the Yes choice is given a callback,
        /// so No leaves the record unchanged.
        /// </summary>
        private void OnCustClassUpdated(object sender, EditDefUpdateEventArgs editDefUpdateEventArgs)
        {
			TriggerPrompt(ResourceMessages.CustomerClassSelected, ResourceMessages.PromptToUpdateCustomerFields, ResourceControls.Yes, HandleCustomerClassFieldsUpdate, ResourceControls.No);
        }
		
        /// <summary>
        /// Fetches the class that matches the focused customer's Customer_Class and copies its
        /// default fields onto the customer. If no class is found, nothing is changed and the UI is
        /// not refreshed.
        /// </summary>
        public void HandleCustomerClassFieldsUpdate()
        {
            CustomerClass custclass = new CustomerClass();
            SqlWhere where =
                new SqlWhere(CustomerClass.Cols.Customer_Class, "=", FocusedBusObj.Vals.Customer_Class);

            DataPuller<CustomerClass, CustomerClass_List> puller =
                PresenterLogic.Misc.Utils.SetupDataPuller<CustomerClass, CustomerClass_List>(
                    where.Serialize(), new DataFetcher(MobileService.SVC.GetCustomerClassList), 25, 25);

            if (puller.List.Count > 0)
            {
                // Only the first matching row is used.
                custclass = puller.GetAt(0);

                FocusedBusObj.Vals.Currency_ID = custclass.Vals.Currency_ID;
                FocusedBusObj.Vals.Payment_Terms = custclass.Vals.Payment_Terms;
                FocusedBusObj.Vals.Price_Level = custclass.Vals.Price_Level;
                // The chained assignment writes the class's salesperson ID into both
                // Sales_Person_ID and Sales_Person.
                FocusedBusObj.Vals.Sales_Person_ID =
                    FocusedBusObj.Vals.Sales_Person = custclass.Vals.Sales_Person_ID;
                FocusedBusObj.Vals.Sales_Territory = custclass.Vals.Sales_Territory;
                FocusedBusObj.Vals.Shipping_Method = custclass.Vals.Shipping_Method;
                FocusedBusObj.Vals.Tax_Schedule = custclass.Vals.Tax_Schedule;
                // The UI is refreshed only after all eight fields are set, so the editors show the
                // new defaults together.
                UpdateUI();
            }
        }

        /// <summary>
        /// Convenience overload that discards the message.
        /// </summary>
        public static bool PermissionsAllowEditing(string editListType = null)
        {
            string content;
            return PermissionsAllowEditing(out content, editListType);
        }

        public static bool PermissionsAllowEditing(out string message, string editListType = null)
        {
            message = string.Empty;

            // A missing or blank type is not checked at all and is always allowed.
            if (String.IsNullOrWhiteSpace(editListType))
                return true;

            // The split is on semicolon followed by a space, so "Customer_Num; Customer_Name"
            // gives two names; RemoveEmptyEntries turns an empty permission into zero entries.
            var userColumns = PermissionsController.GetSecurityPermission("Available_Customer_Columns_For_Edit",
                                    string.Empty).Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries);

            if (!userColumns.Any())
			{
				message = ResourceMessages.NoPermissionsEditCustomerColumns;
                return false;
			}

            // Any one permitted column in the group allows editing; an unknown tag throws
            // KeyNotFoundException.
            if (GPCustomerEditGroups[editListType].Intersect(userColumns).Any())
                return true;

			message = ResourceMessages.NoPermissionsEditCustomerColumns;
            return false;
        }

		public static bool PermissionsAllowEntry(string editListType = null)
		{
			string content;
			return PermissionsAllowEntry(out content, editListType);
		}

        /// <summary>
        /// Stricter than PermissionsAllowEditing: entry requires the Customer_Name column
        /// specifically.
        /// </summary>
        public static bool PermissionsAllowEntry(out string message, string editListType = null)
        {
			message = string.Empty;

			if (String.IsNullOrWhiteSpace(editListType))
                return true;

            var userColumns = PermissionsController.GetSecurityPermission("Available_Customer_Columns_For_Edit",
								string.Empty).Split(new[] { "; " }, StringSplitOptions.RemoveEmptyEntries);

            if (!userColumns.Any())
			{
				message = ResourceMessages.NoPermissionsEditCustomerColumns;
                return false;
			}

            // For example, a user allowed only Customer_Num and Customer_Class passes
            // PermissionsAllowEditing for CustomerAdd but fails here; ProspectConversion never
            // contains Customer_Name, so this check fails for that tag whenever the list is not
            // empty.
            if (GPCustomerEditGroups[editListType].Intersect(userColumns).Contains(Customer.Cols.Customer_Name.Name))
                return true;

			message = ResourceMessages.NoPermissionsEditCustomerColumns;
            return false;
        }
    }
}
