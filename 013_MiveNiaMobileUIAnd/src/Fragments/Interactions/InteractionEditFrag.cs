using System;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.Interactions
{
    /// <summary>
    /// Edits one group of an interaction's fields, chosen by the edit-list type: its properties, or
    /// its schedule with a button that clears it. Schedule edits rebuild the cells, since they show
    /// or hide the duration and end.
    /// </summary>
    [Module(Title = "EditInteraction")]
    public class InteractionEditFrag : BOEditListFrag<InteractionEditHelper, Interaction>
    {
        public InteractionEditFrag() { }

        public override void OnStart()
        {
            base.OnStart();

            Helper.RebuildCells -= HelperOnRebuildCells;
            Helper.RebuildCells += HelperOnRebuildCells;
        }

        public override void OnStop()
        {
            base.OnStop();
            Helper.RebuildCells -= HelperOnRebuildCells;
        }

        private void HelperOnRebuildCells(object sender, EventArgs args)
        {
            RebuildCells();
            Helper.UpdateUI();
        }

        protected override View BuildFooter()
        {
            var footer = new LinearLayout(Activity);
            if (InteractionEditHelper.SCHEDULE_TAG.Equals(EditListType) && !ReadOnly)
            {
                footer.AddView(BackgroundColorButton.GetButton(Activity, ResourceControls.ClearSchedule, Helper.ClearScheduleDates));
            }
            return footer;
        }
    }
}
