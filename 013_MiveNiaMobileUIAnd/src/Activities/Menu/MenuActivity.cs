/*
 * Shows the main menu as a list with one cell per accessible menu module type, followed by a
 * page-stack image, inside the base activity's _mainContents. The adapter hands cell creation back
 * to GetView here, which reads each type's ModuleAttribute for the title and icons. Tapping a row
 * starts that type's activity with a slide-in animation, and back logs out. The network receiver
 * and the click handler are attached only while the activity is resumed.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using MiveNia.Core.Attributes;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using ResourceControls = MiveNia.Mobile.Localization.Device.PCL.ResourceControls;

namespace MiveNia.Mobile.UI.And.Activities.Menu
{
    [Activity(Label = "Menu", Theme = "@android:style/Theme.Black.NoTitleBar", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
    public class MenuActivity : SPFragmentActivity
    {
        Android.Widget.ListView _list;
        NetworkStateChanged _networkReceiver = new NetworkStateChanged();

        private ImageView _pagestack;

        protected override void OnResume()
        {
            base.OnResume();

            // Registered only while resumed and unregistered in OnPause; the two calls must stay
            // paired, since Android throws when an unregistered receiver is unregistered.
            RegisterReceiver(_networkReceiver, new IntentFilter("android.net.conn.CONNECTIVITY_CHANGE"));
            _list.ItemClick += ListView_ItemClick;
        }

        protected override void OnPause()
        {
            base.OnPause();

            UnregisterReceiver(_networkReceiver);
            _list.ItemClick -= ListView_ItemClick;
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Called before the adapter reads the accessible menu types.
            AndroidUtils.DetermineAccessibleMenuItems();
            _list = new ListView(this)
            {
                Adapter = new MenuArrayAdapter(this, Mappings.GetAllAccessibleTypes(Mappings.MappingType.MenuMappings), GetView),
                LayoutParameters = LayoutParamsFactory.New(true, false, LinearLayout.LayoutParams.FillParent)
            };

            _pagestack = PageStack();
            _mainContents.AddView(_list);
            _mainContents.AddView(_pagestack);
            _mainContents.SetBackgroundResource(Resource.Drawable.background_menu);
            // The title shows the log-out label, matching OnBackPressed, which logs out instead of
            // leaving.
            Title = ResourceControls.LogOut;
        }

        protected override void OnStart()
        {
            base.OnStart();

            // Asks about analytics only while the HasAskedToEnableAnalytics setting is false and
            // the app is not in demo mode.
            if (LocalSettingsController.GetBool("HasAskedToEnableAnalytics", false) == false && MiveNia.Core.Framework.App.IsDemo == false)
                AnalyticsController.Instance.AskToEnableAnalytics();
        }

        public override void OnBackPressed()
        {
            // Back does not close the menu; it runs OnLogout instead.
            OnLogout();
        }

        /// <summary>
        /// Releases the list, container, receiver and image created in OnCreate before the base
        /// teardown. The background resource is cleared first so the container no longer holds that
        /// drawable.
        /// </summary>
        protected override void OnDestroy()
        {
            _list.Dispose();
            _mainContents.SetBackgroundResource(0);
            _mainContents.RemoveAllViews();
            _mainContents.Dispose();
            _networkReceiver.Dispose();
            _pagestack.Dispose();

            base.OnDestroy();
        }

        private ImageView PageStack()
        {
            ImageView img = new ImageView(this);
            img.SetImageResource(Resource.Drawable.mivenia_page_stack);
            // FitXy stretches the image to fill its bounds without keeping the aspect ratio.
            img.SetScaleType(ImageView.ScaleType.FitXy);

            return img;
        }

        public void ListView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // The clicked position indexes the same accessible-type list the adapter was built
            // from, so rows and targets match only while that list stays the same between calls.
            StartActivity(new Intent(this, Mappings.GetAllAccessibleTypes(Mappings.MappingType.MenuMappings)[e.Position]));
            OverridePendingTransition(Resource.Animation.slide_left_in, Resource.Animation.slide_left_out);
        }

        protected View GetView(int position, View convertView, ViewGroup parent)
        {
            var attribute = ModuleAttribute.Get(Mappings.GetAllAccessibleTypes(Mappings.MappingType.MenuMappings)[position]);
            // Reuses convertView when it is already a CellView. Title and icon are set in either
            // case, so a recycled cell never shows the previous row's content.
            CellView cell = convertView as CellView ?? new CellView(this);

            cell.Title = attribute.GetDisplayName(null);
            cell.SetIcon(attribute.ListIconResourceID, attribute.SelectedListIconResourceID);

            return cell;
        }

        #region Inner-Classes
        /// <summary>
        /// Horizontal row with the icon then the title, vertically centred, padded by 10 dp
        /// converted to pixels.
        /// </summary>
        public class CellView : LinearLayout
        {
            TextView _lblTitle;
            ImageView _imgIcon;

            public CellView(Context c)
                : base(c)
            {
                _imgIcon = new Android.Widget.ImageView(c);
                _lblTitle = new Android.Widget.TextView(c);

                var _padding = AndroidUtils.dp_to_px(c, 10);
                _imgIcon.SetPadding(_padding, _padding, _padding, _padding);
                _lblTitle.SetPadding(_padding, 0, 0, 0);
                _lblTitle.SetTextAppearance(c, Resource.Style.TextAppearance_AppCompat_Large);

                SetBackgroundResource(Resource.Drawable.background_menu_mivenia);

                this.SetVerticalGravity(GravityFlags.CenterVertical);
                this.AddView(_imgIcon);
                this.AddView(_lblTitle);
            }

            public void SetIcon(int normal, int selected)
            {
                // Merges the normal and selected drawables into one multi-state drawable, so the
                // icon follows the row's state without further code.
                _imgIcon.SetImageDrawable(AndroidUtils.GenMultiStateImageDrawable
                    (this.Resources.GetDrawable(normal), this.Resources.GetDrawable(selected)));
            }

            #region Properties

            /// <summary>
            /// Write-only; only the label text is kept.
            /// </summary>
            public string Title { 
                set { _lblTitle.Text = value; }
            }

            #endregion
        }
        #endregion
    }
}
