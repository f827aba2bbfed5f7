/*
 * Lists customers in a BOListFrag that uses CustomerCard as its card type. When the host intent
 * carries an unsynced extra, only customers not yet synced are listed. Each row shows the
 * customer's name and number in capitals, an inactive or on-hold status, and the salesperson ID.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.UI.And.Activities.Customers;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using MiveNia.Core.Attributes;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;


namespace MiveNia.Mobile.UI.And.Fragments.Customers
{
    [Module(Title = "Customers")]
    [Android.Runtime.Preserve]
	public class CustomerListFrag : BOListFrag
	{
        protected override Type CardType => typeof(CustomerCard);

		#region Constructors

        [Android.Runtime.Preserve]
		public CustomerListFrag() { }

		#endregion

		#region Overrides

		public override void OnActivityCreated(Bundle bundle)
		{
		    // Only the presence of the extra is checked, not its value, and the filter is
		    // registered before the base call runs.
		    if (Activity.Intent.HasExtra("unsynced"))
		    {

		        AddFilter(Customer.Cols.Synced, "=", false);
		    }
            base.OnActivityCreated(bundle);
		}

        protected override void DefineListContainer()
		{
            // An existing container is kept, but Init and the title are applied again on every
            // call.
            if (_listContainer == null)
            {
                _listContainer = new CustomerDataPullerListContainer();
            }

            _listContainer.Init(null, null, true, MiveNia.Data.Ares.ListContainers.LoadableMode.DisplayOnly, null);
			ListContainer.Attributes.Title = ResourceStrings.CustomerLookup;
		}

        public override void FillView(BOSummaryView view, int position)
		{
            Customer customer = (Customer)_listContainer.GetAt(position);

            // Null or new records fall back to the base row display.
            if (customer != null && !customer.IsNew)
			{
                view.Title = customer.Vals.Customer_Name.ToUpper();
                view.Caption = customer.Vals.Customer_Num.ToUpper();
				// Cleared first so that a customer with neither flag shows no status.
				view.Status = string.Empty;
                if (customer.Vals.Inactive || customer.Vals.On_Hold)
                {
                    string status;
                    // When both flags are true, the two labels are joined with a comma, giving the
                    // inactive label followed by the on-hold label.
                    if (customer.Vals.Inactive && !customer.Vals.On_Hold)
                    {
                        status = ResourceControls.Inactive;
                    }
                    else if (!customer.Vals.Inactive && customer.Vals.On_Hold)
                    {
                        status = ResourceStrings.OnHold;
                    }
                    else if (customer.Vals.Inactive && customer.Vals.On_Hold)
                    {
                        status = string.Format("{0}, {1}", ResourceControls.Inactive, ResourceStrings.OnHold);
                    }
                    else
                    {
                        status = string.Empty;
                    }
                    view.Status = status;
                }

                view.SuppTop = customer.Vals.Sales_Person_ID;
			}
			else
			{
				base.FillView(view, position);
			}
        }

        #endregion
    }
}
