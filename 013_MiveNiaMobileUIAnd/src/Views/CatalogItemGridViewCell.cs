/*
 * Turns a grid cell into a tappable catalog entry: a tap on the cell or on its image raises
 * OnClickHandler, carrying the cell's Tag cast to int. On a cell tap the base class's own handling
 * runs first.
 */
using System;
using Android.Content;
using Android.Views;
using MiveNia.Mobile.UI.And.Fragments.SalesDocuments;

namespace MiveNia.Mobile.UI.And.Views
{
    public class CatalogItemGridViewCell : ItemGridViewCell
    {
        public event EventHandler<SelectedCatalogItemEventArgs> OnClickHandler;

        public CatalogItemGridViewCell(Context c)
            : base(c)
        {
            Clickable = true;
            // The description label is made non-clickable so it does not take taps meant for the
            // cell's listener.
            _lblItemDescription.Clickable = false;

            SetOnClickListener(this);
        }

        public CatalogItemGridViewCell(Context context, bool noHighlight)
            : this(context)
        {
            if (noHighlight)
            {
                RemoveSelectionHighlight();
            }
        }

        public override void OnClick(View v)
        {
            base.OnClick(v);

            // The check on v skips clicks from other views; Tag must hold an int or the cast
            // throws.
            if (v == this && OnClickHandler != null)
            {
                OnClickHandler(this, new SelectedCatalogItemEventArgs((int)Tag));
            }
        }

        protected override void ImgViewItemOnClick(object sender, EventArgs eventArgs)
        {
            if (OnClickHandler != null)
            {
                OnClickHandler(this, new SelectedCatalogItemEventArgs((int)Tag));
            }
        }
    }
}
