/*
 * A list page that shows a set of choices and reports the chosen one through a callback. SetInfo
 * supplies the values, optional display texts and an optional header. When display texts are
 * given, they are shown in place of the values, but a click always reports the value at the same
 * index. The values, texts and header are kept in the saved instance state; the callback is not.
 */
using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.App.EntryWizard.Pages {
    public class WizardStringSelectPage : ListFragment {
        private string[] _strings;
        private string[] _descrStrings;
        private Action<string> _callback;
        private string _header;

        protected View HeaderView {
            // Each read builds a new header view.
            get {
                var l = new LinearLayout(Activity) {
                    LayoutParameters = new AbsListView.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent),
                };
                l.SetGravity(GravityFlags.Center);

                TextView t = new TextView(Activity);
                t.Text = _header;
                t.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                t.Gravity = GravityFlags.Center;
                t.SetTextColor(Color.Black);
                t.TextSize = AndroidUtils.dp_to_px(Activity, 14);
                var pad = AndroidUtils.dp_to_px(Activity, 10);
                t.SetPadding(pad, pad, pad, pad);

                l.AddView(t);
                return l;
            }
        }

        public override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);
            if (savedInstanceState != null) {
                _strings = savedInstanceState.GetStringArray("_strings");
                _header = savedInstanceState.GetString("_header");
                _descrStrings = savedInstanceState.GetStringArray("_descrStrings");
            }
        }

        public override void OnSaveInstanceState(Bundle outState) {
            base.OnSaveInstanceState(outState);
            outState.PutStringArray("_strings", _strings);
            outState.PutString("_header", _header);
            outState.PutStringArray("_descrStrings", _descrStrings);
        }

        public void SetInfo(string[] strings, string[] descStrings, Action<string> callback, string header = "") {
            _strings = strings;
            _callback = callback;
            _header = header;
            _descrStrings = descStrings;
        }

        public override void OnActivityCreated(Bundle p0) {
            base.OnActivityCreated(p0);

            // A header is added only for non-blank text; otherwise HeaderViewsCount stays 0 and
            // positions map straight to indexes.
            if (!string.IsNullOrWhiteSpace(_header)) {
                ListView.AddHeaderView(HeaderView);
            }
            // Black divider, one pixel high, between rows.
            ListView.Divider = new ColorDrawable(Color.Black);
            ListView.DividerHeight = 1;

            // Display texts must line up with _strings index by index, because a click looks up
            // _strings by the row position of the text shown.
            var adapt = new ArrayAdapter<string>(Activity, Resource.Layout.ChooseTypeListviewItem, Resource.Id.TexviewId, _descrStrings ?? _strings);

            ListAdapter = adapt;
        }

        /// <summary>
        /// When a header view is added it takes list position 0, so the header count is
        /// subtracted to get the index into _strings.
        /// </summary>
        public override void OnListItemClick(ListView p0, View p1, int p2, long p3) {
            var index = p2 - p0.HeaderViewsCount;
            if (index < 0) {
                return;
            }
            // With one header, position 3 gives index 2 and reports _strings[2], even when a
            // description was shown.
            _callback(_strings[index]);
        }
    }
}
