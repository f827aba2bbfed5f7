/*
 * Notes tab for inventory items, built on the generic notes fragment with the inventory helper.
 */
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Fragments.Generic;

namespace MiveNia.Mobile.UI.And.Fragments.Generic
{
    [Module(Title = "InventoryNotes")]
    public class InventoryNotesFrag : GenericNotesFrag<InventoryHelper>
    {
    }
}
