/*
 * Lets a fragment supply its menu items grouped into categories.
 */
namespace MiveNia.Mobile.UI.And.Fragments {
    using System.Collections.Generic;
    using MiveNia.Mobile.UI.And.App;

    public interface IMenuable {
        List<MenuItemGroup> GetMenuCategories();
    }
}
