using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.UI.And.Fragments.EditLists;

namespace MiveNia.Mobile.UI.And.Fragments.CRMContacts
{
    /// <summary>
    /// Edit list of one group of a CRM contact. The base class does all the work.
    /// </summary>
    [Module(Title = "CRMContactEdit")]
    public class CRMContactEditFrag : BOEditListFrag<CRMContactEditHelper, CRMContact>
    { }
}
