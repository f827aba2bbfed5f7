using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.UI.And.Fragments.EditLists;

namespace MiveNia.Mobile.UI.And.Fragments.Prospects
{
    /// <summary>
    /// Edit list of one group of a prospect. The base class does all the work.
    /// </summary>
    [Module(Title = "ProspectEdit")]
    public class ProspectEditFrag : BOEditListFrag<ProspectEditHelper, Prospect>
    { }
}
