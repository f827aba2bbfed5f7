/*
 * Creates layout params from two match-or-wrap flags; it returns LinearLayout params only when a
 * weight is given.
 */
using Android.Views;
using Android.Widget;

namespace MiveNia.Mobile.UI.And.Views
{
    public class LayoutParamsFactory
    {
        public static ViewGroup.LayoutParams New(bool hMatch = true, bool vMatch = false, int weight = -1) {
            var heightMatch = hMatch ? ViewGroup.LayoutParams.MatchParent : ViewGroup.LayoutParams.WrapContent;
            var widthMatch = vMatch ? ViewGroup.LayoutParams.MatchParent : ViewGroup.LayoutParams.WrapContent;
            // hMatch sets the first (width) argument and vMatch the second (height); New(weight:
            // 1) gives MatchParent by WrapContent at weight 1.
            return weight > -1
                ? new LinearLayout.LayoutParams(heightMatch, widthMatch, weight)
                : new ViewGroup.LayoutParams(heightMatch, widthMatch);
        }
    }
}
