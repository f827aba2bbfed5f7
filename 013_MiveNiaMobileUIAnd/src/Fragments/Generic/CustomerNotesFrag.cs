/*
 * Notes tab for customers, built on the generic notes fragment.
 */
using MiveNia.Core.Attributes;
using MiveNia.Mobile.UI.And.App.BOHelpers;

namespace MiveNia.Mobile.UI.And.Fragments.Generic
{
    [Module(Title = "CustomerNotes")]
    public class CustomerNotesFrag : GenericNotesFrag<CustomerHelper>
    {
    }
}
