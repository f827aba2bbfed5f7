using MiveNia.Mobile.Bus;
using MiveNia.Mobile.UI.And.Fragments.Generic;

namespace MiveNia.Mobile.UI.And.Fragments.Dispatch
{
    /// <summary>
    /// Selectable list of dispatch routes.
    /// </summary>
    public class DispatchRouteListFrag : BOSimpleSelectionListFrag<DispatchRoute>
    {
    }
}
