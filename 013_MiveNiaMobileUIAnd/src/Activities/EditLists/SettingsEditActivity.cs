/*
 * Shows the settings edit list as the only tab of an edit-list container activity. The fragment is
 * created in InitFrags only when absent, registered as a tab in CreateTabs, and selected in
 * OnCreate when no tab is selected yet. There is nothing to save or cancel: PerformSave returns
 * false and CancelChanges does nothing. The action bar carries only a menu button.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using AndroidX.Fragment.App;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Activities.EditLists
{
    [Module(Title = "Settings")]
    [Activity(Label = "Settings", Theme = "@android:style/Theme.Black.NoTitleBar", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
    public class SettingsEditActivity : EditListContainerActivity
    {
        [FragProp]
        public Fragments.EditLists.SettingsEditListFrag SettingsFrag { get; set; }

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            UpdateScreen();
            // A null selection means no tab was chosen yet, so the first displayable tab (the
            // settings tab) is selected.
            if (_selectedTab == null)
            {
                SelectTab(DisplayableTabList[0]);
            }
        }

        protected override void InitFrags(Android.OS.Bundle bundle)
        {
            // A fragment is created only while the property is null, so an instance already
            // assigned is kept.
            if (SettingsFrag == null)
            {
                SettingsFrag = new Fragments.EditLists.SettingsEditListFrag();
            }
        }

        protected override void CreateTabs(bool isInitialLoad)
        {
            // The tag "SettingsFrag" is registered together with the fragment and its settings
            // icon.
            AddTab(ResourceControls.Settings, Resource.Drawable.appbar_settings, SettingsFrag, "SettingsFrag");
        }

        public override void CancelChanges() { }
        public override bool PerformSave()
        {
            return false;
        }

        protected override void ConfigureActionBarItems(IMenu menu)
        {
            RegisterActionBarItems(ActionBarCallbacks.Menu);
            AddMenuButton(menu, ActionBarCallbacks.Menu, ResourceControls.Menu, -1, true);
        }
    }
}
