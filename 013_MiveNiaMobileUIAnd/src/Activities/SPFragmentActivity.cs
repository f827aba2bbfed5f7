using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.AppCompat.App;
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Favorites;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.Fragments;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Activities
{
    /// <summary>
    /// Base of the app's screens. Subclasses put their views and fragments in _mainContents, which
    /// sits in a loading frame under the slide menu. The action bar's Menu button opens the slide
    /// menu: the screen's own groups (GetMenuCategories), favorites, recent cards and the modules
    /// the user may open.
    /// </summary>
    public abstract class SPFragmentActivity : AppCompatActivity, IMenuable
    {
        private const string UID_KEY = "SPFragmentActivity.UID";
        private const string MAIN_CONTENTS_KEY = "SPFragmentActivity.MainContents";
        private const string SLIDE_MENU_TAG = "SlideMenu";

        protected LinearLayout _mainContents;
        private LoadingFrame _loadingFrame;
        private FrameLayout _menuFrame;
        private SlideMenu _slideMenu;
        private const int EntryRequest = 900;
        private Type _entryModule;
        /// <summary>
        /// The action bar buttons this screen handles, as registered while the bar is built.
        /// </summary>
        protected readonly List<ActionBarCallbacks> RegisteredActionBarIndexes = new List<ActionBarCallbacks>();

        /// <summary>
        /// Identifies this screen across recreation: fragment tags are built from it.
        /// </summary>
        public string UID { get; private set; }

        public bool Loading
        {
            get { return _loadingFrame.Loading; }
            set { _loadingFrame.Loading = value; }
        }

        /// <summary>
        /// What analytics reports as the screen when this activity resumes.
        /// </summary>
        protected virtual object CurrentAnalyticsScreen => this;

        /// <summary>
        /// The favorite this screen offers to add to the slide menu; null offers none.
        /// </summary>
        protected virtual Favorite Fav => null;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // A recreated screen keeps its UID and container id, so restored fragments find
            // their tags and their container again.
            UID = bundle?.GetString(UID_KEY) ?? Guid.NewGuid().ToString();
            var mainContentsId = bundle?.GetInt(MAIN_CONTENTS_KEY) ?? 0;

            _mainContents = new LinearLayout(this)
            {
                Id = mainContentsId != 0 ? mainContentsId : AndroidUtils.GetViewId(),
                Orientation = Orientation.Vertical,
                LayoutParameters = LayoutParamsFactory.New(true, true)
            };
            _loadingFrame = new LoadingFrame(this, _mainContents);
            _menuFrame = new FrameLayout(this)
            {
                Id = AndroidUtils.GetViewId(),
                LayoutParameters = LayoutParamsFactory.New(true, true),
                Visibility = ViewStates.Gone
            };

            var root = new FrameLayout(this) { LayoutParameters = LayoutParamsFactory.New(true, true) };
            root.AddView(_loadingFrame);
            root.AddView(_menuFrame);
            SetContentView(root);

            SupportActionBar?.SetDisplayHomeAsUpEnabled(true);
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutString(UID_KEY, UID);
            outState.PutInt(MAIN_CONTENTS_KEY, _mainContents.Id);
        }

        /// <summary>
        /// Set once OnDestroy ran, so late callbacks can leave the screen alone.
        /// </summary>
        public bool Destroyed { get; private set; }

        protected override void OnDestroy()
        {
            Destroyed = true;
            base.OnDestroy();
        }

        protected override void OnResume()
        {
            base.OnResume();
            AnalyticsController.Instance.LogScreenView(CurrentAnalyticsScreen);
        }

        #region Action bar

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            RegisteredActionBarIndexes.Clear();
            ConfigureActionBarItems(menu);
            return true;
        }

        /// <summary>
        /// Adds the screen's action bar buttons; by default only the Menu button.
        /// </summary>
        protected virtual void ConfigureActionBarItems(IMenu menu)
        {
            RegisterActionBarItems(ActionBarCallbacks.Menu);
            AddMenuButton(menu, ActionBarCallbacks.Menu, ResourceControls.Menu, -1, true);
        }

        protected void RegisterActionBarItems(params ActionBarCallbacks[] callbacks)
        {
            RegisteredActionBarIndexes.AddRange(callbacks.Except(RegisteredActionBarIndexes).ToList());
        }

        /// <summary>
        /// Adds a button whose item id is the callback's value; an icon id of -1 shows the title.
        /// </summary>
        protected IMenuItem AddMenuButton(IMenu menu, ActionBarCallbacks callback, string title, int iconResourceId, bool showAsAction)
        {
            var item = menu.Add(0, (int)callback, (int)callback, title);
            if (iconResourceId > 0)
                item.SetIcon(iconResourceId);
            item.SetShowAsAction(showAsAction ? ShowAsAction.Always : ShowAsAction.Never);
            return item;
        }

        protected bool IsRegisteredCallback(IMenuItem item, ActionBarCallbacks callback)
        {
            return RegisteredActionBarIndexes.Contains(callback) && item.ItemId == (int)callback;
        }

        /// <summary>
        /// Rebuilds the action bar buttons, e.g. after the shown page changed.
        /// </summary>
        protected void ResetActionBar()
        {
            InvalidateOptionsMenu();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (IsRegisteredCallback(item, ActionBarCallbacks.Menu))
            {
                if (_slideMenu == null)
                    ShowMenu();
                else
                    HideMenu();
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        public override bool OnSupportNavigateUp()
        {
            OnBackPressed();
            return true;
        }

        #endregion Action bar

        #region Slide menu

        public void ShowMenu()
        {
            _slideMenu = new SlideMenu();
            GetMenuCategories().ForEach(_slideMenu.AddGroup);

            _menuFrame.Visibility = ViewStates.Visible;
            var tx = SupportFragmentManager.BeginTransaction();
            tx.Replace(_menuFrame.Id, _slideMenu, SLIDE_MENU_TAG);
            tx.Commit();
        }

        public void HideMenu()
        {
            if (_slideMenu == null)
                return;

            var tx = SupportFragmentManager.BeginTransaction();
            tx.Remove(_slideMenu);
            tx.Commit();
            _slideMenu = null;
            _menuFrame.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// The slide menu's groups: favorites (with adding or removing this screen's Fav), recent
        /// cards, the modules the user may open and the settings. Screens add their own groups in front.
        /// </summary>
        public virtual List<MenuItemGroup> GetMenuCategories()
        {
            var categories = new List<MenuItemGroup>();

            var favorites = new MenuItemGroup(ResourceControls.Favorites);
            var fav = Fav;
            if (fav != null && FavoritesController.HasFavorite(fav))
            {
                favorites.AddItem(ResourceControls.RemoveFavorite, -1, () =>
                {
                    FavoritesController.Favorites.RemoveAll(f => f.GetType() == fav.GetType() && f.Equals(fav));
                    FavoritesController.SaveFavorites();
                });
            }
            else if (fav != null)
            {
                favorites.AddItem(ResourceControls.AddFavorite, -1, () =>
                {
                    FavoritesController.Favorites.Add(fav);
                    FavoritesController.SaveFavorites();
                });
            }
            foreach (var favorite in FavoritesController.Favorites.ToList())
                favorites.AddItem(favorite.GetTitle(), -1, () => FavoritesController.LaunchFavorite(this, favorite));
            if (favorites.Items.Any())
                categories.Add(favorites);

            var recents = new MenuItemGroup(ResourceControls.Recent);
            foreach (var recent in RecentsController.Recents.ToList())
                recents.AddItem(recent.GetTitle(), -1, () => FavoritesController.LaunchFavorite(this, recent));
            if (recents.Items.Any())
                categories.Add(recents);

            var navigation = new MenuItemGroup(ResourceControls.Navigation);
            foreach (var module in Mappings.GetAllAccessibleTypes(Mappings.MappingType.Navigation))
            {
                var attribute = ModuleAttribute.Get(module);
                navigation.AddItem(attribute.GetDisplayName(null), attribute.SlideMenuIconResourceID, () => StartActivity(new Intent(this, module)));
            }
            categories.Add(navigation);

            var entry = new MenuItemGroup(ResourceControls.Entry);
            foreach (var module in Mappings.GetAllAccessibleTypes(Mappings.MappingType.Entry))
            {
                var attribute = ModuleAttribute.Get(module);
                entry.AddItem(attribute.GetDisplayName(null), attribute.EditMenuIconResourceID, () => { _entryModule = module; StartActivityForResult(new Intent(this, module), EntryRequest); });
            }
            if (entry.Items.Any())
                categories.Add(entry);

            // The app's own settings, the accessories (printer, scanner) and the stored errors.
            var settings = new MenuItemGroup(ResourceControls.Settings);
            settings.AddItem(ResourceControls.Settings, Resource.Drawable.appbar_settings, () => StartActivity(new Intent(this, typeof(EditLists.SettingsEditActivity))));
            settings.AddItem(ResourceControls.AccessorySettingsTitle, -1, () => StartActivity(new Intent(this, typeof(Accessories.AccessorySettingsActivity))));
            settings.AddItem(ResourceStrings.Errors, -1, () => StartActivity(new Intent(this, typeof(Exceptions.ExceptionListActivity))));
            // Outside the demo: push the offline changes and go online, or (where the user may) download the offline database and go offline.
            if (!Core.Framework.App.IsDemo && Core.Framework.App.IsOffline)
                settings.AddItem(ResourceControls.GoOnline, -1, () => new Sync.SyncToOnlineHelper(this).PromptSync(ResourceMessages.PushChangesToServerAndGoOnline, ResourceMessages.PromptToSyncAndGoOnline));
            else if (!Core.Framework.App.IsDemo && PresenterLogic.Sync.Synchronization.CanGoOffline)
                settings.AddItem(ResourceControls.GoOffline, -1, () => new Sync.SyncToOfflineHelper(this, setOfflineOnFinish: true).PromptGoOffline());
            categories.Add(settings);

            return categories;
        }

        /// <summary>
        /// The record an entry screen of the slide menu hands back (its "IDs") opens in the
        /// entry module's card.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Android.App.Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            var card = _entryModule == null ? null : ModuleAttribute.Get(_entryModule).CardHostType;
            if (requestCode == EntryRequest && resultCode == Android.App.Result.Ok && card != null && data?.GetStringArrayExtra("IDs") != null)
                this.LaunchCard(card, true, data.GetStringArrayExtra("IDs"));
        }

        #endregion Slide menu

        #region Back and logout

        /// <summary>
        /// Lets a screen handle back itself; true means handled, so the screen stays.
        /// </summary>
        protected virtual bool OnBack()
        {
            return false;
        }

        public override void OnBackPressed()
        {
            // An open slide menu closes first.
            if (_slideMenu != null)
            {
                HideMenu();
                return;
            }

            if (OnBack())
                return;

            base.OnBackPressed();
        }

        /// <summary>
        /// Asks before logging out; yes returns to the login screen and closes the screens above it.
        /// </summary>
        protected void OnLogout()
        {
            MessageBuilder.ShowMessage(this, ResourceControls.LogOut, ResourceMessages.LogoutPrompt, MessageBuilder.MessageType.Question,
                ResourceControls.Yes, () =>
                {
                    var intent = new Intent(this, typeof(LoginActivity));
                    intent.AddFlags(ActivityFlags.ClearTop);
                    StartActivity(intent);
                    Finish();
                },
                ResourceControls.No);
        }

        #endregion Back and logout

        /// <summary>
        /// Takes the focus off a field and hides the keyboard it opened.
        /// </summary>
        public void ClearKeyboardFocus(View view)
        {
            view.ClearFocus();
            var imm = (InputMethodManager)GetSystemService(InputMethodService);
            imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.None);
        }
    }
}
