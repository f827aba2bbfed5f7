/*
 * Single-selection list of returnable serial numbers loaded incrementally; each row shows only the
 * serial number.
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
    [Module(Title = "ReturnableSerialNumbers")]
    [Preserve]
    public class ReturnableSerialNumListFrag : SimpleSelectionDataPullerBOListFrag
    {
        [Preserve]
        public ReturnableSerialNumListFrag()
        {
        }

        protected override void DefineListContainer()
        {
            _listContainer = new ReturnableSerialNumDataPullerListContainer();
            _listContainer.Init(null, null, true, LoadableMode.Incremental, null, false);
        }
        
        protected override void FillView(ViewHolder view, int position)
        {
            ReturnableSerialNum sn = (ReturnableSerialNum)ListContainer.GetAt(position);

            // Null or new items are drawn by the base class.
            if (sn != null && !sn.IsNew)
            {
                view.LblValue.Text = sn.Vals.Serial_Num;
            }
            else
            {
                base.FillView(view, position);
            }
        }
    }
}
