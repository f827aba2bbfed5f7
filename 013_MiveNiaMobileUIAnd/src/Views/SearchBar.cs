/*
 * Provides a search bar that inflates its own layout, wires it up, and sends the query to a list
 * container. Search starts from the keyboard's editor action or from the search button. It calls
 * the optional pre-search handler first, then searches the list, then hides the keyboard. Cancel
 * clears the text without searching, and the settings button is hidden when the caller asks.
 */
using System;

using Android.Content;
using Android.Widget;
using Android.Graphics;
using Android.Views;
using Android.Text;

using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Data.Ares.ListContainers;

namespace MiveNia.Mobile.UI.And.Views
{
    public class SearchBar : FrameLayout
    {
        EditText _search;
        Keyboard _keyboard;

        IListContainer _listContainer;
        EventHandler _preOnSearch;

        public string Query
        {
            get => _search.Text;
            set => _search.Text = value;
        }

        public SearchBar(Android.App.Activity c, IListContainer listcontainer, EventHandler settingsOnClick, EventHandler preOnSearch, bool shouldShowSettingsButton) : base(c)
        {
            _listContainer = listcontainer;
            _preOnSearch = preOnSearch;

            _keyboard = new Keyboard(c);

            AddView(Inflate(Context, Resource.Layout.and_searchbarcontrol, null));

            FindViewById<LinearLayout>(Resource.Id.search_container).Visibility = ViewStates.Visible;

            _search = FindViewById<EditText>(Resource.Id.search);
            // The handler runs for any editor action without checking the action id.
            _search.EditorAction += (a, b) => Search();
            _search.Hint = ResourceControls.SearchText;

            var searchButton = FindViewById<Button>(Resource.Id.searchbutton);
            searchButton.Text = ResourceControls.Search.ToUpper();
            searchButton.Click += (a, b) => Search();

            // The size is set to 10 first, so the next line measures the text at a known size. The
            // result is then scaled so the label fits the button. For example, at density 2, 65 dp
            // is 130 px; with a measured width of 100 px, the size becomes 130 / 100 × 8 = 10.4.
            searchButton.TextSize = 10;
            searchButton.TextSize = ((float)((AndroidUtils.dp_to_px(c, 65)) / searchButton.Paint.MeasureText(searchButton.Text)) * 8);

            FindViewById<Button>(Resource.Id.cancel).Click += (a, b) => _search.Text = "";
            FindViewById<ImageButton>(Resource.Id.SettingsImageButton).Click += settingsOnClick;
            if (!shouldShowSettingsButton)
                FindViewById<ImageButton>(Resource.Id.SettingsImageButton).Visibility = ViewStates.Gone;
        }

        public void Search()
        {
            if (_preOnSearch != null)
                _preOnSearch(this, new EventArgs());

            // The pre-search handler has already run, so it can change state before the list
            // container receives the text. The true argument is passed to every search started
            // here.
            _listContainer.Search(_search.Text, true);
            _keyboard.Hide(_search);
        }

        public void SetSearchText(string value)
        {
            _search.Text = value;
        }
    }
}
