/*
 * Builds the login form for a BaseLoginController. It adds, in this order, one WireframeEditText
 * per controller text field, the connection drop-down, a remember-me switch pushed to the right,
 * and one WireframeButton per controller button. Typing, switch toggles and button taps go
 * straight to the controller's objects. When the controller raises ActiveConnectionChanged,
 * ReloadUI reads back the field texts, the drop-down and the remember-me flag.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.PresenterLogic.Login;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.Views
{
    class LoginContentView : LinearLayout
    {
        readonly BaseLoginController _loginController;
        private readonly List<WireframeEditText> _textFields;
        private ConnectionView _connectionDropDown;
        private Switch _rememberMeSwitch;

        public LoginContentView(Context context, BaseLoginController loginController, System.Action<bool> editCurrentConnection) : base(context)
        {
            _loginController = loginController;
            loginController.ActiveConnectionChanged += ActiveConnectionChanged;
            _textFields = new List<WireframeEditText>();

            // White at alpha 100 of 255 (about 39% opaque), used as the fields' fill.
            var backgroundColor = Color.Argb(
                    100,
                    Color.White.R,
                    Color.White.G,
                    Color.White.B);
            foreach (LoginTextField textField in loginController.GetTextFields())
            {
                var et = new WireframeEditText(
                    context,
                    backgroundColor,
                    _loginController.BackgroundColor,
                    Color.White)
                {
                    Text = textField.Text,
                    Hint = textField.HintText,
                    IsPassword = textField.IsPassword
                };
                // Each edit is forwarded to its controller field; _textFields keeps the same order
                // as GetTextFields, which ReloadUI depends on.
                et.TextChanged += textField.TriggerValueChanged;
                _textFields.Add(et);
                this.AddView(et);
            }

            var dropDownRelativeLayout = new RelativeLayout(context)
            {
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
            };

            _connectionDropDown = new ConnectionView(context, loginController, editCurrentConnection);
            dropDownRelativeLayout.AddView(_connectionDropDown);
            ((RelativeLayout.LayoutParams)_connectionDropDown.LayoutParameters).AddRule(LayoutRules.AlignParentTop);

            dropDownRelativeLayout.SetPadding(0,0,0, 50);

            AddView(dropDownRelativeLayout);

            var innerLinearLayout = new LinearLayout(context)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(
                AndroidUtils.dp_to_px(context, 400), ViewGroup.LayoutParams.WrapContent,
                weight: 1.0f)
            };
            innerLinearLayout.SetPadding(30, 15, 30, 15);

            _rememberMeSwitch = new Switch(context);
            _rememberMeSwitch.Text = ResourceStrings.RememberMe;
            _rememberMeSwitch.TextSize = AndroidUtils.IsTablet(context) ? 24 : 16;
            _rememberMeSwitch.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            _rememberMeSwitch.TextOn = string.Empty;
            _rememberMeSwitch.TextOff = string.Empty;
            _rememberMeSwitch.SwitchPadding = 15;
            _rememberMeSwitch.Checked = _loginController.GetActiveConnection().RememberCredentials;
            // Swaps the thumb drawable to match the new state, then notifies the controller. This
            // also fires when ReloadUI sets Checked to a different value.
            _rememberMeSwitch.CheckedChange += (sender, args) => {
                if (sender is Switch) {
                    var sw = sender as Switch;
                    if (sw.Checked) {
                        sw.SetThumbResource(Resource.Drawable.switch_thumb_right);
                    } else {
                        sw.SetThumbResource(Resource.Drawable.switch_thumb_left);
                    }
                    _loginController.OnRememberMeToggled(sender, args);
                }
            };
            // Sets the starting thumb here because the handler was attached after Checked was
            // assigned, so no CheckedChange was raised for the initial value.
            _rememberMeSwitch.SetThumbResource(_rememberMeSwitch.Checked ? Resource.Drawable.switch_thumb_right : Resource.Drawable.switch_thumb_left);
            _rememberMeSwitch.SetTrackResource(Resource.Drawable.switch_track_blue);
            // This weighted filler takes the row's free width, which leaves the switch at the
            // right end of the 400dp row.
            var emptyLayout = new RelativeLayout(context)
            {
                LayoutParameters = LayoutParamsFactory.New(weight: 1)
            };
            innerLinearLayout.AddView(emptyLayout);
            innerLinearLayout.AddView(_rememberMeSwitch);

            var outerRelativeLayout = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);

            var switchLayout = new RelativeLayout(context)
            {
                LayoutParameters = outerRelativeLayout
            };
            switchLayout.AddView(innerLinearLayout);

            // The rules are added after the params were assigned, which still takes effect because
            // switchLayout holds that same object.
            outerRelativeLayout.AddRule(LayoutRules.AlignParentTop);
            outerRelativeLayout.AddRule(LayoutRules.AlignParentLeft);
            switchLayout.SetPadding(0, 0, 0, 50);

            AddView(switchLayout);

            foreach (LoginButton loginButton in loginController.GetButtons())
            {
                // Each tap goes straight to the controller button's TriggerButtonTap.
                var button = new WireframeButton(context, _loginController.BackgroundColor, Color.White)
                {
                    ButtonTap = loginButton.TriggerButtonTap,
                    Text = loginButton.Text
                };
                AddView(button);
            }
        }

        private void ActiveConnectionChanged(object sender, System.EventArgs e) {
            ReloadUI();
        }

        public void ReloadUI() {
            // Copies texts by index, so _textFields must still match the controller's list in
            // count and order.
            for (int i = 0; i < _loginController.GetTextFields().Count; i++) {
                _textFields[i].Text = _loginController.GetTextFields()[i].Text;
            }

            _connectionDropDown.ReloadUI();
            _rememberMeSwitch.Checked = _loginController.GetActiveConnection().RememberCredentials;
        }

        /// <summary>
        /// EventHandler-shaped overload, so ReloadUI can be subscribed to events directly.
        /// </summary>
        public void ReloadUI(object sender, System.EventArgs e) {
            ReloadUI();
        }

        public void SetPickerEnabled(bool enabled)
        {
            _connectionDropDown.SetEnabled(enabled);
        }
    }
}
