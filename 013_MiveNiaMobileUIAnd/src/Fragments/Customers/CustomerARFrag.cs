/*
 * Builds a customer's receivables tab from the helper. It shows one property section of the
 * receivable measure columns, then a section with one row per aging period.
 */
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.Customers
{
    /// <summary>
    /// The customer's receivables: balance, credit and payment history, then the aging periods
    /// that the helper loads after the measures.
    /// </summary>
    [Module(Title = "CustomerAR")]
    public class CustomerARFrag : DetailsTabFrag<CustomerARHelper>
    {
        [Android.Runtime.Preserve]
        public CustomerARFrag() { }

        protected override void AddSections()
        {
            // This section lists measure columns only and passes no viewable-column list.
            AddSection(Properties(new[]
            {
                CustomerARMeasure.Cols.Balance,
                CustomerARMeasure.Cols.Unapplied_Amount,
                CustomerARMeasure.Cols.Customer_Credit_Limit,
                CustomerARMeasure.Cols.Payment_Terms,
                CustomerARMeasure.Cols.On_Hold,
                CustomerARMeasure.Cols.Last_Pay_Date,
                CustomerARMeasure.Cols.Last_Pay_Amt,
                CustomerARMeasure.Cols.First_Invoice_Date,
                CustomerARMeasure.Cols.Last_Invoice_Date,
                CustomerARMeasure.Cols.Last_Invoice_Amt,
                CustomerARMeasure.Cols.Last_Stmt_Date,
                CustomerARMeasure.Cols.Last_Stmt_Amt,
                CustomerARMeasure.Cols.Year_Avg_Days,
                CustomerARMeasure.Cols.Life_Avg_Days,
                CustomerARMeasure.Cols.Total_Amt_NSF_Checks_YTD,
                CustomerARMeasure.Cols.Num_NSF_Checks_YTD
            }));

            // The aging rows end with the Total row the helper recomputes.
            var aging = new PropertiesSection(Activity, ResourceStrings.ARAging);
            // When AgingList is null the aging section is still added but stays empty. Each amount
            // is formatted with the period's own currency decimals. For example, Curr_Dec 2 gives
            // format N2, so 1234.5 shows as 1,234.50 under a culture that groups with commas.
            _helper.AgingList?.ForEach(period => aging.SetProperty(period.Vals.Period,
                period.Vals.Period_Amt.ToString("N" + period.Vals.Curr_Dec)));
            // The aging section is added after the measures, so it appears below them.
            AddSection(aging);
        }
    }
}
