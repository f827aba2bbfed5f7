/*
 * Stacks a full-size white frame with a centred spinner over a supplied content view. The Loading
 * property switches between them: true shows the spinner frame and sets the contents to Gone, and
 * false does the reverse. The getter reads the spinner frame's visibility.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using FrameLayout = Android.Widget.FrameLayout;

namespace MiveNia.Mobile.UI.And.Views
{
    public class LoadingFrame : FrameLayout {
        private ProgressBar _spinner;
        private FrameLayout _spinnerFrame;
        private View _contents;

        public bool Loading
        {
            get { return _spinnerFrame.Visibility == ViewStates.Visible; }
            set {
                _spinnerFrame.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
                _spinner.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
                _contents.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        public LoadingFrame(Context context, View contents, bool initial = false) : base(context)
        {
            LayoutParameters = new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            _spinnerFrame = new FrameLayout(context)
            {
                LayoutParameters = new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) ,
            };
            _spinnerFrame.SetBackgroundColor(Color.White);
            _spinner = new ProgressBar(context)
            {
                LayoutParameters = new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent, GravityFlags.Center)
            };

            _contents = contents;

            _spinnerFrame.AddView(_spinner);
            // The contents are added before the spinner frame, so the frame draws on top of them.
            AddView(contents);
            AddView(_spinnerFrame);

            // This runs last because the setter uses all three fields.
            Loading = initial;
        }
    }
}
