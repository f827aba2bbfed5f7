/*
 * Shows prospect lookup records as summary rows with name, number, salesperson and a historical
 * status. DefineListContainer creates the container only once, but initializes it and sets the
 * title on each call.
 */
using System;
using MiveNia.Core.Attributes;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.UI.And.Activities.Prospects;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.Prospects
{
    /// <summary>
    /// Prospect lookup; a historical prospect is marked in its row.
    /// </summary>
    [Module(Title = "Prospects")]
    [Android.Runtime.Preserve]
    public class ProspectListFrag : BOListFrag
    {
        protected override Type CardType => typeof(ProspectCard);

        [Android.Runtime.Preserve]
        public ProspectListFrag() { }

        protected override void DefineListContainer()
        {
            if (_listContainer == null)
                _listContainer = new ProspectLookupDataPullerListContainer();

            _listContainer.Init(null, null, true, LoadableMode.DisplayOnly, null);
            ListContainer.Attributes.Title = ResourceStrings.ProspectLookup;
        }

        public override void FillView(BOSummaryView view, int position)
        {
            // The direct cast requires every row to be a ProspectLookup or null; any other type
            // throws InvalidCastException.
            var prospect = (ProspectLookup)_listContainer.GetAt(position);

            // Null or new rows fall back to the base list's drawing.
            if (prospect == null || prospect.IsNew)
            {
                base.FillView(view, position);
                return;
            }

            view.Title = prospect.Vals.Prospect_Name;
            view.Caption = prospect.Vals.Prospect_Number;
            view.SuppTop = prospect.Vals.Sales_Person_ID;
            // A prospect that is not historical gets an empty status string.
            view.Status = prospect.Vals.Historical ? ResourceStrings.HistoricalInCaps : string.Empty;
        }
    }
}
