/*
 * Sales-document list screen whose behavior comes entirely from BOListActivity hosting
 * SalesDocumentListFrag.
 */
using Android.App;
using Android.Content.PM;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.UI.And.Fragments.SalesDocuments;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using Android.OS;

namespace MiveNia.Mobile.UI.And.Activities.SalesDocuments
{
    /// <summary>
    /// The Module attribute carries the title, three license names and the slide-menu and list
    /// icons. The declared configuration changes keep Android from recreating the activity on
    /// rotation or on screen-size changes.
    /// </summary>
    [Module(Title = "SalesDocuments", LicenseNames = new[] { "SalesDocumentEntry", "AlleVia", "SUB_Essentials" }, SlideMenuIconResourceID = Resource.Drawable.slide_icon_monitor, ListIconResourceID = Resource.Drawable.list_monitor_icon, SelectedListIconResourceID = Resource.Drawable.list_monitor_icon_white)]
    [Activity(Label = "Sales Document List",
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
    public class SalesDocumentListActivity : BOListActivity<SalesDocumentListFrag>
    {
    }
}
