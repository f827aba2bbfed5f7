/*
 * Draws a full-width 2 dp horizontal rule with the grey fade drawable; CardSection places one
 * above its header.
 */
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Views
{
   public class DividerView : TextView
   {
      public DividerView(Context c) : base(c)
      {
         this.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, AndroidUtils.dp_to_px(this.Context, 2));
         SetBackgroundResource(Resource.Drawable.grey_fade_line_drawable);
      }
   }
}
