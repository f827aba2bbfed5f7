/*
 * Builds one grid cell entirely in code. The cell shows an item's number, descriptions, par
 * quantity and an optional image above a minus/quantity/plus counter, and it reports quantity
 * changes back through caller-supplied delegates. The constructor creates every child view, sets
 * RelativeLayout and LinearLayout parameters that refer to each other by generated Ids, and then
 * attaches the event handlers. Populate fills the labels from whichever of four record types it
 * receives. Any change to the quantity text calls SetQtyToDataSource. The minus and plus buttons
 * call IncQtyInDataSource and write its returned total into the box, which then runs the
 * text-changed path again.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Lang;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Views
{
    /// <summary>
    /// The cell is a FrameLayout wrapping a RelativeLayout panel, and it serves as the click
    /// listener for both counter buttons. SetQtyToDataSource, IncQtyInDataSource and
    /// SetQuickPickAddSource are invoked without null checks. They must therefore be assigned
    /// before the quantity text changes or a counter or quick-pick control is tapped; otherwise the
    /// call throws a NullReferenceException.
    /// </summary>
    public class ItemGridViewCell : FrameLayout, View.IOnClickListener
    {
        public const string	CATALOG_ID = "CatalogID";
        public const string	ITEM_NUMS = "ItemNumbers";
        public const string ITEM_QTYS = "Qtys";
        public const string ITEM_IDS = "IDS";
        public const string UOFMS = "UOfMs";

        protected TextView _lblItemNumber;
        protected TextView _lblItemDescription;
        protected TextView _lblItemShortDescription;
        protected TextView _lblItemParQuantity;
        protected TextView _lblLoading;
        protected EditText _txtValue;
        protected ImageView _imgViewItem;
        protected Button _btnDec;
        protected Button _btnInc;
        protected RelativeLayout _cellBackground;
        /// <summary>
        /// Set only by the ItemImage setter. It decides whether tapping the description may switch
        /// the cell over to the image.
        /// </summary>
        private bool _imageExists = false;
        protected CheckBox _btnQuickPickEnabled;
        public SetQtyToDataSourceDelegate SetQtyToDataSource { get; set; }
        /// <summary>
        /// The delegate must return the resulting total after applying the step, because OnClick
        /// writes that return value straight into the quantity box.
        /// </summary>
        public IncQtyInDataSourceDelegate IncQtyInDataSource { get; set; }
        public SetQuickPickAddSourceDelegate SetQuickPickAddSource { get; set; }
        protected EventHandler _onClickHandler;

        /// <summary>
        /// Parses the counter text as an int. Empty, non-numeric or out-of-range text yields 0: for
        /// example, "" gives 0 and "12" gives 12. Setting the value rewrites the text, which raises
        /// TextChanged and so also calls SetQtyToDataSource with the new value.
        /// </summary>
        public int Quantity
        {
            get
            {
                var val = 0;
                var result = int.TryParse(_txtValue.Text, out val);
                if (!result) { return 0; }
                return val;
            }
            set{ _txtValue.Text = value.ToString();}
        }

        /// <summary>
        /// Write-only. A null bitmap clears the image and marks it absent. Assigning a bitmap does
        /// not change visibility; SetImageVisible or a tap on the description decides whether it
        /// shows.
        /// </summary>
        public Bitmap ItemImage 
        { 
            set
            {
                _imageExists = value != null;
                _imgViewItem.SetImageBitmap(value);
            }
        }

        public string ItemDescription
        {
            set { _lblItemDescription.Text = value; }
            
        }

        /// <summary>
        /// Returns whatever text the label currently displays, which Populate sets. It returns an
        /// empty string only when the label field is null.
        /// </summary>
        public string ItemNumber
        {
            get { return _lblItemNumber == null ? string.Empty : _lblItemNumber.Text; }

        }

        /// <summary>
        /// Only CatalogLineItem records set ParQuantity, and only SalesLineSearch and
        /// BareItemHolder records set ItemId. Populating with another record type therefore leaves
        /// the earlier values in place.
        /// </summary>
        public int ParQuantity { get; set; }
        public int ItemId { get; set; }
        
        /// <summary>
        /// Colors the inner 168dp panel. RemoveSelectionHighlight instead colors the outer frame
        /// around it.
        /// </summary>
        public void SetCellBackgroundColor(Color c)
        {
            _cellBackground.SetBackgroundColor(c);
        }

        public ItemGridViewCell(Context c)
            :base(c)
        {
            #region XML_CODE_REMOVAL
            // Every child gets a generated Id because the RelativeLayout rules below position
            // views by each other's Ids. The Ids must therefore exist before any rule is added.
            var wrapperLeftRight = new LinearLayout(c) { Id = AndroidUtils.SafeGenerateViewId() };
            _btnDec = new Button(c);
            _btnDec.SetTextColor(Color.ParseColor("#aba5a5"));
            _btnDec.TextSize = 22;
            _btnDec.Text = "-";
            _btnDec.Id = AndroidUtils.SafeGenerateViewId();
            
            _txtValue = new EditText(c) { Id = AndroidUtils.SafeGenerateViewId() };
            
            _btnInc = new Button(c);
            _btnInc.SetTextColor(Color.ParseColor("#aba5a5"));
            _btnInc.TextSize = 22;
            _btnInc.Text = "+";
            _btnInc.Id = AndroidUtils.SafeGenerateViewId();
            var imgViewWrapper = new LinearLayout(c) { Id = AndroidUtils.SafeGenerateViewId() };
            _imgViewItem = new ImageView(c) { Id = AndroidUtils.SafeGenerateViewId() };
            _lblLoading = new TextView(c) { Id = AndroidUtils.SafeGenerateViewId() };

            _cellBackground = new RelativeLayout(c) {Id = AndroidUtils.SafeGenerateViewId() };
            _lblItemNumber = new TextView(c) { Id = AndroidUtils.SafeGenerateViewId() };
            _btnQuickPickEnabled = new CheckBox(c) { Id = AndroidUtils.SafeGenerateViewId() };
            _lblItemShortDescription = new TextView(c) { Id = AndroidUtils.SafeGenerateViewId() };
            _lblItemDescription = new TextView(c) { Id = AndroidUtils.SafeGenerateViewId() };
            _lblItemParQuantity = new TextView(c) { Id = AndroidUtils.SafeGenerateViewId() };

            var h = new RelativeLayout(c) {Id = AndroidUtils.SafeGenerateViewId() };
            #endregion

            #region PARAMS

            //PARAMS
            var parameters = new RelativeLayout.LayoutParams(AndroidUtils.dp_to_px(c, 160), ViewGroup.LayoutParams.WrapContent);
            // The counter row is 160dp wide, centered horizontally and pinned to the bottom of the
            // panel. The par label and image area are stacked upward from it.
            parameters.AddRule(LayoutRules.CenterHorizontal); parameters.AddRule(LayoutRules.AlignParentBottom);
            wrapperLeftRight.LayoutParameters = parameters; wrapperLeftRight.Orientation = Orientation.Horizontal;
            wrapperLeftRight.SetPadding(0, 0, 0, 5);
           
            // Both buttons are a fixed 40dp with weight 0, so the quantity box, with weight 1,
            // takes whatever width remains in the 160dp row. The margin and padding values here
            // are raw pixels, unlike the widths passed through dp_to_px.
            var lpDecBtn = new LinearLayout.LayoutParams(AndroidUtils.dp_to_px(c, 40), ViewGroup.LayoutParams.MatchParent){Weight = 0f};
            lpDecBtn.SetMargins(5, 0, 5, 0);
            _btnDec.LayoutParameters = lpDecBtn;
            _btnDec.SetBackgroundResource(Resource.Drawable.Counter_Btn_UI);

            var lpValue = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent) { Weight = 1f };
            _txtValue.LayoutParameters = lpValue;
            _txtValue.Gravity = GravityFlags.Center;
            _txtValue.SetBackgroundResource(Resource.Drawable.Counter_Main);
            // The numeric input class limits the soft keyboard to digits. The initial "0" is
            // written before TextChanged is subscribed, so building the cell calls no delegate.
            _txtValue.ImeOptions = ImeAction.Done;
            _txtValue.InputType = InputTypes.ClassNumber;
            _txtValue.SetTextColor(Color.Black);
            _txtValue.Text = "0";
            
            var lpIncBtn = new LinearLayout.LayoutParams(AndroidUtils.dp_to_px(c, 40), ViewGroup.LayoutParams.MatchParent){Weight = 0f};
            lpIncBtn.SetMargins(5, 0, 5, 0);
            _btnInc.LayoutParameters = lpIncBtn;
            _btnInc.SetBackgroundResource(Resource.Drawable.Counter_Btn_UI); 

            wrapperLeftRight.AddView(_btnDec);
            wrapperLeftRight.AddView(_txtValue);
            wrapperLeftRight.AddView(_btnInc);

            var imgWrapperParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.MatchParent);
            imgWrapperParams.AddRule(LayoutRules.CenterHorizontal);
            // The image wrapper is anchored below the full description and above the par quantity
            // label, so it fills the vertical space between those two labels.
            imgWrapperParams.AddRule(LayoutRules.Below, _lblItemDescription.Id);
            imgWrapperParams.AddRule(LayoutRules.Above, _lblItemParQuantity.Id);
            imgViewWrapper.LayoutParameters = imgWrapperParams;

            var imgViewItemParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            imgViewItemParams.Gravity = GravityFlags.Center;
            _imgViewItem.LayoutParameters = imgViewItemParams;
            _imgViewItem.SetImageResource(Resource.Drawable.CatalogControl);
            _imgViewItem.ContentDescription = "Product Image";
            // The image and the loading label both start hidden. The image appears only through
            // SetImageVisible(true).
            _imgViewItem.Visibility = ViewStates.Gone;
            var lblLoadingParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            lblLoadingParams.Gravity = GravityFlags.Center;
            _lblLoading.LayoutParameters = lblLoadingParams;
            _lblLoading.ContentDescription = "Loading...";
            _lblLoading.Text = "Loading...";
            _lblLoading.Visibility = ViewStates.Gone;

            imgViewWrapper.AddView(_imgViewItem);
            imgViewWrapper.AddView(_lblLoading);

            // The panel is a fixed 168dp square centered inside the 170dp-tall outer layout. The
            // 1px padding on the panel and the outer layout leaves thin edges around it.
            var cellBackgroundParams = new RelativeLayout.LayoutParams(AndroidUtils.dp_to_px(c, 168), AndroidUtils.dp_to_px(c, 168));
            cellBackgroundParams.AddRule(LayoutRules.CenterInParent);
            _cellBackground.LayoutParameters = cellBackgroundParams;
            _cellBackground.SetBackgroundColor(Color.White);
            _cellBackground.SetPadding(1,1,0,0);

            var lblItemNumberParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            lblItemNumberParams.AddRule(LayoutRules.AlignParentLeft); lblItemNumberParams.AddRule(LayoutRules.AlignParentTop);
            _lblItemNumber.LayoutParameters = lblItemNumberParams;
            _lblItemNumber.SetPadding(5, 5, 5, 0);
            _lblItemNumber.SetTextColor(Color.Black);
            _lblItemNumber.SetTypeface(Typeface.Default, TypefaceStyle.Bold);
            _lblItemNumber.Text = "ITEM NUMBER";

            // The quick-pick checkbox is a 32dp icon in the top-right corner. It has no text and
            // starts hidden.
            var btnNoImgParams = new RelativeLayout.LayoutParams(AndroidUtils.dp_to_px(c, 32), AndroidUtils.dp_to_px(c, 32));
            btnNoImgParams.AddRule(LayoutRules.AlignParentRight); btnNoImgParams.AddRule(LayoutRules.AlignParentTop);
            _btnQuickPickEnabled.LayoutParameters = btnNoImgParams;
            _btnQuickPickEnabled.Text = string.Empty;
            _btnQuickPickEnabled.Visibility = ViewStates.Gone;
            _btnQuickPickEnabled.SetButtonDrawable(Resource.Drawable.and_icon_quickpick);


            var lblItemShortDescriptionParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            lblItemShortDescriptionParams.AddRule(LayoutRules.AlignParentLeft);
            // The labels chain downward: item number at the top left, short description below it,
            // then the full-width description below that.
            lblItemShortDescriptionParams.AddRule(LayoutRules.Below, _lblItemNumber.Id);
            _lblItemShortDescription.LayoutParameters = lblItemShortDescriptionParams;
            _lblItemShortDescription.SetPadding(5, 5, 5, 0);
            _lblItemShortDescription.SetTextColor(Color.Black);
            _lblItemShortDescription.Text = "ITEM SHORT DESCRIPTION";

            var lblItemDescriptionParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            lblItemDescriptionParams.AddRule(LayoutRules.AlignParentLeft);
            lblItemDescriptionParams.AddRule(LayoutRules.Below, _lblItemShortDescription.Id);
            _lblItemDescription.LayoutParameters = lblItemDescriptionParams;
            _lblItemDescription.SetPadding(5, 5, 5, 0);
            _lblItemDescription.SetTextColor(Color.Black);
            _lblItemDescription.Text = "ITEM DESCRIPTION";

            var lblItemParQuantityParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            lblItemParQuantityParams.AddRule(LayoutRules.AlignParentLeft);
            // The par quantity label sits directly above the counter row and centers its text
            // across the panel width.
            lblItemParQuantityParams.AddRule(LayoutRules.Above, wrapperLeftRight.Id);
            _lblItemParQuantity.LayoutParameters = lblItemParQuantityParams;
            _lblItemParQuantity.Gravity = GravityFlags.Center;

            _lblItemParQuantity.SetPadding(5, 5, 5, 0);
            _lblItemParQuantity.SetTextColor(Color.Black);
            _lblItemParQuantity.Text = "ITEM PAR QUANTITY";
           
            _cellBackground.AddView(_lblItemNumber);
            _cellBackground.AddView(_btnQuickPickEnabled);
            _cellBackground.AddView(_lblItemShortDescription);
            _cellBackground.AddView(_lblItemDescription);
            _cellBackground.AddView(_lblItemParQuantity);
            _cellBackground.AddView(imgViewWrapper);
            _cellBackground.AddView(wrapperLeftRight);

            // The outer layout spans the parent's width at 170dp high and carries the panel. It is
            // the only child added to this FrameLayout.
            var overallLayoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, AndroidUtils.dp_to_px(c, 170));
            overallLayoutParams.AddRule(LayoutRules.CenterInParent);
            h.LayoutParameters = overallLayoutParams;
            h.SetBackgroundColor(Color.White);
            h.SetPadding(1, 1, 1, 1);


            h.AddView(_cellBackground);

            #endregion
            
            #region EVENT_HANDLERS

            // Handlers are attached only after every default text is set, so construction triggers
            // none of the delegate calls.
            _imgViewItem.Click += ImgViewItemOnClick;
            _lblItemDescription.Click += LblItemDescriptionOnClick;
            _txtValue.TextChanged += TxtValueOnTextChanged;

            // Both buttons share this instance's OnClick, which tells them apart by reference.
            _btnDec.SetOnClickListener(this);
            _btnInc.SetOnClickListener(this);
            _btnQuickPickEnabled.Click += QuickPickEnabledOnClick;
            #endregion

            AddView(h);

            // Starts the outer frame white, the same state RemoveSelectionHighlight restores.
            RemoveSelectionHighlight();
        }

        public void RemoveSelectionHighlight()
        {
            SetBackgroundColor(Color.White);
        }

        /// <summary>
        /// Dispatches on the runtime type, and the first matching check wins. Any other type,
        /// including null, leaves the cell unchanged. No branch resets the quantity box, so the
        /// previous count stays until the caller sets Quantity.
        /// </summary>
        public virtual void Populate(object item, bool addEnabled)
        {
            if (item is SalesLineSearch) { PopulateWithSalesLineSearch(item as SalesLineSearch); return;}
            if (item is InventoryLookup) { PopulateWithInventoryLookup(item as InventoryLookup); return; }
            if (item is BareItemHolder) { PopulateWithBareItemHolder(item as BareItemHolder); return; }
            if (item is CatalogLineItem) { PopulateWithCatalogLineItem(item as CatalogLineItem); return; }
        }

        /// <summary>
        /// This record type has no short description or par quantity, so those labels are cleared
        /// rather than left showing a previous item's text.
        /// </summary>
        private void PopulateWithSalesLineSearch(SalesLineSearch sli)
        {
            ItemId = sli.Vals.Item_ID;
            _lblItemNumber.Text = sli.Vals.Item_Number;
            _lblItemDescription.Text = sli.Vals.Item_Description;
            _lblItemShortDescription.Text = string.Empty;
            _lblItemParQuantity.Text = string.Empty;
        }

        /// <summary>
        /// Sets only the labels. ItemId and ParQuantity keep whatever values they held before.
        /// </summary>
        private void PopulateWithInventoryLookup(InventoryLookup il)
        {
            _lblItemNumber.Text = il.Vals.Item_Number;
            _lblItemDescription.Text = il.Vals.Description;
            _lblItemShortDescription.Text = string.Empty;
            _lblItemParQuantity.Text = string.Empty;
        }

        private void PopulateWithBareItemHolder(BareItemHolder holder)
        {
            ItemId = holder.Item_Id;
            _lblItemNumber.Text = holder.Item_Num;
            _lblItemDescription.Text = holder.Item_Description;
            _lblItemShortDescription.Text = string.Empty;
            _lblItemParQuantity.Text = string.Empty;
        }

        private void PopulateWithCatalogLineItem(CatalogLineItem item)
        {
            _lblItemNumber.Text = item.Vals.Item_Number;
            _lblItemDescription.Text = item.Vals.Item_Description;
            _lblItemShortDescription.Text = item.Vals.Item_Short_Description;
            // decimal.ToInt32 truncates toward zero, so a Par_Qty of 2.75 gives ParQuantity 2; it
            // throws OverflowException for values beyond int range. The label keeps the fraction:
            // format ##0.## prints 2.75 as "2.75", 3 as "3" and 0 as "0", after the column caption
            // and a colon.
            ParQuantity = decimal.ToInt32(item.Vals.Par_Qty);
            _lblItemParQuantity.Text = string.Format("{0}: {1:##0.##}", CatalogLineItem.Cols.Par_Qty.Caption, item.Vals.Par_Qty);
        }

        /// <summary>
        /// Swaps the image with the two description labels. The item number, par label and counter
        /// stay visible either way.
        /// </summary>
        public void SetImageVisible(bool isVisible)
        {
            _imgViewItem.Visibility = isVisible ? ViewStates.Visible : ViewStates.Gone;
            _lblItemDescription.Visibility = isVisible ? ViewStates.Gone : ViewStates.Visible;
            _lblItemShortDescription.Visibility = isVisible ? ViewStates.Gone : ViewStates.Visible;
        }
        
        /// <summary>
        /// Tapping the image always switches back to the text descriptions.
        /// </summary>
        protected virtual void ImgViewItemOnClick(object sender, EventArgs eventArgs)
        {
            SetImageVisible(false);
        }
        
        protected void LblItemDescriptionOnClick(object sender, EventArgs eventArgs)
        {
            // The cell switches to the image only when ItemImage last received a non-null bitmap;
            // otherwise the tap does nothing.
            if (_imageExists)
            {
                SetImageVisible(true);
            }
        }
        
        protected virtual void QuickPickEnabledOnClick(object sender, EventArgs eventArgs)
        {
            // Sends the checkbox's new checked state, passing the item number label as both the
            // item number and the holder number.
            SetQuickPickAddSource(_btnQuickPickEnabled.Checked, _lblItemNumber.Text, _lblItemNumber.Text, ItemId);
        }
        
        protected virtual void TxtValueOnTextChanged(object sender, TextChangedEventArgs textChangedEventArgs)
        {
            // Runs on every text change, including those made by OnClick and the Quantity setter.
            // SetQtyToDataSource therefore also receives totals that IncQtyInDataSource has
            // already produced. An emptied box is reported as 0.
            SetQtyToDataSource(Quantity, _lblItemNumber.Text, _lblItemNumber.Text, ItemId);
        }


        public virtual void OnClick(View v)
        {
            // Asks the data source to apply -1 or +1, then shows the total it returns. For
            // example, a returned 4 writes "4", which triggers TxtValueOnTextChanged with Quantity
            // 4. Clicks from any other view fall through both checks and are ignored.
            if (v == _btnDec) { _txtValue.Text = IncQtyInDataSource(-1, _lblItemNumber.Text, _lblItemNumber.Text, ItemId).ToString(); return; }
            if (v == _btnInc) { _txtValue.Text = IncQtyInDataSource(1, _lblItemNumber.Text, _lblItemNumber.Text, ItemId).ToString(); return; }
        }

        /// <summary>
        /// The itemId default of 0 applies only to callers that omit it; this class always passes
        /// ItemId explicitly.
        /// </summary>
        public delegate int IncQtyInDataSourceDelegate(int val, string itemNum, string holderNum, int itemId = 0);
        public delegate void SetQtyToDataSourceDelegate(int newQty, string itemNum, string holderNum, int itemId = 0);
        public delegate void SetQuickPickAddSourceDelegate(bool enabled, string itemNum, string holderNum, int itemId = 0);
        public delegate void SetShouldShowImageToDataSourceDelegate(bool val, string itemNum);
    }
}
