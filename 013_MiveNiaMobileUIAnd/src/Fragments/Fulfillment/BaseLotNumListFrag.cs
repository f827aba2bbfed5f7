/*
 * Adds a quantity selector to the top of a list fragment's header: a caption, an editable decimal
 * field and increase/decrease buttons. Every change, whether typed then confirmed with Done, left
 * by losing focus, or stepped by a button, goes through QtySelected, which clamps to the range
 * from InitQuantities, rounds, rewrites the field and raises PropertyChanged. Button and editor
 * handlers are attached in OnStart and removed in OnStop. Until InitQuantities runs, the minimum
 * and maximum are both zero, so any value set is clamped to 0.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Text.Method;
using Android.Graphics;
using MiveNia.Mobile.Localization.Device.PCL;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Fragments.Fulfillment
{
    public abstract class BaseLotNumListFrag : BOListFrag, View.IOnFocusChangeListener, INotifyPropertyChanged
    {
        /// <summary>
        /// Shows up to five decimals and drops trailing zeros, so 2.50 shows as "2.5" and 0 shows
        /// as "0".
        /// </summary>
        private const string QTY_SELECTED_FORMAT = "####0.#####";

        private decimal _minQty;
        private decimal _maxQty;
        private int _numDecimals;

        private View _viewQty;
        private EditText _txtQty; 
        private Button _btnInc, _btnDec;

        public event PropertyChangedEventHandler PropertyChanged;

        #region Quantity Selector

        private decimal _qtySelected;
        public decimal QtySelected
        {
            get { return _qtySelected; }
            set
            {
                // Clamping comes before rounding; with two decimals, a minimum of 0.01 and a
                // maximum of 10, an input of 12 becomes 10 and 0.004 becomes 0.01.
                if (value < _minQty)
                    _qtySelected = _minQty;
                else if (value > _maxQty)
                    _qtySelected = _maxQty;
                else
                    _qtySelected = value;

                _qtySelected = Math.Round(_qtySelected, _numDecimals);

                // The field is null until OnActivityCreated, so an earlier set only stores the
                // value, and OnActivityCreated writes it into the field later.
                if (_txtQty != null)
                    _txtQty.Text = _qtySelected.ToString(QTY_SELECTED_FORMAT); 

                RaisePropertyChanged();
            }
        }

        protected virtual string QtyCaption
        {
            get { return ResourceStrings.COL_QUANTITY; }
        }

        public void InitQuantities(decimal defaultQuantity, decimal maxQuantity, int numDecimals)
        {
            _maxQty = maxQuantity;
            _numDecimals = numDecimals;

            // The minimum is one step in the last decimal place: two decimals give 1 / 10^2 =
            // 0.01, and zero decimals give 1.
            if (_numDecimals > 0)
                _minQty = (decimal)(1 / Math.Pow(10, _numDecimals));
            else
                _minQty = 1;

            // Assigned last, so the default is clamped and rounded against the range and precision
            // just set.
            QtySelected = defaultQuantity;
        }

        public override void OnActivityCreated(Bundle bundle)
        {
            base.OnActivityCreated(bundle);

            var layoutInflater = LayoutInflater.From(Activity);
            // Not attached on inflation, because it is inserted into Header explicitly below.
            _viewQty = layoutInflater.Inflate((int)Resource.Layout.QuantitySelectParts, _llContents, false);

            var viewQtyName = _viewQty.FindViewById<TextView>(Resource.Id.quantity_select_value_name);
            _txtQty = _viewQty.FindViewById<EditText>(Resource.Id.quantity_select_value);
            _btnInc = _viewQty.FindViewById<Button>(Resource.Id.quantity_select_increase);
            _btnDec = _viewQty.FindViewById<Button>(Resource.Id.quantity_select_decrease);

            viewQtyName.Text = QtyCaption;
            _txtQty.Text = QtySelected.ToString(QTY_SELECTED_FORMAT); 
            _txtQty.KeyListener = new DecimalNumberKeyListener();
            _txtQty.OnFocusChangeListener = this; 
            _btnInc.Background = _btnDec.Background = _llContents.Background;

            var viewDivider = new View(Activity);
            viewDivider.SetBackgroundColor(Color.Black);
            viewDivider.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, 1);

            // Indexes 0 and 1 put the selector and a one-pixel black divider ahead of any existing
            // header content.
            Header.AddView(_viewQty, 0);
            Header.AddView(viewDivider, 1);
        }

        public override void OnStart()
        {
            base.OnStart();
            HookQuantityEditEvents();
        }

        public override void OnStop()
        {
            base.OnStop();
            UnhookQuantityEditEvents();
        }

        private void HookQuantityEditEvents()
        {
            // Removing first means a second OnStart without an OnStop does not attach the handlers
            // twice; removing a handler that is not attached does nothing.
            UnhookQuantityEditEvents();
            _btnInc.Click += BtnIncClick;
            _btnDec.Click += BtnDecClick;
            _txtQty.EditorAction += TxtQtyOnEditorAction;
        }

        private void UnhookQuantityEditEvents()
        {
            _btnInc.Click -= BtnIncClick;
            _btnDec.Click -= BtnDecClick;
            _txtQty.EditorAction -= TxtQtyOnEditorAction;
        }

        private void TxtQtyOnEditorAction(object sender, TextView.EditorActionEventArgs args)
        {
            if (args.ActionId == Android.Views.InputMethods.ImeAction.Done)
                SetQtySelected(_txtQty.Text);

            // Not marking the action handled leaves the default Done behaviour in place.
            args.Handled = false;
        }

        /// <summary>
        /// Losing focus commits typed text that was never confirmed with Done.
        /// </summary>
        public void OnFocusChange(View v, bool hasFocus)
        {
            if (!hasFocus)
                SetQtySelected(_txtQty.Text);
        }

        private void BtnIncClick(object sender, System.EventArgs e)
        {
            _viewQty.RequestFocus();

            decimal qtyInEdit;
            // Steps from the text now in the field, so an uncommitted entry counts: typing 4 and
            // pressing increase gives 5, before clamping. Unparseable text steps from the stored
            // value instead.
            if (decimal.TryParse(_txtQty.Text, out qtyInEdit))
                QtySelected = qtyInEdit + 1;
            else
                QtySelected = QtySelected + 1;
        }

        private void BtnDecClick(object sender, System.EventArgs e)
        {
            _viewQty.RequestFocus();

            decimal qtyInEdit;
            if (decimal.TryParse(_txtQty.Text, out qtyInEdit))
                QtySelected = qtyInEdit - 1;
            else
                QtySelected = QtySelected - 1;
        }

        /// <summary>
        /// Text that does not parse, such as an empty field, leaves the value unchanged and puts
        /// the last valid value back into the field.
        /// </summary>
        private void SetQtySelected(string strQuantity)
        {
            decimal quantity;
            if (decimal.TryParse(strQuantity, out quantity))
                QtySelected = quantity;
            else
            {
                if (_txtQty != null)
                    _txtQty.Text = QtySelected.ToString(QTY_SELECTED_FORMAT); 
            }
        }

        /// <summary>
        /// CallerMemberName supplies "QtySelected" when this is called from that setter.
        /// </summary>
        private void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
