/*
 * Stacks a 2 dp divider strip above a SectionHeader built with the given title, giving a vertical
 * section heading.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Views
{
	public class HeaderSection : LinearLayout
	{
		public HeaderSection(Context c, string title) : base(c)
		{
			Orientation = Orientation.Vertical;

			var thinView = new TextView(Context);
			thinView.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, AndroidUtils.dp_to_px(Context, 2));
			thinView.SetBackgroundResource(Resource.Drawable.list_divider);

			AddView(thinView);
			AddView(new SectionHeader(c, title, false));
		}
	}
}
