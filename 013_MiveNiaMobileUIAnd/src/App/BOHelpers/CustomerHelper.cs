/*
 * Wraps the customer business object for the mobile UI. Its constructor sets how trade discount,
 * two user-defined text fields and the hold flag are displayed. Customers are identified by
 * customer number and listed through the mobile service. Saving first stamps a save action so an
 * address-book save can be told apart from a CRM note save. After loading, a secondary lookup
 * fills in the default bill-to and ship-to addresses. Separate checks decide whether sales
 * documents or contacts may be created for the customer.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MiveNia.Core.Framework;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.EditLists.UserFieldEditHelpers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.UI.And.Activities.SalesDocuments;
#endregion using



namespace MiveNia.Mobile.UI.And.App.BOHelpers
{
    public class CustomerHelper :
        BOHelper
        <Customer, Customer_List, CustomerUserFieldEditHelper>, ICardHelper, IBOHelper, INoteHelper
    {
        #region Constructor

        public CustomerHelper()
        {
            // The format shows at most two decimals and no trailing zeros, so 12.5 displays as
            // "12.5 %", 7.256 as "7.26 %" and 0 as "0 %".
            Columns[Customer.Cols.Trade_Discount] = new ColumnHelper(Customer.Cols.Trade_Discount)
            {
                Format = "{0:#0.##} %"
            };
            // Both user-defined text captions are looked up by key in GpUdfUtils.Captions instead
            // of using the column's default caption.
            Columns[Customer.Cols.UDF_Text_1] = new ColumnHelper(Customer.Cols.UDF_Text_1)
            {
                Caption = GpUdfUtils.Captions["CustUDF1"],
            };
            Columns[Customer.Cols.UDF_Text_2] = new ColumnHelper(Customer.Cols.UDF_Text_2)
            {
                Caption = GpUdfUtils.Captions["CustUDF2"],
            };
            // Displays the hold flag with the two resource strings instead of a raw true/false.
            Columns[Customer.Cols.On_Hold] = new BooleanColumnHelper(Customer.Cols.On_Hold, ResourceStrings.OnHold, ResourceStrings.NotOnHold);
        }

        #endregion Constructor

        #region IBOHelper

        public override List<BusinessColumn> IDCols
        {
            get
            {
                return new List<BusinessColumn> { Customer.Cols.Customer_Num };
            }
        }

        public override DataFetcher Fetcher
        {
            get
            {
                return new DataFetcher(MobileService.SVC.GetCustomerList);
            }
        }

        public BusinessColumn TitleColumn
        {
            get { return Customer.Cols.Customer_Name; }
        }

        protected override SaveResult SaveAndDeserializeBO()
        {
            // When there is no UdfEditHelper, the null-conditional makes the whole argument null,
            // so no changed user-field values are passed.
            return new CustomerSaveHelper(BO).SaveAndReloadCustomer(UdfEditHelper?.ChangedUserFieldValues.Values.ToArray());
        }

        #endregion IBOHelper

        public override void SaveBO()
        {
            // The save action is set before calling the base save so the saved record carries it;
            // SaveNote uses the same base save but marks it as CRM.
            this.BO.Vals.Customer_Save_Action = Customer_Save_Actions.AddressBook;

            base.SaveBO();
        }

        public void SaveNote()
        {
            this.BO.Vals.Customer_Save_Action = Customer_Save_Actions.CRM;

            base.SaveBO();
        }

        public override async Task SecondaryLookup(params string[] ids)
        {
            //match either the default bill to or the default ship to address
            var address_where = new SqlWhere(CustomerSearch.Cols.Addr_Code, "=", this.BO.Vals.Primary_Bill_To_Addr_Code)
                .Or(CustomerSearch.Cols.Addr_Code, "=", this.BO.Vals.Primary_Ship_To_Addr_Code);
            // Builds Customer_Num = number AND (Addr_Code = bill-to code OR Addr_Code = ship-to
            // code). Both defaults are fetched in one query.
            var search_and_where = new SqlWhere(CustomerSearch.Cols.Customer_Num, "=", this.BO.Vals.Customer_Num).And(address_where);

            // Fetches at most 25 rows and honours the helper's cancel token. Each default address
            // is applied only if a row with its code came back; otherwise the BO keeps its current
            // address. The cached BO is then updated with the changes.
            var pull = await Utils.SetupDataPullerAsync<CustomerSearch, CustomerSearch_List>(search_and_where, new DataFetcher(MobileService.SVC.GetCustomerSearchList), this.CancelToken, null, 25, false);

            //Bill To Address
            if (pull.List.Any(cs => cs.Vals.Addr_Code == this.BO.Vals.Primary_Bill_To_Addr_Code))
            {
                //set to the default bill to address
                this.BO.BillToSelected(pull.List.First(cs => cs.Vals.Addr_Code == this.BO.Vals.Primary_Bill_To_Addr_Code));
            }


            //Ship To Address
            if (pull.List.Any(cs => cs.Vals.Addr_Code == this.BO.Vals.Primary_Ship_To_Addr_Code))
            {
                //set to the default ship to address
                this.BO.ShipToSelected(pull.List.First(cs => cs.Vals.Addr_Code == this.BO.Vals.Primary_Ship_To_Addr_Code));
            }

            //save the changes
            this.SetCachedBO();
        }

        /// <summary>
        /// Records an interaction for a customer. When the app is offline it is saved through the
        /// offline utilities; otherwise it is sent to the service inside WrapCall.
        /// </summary>
        public static void AddCRM(string custnum, string note, string boType, string noteType = null)
        {

            if (MiveNia.Core.Framework.App.IsOffline)
            {
                OfflineMappedUtils.Interaction_Save(0, noteType,
                    custnum, note, boType);
            }
            else
            {
                MiveNia.Core.Misc.Utils.WrapCall(() => ((AlleViaService)MobileService.SVC).Interaction_Save(
                0, false,
                        noteType, custnum, note, boType)
                  );
            }
        }

        #region ICardHelper

        public List<string> AvailableDocTypes { get; set; }

        /// <summary>
        /// Loads the doc types once and only after the application is initialized. Before that,
        /// AvailableDocTypes stays null, so CanCreateDocs returns false.
        /// </summary>
        public async Task SetupAvailableDocTypes()
        {
            if (this.AvailableDocTypes == null && MobileGlobalApplication.IsInitialized)
            {
                this.AvailableDocTypes = await OrderEntryUtils.GetCachedEntryDocTypes();
            }
        }

        /// <summary>
        /// Every condition is ANDed. The entry wizard must be accessible, at least one doc type
        /// must be loaded, and the customer must be active. An on-hold customer blocks creation
        /// unless the user holds the on-hold permission, which defaults to false.
        /// </summary>
        public bool CanCreateDocs()
        {
            bool result = true;
            result &= Mappings.IsTypeAccessible(typeof(SalesDocumentEntryWizard), Mappings.MappingType.Entry);
            result &= this.AvailableDocTypes != null && this.AvailableDocTypes.Count > 0;
            result &= !this.BO.Vals.Inactive;

            if (!PermissionsController.GetSecurityPermission<bool>("Can_Create_Sales_Documents_For_On_Hold_Customers", false))
            {
                result &= !this.BO.Vals.On_Hold;
            }
            return result;
        }

        #endregion ICardHelper

        #region INoteHelper

        public bool CanCreateContacts()
        {
            // Needs both the contact-creation permission, which defaults to false, and the contact
            // edit helper allowing a new-contact entry.
            return PermissionsController.GetSecurityPermission<bool>("Can_Create_Contacts", false) && GPContactEditHelper.PermissionsAllowEntry("NewContact");
        }

        #endregion INoteHelper

    }
}
