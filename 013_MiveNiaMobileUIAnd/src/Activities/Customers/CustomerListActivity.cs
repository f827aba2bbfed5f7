/*
 * Registers the customer list module. The activity inherits all its list behaviour from
 * BOListActivity with CustomerListFrag, and its attributes supply the title, licences, menu and
 * list icons, and the orientation and screen-size changes it handles itself.
 */
using Android.App;
using Android.Content.PM;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.UI.And.Fragments.Customers;

namespace MiveNia.Mobile.UI.And.Activities.Customers
{
    [Module(Title = "Customers"
        , LicenseNames = new[] {"CustomerLookup", "SUB_Essentials"}
        , SlideMenuIconResourceID = Resource.Drawable.users_glyph_blue
        , ListIconResourceID = Resource.Drawable.search_active
        , SelectedListIconResourceID = Resource.Drawable.search_selected)]
    [Activity(Label = "Customer List", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
    public class CustomerListActivity: BOListActivity<CustomerListFrag>
    {
    }
}
