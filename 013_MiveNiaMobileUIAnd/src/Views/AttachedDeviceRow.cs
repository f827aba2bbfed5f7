/*
 * Builds a touchable list row with a title, a status line below it, and a one-pixel bottom
 * separator; a spinner replaces the status line while no status is known. The constructor only
 * keeps the context as an Activity. CreateView must run next, because Loading, SetConnectionStatus
 * and touch handling all use the views it creates. SetConnectionStatus posts its update through
 * the Activity's UI thread, and lifting a finger runs the action passed to CreateView.
 */
using System;
using Android.Content;
using Android.Widget;
using Android.Views;
using MiveNia.Mobile.PresenterLogic.Misc;
using Android.Graphics;
using MiveNia.Mobile.UI.And.Misc;
using IppImplementation;
using Android.App;

namespace MiveNia.Mobile.UI.And.Views
{
	class AttachedDeviceRow : RelativeLayout
	{
		#region private fields

		private Activity _activity;
		private Action _action;
		private TextView _labelTextView;
		private TextView _connectedTextView;
		private ProgressBar _progressBar;

		#endregion

		#region constructor
		public AttachedDeviceRow(Context context) : base (context)
		{
			_activity = context as Activity;
		}

		#endregion

		#region public properties

		public bool Loading
		{
			set
			{
				// The spinner and the status text share the spot under the title, so only one of
				// them is visible at a time.
				if (value)
				{
					_progressBar.Visibility = ViewStates.Visible;
					_connectedTextView.Visibility = ViewStates.Gone;
				}
				else
				{
					_progressBar.Visibility = ViewStates.Gone;
					_connectedTextView.Visibility = ViewStates.Visible;
				}
			}
		}

		public void SetConnectionStatus(string value)
		{
			// If the context was not an Activity, the call does nothing. A blank value leaves the
			// loading state unchanged, and any other value also hides the spinner.
			if (_activity != null)
			{
				_activity.RunOnUiThread(() => {
					_connectedTextView.Text = value;

					if (!string.IsNullOrWhiteSpace(value))
						Loading = false;
				});
			}
		}


		#endregion

		#region public methods

		public void CreateView(string title, string connected, Action action = null)
		{
			_action = action;
			LayoutParameters = new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);
			// CreateView uses _activity directly, so the row must be built with an Activity
			// context.
			SetPadding(_activity.dp_to_px(10), _activity.dp_to_px(10), _activity.dp_to_px(10), _activity.dp_to_px(10));
			_labelTextView = (TextView)_activity.LayoutInflater.Inflate(Resource.Layout.TextViewMedium, null);
			_labelTextView.LayoutParameters = new RelativeLayout.LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent)
			{
				AlignWithParent = true
			};
			_labelTextView.Text = title;
			_labelTextView.TextSize = 15;
			_labelTextView.Id = AndroidUtils.GetViewId();
			AddView(_labelTextView);

			var layout = new RelativeLayout.LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
			layout.AddRule(LayoutRules.Below, _labelTextView.Id);
			_progressBar = new ProgressBar(_activity)
			{
				Indeterminate = true,
				LayoutParameters = layout
			};
			AddView(_progressBar);

			var wrapLayout = new RelativeLayout.LayoutParams(LayoutParams.WrapContent, _activity.dp_to_px(40));
			wrapLayout.AddRule(LayoutRules.Below, _labelTextView.Id);
			wrapLayout.AddRule(LayoutRules.AlignParentLeft);
			_connectedTextView = (TextView)_activity.LayoutInflater.Inflate(Resource.Layout.TextViewMedium, null);
			_connectedTextView.LayoutParameters = wrapLayout;
			_connectedTextView.Text = connected;
			_connectedTextView.TextSize = 12;
			_connectedTextView.SetTextColor(Color.Gray);
			AddView(_connectedTextView);

			var separator = new View(_activity);
			separator.SetBackgroundColor(Color.Black);
			var layoutParameters = new LayoutParams(LayoutParams.MatchParent, 1);
			layoutParameters.AddRule(LayoutRules.AlignParentBottom);
			separator.LayoutParameters = layoutParameters;
			AddView(separator);

			// A blank initial status starts the row in its loading state, which lasts until
			// SetConnectionStatus supplies text.
			Loading = string.IsNullOrWhiteSpace(connected);
		}


		#endregion

		#region overriden methods

		public override bool OnTouchEvent(MotionEvent e)
		{
			// Down returns true so the row keeps receiving the rest of the gesture. Up runs the
			// action and removes the highlight. Cancel removes it and returns false. Other
			// actions, such as Move, are accepted with no change.
			switch (e.Action)
			{
				case MotionEventActions.Down: IsPressed = true; break;
				case MotionEventActions.Up: 
					if (_action != null)
						_action();
					IsPressed = false; 
					break;
				case MotionEventActions.Cancel: IsPressed = false; return false;
			}
			return true;
		}

		#endregion

		#region private methods

		private bool IsPressed
		{
			set
			{
				// Pressed inverts the row to a gray background with white text. Released restores
				// white with a black title and gray status, the colors that CreateView sets.
				if (value)
				{
					this.SetBackgroundColor(Color.Gray);
					_labelTextView.SetTextColor(Color.White);
					_connectedTextView.SetTextColor(Color.White);
				}
				else
				{
					this.SetBackgroundColor(Color.White);
					_labelTextView.SetTextColor(Color.Black);
					_connectedTextView.SetTextColor(Color.Gray);
				}
			}
		}


		#endregion
	}
}
