/*
 * Shows the active login connection in an edit list so it can be edited or deleted. InitHelper
 * builds the ConnectionEditHelper once, from the active connection and the names of every other
 * connection, and routes its events to the fragment: prompts, refreshes, cell rebuilds, focus
 * clearing and the final edited connection, which goes to BaseLoginController. The header holds a
 * single Delete button that deletes through the helper and then closes the hosting activity.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Login;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using System;
using System.Linq;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists
{
    internal class ConnectionEditListFrag : EditListFrag<ConnectionEditHelper>
    {
        private const int DELETE_BUTTON_SIZE = 50;

        public override void InitHelper()
        {
            // The null check makes repeated calls harmless: no second helper is made and no
            // handler is subscribed twice.
            if (this.Helper == null)
            {
                // Other connections are matched to the active one by Name only. For example, with
                // connections A, B and C and B active, the helper gets the list [A, C].
                this.Helper = new ConnectionEditHelper(BaseLoginController.Instance.GetActiveConnection(),
                    BaseLoginController.Instance.Connections.Where(c => c.Name != BaseLoginController.Instance.GetActiveConnection().Name)
                    .Select(con => con.Name).ToList());
                
                // Each subscription is made only in the branch that creates the helper, so it is
                // made once per helper.
                this.Helper.Prompt += this.HelperOnPrompt;
                this.Helper.ErrorPrompt += this.HelperOnErrorPrompt;
                this.Helper.PreRefresh += this.HelperOnPreRefresh;
                this.Helper.PostRefresh += this.HelperOnPostRefresh;
                this.Helper.EditingComplete += this.HelperEditingComplete;
                this.Helper.RebuildCells += this.TriggerRebuildCells;
                this.Helper.PreUpdateUI += this.ClearFocus;
            }
        }

        void TriggerRebuildCells(object sender, EventArgs e)
        {
            this.RebuildCells();
        }

        /// <summary>
        /// The helper hands over the edited connection, and the controller decides what follows.
        /// </summary>
        void HelperEditingComplete(object sender, Core.BaseConnection e)
        {
            BaseLoginController.Instance.HandleConnectionEditingFinished(e);
        }

        protected override View BuildHeader()
        {
            // The header is a 70 dp horizontal row: an empty layout, the Delete button, then
            // another empty layout.
            LinearLayout rootLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, AndroidUtils.dp_to_px(this.Activity, 70))
            };

            RelativeLayout parent = new RelativeLayout(this.Activity) { LayoutParameters = LayoutParamsFactory.New(false, true) };
            rootLayout.AddView(parent);

            Button btnDelete = new Button(this.Activity) { Text = ResourceControls.Delete, LayoutParameters = LayoutParamsFactory.New(false, true) };
            AndroidUtils.SafeSetBackground(btnDelete, new ColorDrawable(Color.Transparent));
            // A state list uses the first row that matches, so the pressed row comes first. A
            // pressed button shows DarkBlue, and an enabled button that is not pressed shows
            // CornflowerBlue.
            btnDelete.SetTextColor(new Android.Content.Res.ColorStateList(
                new int[][] { new int[] { Android.Resource.Attribute.StatePressed }, new int[] { Android.Resource.Attribute.StateEnabled } },
                new int[] { Color.DarkBlue, Color.CornflowerBlue }));
            btnDelete.SetTextSize(Android.Util.ComplexUnitType.Dip, 30);
            btnDelete.Click += this.DeleteOnClick;
            rootLayout.AddView(btnDelete);

            RelativeLayout darkSpace = new RelativeLayout(this.Activity) { LayoutParameters = LayoutParamsFactory.New(false, true) };
            rootLayout.AddView(darkSpace);

            return rootLayout;
        }

        /// <summary>
        /// The delete runs before Finish, so it is done by the time the activity closes.
        /// </summary>
        private void DeleteOnClick(object sender, EventArgs eventArgs)
        {
            this.Helper.DoDelete();
            this.Activity.Finish();
        }

        /// <summary>
        /// Runs on the helper's PreUpdateUI event, so the content loses focus before the UI is
        /// updated.
        /// </summary>
        void ClearFocus(object sender, EventArgs e)
        {
            this._llContent.ClearFocus();
        }
    }
}
