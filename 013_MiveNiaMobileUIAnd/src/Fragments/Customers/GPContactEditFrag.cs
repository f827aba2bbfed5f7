using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.UI.And.Fragments.EditLists;

namespace MiveNia.Mobile.UI.And.Fragments.Customers
{
    /// <summary>
    /// Edit list of one group of a customer contact (address row). The base class does all the
    /// work.
    /// </summary>
    [Module(Title = "ContactEdit")]
    public class GPContactEditFrag : BOEditListFrag<GPContactEditHelper, CustomerAddr>
    { }
}
