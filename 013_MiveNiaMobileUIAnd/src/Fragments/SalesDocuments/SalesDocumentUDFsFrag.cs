/*
 * An edit list for a sales document's user fields, inheriting all behaviour from
 * UserfieldEditListFrag with SalesDocumentUserFieldEditHelper as its helper.
 */
using MiveNia.Core.Attributes;
using MiveNia.Mobile.PresenterLogic.EditLists.UserFieldEditHelpers;
using MiveNia.Mobile.UI.And.Fragments.EditLists;

namespace MiveNia.Mobile.UI.And.Fragments.SalesDocuments
{
    [Module(Title = "SalesDocumentUDFs")]
    public class SalesDocumentUDFsFrag : UserfieldEditListFrag<SalesDocumentUserFieldEditHelper>
    { }
}
