using System.Collections.Generic;
using Android.OS;
using MiveNia.Mobile.PresenterLogic.Favorites;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.Fragments;

namespace MiveNia.Mobile.UI.And.Activities
{
    /// <summary>
    /// A list screen: one list fragment of TFrag fills the screen. The list's favorite is the
    /// screen's, and its menu groups join the slide menu.
    /// </summary>
    public abstract class BOListActivity<TFrag> : SPFragmentActivity where TFrag : BOListFrag, new()
    {
        private const string LIST_TAG = "List";

        protected TFrag _list;

        protected override Favorite Fav => _list?.GetFavorite();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // A recreated screen gets back the list the framework restored under the same tag.
            var tag = $"{UID}:{LIST_TAG}";
            _list = SupportFragmentManager.FindFragmentByTag(tag) as TFrag;
            if (_list == null)
            {
                _list = new TFrag();
                var tx = SupportFragmentManager.BeginTransaction();
                tx.Add(_mainContents.Id, _list, tag);
                tx.Commit();
            }
        }

        public override List<MenuItemGroup> GetMenuCategories()
        {
            var categories = base.GetMenuCategories();
            categories.AddRange(_list.GetMenuCategories());
            return categories;
        }
    }
}
