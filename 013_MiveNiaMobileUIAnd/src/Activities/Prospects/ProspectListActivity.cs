/*
 * Prospect list screen with no code of its own. Its list behavior comes from BOListActivity with
 * ProspectListFrag, and the Module attribute supplies its title, license names, security setting
 * and icons.
 */
using Android.App;
using Android.Content.PM;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.UI.And.Fragments.Prospects;

namespace MiveNia.Mobile.UI.And.Activities.Prospects
{
    [Module(
        Title = "Prospects",
        LicenseNames = new string[] { "CustomerLookup", "SUB_CRM" },
        SecuritySettingName = "Can_View_Prospects",
        SlideMenuIconResourceID = Resource.Drawable.icon_prospect,
        ListIconResourceID = Resource.Drawable.icon_prospect_white,
        SelectedListIconResourceID = Resource.Drawable.icon_prospect_white,
        RequiresMiveNiaInstall = true)]
    [Activity(
        Label = "Prospect List",
        ConfigurationChanges = ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize)]
    public class ProspectListActivity : BOListActivity<ProspectListFrag>
    {
    }
}
