/*
 * Builds one quick-pick list row in code: an image, an item-number label, description and
 * unit-of-measure labels, a minus/plus counter around a numeric text field, and a checkbox that
 * starts hidden. Populate fills the row in one of two ways. A category row hides the counter and
 * checkbox and runs the category's RefreshAction on a tap. An item row shows them. User actions
 * leave through the three delegate properties; the increment delegate's return value is written
 * into the text field, and that change then fires the set-quantity delegate. Tablet and phone
 * layouts use different positioning rules.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

using Java.Lang;

using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Holders;
using MiveNia.Mobile.UI.And.Misc;

using Color = Android.Graphics.Color;
using Orientation = Android.Widget.Orientation;

using System;

namespace MiveNia.Mobile.UI.And.Views
{
    /// <summary>
    /// Implements View.IOnClickListener so both counter buttons share the single OnClick below,
    /// which tells them apart by reference.
    /// </summary>
    public class ItemListViewCell : FrameLayout, View.IOnClickListener
    {
        public const string CATALOG_ID = "CatalogID";
        public const string ITEM_NUMS = "ItemNumbers";
        public const string ITEM_QTYS = "Qtys";
        public const string ITEM_IDS = "IDS";
        public const string UOFMS = "UOfMs";

        /// <summary>
        /// Invoked with the parsed quantity whenever the text field changes, including changes made
        /// by OnClick and by the Quantity setter.
        /// </summary>
        public SetQtyToDataSourceDelegate SetQtyToDataSource { get; set; }
        /// <summary>
        /// Invoked by OnClick with -1 or +1; its return value becomes the displayed quantity.
        /// </summary>
        public IncQtyInDataSourceDelegate IncQtyInDataSource { get; set; }
        /// <summary>
        /// Invoked with the checkbox's checked state after the quick-pick checkbox is clicked.
        /// </summary>
        public SetQuickPickAddSourceDelegate SetQuickPickAddSource { get; set; }
        public delegate void SetShouldShowImageToDataSourceDelegate(bool val, string itemNum);

        protected TextView _lblItemNumber;
        protected TextView _lblItemShortDescription;
        protected TextView _lblItemParQuantity;
        protected EditText _txtValue;
        protected ImageView _imgViewItem;
        protected ImageButton _btnDec;
        protected ImageButton _btnInc;
        public View ViewBackground;
        protected CheckBox _btnQuickPickEnabled;
        /// <summary>
        /// The holder's UniqueID(), stored by Populate and passed as holderNum on every delegate
        /// call.
        /// </summary>
        protected string _uniqueID;
        /// <summary>
        /// Tap handler for the row and the image, kept so the next Populate can detach it; only
        /// category rows assign a new one.
        /// </summary>
        protected EventHandler _onClickHandler;

        /// <summary>
        /// Returns the quantity after applying val, and OnClick shows that number; holderNum
        /// receives _uniqueID, and itemId is 0 when omitted.
        /// </summary>
        public delegate int IncQtyInDataSourceDelegate(int val, string itemNum, string holderNum, int itemId = default(int));
        public delegate void SetQtyToDataSourceDelegate(int newQty, string itemNum, string holderNum, int itemId = default(int));
        public delegate void SetQuickPickAddSourceDelegate(bool enabled, string itemNum, string holderNum, int itemId = default(int));

        public int Quantity
        {
            get
            {
                int qty;
                // Empty text, non-numeric text and digit strings too large for int all fail
                // TryParse and read as 0; for example "" gives 0 and "12" gives 12.
                if (!int.TryParse(_txtValue.Text, out qty))
                {
                    return 0;
                }
                return qty;
            }
            set
            {
                // Setting the text raises TextChanged, so assigning Quantity also reports the
                // value through SetQtyToDataSource.
                _txtValue.Text = value.ToString();
            }
        }

        public Bitmap ItemImage
        {
            set
            {
                _imgViewItem.SetImageBitmap(value);
            }
        }

        public string ItemNumber
        {
            get
            {
                // Returns whatever the label shows, so for a category row this is the category
                // name.
                return _lblItemNumber != null ? _lblItemNumber.Text : string.Empty;
            }
        }

        public int ParQuantity { get; set; }

        /// <summary>
        /// Populate does not set this; it is passed as itemId on every delegate call.
        /// </summary>
        public int ItemId { get; set; }

        public ItemListViewCell(Context c)
            : base(c)
        {
            // Each view gets a generated Id when it is created because the RelativeLayout rules
            // below refer to sibling Ids, sometimes before that sibling is configured (the
            // counter's rule uses quickPickLayout.Id).
            var backgroundLayout = new LinearLayout(c)
            { Id = AndroidUtils.SafeGenerateViewId() };

            _btnDec = new ImageButton(c)
            { Id = AndroidUtils.SafeGenerateViewId() };

            _txtValue = new EditText(c)
            { Id = AndroidUtils.SafeGenerateViewId() };

            _btnInc = new ImageButton(c)
            { Id = AndroidUtils.SafeGenerateViewId() };

            var itemImageLayout = new LinearLayout(c)
            { Id = AndroidUtils.SafeGenerateViewId() };

            _imgViewItem = new ImageView(c)
            { Id = AndroidUtils.SafeGenerateViewId() };

            var descriptorsLayout = new RelativeLayout(c)
            { Id = AndroidUtils.SafeGenerateViewId() };

            _lblItemParQuantity = new TextView(c)
            { Id = AndroidUtils.SafeGenerateViewId() };

            var textContainerLayout = new RelativeLayout(c)
            { Id = AndroidUtils.SafeGenerateViewId() };

            _lblItemNumber = new TextView(c)
            { Id = AndroidUtils.SafeGenerateViewId() };

            var quickPickLayout = new RelativeLayout(c)
            { Id = AndroidUtils.SafeGenerateViewId() };

            _btnQuickPickEnabled = new CheckBox(c)
            { Id = AndroidUtils.SafeGenerateViewId() };

            _lblItemShortDescription = new TextView(c)
            { Id = AndroidUtils.SafeGenerateViewId() };

            var contentLayout = new RelativeLayout(c)
            { Id = AndroidUtils.SafeGenerateViewId() };

            //These are the layout paramenger over the main layout
            var mainLayoutLayoutParams = new RelativeLayout.LayoutParams(
                AndroidUtils.dp_to_px(c, 160),
                LayoutParams.WrapContent);

            // On tablets the 160dp counter sits just left of the quick-pick column; on phones it
            // is centred in the row. It is centred vertically in both cases.
            if (AndroidUtils.IsTablet(c))
            {
                mainLayoutLayoutParams.AddRule(LayoutRules.LeftOf, quickPickLayout.Id);
            }
            else
            {
                mainLayoutLayoutParams.AddRule(LayoutRules.CenterInParent);
            }

            mainLayoutLayoutParams.AddRule(LayoutRules.CenterVertical);

            backgroundLayout.LayoutParameters = mainLayoutLayoutParams;
            backgroundLayout.Orientation = Orientation.Horizontal;
            backgroundLayout.SetPadding(10, 0, 10, 0);

            //Incrementor & Decrementor

            var decButtonLayoutParams = new LinearLayout.LayoutParams(AndroidUtils.dp_to_px(c, 40), ViewGroup.LayoutParams.MatchParent);
            // The two 40dp buttons keep fixed widths (weight 0), while the text field, at weight
            // 1, takes whatever is left of the 160dp counter after 20px of side padding.
            decButtonLayoutParams.Weight = 0f;
            _btnDec.LayoutParameters = decButtonLayoutParams;
            _btnDec.SetImageResource(Resource.Drawable.incrementor_button_dec);
            _btnDec.SetBackgroundResource(AndroidUtils.LeftButtonID);

            var txtValueLayoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, AndroidUtils.dp_to_px(c, 40));
            txtValueLayoutParams.Weight = 1f;
            _txtValue.LayoutParameters = txtValueLayoutParams;
            _txtValue.Gravity = GravityFlags.Center;
            _txtValue.SetBackgroundResource(Resource.Drawable.incrementor_edit_text_background);
            // Numeric input with a Done action; text that still fails to parse, such as an empty
            // field, reads as 0 through Quantity.
            _txtValue.ImeOptions = ImeAction.Done;
            _txtValue.InputType = InputTypes.ClassNumber;
            _txtValue.SetTextColor(Color.Black);
            // The text is set before TextChanged is subscribed, so this initial "0" does not call
            // SetQtyToDataSource, which cannot yet be assigned during construction.
            _txtValue.Text = "0";

            var incButtonLayoutParams = new LinearLayout.LayoutParams(AndroidUtils.dp_to_px(c, 40), ViewGroup.LayoutParams.MatchParent);
            incButtonLayoutParams.Weight = 0f;
            _btnInc.LayoutParameters = incButtonLayoutParams;
            _btnInc.SetImageResource(Resource.Drawable.incrementor_button_inc);
            _btnInc.SetBackgroundResource(AndroidUtils.RightButtonID);

            // AddView order sets the left-to-right order in the horizontal layout: minus, value,
            // plus.
            backgroundLayout.AddView(_btnDec);
            backgroundLayout.AddView(_txtValue);
            backgroundLayout.AddView(_btnInc);

            //Item Image Section

            var itemImageLayoutParams = new RelativeLayout.LayoutParams(AndroidUtils.dp_to_px(c, 60), AndroidUtils.dp_to_px(c, 60));
            // Fixed 60x60dp image box at the left edge of the row, centred vertically.
            itemImageLayoutParams.AddRule(LayoutRules.AlignParentLeft);
            itemImageLayoutParams.AddRule(LayoutRules.CenterVertical);
            itemImageLayout.LayoutParameters = itemImageLayoutParams;

            var itemImageViewLayoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            itemImageViewLayoutParams.AddRule(LayoutRules.CenterInParent);
            _imgViewItem.LayoutParameters = itemImageViewLayoutParams;
            _imgViewItem.SetImageResource(Resource.Drawable.placeholder_item_16_9);
            _imgViewItem.ContentDescription = "Product Image";

            itemImageLayout.AddView(_imgViewItem);

            //Descriptor's Section
            var descriptionLayoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            // On tablets the description block sits left of the counter; on phones it stacks below
            // the counter.
            if (AndroidUtils.IsTablet(c))
            {
                descriptionLayoutParams.AddRule(LayoutRules.LeftOf, backgroundLayout.Id);
            }
            else
            {
                descriptionLayoutParams.AddRule(LayoutRules.Below, backgroundLayout.Id);
                descriptionLayoutParams.AddRule(LayoutRules.CenterHorizontal, backgroundLayout.Id);
            }

            descriptionLayoutParams.AddRule(LayoutRules.CenterVertical);
            descriptorsLayout.LayoutParameters = descriptionLayoutParams;

            var shortDescLayoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            if (AndroidUtils.IsTablet(c))
            {
                shortDescLayoutParams.AddRule(LayoutRules.AlignParentRight);
            }
            else
            {
                // The phone layout shrinks the text to 12sp and adds small padding to fit the
                // narrower row.
                shortDescLayoutParams.AddRule(LayoutRules.Below, descriptorsLayout.Id);
                shortDescLayoutParams.AddRule(LayoutRules.CenterHorizontal, descriptorsLayout.Id);
                _lblItemShortDescription.TextSize = 12f;
                _lblItemShortDescription.SetPadding(10, 3, 10, 3);
            }

            _lblItemShortDescription.LayoutParameters = shortDescLayoutParams;
            _lblItemShortDescription.SetTextColor(Color.Black);
            // Placeholder text; Populate replaces it with holder data, or with empty text for
            // category rows.
            _lblItemShortDescription.Text = "ITEM SHORT DESCRIPTION";

            var parQuantityDescLayoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            if (AndroidUtils.IsTablet(c))
            {
                parQuantityDescLayoutParams.AddRule(LayoutRules.AlignParentRight);
            }
            else
            {
                itemImageLayoutParams.AddRule(LayoutRules.CenterHorizontal, _lblItemShortDescription.Id);
                _lblItemParQuantity.TextSize = 12f;
                _lblItemShortDescription.SetPadding(10, 3, 10, 3);
            }

            // In both layouts the unit-of-measure label sits under the short description.
            parQuantityDescLayoutParams.AddRule(LayoutRules.Below, _lblItemShortDescription.Id);
            _lblItemParQuantity.LayoutParameters = parQuantityDescLayoutParams;
            _lblItemParQuantity.SetTextColor(Color.Black);
            _lblItemParQuantity.Text = "ITEM PAR QUANTITY";

            descriptorsLayout.AddView(_lblItemShortDescription);
            descriptorsLayout.AddView(_lblItemParQuantity);

            //Item Number section

            var textContainerLayoutLayoutParams = new RelativeLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
            textContainerLayoutLayoutParams.AddRule(LayoutRules.CenterInParent);
            textContainerLayout.LayoutParameters = textContainerLayoutLayoutParams;
            textContainerLayout.SetBackgroundColor(Color.White);
            textContainerLayout.SetPadding(1, 1, 0, 0);

            var itemNumLayoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            // On tablets the item number sits right of the image; on phones it is at the top,
            // centred, in 12sp text.
            if (AndroidUtils.IsTablet(c))
            {
                itemNumLayoutParams.AddRule(LayoutRules.RightOf, itemImageLayout.Id);
                itemNumLayoutParams.AddRule(LayoutRules.CenterVertical);
                _lblItemNumber.SetPadding(5, 10, 5, 0);
            }
            else
            {
                itemNumLayoutParams.AddRule(LayoutRules.AlignParentTop);
                itemNumLayoutParams.AddRule(LayoutRules.CenterHorizontal);
                itemNumLayoutParams.AddRule(LayoutRules.CenterVertical);
                _lblItemNumber.SetPadding(5, 12, 5, 0);
                _lblItemNumber.TextSize = 12f;
            }

            _lblItemNumber.LayoutParameters = itemNumLayoutParams;
            _lblItemNumber.SetTextColor(Color.Black);
            _lblItemNumber.SetTypeface(Typeface.Default, TypefaceStyle.Bold);
            _lblItemNumber.Text = "ITEM NUMBER";

            //QuckpickCheck layout
            var quickPickParams = new RelativeLayout.LayoutParams(AndroidUtils.dp_to_px(c, 50), ViewGroup.LayoutParams.WrapContent);
            quickPickParams.AddRule(LayoutRules.AlignParentRight);
            quickPickParams.AddRule(LayoutRules.CenterVertical);
            quickPickLayout.LayoutParameters = quickPickParams;

            var checkboxParams = new RelativeLayout.LayoutParams(AndroidUtils.dp_to_px(c, 32), AndroidUtils.dp_to_px(c, 32));
            checkboxParams.AddRule(LayoutRules.CenterInParent);

            _btnQuickPickEnabled.LayoutParameters = checkboxParams;
            _btnQuickPickEnabled.Text = string.Empty;
            // Hidden until an item row is populated; category rows keep it hidden.
            _btnQuickPickEnabled.Visibility = ViewStates.Gone;

            _btnQuickPickEnabled.SetButtonDrawable(Resource.Drawable.custom_checkbox);
            quickPickLayout.AddView(_btnQuickPickEnabled);

            //Adding the views to the text Container
            textContainerLayout.AddView(itemImageLayout);
            // The sibling rules set above (counter beside the quick-pick column, descriptions
            // beside or below the counter, number beside the image) resolve because these views
            // share this RelativeLayout.
            textContainerLayout.AddView(_lblItemNumber);
            textContainerLayout.AddView(descriptorsLayout);
            textContainerLayout.AddView(backgroundLayout);
            textContainerLayout.AddView(quickPickLayout);

            //These are the layout paramenger over the text container
            var textContainerLayoutLayoutParams2 = new RelativeLayout.LayoutParams(LayoutParams.MatchParent, AndroidUtils.dp_to_px(c, 140));
            // Fixes the row height at 140dp; the inner container fills it.
            textContainerLayoutLayoutParams2.AddRule(LayoutRules.CenterInParent);
            contentLayout.LayoutParameters = textContainerLayoutLayoutParams2;
            contentLayout.SetBackgroundColor(Color.White);
            contentLayout.SetPadding(10, 0, 0, 0);
            contentLayout.AddView(textContainerLayout);

            _txtValue.TextChanged += TxtValueOnTextChanged;
            _btnDec.SetOnClickListener(this);
            _btnInc.SetOnClickListener(this);
            _btnQuickPickEnabled.Click += QuickPickEnabledOnClick;

            AddView(contentLayout);

            RemoveSelectionHighlight();
        }

        /// <summary>
        /// Resets the cell's own background to white; the constructor calls it once as its final
        /// step.
        /// </summary>
        public void RemoveSelectionHighlight()
        {
            //Adding white selection background selector
            this.SetBackgroundColor(Color.White);
        }

        public void Populate(object item, bool addEnabled)
        {
            // A category holder is checked first. Input that is neither holder type, including
            // null, leaves the cell unchanged.
            var holder = item as QuickPickItemHolder;
            var cat = item as QuickPickCategoryHolder;

            if (cat != null)
            {
                PopulateWithQuickPickCategoryHolder(cat);
            }
            else if (holder != null)
            {
                PopulateWithQuickPickItemHolder(holder, addEnabled);
            }
        }

        private void PopulateWithQuickPickCategoryHolder(QuickPickCategoryHolder holder)
        {
            // The previous handler is removed before a new one is added, so a reused cell runs
            // only the latest category's RefreshAction when the row or image is tapped.
            this.Click -= _onClickHandler;
            _imgViewItem.Click -= _onClickHandler;
            _onClickHandler = (s, e) => holder.RefreshAction();
            this.Click += _onClickHandler;
            _imgViewItem.Click += _onClickHandler;
            _lblItemNumber.Text = holder.Name;
            _uniqueID = holder.UniqueID();
            // Category rows show only the name: the description and unit labels are cleared, and
            // the counter and checkbox are hidden.
            _lblItemShortDescription.Text = string.Empty;
            _lblItemParQuantity.Text = string.Empty;
            _txtValue.Visibility = ViewStates.Gone;
            _btnDec.Visibility = ViewStates.Gone;
            _btnInc.Visibility = ViewStates.Gone;
            _btnQuickPickEnabled.Visibility = ViewStates.Gone;
        }

        private void PopulateWithQuickPickItemHolder(QuickPickItemHolder holder, bool addEnabled)
        {
            // Removes any category tap handler left on a reused cell; item rows get no row-tap
            // action.
            this.Click -= _onClickHandler;
            _imgViewItem.Click -= _onClickHandler;
            _lblItemNumber.Text = holder.Item_Number;
            _uniqueID = holder.UniqueID();
            _lblItemShortDescription.Text = holder.Name;
            // Shows the unit-of-measure column caption followed by the holder's default unit.
            _lblItemParQuantity.Text = $"{SalesLineItem.Cols.Unit_Of_Measure.Caption}: {holder.Default_UOfM}";
            // Checkbox state comes from addEnabled. The quantity text is not reset here, so a
            // reused cell keeps its previous value until Quantity is set.
            _btnQuickPickEnabled.Checked = addEnabled;
            _txtValue.Visibility = ViewStates.Visible;
            _btnDec.Visibility = ViewStates.Visible;
            _btnInc.Visibility = ViewStates.Visible;
            _btnQuickPickEnabled.Visibility = ViewStates.Visible;
        }

        protected void QuickPickEnabledOnClick(object sender, EventArgs eventArgs)
        {
            // Sends the new checked state with the row's identifiers; ItemNumber is the label text
            // that Populate set.
            SetQuickPickAddSource.Invoke(_btnQuickPickEnabled.Checked, ItemNumber, _uniqueID, ItemId);
        }

        protected void TxtValueOnTextChanged(object sender, TextChangedEventArgs textChangedEventArgs)
        {
            // Runs on every keystroke and on programmatic changes; deleting the only digit of "5"
            // sends 0.
            SetQtyToDataSource(Quantity, ItemNumber, _uniqueID, ItemId);
        }

        public virtual void OnClick(View v)
        {
            // Compares by reference against the two counter buttons; clicks from any other view
            // are ignored.
            if (v == _btnDec)
            {
                // Example: the field shows 3 and minus is tapped, so IncQtyInDataSource(-1, …) is
                // called; if it returns 2 the text becomes "2", and TextChanged then reports 2
                // through SetQtyToDataSource.
                _txtValue.Text = IncQtyInDataSource(-1, ItemNumber, _uniqueID, ItemId).ToString();
            }
            else if (v == _btnInc)
            {
                _txtValue.Text = IncQtyInDataSource(1, ItemNumber, _uniqueID, ItemId).ToString();
            }
        }
    }
}
