/*
 * Shows one stored exception as a row: its message and time of error on the left, and on the right
 * either a Send button or a label saying it was sent. Setting ExceptionInfo moves the
 * PropertyChanged subscription from the old object to the new one, fills the labels and chooses
 * which right-side view is visible. A later change to HasSentToGraylog repeats that choice, and
 * tapping Send hands the current object to SendException.
 */
using System;

using Android.Content;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Misc;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;

using MiveNia.Mobile.Localization.Device.PCL;
using System.ComponentModel;

namespace MiveNia.Mobile.UI.And.Views
{
	public class ExceptionCell : FrameLayout
	{
		/// <summary>
		/// A public field rather than a property; while it is null, tapping Send does nothing.
		/// </summary>
		public SendExceptionDelegate SendException;
		
		TitleLabel _lblExceptionMessage;
		CaptionLabel _lblDate;

		CaptionLabel _lblSent;
		Button _btnSend;

		StoredException _exceptionInfo;

		public StoredException ExceptionInfo
		{
			get
			{
				return _exceptionInfo;
			}
			// Unsubscribing from the previous object first stops its later changes from toggling
			// this cell once it shows another exception. Assigning null only unsubscribes and
			// leaves the old text on screen.
			set
			{
				if (_exceptionInfo != null)
				{
					_exceptionInfo.PropertyChanged -= OnStoredExceptionPropertyChanged;
				}

				_exceptionInfo = value;
				
				if (_exceptionInfo != null)
				{
					_exceptionInfo.PropertyChanged += OnStoredExceptionPropertyChanged;
					_lblExceptionMessage.Text = value.ExceptionMessage;
					// Uses the default ToString format of the current culture.
					_lblDate.Text = value.TimeOfError.ToString();

					UpdateSendButtonVisibility();
				}
			}
		}

		public ExceptionCell(Context context)
			: base(context)
		{
			// Keeps focus on the cell itself rather than on the Send button inside it.
			DescendantFocusability = DescendantFocusability.BlockDescendants;
			
			var llLayout = new LinearLayout(context);

			// Weights 2 and 1 give the left column two thirds of the row and the right side one
			// third.
			var llLeftSide = new LinearLayout(context)
			{
				LayoutParameters = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.WrapContent, 2f),
				Orientation = Orientation.Vertical,
			};

			var llRightSide = new LinearLayout(context)
			{
				LayoutParameters = new LinearLayout.LayoutParams(0, LinearLayout.LayoutParams.MatchParent, 1f),
			};

			var paddingSmall = AndroidUtils.dp_to_px(context, 8);

			_lblExceptionMessage = new TitleLabel(context)
			{
				LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, 0, 1f),
				Gravity = GravityFlags.Left,
				TextSize = 14f,
			};
			_lblExceptionMessage.SetPadding(paddingSmall, paddingSmall, paddingSmall, paddingSmall / 2);
			_lblExceptionMessage.SetLines(1);
			_lblExceptionMessage.Ellipsize = Android.Text.TextUtils.TruncateAt.End;

			_lblDate = new CaptionLabel(context)
			{
				LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, 0, 1f),
				Gravity = GravityFlags.Left,
				TextSize = 14f,
			};
			_lblDate.SetPadding(paddingSmall, paddingSmall / 2, paddingSmall, paddingSmall);

			_lblSent = new CaptionLabel(context)
			{
				LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent),
				Gravity = GravityFlags.Right | GravityFlags.CenterVertical,
				Text = ResourceStrings.SentToMiveNia,
				TextSize = 14f,
			};
			_lblSent.SetPadding(paddingSmall, paddingSmall, paddingSmall, paddingSmall);

			_btnSend = new Button(context)
			{
				Text = ResourceControls.Send,
				TextSize = 16f,
			};
			var sideMargin = AndroidUtils.dp_to_px(context, 3);
			_btnSend.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent) 
			{ 
				LeftMargin = sideMargin, 
				RightMargin = sideMargin, 
				TopMargin = sideMargin, 
				BottomMargin = sideMargin 
			};
			_btnSend.SetTextColor(Android.Graphics.Color.Gray);
			_btnSend.SetAllCaps(false);
			_btnSend.SetBackgroundResource(ShadedImageButton.Background);
			_btnSend.Click += OnBtnSendTapped;

			llLeftSide.AddView(_lblExceptionMessage);
			llLeftSide.AddView(_lblDate);

			llRightSide.AddView(_lblSent);
			llRightSide.AddView(_btnSend);

			llLayout.AddView(llLeftSide);
			llLayout.AddView(llRightSide);

			AddView(llLayout);
		}

		void UpdateSendButtonVisibility()
		{
			// Only a value of true counts as sent; anything else shows the Send button and hides
			// the label.
			if (ExceptionInfo.HasSentToGraylog == true)
			{
				_btnSend.Visibility = ViewStates.Gone;
				_lblSent.Visibility = ViewStates.Visible;
			}
			else
			{
				_btnSend.Visibility = ViewStates.Visible;
				_lblSent.Visibility = ViewStates.Gone;
			}
		}

		void OnBtnSendTapped(object sender, EventArgs args)
		{
			TriggerSendException();
		}

		void TriggerSendException()
		{
			SendException?.Invoke(_exceptionInfo);
		}

		void OnStoredExceptionPropertyChanged(object sender, PropertyChangedEventArgs args)
		{
			// Other property changes are ignored, so only a change to the sent flag updates the
			// visibility.
			if (args.PropertyName == nameof(ExceptionInfo.HasSentToGraylog))
			{
				UpdateSendButtonVisibility();
			}
		}

		public delegate void SendExceptionDelegate(StoredException ex);
	}
}
