/*
 * Lists a customer's year-to-date rows, newest year first, fetched through
 * MobileService.SVC.GetCustomerYTD and keyed by customer and year. Each row shows the year as a
 * centered title, then the revenue, then the margin if the user holds the GP_Can_View_YTD_Margin
 * permission.
 */
using Android.OS;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.UI.And.Activities.Customers;
using MiveNia.Mobile.UI.And.Fragments.Generic;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using MiveNia.Core.Attributes;
using MiveNia.Core.Framework;
using static MiveNia.Data.Ares.Data.DataFetcher;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.Fragments.Customers
{
	[Module(Title = "CustomerYTD")]
	public class CustomerYTDFrag : GenericBOListFrag<CustomerYTD, CustomerYTD_List>
	{
        protected override DataFetcher Fetcher => new DataFetcher(MobileService.SVC.GetCustomerYTD);

        protected override System.Collections.Generic.List<BusinessColumn> IdCols => new System.Collections.Generic.List<BusinessColumn> { CustomerYTD.Cols.Customer, CustomerYTD.Cols.Year };

        protected override string SortString => $"{CustomerYTD.Cols.Year} desc";

        /// <summary>
        /// Write-only: setting it adds a filter on the Customer column, and there is no getter.
        /// </summary>
        public string CustNum
        {
            set { AddFilter(CustomerYTD.Cols.Customer, value); }
        }

        public override BOSummaryView.PropViewType ExtraPropType => BOSummaryView.PropViewType.BB;
        #region Constructors

        [Android.Runtime.Preserve]
		public CustomerYTDFrag() { }

		#endregion

		#region Overrides

		public override void FillView(BOSummaryView view, int position)
		{
			CustomerYTD customerYTD = GenericListContainer.DataPuller.GetAt(position);

			if (customerYTD != null && !customerYTD.IsNew)
			{
                view.Title = customerYTD.Vals.Year.ToString();
                // The "##,##0.00" format groups thousands and keeps two decimals, so 1234.5 shows
                // as 1,234.50.
                view.AddProperty(ResourceStrings.Revenue, customerYTD.Vals.Sales.ToString("##,##0.00"));
                if (PermissionsController.GetSecurityPermission("GP_Can_View_YTD_Margin", true))
                {
                    // The percent format multiplies by 100, so a margin of 0.1234 shows as 12.34%.
                    view.AddProperty(ResourceStrings.Margin, customerYTD.Vals.Margin.ToString("##0.00%"));
                }
                view.LblTitle.SetTextAppearance(Activity, Resource.Style.SummaryViewPrimary);
                view.LblTitle.Gravity = Android.Views.GravityFlags.CenterHorizontal;
				view.Caption = null;
			}
			else
			{
                // Null or new rows show an error caption instead of values.
                view.Caption = ResourceMessages.CouldNotLoadData;
			}
		}

		#endregion
	}
}
