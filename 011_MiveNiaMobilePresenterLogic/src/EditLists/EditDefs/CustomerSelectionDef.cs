/*
 * Customer picker built on BaseSelectionDef that always displays value plus description and hides
 * the separate description column in the edit list. Its InitLists override is empty, so it builds
 * no lists of its own.
 */
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditDefs
{
    public class CustomerSelectionDef : BaseSelectionDef
    {
        public override SelectionColumnDisplayType DisplayType => SelectionColumnDisplayType.ValueAndDescription;
        public override bool ShowDescriptionColumnInEditList => false;

        public CustomerSelectionDef(IEditListHelper helper, string idValue, string caption) : base(helper, idValue, caption) { }

        protected override void InitLists() { }
    }
}
