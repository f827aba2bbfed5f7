/*
 * The top-level sales monitor module screen: a generic business-object list activity hosting
 * WorkflowListFrag, gated by the same licenses, security setting and online requirement as the
 * batch list but with its own list icons.
 */
using Android.App;
using Android.Content.PM;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.PresenterLogic.Favorites;
using MiveNia.Mobile.UI.And.Fragments.AlleVia;

namespace MiveNia.Mobile.UI.And.Activities.AlleVia
{
	[Module(Title = "AlleVia",
		LicenseNames = new[] { "AlleVia", "SUB_Workflow_And_Profit_Engine_Essential" },
		SecuritySettingName = "Can_View_Sales_Monitor",
		SecuritySettingDefaultValue = true,
		RequiresOnlineMode = true,
		SlideMenuIconResourceID = Resource.Drawable.ic_slidemenu_revisions,
		ListIconResourceID = Resource.Drawable.icon_revisions,
		SelectedListIconResourceID = Resource.Drawable.icon_revisions_selected)]
	[Activity(Label = "Sales Monitor", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
	public class WorkflowListActivity : BOListActivity<WorkflowListFrag>
	{
		// Always null, so this screen offers nothing to store as a favorite.
		protected override Favorite Fav { get { return null; } }
	}
}
