/*
 * Shows system information as a read-only edit list in the only tab of an edit-list container
 * activity. OnCreate sets the localized title, updates the screen and selects the first
 * displayable tab when none is selected. InitFrags creates the fragment only when absent, and
 * CreateTabs registers it under a details tab. Saving and cancelling do nothing, and the action
 * bar has only a menu button.
 */
using Android.App;
using Android.Content.PM;
using AndroidX.Fragment.App;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Activities.EditLists
{
    [Activity(Label = "System Information", Theme = "@android:style/Theme.Black.NoTitleBar", ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
    public class SystemInfoEditActivity : EditListContainerActivity
    {
        protected override object CurrentAnalyticsScreen
        {
            // The activity itself is reported as the analytics screen.
            get { return this; }
        }

        [FragProp]
        public Fragments.EditLists.SystemInfoEditListFrag SystemInfoFrag { get; set; }

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            Title = ResourceStrings.SystemInformation;
            UpdateScreen();

            // With no selected tab yet, the first displayable tab, the details tab, is selected.
            if (_selectedTab == null)
            {
                SelectTab(DisplayableTabList[0]);
            }
        }

        protected override void InitFrags(Android.OS.Bundle bundle)
        {
            // A new fragment is made only while the property is null, so an assigned instance is
            // reused.
            if (SystemInfoFrag == null)
            {
                SystemInfoFrag = new Fragments.EditLists.SystemInfoEditListFrag();
            }
        }

        protected override void CreateTabs(bool isInitialLoad)
        {
            AddTab(ResourceControls.Details, Resource.Drawable.appbar_settings, SystemInfoFrag, "SystemInfoFrag");
        }
        
        public override void CancelChanges() { }
        /// <summary>
        /// Returns false because there is nothing editable to save.
        /// </summary>
        public override bool PerformSave()
        {
            return false;
        }

        protected override void ConfigureActionBarItems(Android.Views.IMenu menu)
        {
            RegisterActionBarItems(ActionBarCallbacks.Menu);
            AddMenuButton(menu, ActionBarCallbacks.Menu, ResourceControls.Menu, -1, true);
        }
    }
}
