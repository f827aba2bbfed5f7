using System;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.UI.And.Activities.EditLists;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.Fulfillment
{
    /// <summary>
    /// Edits the quantity picked from one lot of a sales line. The line and the quantity still to
    /// pick come with the intent and bound the quantity; accepting a zero quantity, or Delete,
    /// marks the lot for deletion.
    /// </summary>
    [Module(Title = "EditFulfillment")]
    public class FulfillmentEditFrag : BOEditListFrag<FulfillmentEditHelper, SalesLineLotNum>
    {
        private SalesLineItem _lineItem;
        private decimal _qtyToPick;

        public FulfillmentEditFrag() { }

        protected override void InitAdditionalBundleInfo(Bundle bundle, SalesLineLotNum bo)
        {
            _lineItem = new SalesLineItem();
            _lineItem.Deserialize(bundle.GetString("LineItem"));
            _qtyToPick = decimal.Parse(bundle.GetString("QtyToPick"));
        }

        /// <summary>
        /// The line and quantity are handed over before the helper builds its cells, since the
        /// quantity cell is bounded by them.
        /// </summary>
        public override void InitHelper()
        {
            base.InitHelper();
            Helper.LineItem = _lineItem;
            Helper.QtyToPick = _qtyToPick;
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutString("LineItem", _lineItem.Serialize());
            outState.PutString("QtyToPick", _qtyToPick.ToString());
        }

        protected override View BuildFooter()
        {
            var footer = new LinearLayout(Activity);
            var btnDelete = new SPButton(Activity)
            {
                Text = ResourceControls.Delete,
                SPColor = Color.Orange,
                LayoutParameters = LayoutParamsFactory.New(true)
            };
            btnDelete.Click += (sender, e) =>
            {
                Helper.FinishEditing(true);
                (Activity as EditListContainerActivity)?.PerformSave();
            };
            footer.AddView(btnDelete);
            return footer;
        }

        public override bool ProcessAccept()
        {
            if (!base.ProcessAccept())
                return false;

            Helper.FinishEditing();
            return true;
        }
    }
}
