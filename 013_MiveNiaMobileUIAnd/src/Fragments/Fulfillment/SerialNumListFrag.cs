/*
 * Single-selection list of inventory serial numbers loaded incrementally; each row shows the
 * serial number with its bin as the description.
 */
using Android.Runtime;
using Android.Widget;
using MiveNia.Core;
using MiveNia.Core.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.ListContainers;

namespace MiveNia.Mobile.UI.And.Fragments.Fulfillment
{
    [Module(Title = "SerialNumbers")]
    [Preserve]
    public class SerialNumListFrag : SimpleSelectionDataPullerBOListFrag
    {
        [Preserve]
        public SerialNumListFrag()
        {
        }

        protected override void DefineListContainer()
        {
            _listContainer = new SerialNumDataPullerListContainer();
            _listContainer.Init(null, null, true, LoadableMode.Incremental, null, false);
        }
        
        protected override void FillView(ViewHolder view, int position)
        {
            InventorySerialNum sn = (InventorySerialNum)ListContainer.GetAt(position);

            // Null or new items are drawn by the base class.
            if (sn != null && !sn.IsNew)
            {
                view.LblValue.Text = sn.Vals.Serial_Num;
                view.LblDescription.Text = sn.Vals.Bin;
            }
            else
            {
                base.FillView(view, position);
            }
        }
    }
}
