using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.UI.And.Fragments.EditLists;

namespace MiveNia.Mobile.UI.And.Fragments.Customers
{
    /// <summary>
    /// Edit list of one group of a customer. The base class does all the work.
    /// </summary>
    [Module(Title = "CustomerEdit")]
    public class CustomerEditFrag : BOEditListFrag<CustomerEditHelper, Customer>
    { }
}
