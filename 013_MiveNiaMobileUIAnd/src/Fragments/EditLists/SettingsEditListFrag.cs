/*
 * Shows the settings edit list through the base edit-list fragment with a
 * GPMobileSettingsEditHelper, adding nothing of its own.
 */
using MiveNia.Core.Attributes;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists
{
    [Module(Title = "Settings")]
    public class SettingsEditListFrag : EditListFrag<GPMobileSettingsEditHelper>
    {
        public SettingsEditListFrag() { }
    }
}
