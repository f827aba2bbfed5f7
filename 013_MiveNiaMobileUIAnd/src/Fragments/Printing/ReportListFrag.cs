/*
 * Lists system reports for the user to pick from. DefineListContainer creates a report list
 * container that loads from local data and sets its title. FillView shows each row's report name,
 * category and type. Rows that are not an existing SystemReport are left to the base rendering.
 */
using MiveNia.Core.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.Printing
{
    using Android.Runtime;
    using MiveNia.Data.Ares.ListContainers;

    [Module(Title = "Reports")]
    [Preserve]
    public class ReportListFrag : BOListFrag
    {
        [Preserve]
        public ReportListFrag() : base() { }

        protected override void DefineListContainer()
        {
            _listContainer = new ReportDataPullerListContainer();
            _listContainer.Init(loadMode: LoadableMode.LocalContainerLoads);
            ListContainer.Attributes.Title = ResourceStrings.ChooseAReport;
        }

        public override void FillView(BOSummaryView view, int position)
        {
            var summaryName = _listContainer.GetAt(position) as SystemReport;

            // The as-cast yields null for rows that are not SystemReport. Those rows, and new
            // unsaved reports, fall through to base.FillView.
            if (summaryName != null && !summaryName.IsNew)
            {
                view.Title = summaryName.Vals.Report_Name;
                view.Caption = summaryName.Vals.Category;
                view.SuppBot = summaryName.Vals.Report_Type;
                return;
            }

            base.FillView(view, position);
        }
    }
}
