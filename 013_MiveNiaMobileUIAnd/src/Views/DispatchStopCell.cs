/*
 * Builds one list row for a route stop: a colored status strip on the left, then four stacked rows
 * holding the stop title and customer name, the customer number, a timestamp and address, and
 * three buttons. Callers fill the labels through the properties and call
 * SetTimeStampAndDeliveryState, which records the delivery state and sets the timestamp and the
 * check-in/out caption. A check-in/out click turns that recorded state into the next state and
 * hands it to UpdateRouteStop; the other two buttons pass StopID to their delegates. DropDownAnim
 * animates a view's height between zero and a target.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Widget;
using Android.Graphics;
using System.Threading.Tasks;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.PresenterLogic.Holders;

using static MiveNia.Mobile.PresenterLogic.Holders.DispatchHolder;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;

using Android.Text;

namespace MiveNia.Mobile.UI.And.Views
{
	public class DispatchStopCell : FrameLayout 
	{
		/// <summary>
		/// Kept so the helper methods can create child views after the constructor's parameter is
		/// out of scope.
		/// </summary>
		private Context _context;

		private View _viewStatus;
		private TitleLabel _lblStopInfo;
		private CaptionLabel _lblCustomerNum;
		private CaptionLabel _lblCustomerName;
		private CaptionLabel _lblTimeStamp;
		private CaptionLabel _lblAddress;
		private Button _btnCheckInOut;
		private ImageButton _btnSalesDoc;
		private ImageButton _btnDirections;

		/// <summary>
		/// Filled by CreateCaptionLabel so SetTextColorsToLabels can recolor all caption labels
		/// together; _lblStopInfo is a TitleLabel and is colored separately.
		/// </summary>
		private List<CaptionLabel> _captionLabels;

		/// <summary>
		/// Holds the last state given to SetTimeStampAndDeliveryState, and the enum's default value
		/// before the first call; the check-in/out click reads it to choose the next state.
		/// </summary>
		private DeliveryState _deliveryState;

		public UpdateRouteStopDelegate UpdateRouteStop { get; set; }
		public LaunchSalesDocDelegate LaunchSalesDoc { get; set; }
		public LaunchMapDelegate LaunchMap { get; set; }
		public int StopID { get; set; }

		/// <summary>
		/// Getter returns an empty string while the label is null, and the setter ignores the value
		/// then; CustomerName, CustomerNum and Address follow the same pattern.
		/// </summary>
		public string StopInfo
		{
			get
			{
				return _lblStopInfo?.Text ?? string.Empty;
			}

			set
			{
				if (_lblStopInfo != null)
				{
					_lblStopInfo.Text = value;
				}
			}
		}

		public string CustomerName
		{
			get
			{
				return _lblCustomerName?.Text ?? string.Empty;
			}

			set
			{
				if (_lblCustomerName != null)
				{
					_lblCustomerName.Text = value;
				}
			}
		}

		public string CustomerNum
		{
			get
			{
				return _lblCustomerNum?.Text ?? string.Empty;
			}

			set
			{
				if (_lblCustomerNum != null)
				{
					_lblCustomerNum.Text = value;
				}
			}
		}

		public string Address
		{
			get
			{
				return _lblAddress?.Text ?? string.Empty;
			}

			set
			{
				if (_lblAddress != null)
				{
					_lblAddress.Text = value;
				}
			}
		}

		/// <summary>
		/// Write-only; paints the narrow strip at the left edge, not the whole cell.
		/// </summary>
		public Color StatusColor
		{
			set
			{
				if (_viewStatus != null)
				{
					_viewStatus.SetBackgroundColor(value);
				}
			}
		}

		/// <summary>
		/// Paints the whole cell, then picks text colors for contrast: a dark color passes false,
		/// giving a white title and light gray captions; a light color gives black and gray.
		/// </summary>
		public Color AppointmentTypeColor
		{
			set
			{
				SetBackgroundColor(value);
				SetTextColorsToLabels(!AndroidUtils.IsDarkColor(value));
			}
		}

		public DispatchStopCell(Context context) : base(context)
		{
			_context = context;

			var containerLayout = new LinearLayout(context);
			containerLayout.SetMinimumHeight(125);

			_viewStatus = new View(context);
			// The strip is 10 dp wide, converted to pixels so it keeps the same physical width at
			// any screen density.
			int viewStatusWidth = AndroidUtils.dp_to_px(context, 10);
			_viewStatus.LayoutParameters = new LinearLayout.LayoutParams(viewStatusWidth, LinearLayout.LayoutParams.MatchParent);
			_viewStatus.SetMinimumWidth(viewStatusWidth);

			var dataLayout = new LinearLayout(context);
			dataLayout.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
			dataLayout.Orientation = Orientation.Vertical;

			var row1 = new LinearLayout(context);
			row1.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);

			var row2 = new LinearLayout(context);
			row2.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);

			var row3 = new LinearLayout(context);
			row3.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);

			var row4 = new LinearLayout(context);
			// Unlike rows 1 to 3, which wrap their content, the button row has a fixed 50 dp
			// height.
			row4.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, AndroidUtils.dp_to_px(context, 50));

			_captionLabels = new List<CaptionLabel>();

			int LABEL_PADDING = AndroidUtils.dp_to_px(context, 5);

			// Zero width with weight 1 lets it split row 1 evenly with the customer name label.
			_lblStopInfo = new TitleLabel(_context)
			{
				LayoutParameters = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.MatchParent, 1f),
				Gravity = GravityFlags.Left,
				Ellipsize = TextUtils.TruncateAt.End,
				TextSize = 14f
			};
			_lblStopInfo.SetMaxLines(1);
			_lblStopInfo.SetPadding(LABEL_PADDING, LABEL_PADDING, LABEL_PADDING, LABEL_PADDING);

			_lblCustomerName = CreateCaptionLabel(GravityFlags.Right, LABEL_PADDING);
			_lblCustomerNum = CreateCaptionLabel(GravityFlags.Right, LABEL_PADDING);
			_lblTimeStamp = CreateCaptionLabel(GravityFlags.Left, LABEL_PADDING);
			_lblAddress = CreateCaptionLabel(GravityFlags.Right, LABEL_PADDING);

			int BUTTON_PADDING = AndroidUtils.dp_to_px(context, 3);

			_btnCheckInOut = new Button(_context);
			// Weight 2 against the two image buttons' weight 1 each gives this button half of row
			// 4's width and each image button a quarter, before margins.
			_btnCheckInOut.LayoutParameters = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.MatchParent, 2f) { LeftMargin = BUTTON_PADDING, RightMargin = BUTTON_PADDING, TopMargin = BUTTON_PADDING, BottomMargin = BUTTON_PADDING };
			_btnCheckInOut.TextSize = 16f;
			_btnCheckInOut.SetTextColor(Color.Gray);
			_btnCheckInOut.SetAllCaps(false);
			_btnCheckInOut.SetBackgroundResource(ShadedImageButton.Background);
			_btnCheckInOut.Click += OnBtnCheckInOutClicked;

			_btnSalesDoc = CreateImageButton(Resource.Drawable.documents, BUTTON_PADDING);
			_btnSalesDoc.Click += OnSalesDocClicked;

			_btnDirections = CreateImageButton(Resource.Drawable.directions, BUTTON_PADDING);
			_btnDirections.Click += OnDirectionsClicked;

			row1.AddView(_lblStopInfo);
			row1.AddView(_lblCustomerName);

			row2.AddView(_lblCustomerNum);

			row3.AddView(_lblTimeStamp);
			row3.AddView(_lblAddress);

			row4.AddView(_btnCheckInOut);
			row4.AddView(_btnSalesDoc);
			row4.AddView(_btnDirections);

			dataLayout.AddView(row1);
			dataLayout.AddView(row2);
			dataLayout.AddView(row3);
			dataLayout.AddView(row4);

			containerLayout.AddView(_viewStatus);
			containerLayout.AddView(dataLayout);

			AddView(containerLayout);
		}

		private CaptionLabel CreateCaptionLabel(GravityFlags gravityFlags, int padding)
		{
			var lbl = new CaptionLabel(_context)
			{
				LayoutParameters = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.MatchParent, 1f),
				Gravity = gravityFlags,
				Ellipsize = TextUtils.TruncateAt.End,
				TextSize = 14f
			};
			lbl.SetMaxLines(1);
			lbl.SetPadding(padding, padding, padding, padding);

			// Registering here is what lets SetTextColorsToLabels reach this label later.
			_captionLabels.Add(lbl);
			return lbl;
		}

		/// <summary>
		/// True means the background is light, so dark text is used.
		/// </summary>
		private void SetTextColorsToLabels(bool shouldUseDarkerColors)
		{
			_lblStopInfo.SetTextColor(shouldUseDarkerColors ? Color.Black : Color.White);
			_captionLabels.ForEach(label =>
			{
				label.SetTextColor(shouldUseDarkerColors ? Color.Gray : Color.LightGray);
			});
		}

		private ImageButton CreateImageButton(int imageResourceIndex, int margin)
		{
			var button = new ImageButton(_context)
			{
				LayoutParameters = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.MatchParent, 1f) { LeftMargin = margin, RightMargin = margin, TopMargin = margin, BottomMargin = margin }
			};

			button.SetImageResource(imageResourceIndex);

			button.SetBackgroundResource(MiveNia.Mobile.UI.And.Misc.ShadedImageButton.Background);

			return button;
		}

		/// <summary>
		/// NotSet shows a scheduled prefix with Check In, Arrived shows an arrived prefix with
		/// Check Out, and Departed shows a departed prefix with Check In again; any other value is
		/// still stored but changes no text.
		/// </summary>
		public void SetTimeStampAndDeliveryState(DateTime time, DeliveryState state)
		{
			_deliveryState = state;

			switch (_deliveryState)
			{
				default:
					break;
				case DeliveryState.NotSet:
					SetTimeStamp(time, ResourceStrings.Scheduled_Short);
					_btnCheckInOut.Text = ResourceStrings.Check_In;
					break;
				case DeliveryState.Arrived:
					SetTimeStamp(time, ResourceStrings.Arrived_Short);
					_btnCheckInOut.Text = ResourceStrings.Check_Out;
					break;
				case DeliveryState.Departed:
					SetTimeStamp(time, ResourceStrings.Departed_Short);
					_btnCheckInOut.Text = ResourceStrings.Check_In;
					break;
			}
		}

		private void SetTimeStamp(DateTime time, string prefix)
		{
			if (_lblTimeStamp != null)
			{
				// The "t" specifier is the current culture's short time pattern, so only the time
				// follows the prefix, with no date.
				_lblTimeStamp.Text = string.Format(@"{0} {1:t}", prefix, time);
			}
		}

		/// <summary>
		/// Arrived leads to Departed; NotSet, Departed and any other state lead to Arrived. The
		/// cell does not change its own state; the handler receives the cell and the requested
		/// state.
		/// </summary>
		private void OnBtnCheckInOutClicked(object sender, EventArgs e)
		{
			DeliveryState nextState;

			if (_deliveryState == DeliveryState.Arrived)
			{
				nextState = DeliveryState.Departed;
			}
			else
			{
				nextState = DeliveryState.Arrived;
			}

			TriggerUpdateRouteStop(nextState);
		}

		private void TriggerUpdateRouteStop(DeliveryState nextState)
		{
			// With no handler assigned, the click has no effect.
			UpdateRouteStop?.Invoke(this, nextState);
		}


		private void OnSalesDocClicked(object sender, EventArgs e)
		{
			TriggerLaunchSalesDoc();
		}

		private void TriggerLaunchSalesDoc()
		{
			// StopID is whatever the caller set, 0 if it was never assigned.
			LaunchSalesDoc?.Invoke(StopID);
		}

		private void OnDirectionsClicked(object sender, EventArgs e)
		{
			TriggerLaunchMap();
		}

		private void TriggerLaunchMap()
		{
			LaunchMap?.Invoke(StopID);
		}

		/// <summary>
		/// Returns a Task, so a handler can do asynchronous work for the state change.
		/// </summary>
		public delegate Task UpdateRouteStopDelegate(DispatchStopCell cell, DeliveryState state);
		public delegate void LaunchSalesDocDelegate(int stopID);
		public delegate void LaunchMapDelegate(int stopID);
	}

	/// <summary>
	/// Resizes a view's height on every animation frame, growing from 0 to the target when down is
	/// true and shrinking from the target to 0 otherwise.
	/// </summary>
	class DropDownAnim : Animation
	{
		int _targetHeight;
		View _view;
		bool _down;

		public DropDownAnim(View view, int targetHeight, bool down)
		{
			_view = view;
			_down = down;
			_targetHeight = targetHeight;
		}

		/// <summary>
		/// Example with target 200 at interpolatedTime 0.25: growing gives (int)(200 * 0.25) = 50,
		/// shrinking gives (int)(200 * 0.75) = 150.
		/// </summary>
		protected override void ApplyTransformation(float interpolatedTime, Transformation t)
		{
			int newHeight;

			if (_down)
			{
				newHeight = (int)(_targetHeight * interpolatedTime);
			}
			else
			{
				newHeight = (int)(_targetHeight * (1 - interpolatedTime));
			}

			// Writes into the view's existing layout parameters, so the view must already have
			// them; RequestLayout makes the new height take effect on this frame.
			_view.LayoutParameters.Height = newHeight;
			_view.RequestLayout();
		}

		public override void Initialize(int width, int height, int parentWidth, int parentHeight)
		{
			base.Initialize(width, height, parentWidth, parentHeight);
		}

		/// <summary>
		/// Returning true tells the framework that this animation changes the view's bounds.
		/// </summary>
		public override bool WillChangeBounds()
		{
			return true;
		}
	}
}
