/*
 * Edits one customer address contact. It identifies the record by address code and customer
 * number, fetches it through the service's address list call, and saves through a contact save
 * helper that also receives the changed user field values. The constructor presets date formatting
 * for the change and creation dates, and captions for the two user text fields.
 */
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.App.BOHelpers
{
    using System.Collections.Generic;
    using System.Linq;

    using MiveNia.Data.Ares.Data;
    using MiveNia.Mobile.Bus;
    using MiveNia.Mobile.PresenterLogic.EditLists.UserFieldEditHelpers;
    using static MiveNia.Mobile.PresenterLogic.MobileService;
    using MiveNia.Mobile.PresenterLogic.Misc;
    using MiveNia.Mobile.PresenterLogic.SaveHelpers;

    public class ContactHelper : BOHelper<CustomerAddr, CustomerAddr_List, CustomerAddrUserFieldEditHelper>, ICardHelper
    {
        public ContactHelper()
        {
            Columns[CustomerAddr.Cols.Changed_On] = new DateColumnHelper(CustomerAddr.Cols.Changed_On);
            Columns[CustomerAddr.Cols.Created_On] = new DateColumnHelper(CustomerAddr.Cols.Created_On);

            // Captions come from the user field caption table and replace the column's own.
            Columns[CustomerAddr.Cols.UDF_Text_1] = new ColumnHelper(CustomerAddr.Cols.UDF_Text_1)
            {
                Caption = GpUdfUtils.Captions["AddrUDF1"],
            };
            Columns[CustomerAddr.Cols.UDF_Text_2] = new ColumnHelper(CustomerAddr.Cols.UDF_Text_2)
            {
                Caption = GpUdfUtils.Captions["AddrUDF2"],
            };
        }

        /// <summary>
        /// Order matters: ids passed to lookups must be the address code first, then the customer
        /// number.
        /// </summary>
        public override List<BusinessColumn> IDCols
        {
            get
            {
                return
                    new List<BusinessColumn>
                    {
                        CustomerAddr.Cols.Address_Code,
                        CustomerAddr.Cols.Customer_Num
                    };
            }
        }

        public override DataFetcher Fetcher
        {
            get
            {
                return new DataFetcher(SVC.GetCustomerAddrList);
            }
        }

        public BusinessColumn TitleColumn
        {
            get { return CustomerAddr.Cols.Contact_Person; }
        }

        protected override SaveResult SaveAndDeserializeBO()
        {
            // Passes only the changed user field values; with no UdfEditHelper, null is passed
            // instead.
            return new ContactSaveHelper(BO).SaveAndReloadContact(UdfEditHelper?.ChangedUserFieldValues.Values.ToArray());
        }
    }
}
