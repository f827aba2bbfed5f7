/*
 * Fills a reused grid cell from either a quick-pick category or a quick-pick item. Any other type
 * leaves the previous content in place. A category turns the whole cell into one refresh button
 * and hides the quantity and add controls. An item restores the image and description handlers and
 * shows the quantity, step and add controls. Quantity edits, steps and the add toggle are written
 * to the data source under the stored _quickPickID, together with the base cell's item number and
 * id.
 */
using System;

using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Text;

using MiveNia.Mobile.PresenterLogic.Holders;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.Views
{
    public class QuickPickGridViewCell : ItemGridViewCell
    {
        /// <summary>
        /// Unique id of the holder last used to populate this cell. Every data-source call below
        /// passes it so that changes reach the right quick-pick entry.
        /// </summary>
        private string _quickPickID;

        public QuickPickGridViewCell(Context c) : base(c)
        {
        }

        public override void Populate(object item, bool addEnabled)
        {
            if (item is QuickPickCategoryHolder)
            {
                PopulateWithQuickPickCategoryHolder(item as QuickPickCategoryHolder);
            }
            else if (item is QuickPickItemHolder)
            {
                PopulateWithQuickPickItemHolder(item as QuickPickItemHolder, addEnabled);
            }
        }

        void PopulateWithQuickPickCategoryHolder(QuickPickCategoryHolder holder)
        {
            //Only want the refresh action
            Click -= _onClickHandler;
            _imgViewItem.Click -= _onClickHandler;
            _lblItemDescription.Click -= _onClickHandler;
            _imgViewItem.Click -= ImgViewItemOnClick;
            _lblItemDescription.Click -= LblItemDescriptionOnClick;

            // A new delegate replaces the field only after the old one is detached. If the order
            // were reversed, the old delegate could never be removed.
            _onClickHandler = delegate { holder.RefreshAction(); };
            Click += _onClickHandler;
            _imgViewItem.Click += _onClickHandler;
            _lblItemDescription.Click += _onClickHandler;

            _quickPickID = holder.UniqueID();

            _lblItemNumber.Text = holder.Name;
            // A category has no picture, so the description slot shows the localized no-image
            // text.
            _lblItemDescription.Text = ResourceStrings.NoImage;
            _lblItemShortDescription.Text = string.Empty;
            _lblItemParQuantity.Text = string.Empty;
            _txtValue.Visibility = ViewStates.Gone;
            _btnDec.Visibility = ViewStates.Gone;
            _btnInc.Visibility = ViewStates.Gone;
            _btnQuickPickEnabled.Visibility = ViewStates.Gone;
        }

        void PopulateWithQuickPickItemHolder(QuickPickItemHolder holder, bool addEnabled)
        {
            //Only want the quantity changed and quickpick add
            Click -= _onClickHandler;
            _imgViewItem.Click -= _onClickHandler;
            _imgViewItem.Click -= ImgViewItemOnClick;
            _lblItemDescription.Click -= _onClickHandler;
            _lblItemDescription.Click -= LblItemDescriptionOnClick;
            _imgViewItem.Click += ImgViewItemOnClick;
            _lblItemDescription.Click += LblItemDescriptionOnClick;

            _quickPickID = holder.UniqueID();

            _lblItemNumber.Text = holder.Item_Number;
            _lblItemDescription.Text = holder.Name;
            _lblItemShortDescription.Text = string.Empty;
            // Formats the unit line as "<unit column caption>: <default unit>".
            _lblItemParQuantity.Text = string.Format("{0}: {1}", SalesLineItem.Cols.Unit_Of_Measure.Caption, holder.Default_UOfM);
            // The checkbox is set before it becomes visible, so the cell shows the current add
            // state on first display.
            _btnQuickPickEnabled.Checked = addEnabled;
            _txtValue.Visibility = ViewStates.Visible;
            _btnDec.Visibility = ViewStates.Visible;
            _btnInc.Visibility = ViewStates.Visible;
            _btnQuickPickEnabled.Visibility = ViewStates.Visible;
        }

        protected override void QuickPickEnabledOnClick(object sender, EventArgs eventArgs)
        {
            SetQuickPickAddSource(_btnQuickPickEnabled.Checked, ItemNumber, _quickPickID, ItemId);
        }

        protected override void TxtValueOnTextChanged(object sender, TextChangedEventArgs textChangedEventArgs)
        {
            SetQtyToDataSource(Quantity, ItemNumber, _quickPickID, ItemId);
        }

        public override void OnClick(View v)
        {
            if (v == _btnDec)
            {
                // The data source returns the new quantity after adding the step, so the box shows
                // the stored value rather than a local count. For example, a quantity of 3 with
                // the decrease button sends -1 and shows the 2 that comes back.
                _txtValue.Text = IncQtyInDataSource(-1, ItemNumber, _quickPickID, ItemId).ToString();
                return;
            }

            if (v == _btnInc)
            {
                _txtValue.Text = IncQtyInDataSource(1, ItemNumber, _quickPickID, ItemId).ToString();
            }
        }
    }
}
