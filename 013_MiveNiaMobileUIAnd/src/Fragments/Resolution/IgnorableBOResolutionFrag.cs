/*
 * Shows the error of a business object and offers three ways out: ignore the error this time,
 * cancel the request, or mark it for retry. Each button calls the matching method on the object
 * and then raises OnFinished. The object may arrive before or after the views exist. ResetWithBO
 * and OnCreateView both call FillViews, which acts only once both are present, so whichever call
 * comes second fills in the text and wires the buttons.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using AndroidX.Fragment.App;

namespace MiveNia.Mobile.UI.And.Fragments.Resolution
{
	public class IgnorableBOResolutionFrag : Fragment
	{
		public event EventHandler OnFinished;

		/// <summary>
		/// With no argument the fragment starts with no object, and the buttons stay unwired until
		/// ResetWithBO supplies one.
		/// </summary>
		public IgnorableBOResolutionFrag(IIgnorableResolvableBO bo = null)
		{
			ResetWithBO(bo);
		}

		public void ResetWithBO(IIgnorableResolvableBO bo)
		{
			_bo = bo;

			// only fill in views if not null
			FillViews();
		}
		
		/// <summary>
		/// The object the handlers act on; each ResetWithBO replaces it, and a click uses whichever
		/// object is current at that moment.
		/// </summary>
		private IIgnorableResolvableBO _bo;
		
		private FrameLayout _frame;
		private TextView _lblErrorMessage;
		private Button _btnIgnore;
		private Button _btnDelete;
		private Button _btnRetry;
		/// <summary>
		/// Builds the layout in code: a white scroll view holding the error text, then the ignore,
		/// cancel and retry buttons, stacked vertically in that order.
		/// </summary>
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			_frame = new FrameLayout(Activity);
			// Sizes are given in dp and converted to device pixels: 10 dp for side margins, 5 dp
			// for text padding and for the gaps between buttons.
			int sidePadding = AndroidUtils.dp_to_px(Activity, 10);
			int vertPadding = AndroidUtils.dp_to_px(Activity, 5);

			var scrView = new ScrollView(Activity) { LayoutParameters = LayoutParamsFactory.New(hMatch: false, vMatch: false) };
			scrView.SetBackgroundColor(Color.White);

			var linLay = new LinearLayout(Activity) { LayoutParameters = LayoutParamsFactory.New(hMatch: false, vMatch: false) };
			linLay.Orientation = Orientation.Vertical;

			_lblErrorMessage = new TextView(Activity) {
				LayoutParameters = new ViewGroup.MarginLayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent) {
					LeftMargin = sidePadding,
					RightMargin = sidePadding,
					BottomMargin = sidePadding
				}
			};
			_lblErrorMessage.SetPadding(vertPadding, vertPadding, vertPadding, vertPadding);
			_lblErrorMessage.SetTextColor(Color.Black);
			// TextSize set from code is read as scaled pixels, so 14 follows the user's font-size
			// setting.
			_lblErrorMessage.TextSize = 14;

			_btnIgnore = new Button(Activity) {
				LayoutParameters = new ViewGroup.MarginLayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent) {
					LeftMargin = sidePadding,
					RightMargin = sidePadding,
					BottomMargin = vertPadding
				}
			};
			_btnIgnore.SetBackgroundResource(Resource.Drawable.delinquency_item_bg);
			_btnIgnore.Text = ResourceControls.IgnoreErrorThisTime;
			_btnIgnore.SetTextColor(Color.White);

			_btnDelete = new Button(Activity) {
				LayoutParameters = new ViewGroup.MarginLayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent) {
					LeftMargin = sidePadding,
					RightMargin = sidePadding,
					BottomMargin = vertPadding
				}
			};
			_btnDelete.SetBackgroundResource(Resource.Drawable.delinquency_item_bg);
			_btnDelete.Text = ResourceControls.CancelRequest;
			_btnDelete.SetTextColor(Color.White);

			_btnRetry = new Button(Activity) {
				LayoutParameters = new ViewGroup.MarginLayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent) {
					LeftMargin = sidePadding,
					RightMargin = sidePadding,
					BottomMargin = vertPadding
				}
			};
			_btnRetry.SetBackgroundResource(Resource.Drawable.delinquency_item_bg);
			_btnRetry.Text = ResourceControls.Retry;
			_btnRetry.SetTextColor(Color.White);

			_frame.AddView(scrView);
			scrView.AddView(linLay);
			linLay.AddView(_lblErrorMessage);
			linLay.AddView(_btnIgnore);
			linLay.AddView(_btnDelete);
			linLay.AddView(_btnRetry);

			// Fills the new views in case an object was set before they existed.
			FillViews();

			return _frame;
		}

		private void FillViews()
		{
			// only fill if bo and views aren't null
			if (_bo == null || _lblErrorMessage == null) {
				return;
			}

			// The message comes straight from the object, with no extra wording around it.
			_lblErrorMessage.Text = _bo.Error;

			// clear out any existing events attached
			_btnIgnore.Click -= OnBtnIgnoreClick;
			// Removing the handlers first keeps each one attached only once, so repeated FillViews
			// calls cannot make one click act twice on the object.
			_btnDelete.Click -= OnBtnDeleteClick;
			_btnRetry.Click -= OnBtnRetryClick;

			// attach events to buttons
			_btnIgnore.Click += OnBtnIgnoreClick;
			_btnDelete.Click += OnBtnDeleteClick;
			_btnRetry.Click += OnBtnRetryClick;
		}

		private void OnBtnIgnoreClick(object sender, EventArgs e)
		{
			// The object is changed first and OnFinished is raised afterwards, so listeners see
			// the updated state.
			_bo.IgnoreError();
			Finished();
		}
		private void OnBtnDeleteClick(object sender, EventArgs e)
		{
			// Cancel button: the request is cancelled on the object, then the fragment reports
			// that it is finished.
			_bo.Cancel();
			Finished();
		}
		private void OnBtnRetryClick(object sender, EventArgs e)
		{
			// Retry button: the object is only marked for retry here, and the fragment then
			// reports that it is finished.
			_bo.MarkForRetry();
			Finished();
		}

		/// <summary>
		/// Shared by all three buttons; the fragment does not close itself, and listeners decide
		/// what to show next.
		/// </summary>
		private void Finished()
		{
			if (OnFinished != null) {
				OnFinished(this, new EventArgs());
			}
		}
	}
}
