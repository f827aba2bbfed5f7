/*
 * Lists bins in display-only mode through a BinDataPullerListContainer. Each row shows the bin as
 * its title and the location as its caption, and rows that are not a saved Bin fall back to the
 * base class's drawing.
 */
using Android.Runtime;
using MiveNia.Core.Attributes;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.Fulfillment
{
    /// <summary>
    /// The bins of a warehouse (the caller filters on its location), to pick the bin a returned lot
    /// goes to.
    /// </summary>
    [Module(Title = "Bins")]
    [Preserve]
    public class BinListFrag : BOListFrag
    {
        [Preserve]
        public BinListFrag() { }

        protected override void DefineListContainer()
        {
            _listContainer = new BinDataPullerListContainer();
            _listContainer.Init(null, null, true, LoadableMode.DisplayOnly, null);
            // The title is set after Init.
            _listContainer.Attributes.Title = ResourceStrings.Bins;
        }

        public override void FillView(BOSummaryView view, int position)
        {
            var bin = ListContainer.GetAt(position) as Bin;
            // Null covers a position whose item is not a Bin; an unsaved bin also gets the base
            // row.
            if (bin == null || bin.IsNew)
            {
                base.FillView(view, position);
                return;
            }

            view.Title = bin.Vals.Bin;
            view.Caption = bin.Vals.Location;
        }
    }
}
