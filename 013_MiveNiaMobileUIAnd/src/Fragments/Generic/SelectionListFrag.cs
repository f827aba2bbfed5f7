/*
 * A pick-list fragment that builds its layout in code: a "no results" watermark above a ListView.
 * The values, descriptions and display type live in protected fields. Reset replaces them and
 * builds a new adapter if the fragment is attached; otherwise OnCreateView builds the adapter
 * later from the same fields. The item-click handler is attached in OnStart and removed in OnStop,
 * so ValueSelected fires only while the fragment is started. Subclasses can override CreateAdapter
 * and read _values directly.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.Fragments.Generic
{
    /// <summary>
    /// A pick list of values: a tap raises ValueSelected with the row's value and description.
    /// </summary>
    public class SelectionListFrag : ListFragment
    {
        /// <summary>
        /// The click handler indexes this list by row position, so it must stay aligned with the
        /// adapter's rows.
        /// </summary>
        protected List<string> _values = new List<string>();
        protected List<string> _descriptions = new List<string>();
        /// <summary>
        /// This default is ValueAndDescription, unlike the adapter's own default of Value.
        /// </summary>
        protected SelectionColumnDisplayType _displayType = SelectionColumnDisplayType.ValueAndDescription;
        protected TextView _txtNoResultsFound;

        public event EventHandler<SelectionFragValueSelectedEventArgs> ValueSelected;

        /// <summary>
        /// May be called before the view exists; OnCreateView then builds the adapter from the
        /// values kept here.
        /// </summary>
        public virtual void Reset(List<string> values, List<string> descriptions = null, SelectionColumnDisplayType displayType = SelectionColumnDisplayType.ValueAndDescription)
        {
            // Null inputs become empty lists, so later Count checks and indexing need no null
            // test.
            _values = values ?? new List<string>();
            _descriptions = descriptions ?? new List<string>();
            _displayType = displayType;

            // Before attach there is no Activity to inflate with, so the adapter is left for
            // OnCreateView.
            if (Activity != null)
                ListAdapter = CreateAdapter();
            // The watermark view may not exist yet; UpdateWatermark tolerates that.
            UpdateWatermark();
        }

        public override View OnCreateView(LayoutInflater p0, ViewGroup p1, Bundle p2)
        {
            var layout = new LinearLayout(Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
            };

            // ListFragment finds its list by the platform list id, so this id is required.
            var list = new ListView(Activity)
            {
                Id = Android.Resource.Id.List,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent),
                Divider = new ColorDrawable(Color.Black),
                DividerHeight = 1
            };

            // Built from the fields, so values given to an earlier Reset show up here.
            ListAdapter = CreateAdapter();

            _txtNoResultsFound = new TextView(Activity)
            {
                Text = ResourceMessages.NoResultsFound,
                Gravity = GravityFlags.Center,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
            };
            _txtNoResultsFound.SetTextColor(Color.Gray);
            // The top padding equals one text size in pixels, leaving a line-high gap above the
            // message.
            _txtNoResultsFound.SetPadding(0, (int)_txtNoResultsFound.TextSize, 0, 0);
            UpdateWatermark();

            layout.AddView(_txtNoResultsFound);
            // The watermark sits above the list and collapses (Gone) whenever there are values.
            layout.AddView(list);
            return layout;
        }

        public override void OnStart()
        {
            base.OnStart();
            // Removing the handler before adding it keeps a single subscription, so one tap never
            // raises ValueSelected twice.
            ListView.ItemClick -= ListViewOnItemClick;
            ListView.ItemClick += ListViewOnItemClick;
        }

        public override void OnStop()
        {
            base.OnStop();
            ListView.ItemClick -= ListViewOnItemClick;
        }

        protected virtual SelectionListAdapter CreateAdapter()
        {
            return new SelectionListAdapter(LayoutInflater.From(Activity), _values, _descriptions, _displayType);
        }

        protected void UpdateWatermark()
        {
            if (_txtNoResultsFound != null)
                _txtNoResultsFound.Visibility = _values.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        private void ListViewOnItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Rows without a matching description report an empty string, as the adapter does.
            var description = e.Position < _descriptions.Count ? _descriptions[e.Position] : string.Empty;
            // With no subscribers, the tap is ignored.
            ValueSelected?.Invoke(this, new SelectionFragValueSelectedEventArgs(e.Position, _values[e.Position], description));
        }
    }
}
