/*
 * Base for tabbed lookup screens whose tabs may hold searchable list fragments. OnCreate picks the
 * starting tab from the intent or saved state, links searchable tabs so a search in the selected
 * tab is copied into the others, and selects that tab. The selected tab also supplies the screen's
 * favorite and extra menu categories, and there is nothing to save or cancel.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using MiveNia.Mobile.PresenterLogic.Args;
using MiveNia.Mobile.PresenterLogic.Favorites;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.Fragments;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Activities
{
    public abstract class LookupCard : TabCard
    {
        /// <summary>
        /// Intent extra key; when false the options menu is suppressed.
        /// </summary>
        public const string SHOULD_SHOW_MENU_TAG = "SHOULD_SHOW_MENU_TAG";

        private bool _shouldShowMenu;

        /// <summary>
        /// Yields a favorite only when the selected tab holds a list fragment whose favorite is a
        /// ListFavorite, stamping the current tab index into it; otherwise null.
        /// </summary>
        protected override Favorite Fav
        {
            get
            {
                var tabFrag = _selectedTab.Contents;

                if (tabFrag is BOListFrag)
                {
                    var listCard = tabFrag as BOListFrag;

                    var fav = listCard.GetFavorite();

                    if (fav is ListFavorite)
                    {
                        ((ListFavorite)fav).SelectedTabIndex = _selectedTabIndex;
                        return fav;
                    }
                }

                return null;
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            _cancellationTokenSource = new CancellationTokenSource();
            base.OnCreate(bundle);
            UpdateScreen();
            if (!CardTabs.Any())
            {
                return;
            }

            // The intent's index is overridden by saved state and reset to 0 when out of range,
            // e.g. a saved lastTab of 5 with 3 tabs opens tab 0.
            _selectedTabIndex = Intent.GetIntExtra("SelectedTabIndex", 0);
            if (bundle != null)
                _selectedTabIndex = bundle.GetInt("lastTab");

            if (_selectedTabIndex >= CardTabs.Count)
            {
                _selectedTabIndex = 0;
            }

            if (Intent.HasExtra("SortString") && CardTabs[_selectedTabIndex].Contents is BOListFrag)
            {
                var sortString = Intent.GetStringExtra("SortString");
                if (!string.IsNullOrWhiteSpace(sortString))
                {
                    (CardTabs[_selectedTabIndex].Contents as BOListFrag).ListContainer.SortString = sortString;
                }
            }

            // Removing before adding keeps each handler attached once.
            CardTabs.Where(tab => IsTabSearchable(tab)).Select(tab => tab.Contents as BOListFrag).ToList().ForEach(frag =>
            {
                frag.PreSearch -= OnPreSearch;
                frag.PreSearch += OnPreSearch;
            });

            SelectTab(CardTabs[_selectedTabIndex]);
            // When there are no tabs OnCreate returns earlier, so this stays false and the menu is
            // hidden.
            _shouldShowMenu = Intent.GetBooleanExtra(SHOULD_SHOW_MENU_TAG, true);
        }

        protected override void OnDestroy()
        {
            CardTabs.Where(tab => IsTabSearchable(tab)).Select(tab => tab.Contents as BOListFrag).ToList().ForEach(frag =>
            {
                frag.PreSearch -= OnPreSearch;
            });

            base.OnDestroy();
        }

        public bool IsTabSearchable(Tab tab)
        {
            return tab.Contents is BOListFrag &&
                (tab.Contents as BOListFrag).ListContainer.AllowsSearching;
        }

        public void OnPreSearch(object sender, SearchEventArgs args)
        {
            // Only a search from the selected tab is mirrored, so searches the mirroring starts in
            // other tabs do not spread further.
            if (sender == _selectedTab.Contents)
            {
                CardTabs.Where(tab => tab.Contents != sender && IsTabSearchable(tab))
                    .Select(tab => tab.Contents as BOListFrag).ToList().ForEach(frag =>
                    {
                        frag.SearchBar.Query = args.Query;
                        frag.ListContainer.Search(args.Query, true);
                    });
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // Short-circuit: when the menu is disabled the base menu is never built.
            return _shouldShowMenu && base.OnCreateOptionsMenu(menu);
        }

        public override List<MenuItemGroup> GetMenuCategories()
        {
            var categories = base.GetMenuCategories();
            if (_selectedTab != null && _selectedTab.Contents is IMenuable)
            {
                categories.AddRange((_selectedTab.Contents as IMenuable).GetMenuCategories());
            }
            return categories;
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            OverridePendingTransition(Resource.Animation.abc_slide_in_bottom, Resource.Animation.abc_slide_out_left);
        }

        /// <summary>
        /// Lookup screens have nothing to save or cancel.
        /// </summary>
        public override bool PerformSave()
        {
            return false;
        }

        public override Task CancelChangesAsync()
        {
            return Task.CompletedTask;
        }
    }
}
