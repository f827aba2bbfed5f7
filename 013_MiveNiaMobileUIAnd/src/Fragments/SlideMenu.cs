/*
 * Hosts the slide-out menu. Callers add menu groups through AddGroup, and OnCreateView hands the
 * collected groups to a SlideMenuAdapter inside a SlideMenuView. Taps and long taps on items go to
 * the adapter, and when it reports them handled, the host SPFragmentActivity hides the menu.
 * OnDestroyView clears each item's callbacks, empties the group list, detaches the handlers and
 * disposes the adapter and view, so groups must be added again before a new view.
 * GetIdForSortColumn maps a sort category to the menu item resource ID that stands for it.
 */
using System;
using System.Collections.Generic;

using Android.OS;
using Android.Views;
using Android.Widget;

using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.Views;
using AndroidX.Fragment.App;
using Object = Java.Lang.Object;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.PresenterLogic.Misc;



namespace MiveNia.Mobile.UI.And.Fragments
{
    public class SlideMenu : Fragment
    {
        /// <summary>
        /// Menu groups collected by AddGroup; this list is emptied in OnDestroyView.
        /// </summary>
        private List<MenuItemGroup> _categories;
        private SlideMenuAdapter _adapter;
        private SlideMenuView slideMenuView;

        public SlideMenu()
        {
            _categories = new List<MenuItemGroup>();
        }

        public override View OnCreateView(LayoutInflater p0, ViewGroup p1, Bundle p2)
        {
            _adapter = new SlideMenuAdapter(Activity, _categories);
            slideMenuView = new SlideMenuView(Activity);
            slideMenuView.Adapter = _adapter;

            slideMenuView.Click += OnClick;
            slideMenuView.MenuListView.ItemClick += SlideMenuItemClick;
            slideMenuView.MenuListView.ItemLongClick += SlideMenuItemLongClick;

            return slideMenuView;
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();

            // Nulls every item's click callbacks so the items no longer hold references to their
            // handlers once the view is gone.
            foreach (MenuItemGroup grp in _categories)
                foreach (MenuItem itm in grp.Items)
                {
                    itm.OnClick = null;
                    itm.OnLongClick = null;
                }

            _categories.Clear();

            slideMenuView.Adapter = null;
            slideMenuView.Click -= OnClick;
            slideMenuView.MenuListView.ItemClick -= SlideMenuItemClick;
            slideMenuView.MenuListView.ItemLongClick -= SlideMenuItemLongClick;
            _adapter.Dispose();
            _adapter = null;
            slideMenuView.Dispose();

        }

        private void SlideMenuItemLongClick(object sender, AdapterView.ItemLongClickEventArgs e)
        {
            // After OnDestroyView the adapter is null; the null check then yields false, so the
            // menu is not hidden.
            if (_adapter?.LongClickOn(e.Position) ?? false)
                OnClick(sender, new EventArgs());
        }

        private void SlideMenuItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (_adapter?.ClickOn(e.Position) ?? false)
                OnClick(sender, new EventArgs());
        }

        /// <summary>
        /// Used for taps on the menu view itself and after item clicks that the adapter reports as
        /// handled.
        /// </summary>
        public void OnClick(object sender, EventArgs e)
        {
            (Activity as SPFragmentActivity).HideMenu();
        }

        public void AddGroup(MenuItemGroup cat)
        {
            _categories.Add(cat);
        }

        /// <summary>
        /// Categories not matched by a case keep the starting value mi_sortNewestToOldest, the same
        /// as NewestToOldest. For example, DateAsc maps to mi_sortOldToNew, while OldestToNewest
        /// maps to the separate mi_sortOldestToNewest.
        /// </summary>
        public static int GetIdForSortColumn(MiveNia.Data.Ares.Misc.SortColumnCategory scc)
        {
            int x= Resource.Id.mi_sortNewestToOldest;
            switch (scc)
            {
                case MiveNia.Data.Ares.Misc.SortColumnCategory.AlphaDesc:
                    x = Resource.Id.mi_sortAlphabeticallyDesc;
                    break;
                case MiveNia.Data.Ares.Misc.SortColumnCategory.DateAsc:
                    x = Resource.Id.mi_sortOldToNew;
                    break;
                case MiveNia.Data.Ares.Misc.SortColumnCategory.OldestToNewest:
                    x = Resource.Id.mi_sortOldestToNewest;
                    break;
                case MiveNia.Data.Ares.Misc.SortColumnCategory.AlphaAsc:
                    x = Resource.Id.mi_sortAlphabeticallyAsc;
                    break;
                case MiveNia.Data.Ares.Misc.SortColumnCategory.NewestToOldest:
                    x = Resource.Id.mi_sortNewestToOldest;
                    break;

            }
            return x;
        }

        /// <summary>
        /// Does nothing when there is no adapter, as before OnCreateView or after OnDestroyView.
        /// </summary>
        public void DestroyMenu()
        {
            if (_adapter  != null)
                _adapter.DestroyMenu();
        }
    }
}
