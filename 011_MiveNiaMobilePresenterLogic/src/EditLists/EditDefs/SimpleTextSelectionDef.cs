using System.Collections.Generic;
using MiveNia.Core.EditLists;
using MiveNia.Core.Misc;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditDefs
{
    public class SimpleTextSelectionDef : SimpleSelectionDef
    {
        /// <summary>
        /// Plain picker over a fixed list of strings, shown as Value with no description list.
        /// </summary>
        public SimpleTextSelectionDef(IEditListHelper helper, string idValue, string caption, List<string> possibleValues) :
            base(helper, idValue, caption, possibleValues, null, SelectionColumnDisplayType.Value)
        {
        }
    }
}
