using Android.App;
using Android.OS;
using Android.Widget;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Activities;

namespace MiveNia.Mobile.UI.And.Misc
{
	/// <summary>
	/// Screens of actions that the web add-in offers (licensed module "Web Addin").
	/// </summary>
	public static class CustomActivityAction
	{
		/// <summary>
		/// Stand-in for the web add-in's attach-item action, which is not part of this app: it shows
		/// the item code it is handed.
		/// </summary>
		[Activity(Label = "Attach Item")]
		public class AttachItem : SPFragmentActivity
		{
			protected override void OnCreate(Bundle bundle)
			{
				base.OnCreate(bundle);
				Title = ResourceControls.AttachItem;
				_mainContents.AddView(new TextView(this) { Text = Intent.GetStringExtra("InventoryCode") });
			}
		}
	}
}
