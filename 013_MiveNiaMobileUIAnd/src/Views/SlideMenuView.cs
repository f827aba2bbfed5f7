/*
 * Provides three building blocks for a side menu: a full-size container holding a fixed-width list
 * pinned to its right edge, a grey header row, and an item row that shows an icon followed by
 * large text. Items are supplied through the container's Adapter property, which passes through to
 * the inner ListView.
 */
namespace MiveNia.Mobile.UI.And.Views
{
    using Android.Content;
    using Android.Graphics;
    using Android.Views;
    using Android.Widget;

    using MiveNia.Mobile.UI.And.Misc;

    public class SlideMenuView : RelativeLayout
    {
        private ListView _lv;
        public ListView MenuListView { get { return _lv; } }

        public IListAdapter Adapter 
        {
            get { return _lv.Adapter; }
            set { _lv.Adapter = value; }
        }

        public SlideMenuView(Context c) : base(c)
        {
            this.LayoutParameters = new RelativeLayout.LayoutParams(LayoutParams.MatchParent, LayoutParams.MatchParent);
            _lv = new ListView(c);
            // The list is 300 dp wide and full height, aligned to the parent's right edge, so the
            // rest of the full-size container stays empty.
            var lv_lp = new RelativeLayout.LayoutParams(AndroidUtils.dp_to_px(c, 300), RelativeLayout.LayoutParams.MatchParent);
            lv_lp.AddRule(LayoutRules.AlignParentRight);
            _lv.LayoutParameters = lv_lp;
            _lv.SetBackgroundColor(Color.ParseColor("#FF2d2d2d"));

            this.AddView(_lv);
        }
    }

    public class MenuHeader : TextView
    {
        public MenuHeader(Context c, string text) : base(c)
        {
            this.Gravity = GravityFlags.CenterVertical;
            this.SetPadding(AndroidUtils.dp_to_px(c, 5), AndroidUtils.dp_to_px(c, 2), AndroidUtils.dp_to_px(c, 5), AndroidUtils.dp_to_px(c, 2));
            this.SetTextColor(Color.White);
            // Takes its background from a colour resource rather than a parsed colour like the
            // list's.
            this.SetBackgroundResource(Resource.Color.SlideMenuGrey);
            this.Text = text;
        }
    }

    public class MenuItemView : LinearLayout
    {
        /// <summary>
        /// LinearLayout defaults to horizontal orientation, so the icon and the text sit side by
        /// side and are centred vertically.
        /// </summary>
        public MenuItemView(Context c, string text, int iconid) : base(c)
        {
            int padding = AndroidUtils.dp_to_px(c, 2);
            this.SetPadding(padding, padding, padding, padding);
            this.SetBackgroundResource(Resource.Drawable.SlideMenu);
            this.SetGravity(GravityFlags.CenterVertical);

            int iconPadding = AndroidUtils.dp_to_px(c, 3);

            ImageView iv = new ImageView(c);
            iv.SetImageResource(iconid);
            iv.SetPadding(iconPadding, iconPadding, iconPadding, iconPadding);
            TextView tv = new TextView(c){Text = text};
            // Applies the large inverse text style, which suits the dark menu background.
            tv.SetTextAppearance(c, Resource.Style.TextAppearanceLargeInverse);
            this.AddView(iv);
            this.AddView(tv);
        }
    }
}
