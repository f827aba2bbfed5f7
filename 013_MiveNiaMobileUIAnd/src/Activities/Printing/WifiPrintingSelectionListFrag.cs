/*
 * Printer selection list that wraps the base list view in a RelativeLayout with a waiting message,
 * shown while no printers are listed.
 */
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Fragments.Generic;
using System.Collections.Generic;

namespace MiveNia.Mobile.UI.And.Activities.Printing
{
    public class WifiPrintingSelectionListFrag : SelectionListFrag
    {
        TextView _tv;
        public override View OnCreateView(LayoutInflater p0, ViewGroup p1, Bundle p2)
        {
            View view = base.OnCreateView(p0, p1, p2);
            RelativeLayout layout = new RelativeLayout(Activity);
            layout.AddView(view);
            _tv = new TextView(Activity);
            _tv.SetPadding(10,10,10,10);
            _tv.SetTextColor(Color.Black);
            layout.AddView(_tv);
            _tv.Text = ResourceStrings.WaitingForResponseFromPrinters;
            // The base "no results" text is hidden so only the waiting message appears for an
            // empty list.
            _txtNoResultsFound.Visibility = ViewStates.Gone;
            return layout;
        }

        public override void Reset(List<string> values, List<string> descriptions = null, SelectionColumnDisplayType displayType = SelectionColumnDisplayType.ValueAndDescription)
        {
            base.Reset(values, descriptions, displayType);
            // _tv is null until the view is created, and Reset can be called before that. The
            // message shows only while the list is empty.
            if (_tv != null)
                _tv.Visibility = values.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
