/*
 * Shows the sales-monitor batch list as a module screen, using the generic business-object list
 * activity with BatchListFrag, and requires online mode, the listed licenses and the view setting.
 * Its favorite records the selected document's id and type when this activity has a backward view
 * target, and coming back to the screen reloads the list.
 */
using Android.App;
using Android.Content.PM;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.PresenterLogic.Favorites;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Fragments.AlleVia;

namespace MiveNia.Mobile.UI.And.Activities.AlleVia
{
	[Module(Title = "SalesBatches",
		LicenseNames = new[] { "AlleVia", "SUB_Workflow_And_Profit_Engine_Essential" },
		SecuritySettingName = "Can_View_Sales_Monitor",
		SecuritySettingDefaultValue = true,
		RequiresOnlineMode = true,
		SlideMenuIconResourceID = Resource.Drawable.ic_slidemenu_revisions,
		ListIconResourceID = Resource.Drawable.ic_slidemenu_revisions,
		SelectedListIconResourceID = Resource.Drawable.ic_slidemenu_revisions)]
	[Activity(Label = "Sales Monitor Batch", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
	public class AlleViaBatchListActivity : BOListActivity<BatchListFrag>
	{
		protected override Favorite Fav
		{
			get
			{
				// Null means no favorite unless this activity type is registered as a backward
				// view target; the list's selected id and type are read each time the property is
				// read.
				return ViewTargetsController.ViewTargets.ContainsBackward(GetType())
					? new AlleViaFavorite(ViewTargetsController.ViewTargets.GetBackward(GetType()), true,
						_list.selectedDocID, _list.selectedDocType)
					: null;
			}
		}

		protected override void OnRestart()
		{
			// The data is refreshed before the base restart runs, and only when both the list
			// fragment and its container already exist.
			if (_list != null && _list.ListContainer != null)
				_list.ListContainer.RefreshData(true);
			
			base.OnRestart();
		}
	}
}
