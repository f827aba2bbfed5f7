/*
 * Shows business objects as a list of text rows, taken from named columns, and reports the tapped
 * object through a callback. Reset stores the list, the column names, the display type and the
 * title, then rebuilds the adapter if the fragment is attached to an activity. OnCreateView also
 * builds the adapter from the stored fields, so Reset works whether it is called before or after
 * the view exists. A gray no-results label above the list is visible only while the list is null
 * or empty. The click handler is attached in OnStart and removed in OnStop, so taps are reported
 * only while the fragment is started.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using AndroidX.Fragment.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Text;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using System.Linq;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Core.Misc;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Data.Ares.Misc;

namespace MiveNia.Mobile.UI.And.Fragments.Generic
{
    public class BOSimpleSelectionListFrag<TBO> : ListFragment, ITitledFrag where TBO : BusinessObj
    {
        /// <summary>
        /// Called with the tapped object; if nothing is assigned, taps are ignored.
        /// </summary>
        public Action<TBO> OnSelected;
        private List<TBO> _busObjList { get; set; }
        private string _valueColumnName { get; set; }
        private string _descriptionColumnName { get; set; }
        private SelectionColumnDisplayType _displayType { get; set; }
        public string Title { get; private set; }
        
        private TextView _txtNoResultsFound;

        /// <summary>
        /// A null descCol gives every row an empty description. If there is no activity yet, no
        /// adapter is built here; OnCreateView builds it later from the fields stored below.
        /// </summary>
        public virtual void Reset(List<TBO> boList, string valueCol, string descCol = null, SelectionColumnDisplayType displayType = SelectionColumnDisplayType.Value, string title = null)
        {
            //reset and update view 
            _busObjList = boList;
            _valueColumnName = valueCol;
            _descriptionColumnName = descCol;
            _displayType = displayType;
            Title = title ?? string.Empty;
            // CreateAdapter needs the activity to get a LayoutInflater, so without one the adapter
            // is left to OnCreateView.
            if (this.Activity != null)
                ListAdapter = CreateAdapter();

            // Safe to call before the view exists, because UpdateWatermark returns early while the
            // label has not been created.
            UpdateWatermark();
        }

        public override global::Android.Views.View OnCreateView(global::Android.Views.LayoutInflater p0, global::Android.Views.ViewGroup p1, global::Android.OS.Bundle p2)
        {
            var lytFrag = new LinearLayout(base.Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent),
            };

            // The id must be the Android list id so that ListFragment finds this view as its
            // ListView.
            var list = new ListView(this.Activity)
            {
                Id = global::Android.Resource.Id.List,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent),
                Divider = new ColorDrawable(global::Android.Graphics.Color.Black),
                DividerHeight = 1,
            };

            // ListFragment keeps this adapter and binds it to the list once the view has been
            // created.
            ListAdapter = CreateAdapter();

            _txtNoResultsFound = new TextView(this.Activity)
            {
                Text = ResourceMessages.NoResultsFound,
                Gravity = GravityFlags.Center,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
            };
            _txtNoResultsFound.SetTextColor(Color.Gray);
            // The top gap equals one text size in pixels, so 14px text gets a 14px gap.
            _txtNoResultsFound.SetPadding(0, (int)_txtNoResultsFound.TextSize, 0, 0);
            UpdateWatermark();

            // The label is added before the list so it sits above it in the vertical layout.
            lytFrag.AddView(_txtNoResultsFound);
            lytFrag.AddView(list);

            return lytFrag;
        }

        public override void OnStart()
        {
            base.OnStart();
            // Removing before adding keeps the handler from being attached twice if OnStart runs
            // again.
            ListView.ItemClick -= ListViewOnItemClick;
            ListView.ItemClick += ListViewOnItemClick;
        }

        public override void OnStop()
        {
            base.OnStop();
            ListView.ItemClick -= ListViewOnItemClick;
        }

        void UpdateWatermark()
        {
            if (_txtNoResultsFound == null)
                return;

            // Comparing with true treats a null list the same as an empty one.
            if (_busObjList?.Any() == true)
                _txtNoResultsFound.Visibility = ViewStates.Gone;
            else
                _txtNoResultsFound.Visibility = ViewStates.Visible;
        }

        private SelectionListAdapter CreateAdapter()
        {
            // Values and descriptions are two lists in parallel, one entry per object in list
            // order. A null object list passes null for both lists.
            var inflater = LayoutInflater.From(this.Activity);
            // Each row reads the description column too when one is set; otherwise the description
            // is empty.
            return new SelectionListAdapter(inflater, _busObjList?.Select(bo => bo[_valueColumnName].ToString()).ToList(), _busObjList?.Select(bo => _descriptionColumnName == null ? string.Empty : bo[_descriptionColumnName].ToString()).ToList(), _displayType);
        }

        private void ListViewOnItemClick(object sender, AdapterView.ItemClickEventArgs itemClickEventArgs)
        {
            // The position indexes the object list directly, because the adapter rows were built
            // one per object in the same order.
            TriggerOnSelected(_busObjList[itemClickEventArgs.Position]);
        }

        private void TriggerOnSelected(TBO selectedBo)
        {
            OnSelected?.Invoke(selectedBo);
        }
    }
}
