/*
 * Pulls company search results from GetCompanySearchList. The list is sortable by Company_Number
 * and searchable by company name or number.
 */
using System.Collections.Generic;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Data.Ares.Misc;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    public class CompanySearchDataPullerListContainer : DataPullerListContainer<CompanySearch, CompanySearch_List>
    {
        public override void DefineSortableColumns()
        {
            AddSortColumn(CompanySearch.Cols.Company_Number, true);
        }

        public override void DefineSearchableColumns()
        {
            AddSearchColumn(CompanySearch.Cols.Company_Name);
            AddSearchColumn(CompanySearch.Cols.Company_Number);
        }

        /// <summary>
        /// Identity is the pair Company_Name and Company_Type, taken from
        /// OpportunityLinkSearch.Cols; it does not include Company_Number, the sort column.
        /// </summary>
        public override void DefineIdentifierColumns()
        {
            IdentifierColumns = new List<BusinessColumn>()
            {
                OpportunityLinkSearch.Cols.Company_Name,
                OpportunityLinkSearch.Cols.Company_Type,
            };
        }

        public override DataFetcher DataFetcherMethod
        {
            get
            {
                return MobileService.SVC.GetCompanySearchList;
            }
        }
    }
}
