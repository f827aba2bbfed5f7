/*
 * Lets the user pick search options through a SearchOptionsEditHelper with Cancel and Accept
 * buttons. After recreation, only the helper's concrete type is restored: its assembly-qualified
 * name is kept in the bundle, and a fresh instance is made with Activator.CreateInstance. So no
 * unconfirmed edits carry over. InitHelper rebinds the prompt and refresh events idempotently
 * around a pre-edit snapshot. OnClose is raised by OnStop, by Cancel and by a successful Accept.
 */
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Attributes;
using MiveNia.Core.EditLists;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.EditHelpers;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Misc;
using System;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists
{
    [Module(Title = "SearchColumns")]
    public class SearchOptionsEditListFrag : EditListFrag<SearchOptionsEditHelper>
    {
        /// <summary>
        /// Bundle key for the assembly-qualified name of the helper's runtime type.
        /// </summary>
        private const string HELPER_ASSEMBLY_QUALIFIED_NAME_TAG = "HELPER_ASSEMBLY_QUALIFIED_NAME_TAG";

        /// <summary>
        /// A public delegate field, so callers can assign or combine handlers on it directly.
        /// </summary>
        public EventHandler OnClose;

        private RelativeLayout _header;

        public SearchOptionsEditListFrag() { }
        public SearchOptionsEditListFrag(SearchOptionsEditHelper helper)
        {
            this.Helper = helper;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if (savedInstanceState != null)
            {
                var type = savedInstanceState.GetString(HELPER_ASSEMBLY_QUALIFIED_NAME_TAG);
                // A blank or missing name falls back to the base SearchOptionsEditHelper type.
                var helperType = !string.IsNullOrWhiteSpace(type) ? System.Type.GetType(type) : typeof(SearchOptionsEditHelper);
                // CreateInstance needs a parameterless constructor on the helper type. The "as"
                // cast gives null when the created object is not a SearchOptionsEditHelper.
                this.Helper = Activator.CreateInstance(helperType) as SearchOptionsEditHelper;
                this.InitHelper();
            }

            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // The runtime type is saved instead of the declared one, so a derived helper is
            // recreated as the same subclass.
            outState.PutString(HELPER_ASSEMBLY_QUALIFIED_NAME_TAG, this.Helper.GetType().AssemblyQualifiedName);
        }

        public override void OnStop()
        {
            base.OnStop();
            this.TriggerOnClose();
        }

        /// <summary>
        /// Same unbind, snapshot, bind order as the column editor, but RebuildCells is not wired
        /// here.
        /// </summary>
        public override void InitHelper()
        {
            this.Helper.Prompt -= this.HelperOnPrompt;
            this.Helper.ErrorPrompt -= this.HelperOnErrorPrompt;
            this.Helper.PreRefresh -= this.HelperOnPreRefresh;
            this.Helper.PostRefresh -= this.HelperOnPostRefresh;

            this.Helper.StorePreEditValues();

            this.Helper.Prompt += this.HelperOnPrompt;
            this.Helper.ErrorPrompt += this.HelperOnErrorPrompt;
            this.Helper.PreRefresh += this.HelperOnPreRefresh;
            this.Helper.PostRefresh += this.HelperOnPostRefresh;
        }

        /// <summary>
        /// Built once and cached. The two weighted buttons split the 60 dp row evenly above a 2 px
        /// bottom line.
        /// </summary>
        protected override View BuildHeader()
        {
            if (this._header == null)
            {
                _header = new RelativeLayout(this.Activity);
                _header.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, AndroidUtils.dp_to_px(this.Activity, 60));
                _header.SetBackgroundColor(Color.White);


                var linArea = new LinearLayout(this.Activity);
                linArea.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                linArea.Orientation = Orientation.Horizontal;
                linArea.SetGravity(GravityFlags.CenterVertical);

                var btnCancel = new Button(this.Activity);
                this.SetupButton(btnCancel, ResourceControls.Cancel);
                btnCancel.Click += this.OnCancel;

                var btnAccept = new Button(this.Activity);
                this.SetupButton(btnAccept, ResourceControls.Accept, AndroidUtils.dp_to_px(this.Activity, 5));
                btnAccept.Click += this.OnAccept;

                var vwLine = new View(this.Activity);
                var rlp = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, 2);
                rlp.AddRule(LayoutRules.AlignParentBottom);
                vwLine.LayoutParameters = rlp;
                vwLine.SetBackgroundColor(Color.DarkGray);

                linArea.AddView(btnCancel);
                linArea.AddView(btnAccept);
                _header.AddView(linArea);
                _header.AddView(vwLine);
            }

            return _header;
        }

        /// <summary>
        /// Each button takes an equal share of the row through weight 1 and width 0, with a 5 dp
        /// left margin and an optional right margin.
        /// </summary>
        private void SetupButton(Button btn, string text, int rightMargin = 0)
        {
            var lp = new LinearLayout.LayoutParams(0, AndroidUtils.dp_to_px(this.Activity, 40));
            lp.SetMargins(AndroidUtils.dp_to_px(this.Activity, 5), 0, rightMargin, 0);
            lp.Weight = 1f;
            btn.LayoutParameters = lp;

            btn.Text = text;
            btn.TextSize = 15;
            btn.SetTextColor(Color.White);
            btn.Gravity = GravityFlags.Center;
            btn.SetBackgroundResource(Resource.Drawable.backgroundColorButton);
        }

        /// <summary>
        /// Leaves without ConfirmEdits, so the options stay as they were before editing.
        /// </summary>
        private void OnCancel(object obj, EventArgs e)
        {
            this.Activity.OnBackPressed();
            this.TriggerOnClose();
        }

        /// <summary>
        /// The message shows the helper's required count. For example, a minimum of 2 gives
        /// "PleaseSelectAtLeast 2 OptionLowercase" in the localized words, and the fragment stays
        /// open.
        /// </summary>
        private void OnAccept(object obj, EventArgs e)
        {
            if (this.Helper.HasMinimumEnabledOptions())
            {
                this.Helper.ConfirmEdits();
                this.Activity.OnBackPressed();
                this.TriggerOnClose();
            }
            else
            {
                MessageBuilder.ShowMessage(this.Activity, ResourceStrings.Error, $"{ResourceStrings.PleaseSelectAtLeast} {this.Helper.MinimumNumberOfEnabledOptions} {ResourceStrings.OptionLowercase}", MessageBuilder.MessageType.Message, ResourceControls.OK);
            }
        }

        /// <summary>
        /// Reading the field into a local first means the null check and the call use the same
        /// delegate.
        /// </summary>
        private void TriggerOnClose()
        {
            EventHandler h = this.OnClose;
            h?.Invoke(this, EventArgs.Empty);
        }
    }
}
