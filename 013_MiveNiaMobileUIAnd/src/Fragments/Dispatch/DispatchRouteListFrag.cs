/*
 * Fills a selection list with the dispatch routes held by the helper passed to Init, showing each
 * route's name with its description under the Dispatch resource string.
 */
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Fragments.Generic;

namespace MiveNia.Mobile.UI.And.Fragments.Dispatch
{
    public class DispatchRouteListFrag : BOSimpleSelectionListFrag<DispatchRoute>
    {
        private DispatchHelper _dispatchHelper;

        /// <summary>
        /// Must run before RefreshData, which reads the routes straight from this helper.
        /// </summary>
        public void Init(DispatchHelper dispatchHelper)
        {
            _dispatchHelper = dispatchHelper;
        }

        // Lists the routes the helper has loaded, each by name with its description.
        public void RefreshData()
        {
            Reset(_dispatchHelper.Routes, DispatchRoute.Cols.Route_Name.Name, DispatchRoute.Cols.Description.Name,
                SelectionColumnDisplayType.ValueAndDescription, ResourceStrings.Dispatch);
        }
    }
}
