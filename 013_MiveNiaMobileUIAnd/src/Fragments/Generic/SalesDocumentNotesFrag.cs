/*
 * Notes tab for sales documents, built on the generic notes fragment.
 */
using MiveNia.Core.Attributes;
using MiveNia.Mobile.UI.And.App.BOHelpers;

namespace MiveNia.Mobile.UI.And.Fragments.Generic
{
    [Module(Title = "SalesDocumentNotes")]
    public class SalesDocumentNotesFrag : GenericNotesFrag<SalesDocumentHelper>
    {
    }
}
