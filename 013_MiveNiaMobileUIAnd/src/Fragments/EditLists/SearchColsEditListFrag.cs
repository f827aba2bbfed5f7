/*
 * Lets the user choose which search columns are enabled. The helper comes either from the
 * constructor or, after the fragment is recreated, from a JSON copy of its available columns kept
 * in the saved-state bundle. InitHelper takes a snapshot of the pre-edit values and binds the
 * helper's events, removing them first so the handlers are never attached twice. The header offers
 * Cancel, Clear, All and Accept. Accept commits the edits only when the helper reports that enough
 * columns are enabled. OnOpen is raised each time the view is created, and OnClose is raised by
 * Cancel, by a successful Accept and by OnStop, so listeners can get it more than once for one
 * close.
 */
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using MiveNia.Core.Attributes;
using MiveNia.Core.EditLists;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.EditHelpers;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Misc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists
{
    [Module(Title = "SearchColumns")]
    public class SearchColsEditListFrag : EditListFrag<SearchColumnEditHelper>
    {
        /// <summary>
        /// Bundle key under which the available columns are stored as JSON.
        /// </summary>
        private const string HELPER_COLUMNS_TAG = "HELPER_COLUMNS_TAG";
        /// <summary>
        /// Built on the first BuildHeader call and reused after that.
        /// </summary>
        private RelativeLayout _header;

        public EventHandler OnOpen { get; set; }
        public EventHandler OnClose { get; set; }

        /// <summary>
        /// Used when the system recreates the fragment; the helper is then rebuilt in OnCreateView
        /// from saved state.
        /// </summary>
        public SearchColsEditListFrag() { }
        public SearchColsEditListFrag(SearchColumnEditHelper helper)
        {
            this.Helper = helper;
        }

        /// <summary>
        /// Removing a handler that was never added has no effect, so this unbind-then-bind order
        /// works on both first and later calls and leaves exactly one subscription of each.
        /// </summary>
        public override void InitHelper()
        {
            this.Helper.Prompt -= this.HelperOnPrompt;
            this.Helper.ErrorPrompt -= this.HelperOnErrorPrompt;
            this.Helper.PreRefresh -= this.HelperOnPreRefresh;
            this.Helper.PostRefresh -= this.HelperOnPostRefresh;
            this.Helper.RebuildCells -= this.TriggerRebuildCells;

            // Taking the snapshot here gives later edits a baseline. ConfirmEdits in Accept then
            // commits against it.
            this.Helper.StorePreEditValues();

            this.Helper.Prompt += this.HelperOnPrompt;
            this.Helper.ErrorPrompt += this.HelperOnErrorPrompt;
            this.Helper.PreRefresh += this.HelperOnPreRefresh;
            this.Helper.PostRefresh += this.HelperOnPostRefresh;
            this.Helper.RebuildCells += this.TriggerRebuildCells;
        }

        void TriggerRebuildCells(object sender, EventArgs e)
        {
            this.RebuildCells();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // After recreation, a blank or missing JSON string gives an empty column list instead
            // of a deserialize call.
            if (savedInstanceState != null)
            {
                var colsJson = savedInstanceState.GetString(HELPER_COLUMNS_TAG);
                var availableColumns = !string.IsNullOrWhiteSpace(colsJson) ?
                    JsonConvert.DeserializeObject<List<BusinessColumn>>(colsJson) : new List<BusinessColumn>();
                // Only the column list survives recreation, so the new helper starts from those
                // columns and its snapshot is retaken in InitHelper.
                this.Helper = new SearchColumnEditHelper(availableColumns);
                this.InitHelper();
            }

            // The helper is in place before the base builds the view, so the cells are built from
            // the restored helper.
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            this.HandleOnOpen();

            return view;
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // Copies the current columns with ToList, so the JSON holds a plain list that the
            // restore path can read back.
            outState.PutString(HELPER_COLUMNS_TAG, JsonConvert.SerializeObject(this.Helper.AvailableColumns.ToList()));
        }

        public override void OnStop()
        {
            base.OnStop();
            this.HandleOnClose();
        }

        /// <summary>
        /// Built only when no header exists yet, so later calls return the same view without adding
        /// the buttons again.
        /// </summary>
        protected override View BuildHeader()
        {
            if (this._header == null)
            {
                _header = new RelativeLayout(this.Activity);
                _header.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, AndroidUtils.dp_to_px(this.Activity, 60));
                _header.SetBackgroundColor(Color.White);


                // Holds the four equal-width buttons, centred vertically in the 60 dp header.
                var linArea = new LinearLayout(this.Activity);
                linArea.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                linArea.Orientation = Orientation.Horizontal;
                linArea.SetGravity(GravityFlags.CenterVertical);

                var btnCancel = new Button(this.Activity);
                this.SetupButton(btnCancel, ResourceControls.Cancel);
                btnCancel.Click += (a, b) => this.Cancel();

                var btnClear = new Button(this.Activity);
                this.SetupButton(btnClear, ResourceControls.Clear);
                btnClear.Click += (a, b) => this.ClearAll();

                var btnSelectAll = new Button(this.Activity);
                this.SetupButton(btnSelectAll, ResourceControls.All);
                btnSelectAll.Click += (a, b) => this.SelectAll();

                var btnAccept = new Button(this.Activity);
                this.SetupButton(btnAccept, ResourceControls.Accept, AndroidUtils.dp_to_px(this.Activity, 5));
                btnAccept.Click += (a, b) => this.Accept();

                var vwLine = new View(this.Activity);
                // A 2 px (not dp) dark line pinned to the bottom of the header.
                var rlp = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, 2);
                rlp.AddRule(LayoutRules.AlignParentBottom);
                vwLine.LayoutParameters = rlp;
                vwLine.SetBackgroundColor(Color.DarkGray);

                linArea.AddView(btnCancel);
                linArea.AddView(btnClear);
                linArea.AddView(btnSelectAll);
                linArea.AddView(btnAccept);
                _header.AddView(linArea);
                _header.AddView(vwLine);
            }

            return _header;
        }

        /// <summary>
        /// A width of 0 with weight 1 gives every button an equal share of the row. Each button has
        /// a 5 dp left margin, and the caller passes a 5 dp right margin for the last one.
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
        /// Goes back without calling ConfirmEdits, so changes are not committed.
        /// </summary>
        private void Cancel()
        {
            this.Activity.OnBackPressed();
            this.HandleOnClose();
        }

        /// <summary>
        /// UpdateUI is called after the helper's bulk change so the cells reflect it.
        /// </summary>
        private void ClearAll()
        {
            this.Helper.ClearAll();
            this.Helper.UpdateUI();
        }

        private void SelectAll()
        {
            this.Helper.SelectAll();
            this.Helper.UpdateUI();
        }

        /// <summary>
        /// With too few columns enabled, a message is shown and the fragment stays open with its
        /// edits intact.
        /// </summary>
        private void Accept()
        {
            if (this.Helper.MinEnabledColumns())
            {
                this.Helper.ConfirmEdits();
                this.Activity.OnBackPressed();
                this.HandleOnClose();
            }
            else
            {
                MessageBuilder.ShowMessage(this.Activity, ResourceStrings.NoColumnsSelected, ResourceStrings.AtLeastOneColumn, MessageBuilder.MessageType.Message, ResourceControls.OK);
            }
        }

        /// <summary>
        /// Copying the delegate to a local first means a handler removed between the null check and
        /// the call cannot cause a null call.
        /// </summary>
        private void HandleOnOpen()
        {
            EventHandler eh = OnOpen;
            eh?.Invoke(this, EventArgs.Empty);
        }

        private void HandleOnClose()
        {
            EventHandler eh = OnClose;
            eh?.Invoke(this, EventArgs.Empty);
        }
    }
}
