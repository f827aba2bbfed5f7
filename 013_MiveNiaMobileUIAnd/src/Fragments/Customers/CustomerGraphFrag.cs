/*
 * Shows one customer's sales as a chart of Price, Freight or Cost, grouped by Day, Week, Month,
 * Quarter or Year. OnCreateView takes the customer number from the host intent and reads the date
 * range, plot, grouping and label flags from local settings, then wraps the chart in a loading
 * frame. Refresh fetches a serialized summary list from the mobile service on a background task,
 * fills the chart, and hides the loading frame on the UI thread. ChangeSettings opens
 * GraphSettingsActivity with the current values, and OnSettingsResult rereads the stored settings
 * and calls Refresh again.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Attributes;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Bus.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.Activities.Customers;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using Java.Util;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using Android.Net;
using MiveNia.Mobile.PresenterLogic;
using System.Threading.Tasks;
using MiveNia.Mobile.UI.And.Fragments.Generic;
using Android.Content.Res;
using MiveNia.Data.Ares.Misc;

namespace MiveNia.Mobile.UI.And.Fragments.Customers
{
    /// <summary>
    /// Request codes of the screens the customer graph tab starts.
    /// </summary>
    public enum GraphAct
    {
        /// <summary>
        /// Matches the literal request code that ChangeSettings passes when it starts the settings
        /// screen.
        /// </summary>
        RESULT_Graph_SETTINGS = 8
    }

    [Module(Title = "CustomerGraph")]
    public class CustomerGraphFrag : AndroidX.Fragment.App.Fragment, IMenuable
    {
        /// <summary>
        /// Grouping interval. Its name, for example "Month", is the date measure sent to the
        /// service. Its integer, from Day 0 to Year 4, is what is stored under Graph_BreakBy.
        /// </summary>
        public enum BreakBy
        {
            Day,
            Week,
            Month,
            Quarter,
            Year
        }

        /// <summary>
        /// Which summary value is charted. It is stored as its integer (Price 0, Freight 1, Cost 2)
        /// under Graph_Plot.
        /// </summary>
        public enum Plot
        {
            Price,
            Freight,
            Cost
        }

        #region Members

        private ChartView _chart;
        private FrameLayout _rootLayout;
        private Plot _plot;
        private BreakBy _breakBy;
        private LoadingFrame _loadingFrame;
        public const string CUSTNUM_KEY = "custnum";

        private SlideMenuCategory _actionCategory;
        private string _custNum;

        #endregion

        /// <summary>
        /// The getter creates the category lazily through the setter on first read. OnCreateView
        /// replaces it with a category that holds the graph settings item.
        /// </summary>
        public SlideMenuCategory ActionCategory
        {
            get => _actionCategory ?? (ActionCategory =
                           new SlideMenuCategory(ResourceControls.Actions, true));
            set { _actionCategory = value; }
        }
        /// <summary>
        /// Created unstarted in the constructor and started by the first OnCreateView, so any work
        /// chained onto it waits until the views exist.
        /// </summary>
        public Task ViewsLoaded;
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }

        public bool IsValueLabelsVisible { get; set; }
        public bool IsRotateAxisLabels { get; set; }
        public bool IsStaggerAxisLabels { get; set; }

        /// <summary>
        /// Filled from the host intent's custnum extra in OnCreateView and sent as the customer
        /// filter in Refresh.
        /// </summary>
        public string CustNum
        {
            get { return _custNum; }
            set { _custNum = value; }
        }

        [Android.Runtime.Preserve]
        public CustomerGraphFrag()
        {
            ViewsLoaded = new Task(() => { });
        }

        public override View OnCreateView(LayoutInflater p0, ViewGroup p1, Bundle p2)
        {
            // CustNum is overwritten only when the extra exists, so a value set beforehand
            // survives an intent that lacks it.
            if (Activity.Intent.HasExtra(CUSTNUM_KEY))
            {
                CustNum = Activity.Intent.GetStringExtra(CUSTNUM_KEY);
            }
            _chart = new ChartView(Activity);
            _chart.SetPadding(10, 10, 10, 10);

            // Each part has its own fallback taken from the date 180 days ago, so with nothing
            // stored the range starts 180 days back. A stored year with no stored month still
            // takes its month from that date. The constructor throws if the parts form no valid
            // date, such as month 2 with day 30.
            BeginDate = new DateTime(LocalSettingsController.GetInt(
                    "Graph_BeginDate_Year", DateTime.Now.Subtract(TimeSpan.FromDays(180)).Year),
                LocalSettingsController.GetInt("Graph_BeginDate_Month",
                    DateTime.Now.Subtract(TimeSpan.FromDays(180)).Month),
                LocalSettingsController.GetInt("Graph_BeginDate_Day",
                    DateTime.Now.Subtract(TimeSpan.FromDays(180)).Day));
            // With nothing stored, the range ends today; it is built part by part in the same way.
            EndDate = new DateTime(LocalSettingsController.GetInt("Graph_EndDate_Year",
                    DateTime.Now.Year),
                LocalSettingsController.GetInt("Graph_EndDate_Month",
                    DateTime.Now.Month),
                LocalSettingsController.GetInt("Graph_EndDate_Day",
                    DateTime.Now.Day));

            // The stored integer is cast with no range check. A value outside 0 to 2 matches no
            // branch in Refresh, which then plots 0 for every point.
            _plot = (Plot)LocalSettingsController.GetInt("Graph_Plot",
                (int)Plot.Price);
            _breakBy = (BreakBy)LocalSettingsController.GetInt("Graph_BreakBy",
                        (int)BreakBy.Month);
            IsStaggerAxisLabels = LocalSettingsController.GetBool("Graph_Stagger",
                false);
            IsRotateAxisLabels = LocalSettingsController.GetBool("Graph_Rotate",false);
            IsValueLabelsVisible = LocalSettingsController.GetBool(
                "Graph_ValueVisible",
                false);

            _rootLayout = new FrameLayout(Activity);

            _rootLayout.AddView(_chart);

            // Assigned to the field directly, replacing any category the getter built, so each
            // created view gets one fresh graph settings item.
            _actionCategory = new SlideMenuCategory(ResourceControls.Actions, true);
            _actionCategory.AddItem(ResourceControls.GraphSettings, s =>
            {
                ChangeSettings();
            }, Resource.Drawable.abc_ic_menu_share_holo_dark);

            _loadingFrame = new LoadingFrame(Activity, _rootLayout);
            // On a later view creation the task has already finished, so the loading overlay is
            // turned off here rather than by chained work.
            if (ViewsLoaded.IsCompleted)
            {
                _loadingFrame.Loading = false;
            }
            else
            {
                ViewsLoaded.Start();
            }
            // The loading frame wraps the root layout that holds the chart, and it is the view
            // handed back to Android.
            return _loadingFrame;
        }

        /// <summary>
        /// Forces the chart to measure and draw again after a rotation or other configuration
        /// change.
        /// </summary>
        public override void OnConfigurationChanged(Android.Content.Res.Configuration p0)
        {
            base.OnConfigurationChanged(p0);
            _chart.RequestLayout();
            _chart.Invalidate();
        }

        /// <summary>
        /// Shows the loading overlay, then builds the chart on a pool thread. The returned task
        /// ends once the UI-thread update is posted, which may be before the chart is redrawn and
        /// the overlay hidden.
        /// </summary>
        public Task Refresh()
        {
            _loadingFrame.Loading = true;
            return Task.Factory.StartNew(() =>
            {
                CustomerSalesSummary_List list = new CustomerSalesSummary_List();
                // The break interval goes to the service as its enum name, together with a return
                // count of 0 and ascending order.
                string summaries = GetSummaryInfo(_breakBy.ToString(), CustNum,
                    BeginDate,
                    EndDate, 0, false);
                list.Deserialize(summaries);
                _chart.IsRotateAxisLabels = IsRotateAxisLabels;
                _chart.IsStaggerAxisLabels = IsStaggerAxisLabels;
                _chart.IsValueLabelsVisible = IsValueLabelsVisible;
                // Old points are cleared before new ones are added, so a refresh replaces the
                // series instead of appending to it.
                _chart.ClearAll();
                foreach (CustomerSalesSummary summary in list)
                {
                    // Each summary becomes one point at its Date, in the list's order, and every
                    // point is drawn in the same fixed color.
                    decimal value = 0;
                    if (_plot == Plot.Price)
                    {
                        value = summary.Vals.Price;
                    }
                    else if (_plot == Plot.Freight)
                    {
                        value = summary.Vals.Freight;
                    }
                    else if (_plot == Plot.Cost)
                    {
                        value = summary.Vals.Cost;
                    }
                    _chart.Add(new PresenterLogic.Misc.ChartElement(
                        value,
                        summary.Vals.Date)
                    {
                        Color = Color.ParseColor("#395271")
                    });
                }

                // Layout, redraw and hiding the overlay are view work, so they are posted to the
                // UI thread.
                Activity.RunOnUiThread(() =>
                {
                    _chart.RequestLayout();
                    _chart.Invalidate();
                    _loadingFrame.Loading = false;
                });
            });
        }

        /// <summary>
        /// Runs the service call through WrapCall, and toReturn stays null unless the call inside
        /// finishes the assignment. The service object is cast to AlleViaService to reach
        /// GetCustomerSalesSummaryList.
        /// </summary>
        private string GetSummaryInfo(string dateMeasure, string custNum, DateTime begin, DateTime end, int returnCount, bool inDescOrder)
        {
            string toReturn = null;
            MiveNia.Core.Misc.Utils.WrapCall(() =>
            {
                toReturn = ((PresenterLogic.AlleViaService.AlleViaService)PresenterLogic.MobileService.SVC).GetCustomerSalesSummaryList(dateMeasure, custNum, begin, true, end, true, returnCount, true, inDescOrder, true);
            });
            return toReturn;
        }

        /// <summary>
        /// Passes the current values as extras: dates as DateTime.ToString text, which follows the
        /// current culture; enums as their names; and flags as booleans. StartActivityForResult is
        /// called on the host activity, so Android delivers the result to that activity rather than
        /// to this fragment.
        /// </summary>
        private void ChangeSettings()
        {
            Intent intent = new Intent(Activity, typeof(GraphSettingsActivity));
            intent.PutExtra("BeginDate", this.BeginDate.ToString());
            intent.PutExtra("EndDate", this.EndDate.ToString());
            intent.PutExtra("BreakBy", this._breakBy.ToString());
            intent.PutExtra("Plot", this._plot.ToString());
            intent.PutExtra("ShowValues", IsValueLabelsVisible);
            intent.PutExtra("Rotate", IsRotateAxisLabels);
            intent.PutExtra("Stagger", IsStaggerAxisLabels);
            (this.Activity as Activities.SPFragmentActivity)
                                .StartActivityForResult(
                            intent,
                            8);
        }

        /// <summary>
        /// The settings come from local storage under the same keys and fallbacks as OnCreateView,
        /// so only what is stored there takes effect. Refresh then reloads the chart with them.
        /// </summary>
        public void OnSettingsResult(Intent data)
        {
            BeginDate = new DateTime(LocalSettingsController.GetInt("Graph_BeginDate_Year",
                DateTime.Now.Subtract(TimeSpan.FromDays(180)).Year),
                LocalSettingsController.GetInt("Graph_BeginDate_Month",
                    DateTime.Now.Subtract(TimeSpan.FromDays(180)).Month),
                LocalSettingsController.GetInt("Graph_BeginDate_Day",
                    DateTime.Now.Subtract(TimeSpan.FromDays(180)).Day));
            EndDate = new DateTime(LocalSettingsController.GetInt("Graph_EndDate_Year",
                DateTime.Now
                    .Year),
                LocalSettingsController.GetInt("Graph_EndDate_Month",
                    DateTime.Now
                        .Month),
                LocalSettingsController.GetInt("Graph_EndDate_Day",
                    DateTime.Now
                        .Day));
            _plot = (Plot)LocalSettingsController.GetInt("Graph_Plot",
                (int)Plot.Price);
            _breakBy = (BreakBy)LocalSettingsController.GetInt("Graph_BreakBy",
                (int)BreakBy.Month);
            IsStaggerAxisLabels = LocalSettingsController.GetBool("Graph_Stagger",
                false);
            IsRotateAxisLabels = LocalSettingsController.GetBool("Graph_Rotate",
                false);
            IsValueLabelsVisible = LocalSettingsController.GetBool("Graph_ValueVisible",
                false);

            Refresh();
        }

        /// <summary>
        /// Offers one menu group whose single item opens the same settings screen as the slide menu
        /// action.
        /// </summary>
        public List<MenuItemGroup> GetMenuCategories()
        {
            MenuItemGroup mainCategory = new MenuItemGroup(ResourceControls.ListOptions);
            mainCategory.AddItem(ResourceControls.GraphSettings, Resource.Drawable.send_email_button, ChangeSettings);
            return new List<MenuItemGroup> { mainCategory };
        }
    }
}
