/*
 * A row that shows a source name on the left and a chosen value beside it. Text values appear in a
 * multi-line TextView. Byte arrays are decoded off the UI thread into a scaled bitmap shown full
 * width below the row, with status text shown while loading or when there is no image.
 */
using Android.Content;
using Android.Widget;
using MiveNia.Mobile.UI.And.Misc;
using Android.Graphics;
using Android.App;
using Android.Views;
using MiveNia.Mobile.Localization.Device.PCL;
using System.Threading.Tasks;

namespace MiveNia.Mobile.UI.And.Views
{
	public class UdfValueConflictCell : FrameLayout
	{
		/// <summary>
		/// Kept as an Activity so the background image load can post its result back with
		/// RunOnUiThread.
		/// </summary>
		private Activity _context;
		private TextView _txtSource, _txtChoice;
		private ImageView _imgChoice;

		public string Source { set { _txtSource.Text = value; } }

		public object Choice
		{
			set
			{
				// Every assignment first resets to text shown and image hidden, so an earlier
				// image does not stay on screen next to the new value.
				_txtChoice.Visibility = ViewStates.Visible;
				_imgChoice.Visibility = ViewStates.Gone;

				// Null is not a byte array, so it takes the text branch and shows an empty string.
				if (value is byte[])
				{
					LoadImage(value as byte[]);
				}
				else
				{
					_txtChoice.Text = value?.ToString() ?? string.Empty;
				}
			}
		}

		public UdfValueConflictCell(Activity context) : base(context)
		{
			_context = context;

			// This is 10 dp, used as the side padding of both texts and the image.
			var twoDP = AndroidUtils.dp_to_px(context, 10);
			var rootView = new LinearLayout(context)
			{
				LayoutParameters = new LinearLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent),
				Orientation = Orientation.Vertical
			};
			var relLayout = new RelativeLayout(context)
			{
				LayoutParameters = new RelativeLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent)
			};
			relLayout.SetMinimumHeight(AndroidUtils.dp_to_px(context, 60));

			_txtSource = new TextView(context);
            RelativeLayout.LayoutParams rootParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            rootParams.AddRule(LayoutRules.AlignParentLeft);
            rootParams.AddRule(LayoutRules.CenterVertical);
			_txtSource.LayoutParameters = rootParams;
			// The id is required so the choice text's RightOf rule can refer to this view.
			_txtSource.Id = AndroidUtils.SafeGenerateViewId();
			_txtSource.TextSize = 14;
			_txtSource.SetTextColor(Color.Black);
			_txtSource.SetPadding(twoDP, 0, twoDP, 0);
			_txtSource.SetSingleLine(true);

			_txtChoice = new TextView(context);
            RelativeLayout.LayoutParams rootParams1 = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.WrapContent, RelativeLayout.LayoutParams.WrapContent);
            rootParams1.AddRule(LayoutRules.RightOf, _txtSource.Id);
            rootParams1.AddRule(LayoutRules.CenterVertical);
			_txtChoice.LayoutParameters = rootParams1;
			_txtChoice.TextSize = 13;
			_txtChoice.SetTextColor(Color.DarkGray);
			_txtChoice.SetPadding(twoDP, 0, twoDP, 0);
			_txtChoice.SetSingleLine(false);
			_txtChoice.Visibility = ViewStates.Gone;

			// Added to the vertical root below the text row, so a loaded image appears under both
			// texts.
			_imgChoice = new ImageView(context)
			{
				LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,
					ViewGroup.LayoutParams.WrapContent)
			};
			_imgChoice.SetPadding(twoDP, 0, twoDP, twoDP);
			_imgChoice.SetMinimumHeight(AndroidUtils.dp_to_px(context, 200));
			_imgChoice.Visibility = ViewStates.Gone;

			relLayout.AddView(_txtSource);
			relLayout.AddView(_txtChoice);

			rootView.AddView(relLayout);

			rootView.AddView(_imgChoice);


			AddView(rootView);
		}

		private void LoadImage(byte[] imgBytes)
		{
			// Null or empty bytes show the no-image text and skip decoding.
			if (imgBytes == null || imgBytes.Length == 0)
			{
				_txtChoice.Text = ResourceStrings.NoImage;
				return;
			}

			_txtChoice.Text = ResourceMessages.Loading + "...";

			Task.Run(async () =>
			{
				var imgBitmap = await AndroidUtils.LoadScaledImageAsync(imgBytes, 500);

				// The bitmap is decoded on a pool thread, but view changes must happen on the UI
				// thread.
				_context.RunOnUiThread(() =>
				{
					if (imgBitmap != null)
					{
						_imgChoice.SetImageBitmap(imgBitmap);
						_imgChoice.Visibility = ViewStates.Visible;
						_txtChoice.Visibility = ViewStates.Gone;
					}
					else
					{
						_txtChoice.Text = ResourceStrings.NoImage;
					}
				});
			});
		}
	}
}
