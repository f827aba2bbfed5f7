/*
 * Wizard edit page for Interaction records. When its list type is "SCHEDULE_TAG", it opens the
 * start date picker as soon as the view is built and adds a footer button that clears the schedule
 * dates through the helper. While the page is started, it listens to the helper's RebuildCells
 * event, rebuilds its cells and then asks the helper to update the UI.
 */
using System;
using Android.Content;
using Android.OS;
using AndroidX.Fragment.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;
using MiveNia.Mobile.UI.And.Fragments.EditLists.Holders;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.App.EntryWizard.Pages
{
    [ModuleAttribute(Title = "EditInteraction")]
    class InteractionWizardEditListPage : WizardEditListPage<PresenterLogic.EditLists.EditHelpers.InteractionEditHelper, Interaction>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var baseView = base.OnCreateView(inflater, container, savedInstanceState);
            // EditListType must be non-null here, because Equals is called on it.
            if (this.EditListType.Equals("SCHEDULE_TAG"))
            {
                // The picker is opened only after base.OnCreateView has returned; the null and key
                // checks skip this step when no Starts_On holder exists.
                if (this._holders != null && _holders.ContainsKey(Interaction.Cols.Starts_On.Name))
                {
                    (_holders[Interaction.Cols.Starts_On.Name] as DateAndTimeEditHolder).RequestOpenDatePicker();
                }
            }
            return baseView;
        }


        public override void OnStart()
        {
            base.OnStart();

            // Removing the handler before adding it keeps repeated OnStart calls from attaching it
            // twice; OnStop detaches it so the helper no longer calls a stopped page.
            this.Helper.RebuildCells -= this.HelperOnRebuildCells;
            this.Helper.RebuildCells += this.HelperOnRebuildCells;
        }

        public override void OnStop()
        {
            base.OnStop();
            this.Helper.RebuildCells -= this.HelperOnRebuildCells;
        }

        private void HelperOnRebuildCells(object sender, EventArgs args)
        {
            this.RebuildCells();
            this.Helper.UpdateUI();
        }

        protected override View BuildFooter()
        {
            // Other list types get an empty layout, so the footer is never null.
            var baseView = new LinearLayout(Activity);
            if (this.EditListType.Equals("SCHEDULE_TAG"))
            {
                var clearScheduleButton = BackgroundColorButton.GetButton(Activity, ResourceControls.ClearSchedule, new EventHandler(this.Helper.ClearScheduleDates), null, (int)Android.Graphics.Color.DarkSeaGreen);
                baseView.AddView(clearScheduleButton);
            }
            return baseView;
        }
    }
}
