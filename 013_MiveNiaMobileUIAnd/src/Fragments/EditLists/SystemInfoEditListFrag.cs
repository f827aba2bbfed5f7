/*
 * Shows system information and lets the user email it. InitHelper makes the helper once, wires its
 * prompt and refresh events, and loads the Android release and the app's version name into it. The
 * footer's send button opens an email composer with a fixed recipient and subject and a body built
 * by the helper.
 */
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Core.EditLists;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using System;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists
{
    public class SystemInfoEditListFrag : EditListFrag<SystemInformationEditHelper>
    {
        public override void InitHelper()
        {
            // The null check keeps the data from loading twice and the handlers from being
            // subscribed twice.
            if (this.Helper == null)
            {
                this.Helper = new SystemInformationEditHelper(ResourceStrings.AndroidVersion, "Main");
                this.Helper.Prompt += this.HelperOnPrompt;
                this.Helper.ErrorPrompt += this.HelperOnErrorPrompt;
                this.Helper.PreRefresh += this.HelperOnPreRefresh;
                this.Helper.PostRefresh += this.HelperOnPostRefresh;

                // Flag 0 asks for no optional package details; only VersionName is used.
                var version = this.Activity.PackageManager.GetPackageInfo(this.Activity.PackageName, 0);

                // The order is Android release first, then the app version name.
                this.Helper.LoadData(Build.VERSION.Release, version.VersionName);
            }
        }

        protected override View BuildFooter()
        {
            LinearLayout ll = new LinearLayout(this.Activity);
            var btnSend = BackgroundColorButton.GetButton(Activity, ResourceControls.SendInfoToMiveNia, OnSendClicked, null, 62);
            ll.AddView(btnSend);
            return ll;
        }

        private void OnSendClicked(object obj, EventArgs e)
        {
            // The email body comes from the helper at click time, so it shows the data as loaded
            // then.
            AndroidUtils.LaunchEmailActivity(this.Activity, "support@helpdesk.example", null, null, "MiveNia Mobile System Information", this.Helper.GetDefsForEmail());
        }
    }
}
