/*
 * Shows opportunity lookup records as summary rows. DefineListContainer builds the data source and
 * sets the title, FillView draws each row from it, and CardType names OpportunityCard to the base
 * list.
 */
using System;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.UI.And.Activities.Opportunities;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.Opportunities
{
    /// <summary>
    /// The opportunity lookup: a row opens the opportunity card, or in a wizard picks it.
    /// </summary>
    [Module(Title = "Opportunities")]
    [Android.Runtime.Preserve]
    public class OpportunityListFrag : BOListFrag
    {
        protected override Type CardType => typeof(OpportunityCard);

        [Android.Runtime.Preserve]
        public OpportunityListFrag() { }

        protected override void DefineListContainer()
        {
            // A container that is already set is kept, but Init and the title assignment still run
            // on every call.
            if (_listContainer == null)
            {
                _listContainer = new OpportunityLookupDataPullerListContainer();
            }

            _listContainer.Init(null, null, true, MiveNia.Data.Ares.ListContainers.LoadableMode.DisplayOnly, null);
            ListContainer.Attributes.Title = ResourceStrings.OpportunityLookup;
        }

        public override void FillView(BOSummaryView view, int position)
        {
            var opportunity = _listContainer.GetAt(position) as OpportunityLookup;

            // Rows that are not opportunity lookup records, or that are new, are drawn by the base
            // list instead.
            if (opportunity == null || opportunity.IsNew)
            {
                base.FillView(view, position);
                return;
            }

            view.Title = opportunity.Vals.Opportunity_Number;
            view.Caption = string.IsNullOrWhiteSpace(opportunity.Vals.Sales_Person_ID)
                ? "(" + ResourceStrings.NoSalesPersonLowercase + ")"
                : opportunity.Vals.Sales_Person_ID;
            // Shows at least two and at most five decimals, with group separators from the current
            // culture: 1234.5 shows as 1,234.50 and 12.3456789 as 12.34568.
            view.SuppTop = opportunity.Vals.Total.ToString("#,##0.00###");
            view.SuppBot = opportunity.Vals.Opportunity_Status;
        }
    }
}
