/*
 * A wizard page that shows a centered header above one full-width button per option, inside a
 * scroll view. SetInfo supplies the header and a dictionary that maps each button's text to the
 * action it runs. Buttons appear in the dictionary's enumeration order. Only the header is kept in
 * the saved instance state. A page recreated without a new SetInfo call therefore shows the header
 * and no buttons.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using AndroidX.Fragment.App;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.App.EntryWizard.Pages {
    internal class WizardPromptPage : Fragment {
        private string _header;
        private Dictionary<string, Action> _options;
		private LoadingFrame _loadingFrame;
		private LinearLayout _mainContents;

        public void SetInfo(string header, Dictionary<string, Action> options) {
            _header = header;
            _options = options;
        }

        public override void OnCreate(Bundle savedInstanceState) {
            base.OnCreate(savedInstanceState);
            if (savedInstanceState != null) {
                _header = savedInstanceState.GetString("_header");
            }
        }

        public override void OnSaveInstanceState(Bundle outState) {
            base.OnSaveInstanceState(outState);
            outState.PutString("_header", _header);
        }
		        
        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater p0, Android.Views.ViewGroup p1, Bundle p2) {
		    
            var scrollView = new ScrollView(Activity);
            
            _mainContents = new LinearLayout(Activity) {
				LayoutParameters = LayoutParamsFactory.New(hMatch: true, vMatch: true, weight: -1),
				Orientation = Android.Widget.Orientation.Vertical
			};
			scrollView.AddView(_mainContents);

            _mainContents.AddView(CreateHeaderLabel());
            
            // Null options build a page with only the header.
            foreach (var kvp in _options ?? new Dictionary<string, Action>()) {
                _mainContents.AddView(CreateButtonOption(kvp));
            }

		    return scrollView;
        }
        
        private SPButton CreateButtonOption(KeyValuePair<string, Action> kvp) {
            var button = new SPButton(Activity);
            button.Click += (sender, args) => {
                // A button whose action is null does nothing when clicked.
                if (kvp.Value != null) {
                    kvp.Value();
                }
            };
            
            button.Text = kvp.Key;
            button.LayoutParameters = LayoutParamsFactory.New(hMatch: true, vMatch: false, weight: -1);
            // Ten density-independent pixels, converted to screen pixels for the padding on every
            // side.
            var pad = AndroidUtils.dp_to_px(Activity, 10);
            button.SetPadding(pad, pad, pad, pad);
            
            return button;
        }
        
        private TextView CreateHeaderLabel() {
            var label = new TextView(Activity) { 
                Text = _header, 
                LayoutParameters = LayoutParamsFactory.New(hMatch: true, vMatch: false, weight: -1),
                Gravity = Android.Views.GravityFlags.CenterHorizontal
            };
            // Same 10 dp padding as the buttons, so the header lines up with them.
            var pad = AndroidUtils.dp_to_px(Activity, 10);
            label.SetPadding(pad, pad, pad, pad);
            label.SetTextColor(Color.Black);
            
            return label;
        }
    }
}
