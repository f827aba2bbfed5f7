/*
 * Shows a customer's receivables figures. The main record holds summary measures looked up by
 * customer number, and a secondary lookup then loads the aging periods into AgingList. The
 * constructor sets date, currency and boolean formatting and captions for the summary columns.
 * FixAgingTotal rewrites the Total aging row so it equals the sum of the other periods before the
 * list is published.
 */
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.App.BOHelpers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using MiveNia.Data.Ares.Data;
    using MiveNia.Mobile.Bus;
    using MiveNia.Mobile.Localization.Device.PCL;
    using static MiveNia.Mobile.PresenterLogic.MobileService;
    using MiveNia.Mobile.PresenterLogic.EditLists;
    using MiveNia.Mobile.PresenterLogic.Misc;

    public class CustomerARHelper : BOHelper<CustomerARMeasure, CustomerARMeasure_List, UserFieldEditHelper>
    {
        /// <summary>
        /// Filled by SecondaryLookup after each load; it stays null until the first load has
        /// finished.
        /// </summary>
        public List<CustomerAR> AgingList;

        /// <summary>
        /// A single ID column, so lookups take exactly one id, the customer number.
        /// </summary>
        public override List<BusinessColumn> IDCols
        {
            get { return new List<BusinessColumn> { CustomerARMeasure.Cols.Customer_Num }; }
        }

        public override DataFetcher Fetcher
        {
            get { return new DataFetcher(SVC.GetCustomerARMeasuresList); }
        }

        public CustomerARHelper()
        {
            Columns[CustomerARMeasure.Cols.First_Invoice_Date] = new DateColumnHelper(CustomerARMeasure.Cols.First_Invoice_Date) { Caption = ResourceStrings.FirstInvoice };
            Columns[CustomerARMeasure.Cols.Last_Invoice_Date] = new DateColumnHelper(CustomerARMeasure.Cols.Last_Invoice_Date) { Caption = ResourceStrings.LastInvoice };
            Columns[CustomerARMeasure.Cols.Last_Pay_Date] = new DateColumnHelper(CustomerARMeasure.Cols.Last_Pay_Date) { Caption = ResourceStrings.LastPayment };
            Columns[CustomerARMeasure.Cols.Last_Stmt_Date] = new DateColumnHelper(CustomerARMeasure.Cols.Last_Stmt_Date) { Caption = ResourceStrings.LastStatement };

            Columns[CustomerARMeasure.Cols.Last_Invoice_Amt] = new CurrencyColumnHelper(CustomerARMeasure.Cols.Last_Invoice_Amt);
            Columns[CustomerARMeasure.Cols.Last_Pay_Amt] = new CurrencyColumnHelper(CustomerARMeasure.Cols.Last_Pay_Amt);
            Columns[CustomerARMeasure.Cols.Last_Stmt_Amt] = new CurrencyColumnHelper(CustomerARMeasure.Cols.Last_Stmt_Amt);

            Columns[CustomerARMeasure.Cols.Customer_Credit_Limit] = new CurrencyColumnHelper(CustomerARMeasure.Cols.Customer_Credit_Limit) { Caption = ResourceStrings.CreditLimit };
            Columns[CustomerARMeasure.Cols.Total_Amt_NSF_Checks_YTD] = new CurrencyColumnHelper(CustomerARMeasure.Cols.Total_Amt_NSF_Checks_YTD) { Caption = ResourceStrings.NSF_YTD };
            Columns[CustomerARMeasure.Cols.Num_NSF_Checks_YTD] = new ColumnHelper(CustomerARMeasure.Cols.Num_NSF_Checks_YTD) { Caption = ResourceStrings.Num_NSF_YTD };

            // Shows the on-hold flag as one of two localized labels instead of true or false.
            Columns[CustomerARMeasure.Cols.On_Hold] = new BooleanColumnHelper(CustomerARMeasure.Cols.On_Hold, ResourceStrings.OnHold, ResourceStrings.NotOnHold);

            // The caption is split over two lines.
            Columns[CustomerARMeasure.Cols.Year_Avg_Days] = new ColumnHelper(CustomerARMeasure.Cols.Year_Avg_Days)
            {
                Caption = ResourceStrings.YearTo + "\n" + ResourceStrings.Date
            }; ;
            Columns[CustomerARMeasure.Cols.Payment_Terms] = new ColumnHelper(CustomerARMeasure.Cols.Payment_Terms) { Caption = ResourceStrings.CustomerTerms };
            Columns[CustomerARMeasure.Cols.Life_Avg_Days] = new ColumnHelper(CustomerARMeasure.Cols.Life_Avg_Days)
            {
                Caption = ResourceStrings.LifeTo + "\n" + ResourceStrings.Date
            };

        }

        /// <summary>
        /// Filters aging rows by the first id only. The fetch uses the helper's CancelToken, not
        /// the token passed to the main lookup.
        /// </summary>
        public async override Task SecondaryLookup(params string[] ids)
        {
            var sqlw = new SqlWhere(CustomerAR.Cols.Customer_Num, "=", ids[0]);
            var dp = await Utils.SetupDataPullerAsync<CustomerAR, CustomerAR_List>(sqlw, new DataFetcher(SVC.GetCustomerARList),
                CancelToken, null, 25);

            // The total is corrected before AgingList is assigned, so readers of AgingList see the
            // corrected list.
            FixAgingTotal(dp);

            this.AgingList = dp.List;
        }

        /// <summary>
        /// Recomputes the Total row from the other periods, adding it if it is missing.
        /// </summary>
        private void FixAgingTotal(DataPuller<CustomerAR, CustomerAR_List> dp)
        {
            // Example: periods of 100, 50.25 and 0 with a stored Total of 140 leave Total at
            // 150.25; with no Total row, a new one is added holding 150.25.
            decimal total = 0.0m;
            CustomerAR totalAR = null;
            foreach (var ar in dp.List)
            {
                if (ar.Vals.Period == "Total")
                {
                    totalAR = ar;
                }
                else
                {
                    total += ar.Vals.Period_Amt;
                }
            }
            if (totalAR == null)
            {
                totalAR = new CustomerAR();
                totalAR.Vals.Period = "Total";
                // The new row copies the currency decimals of the first row, or the default when
                // the list is empty.
                totalAR.Vals.Curr_Dec = dp.List.Select(ar => ar.Vals.Curr_Dec).FirstOrDefault();
                dp.List.Add(totalAR);
                // The page size grows by one to count the added row.
                dp.PageSize++;
            }
            // Any stored total is overwritten, even one that already matched.
            totalAR.Vals.Period_Amt = total;
        }
    }
}
