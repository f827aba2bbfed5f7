/*
 * Lists customer and prospect companies together, read-only, for picking one. The list container
 * is built in DefineListContainer, and FillView turns each company row into a summary card. Rows
 * that are not companies are left to the base class.
 */
using MiveNia.Core.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Bus.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.UI.And.Fragments;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.CRM
{
    /// <summary>
    /// Customers and prospects in one list, to pick the company a converted opportunity goes to.
    /// </summary>
    [Module(Title = "CompanySearch")]
    public class CompanySearchListFrag : BOListFrag
    {
        [Android.Runtime.Preserve]
        public CompanySearchListFrag() { }

        protected override void DefineListContainer()
        {
            // The container is initialised in display-only mode, so this screen only shows and
            // picks companies and does not edit them.
            _listContainer = new CompanySearchDataPullerListContainer();
            _listContainer.Init(null, null, true, MiveNia.Data.Ares.ListContainers.LoadableMode.DisplayOnly, null);
            _listContainer.Attributes.Title = ResourceStrings.SelectCustomerOrProspect;
        }

        public override void FillView(BOSummaryView view, int position)
        {
            // Any row that does not implement ICompany, including a null one, is filled by the
            // base class instead.
            var company = ListContainer.GetAt(position) as ICompany;
            if (company == null)
            {
                base.FillView(view, position);
                return;
            }

            // Name and salesperson are read by column name from the business object, so the
            // company must also be a BusinessObj; the cast throws otherwise.
            var bo = (BusinessObj)company;
            // The title is the company name, upper-cased.
            view.Title = bo[CompanySearch.Cols.Company_Name.Name].ToString().ToUpper();
            view.Caption = company.CompanyNumber;
            // The supplementary top line labels the row as Prospect when CompanyType is Prospect
            // and as Customer for any other type.
            view.SuppTop = company.CompanyType == Company_Types.Prospect ? ResourceStrings.Prospect : ResourceStrings.Customer;
            view.SuppBot = bo[CompanySearch.Cols.Sales_Person_ID.Name].ToString();
        }
    }
}
