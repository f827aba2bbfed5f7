/*
 * Hosts a generic list screen built on SalesDocByBatchFrag, with licensing, security and
 * online-mode settings declared in its Module attribute. The base list activity supplies _list,
 * and this class reads its selection, search and sort into a favorite. It takes the title from the
 * list container after creation and refreshes the list data on every restart.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Runtime;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.Fragments.AlleVia;
using MiveNia.Mobile.PresenterLogic.Favorites;
using MiveNia.Core.Misc;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Misc;
using View = Android.Views.View;

namespace MiveNia.Mobile.UI.And.Activities.AlleVia
{
	[Module(Title = "SalesDocumentsByBatch", LicenseNames = new[] { "AlleVia", "SUB_Workflow_And_Profit_Engine_Essential" }, SecuritySettingName = "Can_View_Sales_Monitor", SecuritySettingDefaultValue = true, RequiresOnlineMode = true, SlideMenuIconResourceID = Resource.Drawable.flag_ic_sales, ListIconResourceID = Resource.Drawable.flag_ic_sales, SelectedListIconResourceID = Resource.Drawable.flag_ic_sales)]
	[Activity(Label = "Sales Monitor", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.SmallestScreenSize | ConfigChanges.ScreenLayout)]
	public class SalesDocByBatchListActivity : BOListActivity<SalesDocByBatchFrag>
	{

		protected override Favorite Fav
		{
			get
			{
				// When no backward view target is registered for this activity type, no favorite
				// is produced.
				if (!ViewTargetsController.ViewTargets.ContainsBackward(GetType()))
					return null;

				// Built fresh on each read, so the favorite holds the selected document id, type
				// and queue plus the search query and sort string as they are right now.
				return new AlleViaFavorite(ViewTargetsController.ViewTargets.GetBackward(GetType()),
					 true,
					 _list.selectedDocID, _list.selectedDocType,
					 _list.selectedQueue,
					 _list.ListContainer.SearchQuery, _list.ListContainer.SortString);
			}
		}

		#region Base Methods

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			// Set after base.OnCreate so the title is read only once base creation has run.
			Title = _list.ListContainer.VariableTitle;
		}

		protected override void OnRestart()
		{
			// Reloads the list before base restart handling, so coming back to this screen shows
			// current data.
			_list.ListContainer.RefreshData(true);
			base.OnRestart();
		}

		#endregion Base Methods

	}
}
