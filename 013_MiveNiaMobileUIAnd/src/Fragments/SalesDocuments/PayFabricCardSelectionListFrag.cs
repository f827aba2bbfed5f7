/*
 * Shows a list of payment cards by their account text, with a gray no-results line below it
 * whenever the card list is null or empty, and raises CardSelected with the card the user taps.
 * Reset stores the cards and rebuilds the adapter only once the fragment has an Activity.
 * Otherwise OnCreateView builds the views and adapter from whatever cards are stored at that
 * point. A tapped position indexes straight into the stored card list, which matches the adapter's
 * rows because both come from the same list in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Fragments.Generic;
using MiveNia.Module.NodusPayFabric.PayFabric;

namespace MiveNia.Mobile.UI.And.Fragments.SalesDocuments
{
    public class SelectedCatalogItemEventArgs : EventArgs
    {
        public int Position { get; private set; }

        public SelectedCatalogItemEventArgs(int pos)
        {
            Position = pos;
        }
    }

    public class PayFabricCardSelectionListFrag : ListFragment
    {
        /// <summary>
        /// Source for both the adapter rows and the click lookups; it stays null until Reset is
        /// called.
        /// </summary>
        private List<Card> _availableCards;
        private TextView _txtNoResultsFound;

        public event EventHandler<Card> CardSelected;

        /// <summary>
        /// Reset may be called before the fragment is attached: the cards are kept for
        /// OnCreateView, and the watermark update returns early until its view exists.
        /// </summary>
        public virtual void Reset(List<Card> availableCards)
        {
            _availableCards = availableCards;

            if (Activity != null)
            {
                ListAdapter = CreateAdapter();
            }
            UpdateWatermark();
        }

        public override View OnCreateView(LayoutInflater p0, ViewGroup p1, Bundle p2)
        {
            var rootLayout = new LinearLayout(Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent)
            };

            // Uses the platform list id so the ListFragment base class adopts this view as its
            // ListView.
            var listView = new ListView(Activity)
            {
                Id = Android.Resource.Id.List,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent),
                Divider = new ColorDrawable(Color.Black),
                DividerHeight = 1
            };

            ListAdapter = CreateAdapter();

            _txtNoResultsFound = new TextView(Activity)
            {
                Text = $"{ResourceMessages.NoResultsFound}",
                Gravity = GravityFlags.Center,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
            };
            _txtNoResultsFound.SetTextColor(Color.Gray);
            // The top padding equals one line's text size, so the message sits a line below the
            // list.
            _txtNoResultsFound.SetPadding(0, (int)_txtNoResultsFound.TextSize, 0, 0);

            UpdateWatermark();

            rootLayout.AddView(listView);
            rootLayout.AddView(_txtNoResultsFound);

            return rootLayout;
        }

        public override void OnStart()
        {
            base.OnStart();

            // Removing the handler before adding it keeps a single handler when OnStart runs again
            // after a stop and restart.
            ListView.ItemClick -= ListViewOnItemClick;
            ListView.ItemClick += ListViewOnItemClick;
        }

        protected void UpdateWatermark()
        {
            if (_txtNoResultsFound == null)
            {
                return;
            }

            if (_availableCards == null || !_availableCards.Any())
            {
                _txtNoResultsFound.Visibility = ViewStates.Visible;
            }
            else
            {
                _txtNoResultsFound.Visibility = ViewStates.Gone;
            }
        }

        protected virtual SelectionListAdapter CreateAdapter()
        {
            var inflater = LayoutInflater.From(Activity);
            // Each row shows the card's Account; a null card list gives the adapter a null list
            // rather than an empty one.
            return new SelectionListAdapter(inflater, _availableCards?.Select((card => card.Account))?.ToList());
        }

        private void ListViewOnItemClick(object sender, AdapterView.ItemClickEventArgs itemClickEventArgs)
        {
            OnCardSelected(_availableCards[itemClickEventArgs.Position]);
        }

        private void OnCardSelected(Card selectedCard)
        {
            CardSelected?.Invoke(this, selectedCard);
        }
    }
}
