/*
 * Builds an activity screen from an optional header, a grid bound to the adapter, and an optional
 * running-total footer, appended in that order to main_holder. The footer exists only when the
 * system setting for running totals on multi-item select is true. It holds the total text, an
 * error badge on the right and a spinner on the left. TotalPriceUpdated and OnIsEditingChanged are
 * event-style handlers that update those footer views, and TotalPriceUpdated expects them to
 * exist. Tapping the badge shows the last failure message stored by TotalPriceUpdated.
 */
namespace MiveNia.Mobile.UI.And.Activities {
    using System;

    using MiveNia.Data.Ares.ListContainers;

    using global::Android.App;
    using global::Android.Content;
    using global::Android.Graphics;
    using global::Android.Graphics.Drawables;
    using global::Android.OS;
    using global::Android.Views;
    using global::Android.Widget;

    using MiveNia.Mobile.UI.And.Misc;
    using MiveNia.Mobile.PresenterLogic.Misc;
    using MiveNia.Core.Misc;
    using MiveNia.Mobile.Localization.Device.PCL;

    public abstract class BaseGridViewActivity<TViewAdapter> : BaseAdapterViewActivity<TViewAdapter>
        where TViewAdapter : BaseViewAdapter {

        /// <summary>
        /// Footer views; they stay null unless FooterView built the footer.
        /// </summary>
        protected TextView _tvRunningTotal;
        protected TextView _tvRunningTotalError;
        protected ProgressBar _pbIsFetchingRunningTotal;

        /// <summary>
        /// Number of decimals in the currency format of the running total; e.g. 2 yields the format
        /// string "C2".
        /// </summary>
        protected int _currencyDec;

        /// <summary>
        /// Last failure message from TotalPriceUpdated, shown when the badge is tapped; a later
        /// success does not clear it.
        /// </summary>
        private string _runningTotalErrorMessage;

        protected override void OnCreate(Bundle bundle) {
            base.OnCreate(bundle);

            // Children are appended to main_holder as header, grid, footer, which fixes their
            // order on screen.
            LinearLayout linearLayout = FindViewById<LinearLayout>(Resource.Id.main_holder);
            // Add Headers
            View headerView = HeaderView();
            if (headerView != null)
                linearLayout.AddView(headerView);

            // Add Grid
            var gridView = new GridView(this);
            gridView.Id = AndroidUtils.GetViewId();
            // Weight 1 gives the grid the space in main_holder left after the header and footer.
            gridView.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) { Gravity = GravityFlags.Center, Weight = 1 };
            gridView.SetVerticalSpacing(AndroidUtils.dp_to_px(this, 5));
            gridView.SetHorizontalSpacing(AndroidUtils.dp_to_px(this, 5));
            gridView.SetColumnWidth(AndroidUtils.dp_to_px(this, 170));
            // -1 is auto-fit: with 170 dp columns, 5 dp spacing and stretching, a 360 dp wide
            // screen fits 2 columns (170+5+170=345, while 3 would need 520), and both are widened
            // to fill the row.
            gridView.SetNumColumns(-1);
            gridView.StretchMode = StretchMode.StretchColumnWidth;
            gridView.Adapter = Adapter;


            linearLayout.AddView(gridView);

            // Add Footers
            View footerView = FooterView();
            if (footerView != null)
                linearLayout.AddView(footerView);
        }

        protected void TotalPriceUpdated(object sender, RunningTotalsResponse e) {
            // On failure the message is kept and the badge shown; on success the badge is hidden;
            // the total text below is updated in both cases.
            if (!e.Successful) {
                _runningTotalErrorMessage = e.Message;
                _tvRunningTotalError.Visibility = ViewStates.Visible;
            } else {
                _tvRunningTotalError.Visibility = ViewStates.Gone;
            }

            // Quantity uses N0 (grouped, no decimals) and price uses C plus _currencyDec, the same
            // format as the initial footer text.
            _tvRunningTotal.Text = String.Format("{0}: {1} @ {2}", ResourceStrings.Totals, e.Quantity.ToString("N0"), e.Price.ToString("C" + _currencyDec.ToString()));
        }

        /// <summary>
        /// e is the new editing state; the spinner shows while it is true, and nothing happens when
        /// no footer was built.
        /// </summary>
        protected void OnIsEditingChanged(object sender, bool e) {
            if (HasFooter)
                _pbIsFetchingRunningTotal.Visibility = e ? ViewStates.Visible : ViewStates.Gone;
        }

        /// <summary>
        /// Read from the settings on each access; it defaults to false, so without the setting
        /// there is no footer and the footer fields stay null.
        /// </summary>
        protected virtual bool HasFooter { get { return PermissionsController.GetSystemSetting<bool>("View_Running_Total_On_Multi_Item_Select", false); } }

        /// <summary>
        /// No header by default; overrides return a view placed above the grid.
        /// </summary>
        protected virtual View HeaderView() {
            return null;
        }

        protected virtual View FooterView() {
            if (!HasFooter)
                return null;

            // Background color shared by the total text and the error badge.
            var newRed = Color.Rgb(231, 141, 36);

            var relativeLayout = new RelativeLayout(this);
            relativeLayout.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, AndroidUtils.dp_to_px(this, 40));

            // Running Total TextView
            _tvRunningTotal = new TextView(this);
            var rtLayoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, AndroidUtils.dp_to_px(this, 40));
            rtLayoutParams.AddRule(LayoutRules.AlignParentLeft);
            rtLayoutParams.AddRule(LayoutRules.AlignParentTop);
            rtLayoutParams.AddRule(LayoutRules.AlignParentBottom);
            _tvRunningTotal.LayoutParameters = rtLayoutParams;
            var gd = new GradientDrawable();
            // The eight radii are x/y pairs for top-left, top-right, bottom-right and bottom-left,
            // so only the two top corners are rounded by 4 px.
            gd.SetCornerRadii(new float[] { 4, 4, 4, 4, 0, 0, 0, 0 });
            gd.SetColor(newRed);
            AndroidUtils.SafeSetBackground(_tvRunningTotal, gd);
            // Initial text shows zero quantity and zero price until the first TotalPriceUpdated
            // call.
            _tvRunningTotal.Text = string.Format("{0}: {1} @ {2}", ResourceStrings.Totals, decimal.Zero.ToString("N0"), decimal.Zero.ToString("C" + _currencyDec.ToString()));
            _tvRunningTotal.TextSize = 22;
            _tvRunningTotal.SetTextColor(Color.White);
            _tvRunningTotal.Gravity = GravityFlags.Center;

            // Running Total Error TextView
            _tvRunningTotalError = new TextView(this);
            // The 80 dp badge is pinned to the right edge, over the full-width total text.
            var rteLayoutParams = new RelativeLayout.LayoutParams(AndroidUtils.dp_to_px(this, 80), ViewGroup.LayoutParams.WrapContent);
            rteLayoutParams.AddRule(LayoutRules.AlignParentRight);
            rteLayoutParams.AddRule(LayoutRules.AlignParentTop);
            rteLayoutParams.AddRule(LayoutRules.AlignParentBottom);
            _tvRunningTotalError.LayoutParameters = rteLayoutParams;
            _tvRunningTotalError.SetBackgroundColor(newRed);
            _tvRunningTotalError.Text = "!";
            _tvRunningTotalError.TextSize = 22;
            _tvRunningTotalError.SetTextColor(Color.Red);
            _tvRunningTotalError.Gravity = GravityFlags.Center;
            _tvRunningTotalError.Click += RunningTotalErrorTvOnClick;
            _tvRunningTotalError.Visibility = ViewStates.Gone;

            // ProgressBar
            _pbIsFetchingRunningTotal = new ProgressBar(this);
            _pbIsFetchingRunningTotal.Indeterminate = true;
            var pbParams = new RelativeLayout.LayoutParams(AndroidUtils.dp_to_px(this, 40), AndroidUtils.dp_to_px(this, 40));
            pbParams.AddRule(LayoutRules.AlignParentLeft);
            pbParams.AddRule(LayoutRules.AlignParentTop);
            pbParams.AddRule(LayoutRules.AlignParentBottom);
            _pbIsFetchingRunningTotal.LayoutParameters = pbParams;
            _pbIsFetchingRunningTotal.Visibility = ViewStates.Gone;

            // Add Border
            var view = new View(this);
            // A 2 px dark gray line along the top edge separates the footer from the grid.
            var ivParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, 2);
            ivParams.AddRule(LayoutRules.AlignParentTop);
            view.LayoutParameters = ivParams;
            view.SetBackgroundColor(Color.DarkGray);

            // Add Views
            relativeLayout.AddView(_tvRunningTotal);
            relativeLayout.AddView(_tvRunningTotalError);
            relativeLayout.AddView(_pbIsFetchingRunningTotal);
            relativeLayout.AddView(view);

            return relativeLayout;
        }

        private void RunningTotalErrorTvOnClick(object sender, EventArgs eventArgs) {
            // Shows the stored message in a warning dialog with an OK button.
            MessageBuilder.ShowMessage(this, ResourceControls.Warning, _runningTotalErrorMessage, MessageBuilder.MessageType.Message, ResourceControls.OK, null, null, null, null, null, true, true);
        }
    }
}
