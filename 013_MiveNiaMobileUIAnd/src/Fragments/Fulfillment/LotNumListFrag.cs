/*
 * Lists inventory lot numbers loaded incrementally by LotNumDataPullerListContainer, with the
 * quantity caption set to the quantity to pick. FillView shows each lot's number, available
 * quantity, bin and, when set, its expiry date.
 */
using Android.Runtime;
using Android.Views;
using MiveNia.Core;
using MiveNia.Core.Misc;
using MiveNia.Core.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.Fulfillment
{
    [Module(Title = "LotNumbers")]
    [Preserve]
    public class LotNumListFrag : BaseLotNumListFrag
    {
        protected override string QtyCaption => ResourceStrings.QtyToPick;

        /// <summary>
        /// The empty public constructor, kept by Preserve, is what Android uses when it recreates
        /// the fragment.
        /// </summary>
        [Preserve]
        public LotNumListFrag()
        {
        }
        
        protected override void DefineListContainer()
        {
            _listContainer = new LotNumDataPullerListContainer();
            _listContainer.Init(null, null, true, LoadableMode.Incremental, null, false);
        }
        
        public override void FillView(BOSummaryView view, int position)
        {
            InventoryLotNum lotNum = (InventoryLotNum)ListContainer.GetAt(position);

            // Null or new lots fall back to the base rendering.
            if (lotNum != null && !lotNum.IsNew)
            {
                view.Title = lotNum.Vals.Lot_Num;
                view.SuppTop = lotNum.Vals.Qty_Available.ToString("#,##0.#####");
                view.Caption = lotNum.Vals.Bin;

                // A default expiry date leaves the bottom line empty rather than showing a
                // placeholder date.
                if (!Utils.IsDefaultDate(lotNum.Vals.Expiration_Date))
                {
                    view.SuppBot = ResourceStrings.ExpDate + " " + lotNum.Vals.Expiration_Date.ToShortDateString();
                }
                else
                {
                    view.SuppBot = string.Empty;
                }
            }
            else
            {
                base.FillView(view, position);
            }
        }
   }
}
