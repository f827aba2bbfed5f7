/*
 * A base fragment for editing a list of fields, generic over a helper type. It creates a THelper,
 * wires the helper's events to UI reactions and hands its title, read-only flag and field
 * definitions to the base EditListFrag. Those reactions are dialogs, toasts, the Loading indicator
 * and running code on the UI thread. Each event handler first checks that the fragment still has
 * an Activity, so events raised after detaching do nothing. OnCreateView makes sure the helper
 * exists before the view is built, and LoadUI draws the cells. LoadUI closes the screen when there
 * is nothing the user is allowed to see.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.App;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Misc;
using MiveNia.Mobile.PresenterLogic.EditLists;
using MiveNia.Mobile.UI.And.Activities.EditLists;
using MiveNia.Mobile.UI.And.Fragments.EditLists.Holders;
using MiveNia.Mobile.UI.And.Misc;
using System.Linq;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.Localization.Device.PCL;
using System.Threading;

namespace MiveNia.Mobile.UI.And.Fragments.EditLists
{
    /// <summary>
    /// The new() constraint lets InitHelper create the helper itself when no one has assigned one.
    /// </summary>
    public abstract class EditListFrag<THelper> : EditListFrag where THelper : BaseEditListHelper, new()
    {
        /// <summary>
        /// Stays null until InitHelper runs or a caller assigns it, and every forwarding member
        /// below reads it without a null check.
        /// </summary>
        public THelper Helper { get; set; }

        private bool _isInitialLoad = true;
        public override string Title
        {
            get
            {
                return this.Helper.PreferredTitle;
            }
        }

        public override bool ReadOnly
        {
            get { return this.Helper.ReadOnly; }
            set { this.Helper.ReadOnly = value; }
        }

        /// <summary>
        /// The watermark is allowed only when the helper adds no extra cells.
        /// </summary>
        protected override bool CanShowWatermark
        {
            get { return !this.Helper.HasExtraCells;  }
        }

        /// <summary>
        /// The helper is created and subscribed only when none exists yet. A second call therefore
        /// adds no duplicate handlers, and a helper assigned from outside keeps only the handlers
        /// it already has.
        /// </summary>
        public virtual void InitHelper()
        {
            if (Helper == null)
            {
                this.Helper = new THelper();

                this.Helper.Prompt += this.HelperOnPrompt;
                this.Helper.ErrorPrompt += this.HelperOnErrorPrompt;
                this.Helper.PreRefresh += this.HelperOnPreRefresh;
                this.Helper.PostRefresh += this.HelperOnPostRefresh;
                this.Helper.Toast += this.HelperOnToast;
                this.Helper.SetBusy += this.HelperOnSetBusy;
                this.Helper.RunOnMainThread += this.HelperOnRunOnMainThread;
            }
        }

        protected void HelperOnPrompt(object sender, PromptEventArgs promptEventArgs)
        {
            if (this.Activity != null)
            {
                // A non-blank negative button title turns the dialog into a Question. Otherwise it
                // is a plain Message.
                MessageBuilder.ShowMessage(this.Activity, promptEventArgs.Title, promptEventArgs.Message, string.IsNullOrWhiteSpace(promptEventArgs.NegativeTitle) ? MessageBuilder.MessageType.Message : MessageBuilder.MessageType.Question, promptEventArgs.PositiveTitle, promptEventArgs.PositiveAction, promptEventArgs.NegativeTitle, promptEventArgs.NegativeAction, promptEventArgs.NeutralTitle, promptEventArgs.NeutralAction);
            }
        }

        protected void HelperOnErrorPrompt(object sender, ErrorPromptEventArgs args)
        {
            if (this.Activity != null)
            {
                MessageBuilder.ShowException(this.Activity, args.Ex, args.SupplementalMessage, null, null, args.ClosePromptAction, (args.ClosePromptAction == null), (args.ClosePromptAction == null));
            }
        }

        /// <summary>
        /// Both refresh handlers set Loading through RunOnUiThread, so the helper may raise them
        /// from a worker thread.
        /// </summary>
        protected void HelperOnPreRefresh(object sender, EventArgs eventArgs)
        {
            if (this.Activity != null)
            {
                this.Activity.RunOnUiThread(() =>
                                            {
                    this.Loading = true;
                });
            }
        }

        protected void HelperOnPostRefresh(object sender, EventArgs eventArgs)
        {
            if (this.Activity != null)
            {
                this.Activity.RunOnUiThread(() =>
                                            {
                                                this.Loading = false;
                                                // Cells are redrawn only after Loading is cleared,
                                                // inside the same UI-thread callback.
                                                this.Helper.UpdateUI();
                });
            }
        }

        protected void HelperOnToast(object sender, ToastEventArgs args)
        {
            // Like the other handlers, this one checks Activity for null, so a toast
            // raised after the fragment is detached is skipped.
            this.Activity?.ShowToast(args.Message); 
        }

        protected void HelperOnSetBusy(object sender, bool isBusy)
        {
            this.Activity?.RunOnUiThread(() =>
            {
                this.Loading = isBusy;
            });
        }

        /// <summary>
        /// Runs a helper-supplied action on the UI thread, either fire-and-forget or blocking, as
        /// args.ShouldWaitForCompletion chooses.
        /// </summary>
        private void HelperOnRunOnMainThread(object sender, RunOnMainThreadEventArgs args)
        {
            if (this.Activity == null)
                return;

            if (args.ShouldWaitForCompletion)
            {
                var waitingEvent = new ManualResetEventSlim();

                this.Activity.RunOnUiThread(() =>
                {
                    args.Act();
                    waitingEvent.Set();
                });

                // The calling thread blocks here until the UI thread has run args.Act and set the
                // event.
                waitingEvent.Wait();
                return;
            }

            this.Activity?.RunOnUiThread(() =>
            {
                args.Act();
            });
        }

        protected override Dictionary<string, IEditDef> GetDefs()
        {
            return this.Helper.GetDefs();
        }

        /// <summary>
        /// The helper is created before base.OnCreateView, so Title, ReadOnly and GetDefs have an
        /// object to forward to while the view is built.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if (this.Helper == null)
            {
                InitHelper();
            }

            var view = base.OnCreateView(inflater, container, savedInstanceState);
            if (ShouldLoadUIOnCreation)
            {
                this.LoadUI();
            }
            return view;
        }

        public override void OnDestroy()
        {
            // Detaches the prompt, refresh, toast and busy handlers so the helper no longer calls
            // into this destroyed fragment.
            base.OnDestroy();
            if (this.Helper != null)
            {
                this.Helper.Prompt -= this.HelperOnPrompt;
                this.Helper.ErrorPrompt -= this.HelperOnErrorPrompt;
                this.Helper.PreRefresh -= this.HelperOnPreRefresh;
                this.Helper.PostRefresh -= this.HelperOnPostRefresh;
                this.Helper.Toast -= this.HelperOnToast;
                this.Helper.SetBusy -= this.HelperOnSetBusy;
            }
        }

        public void LoadUI()
        {
            this.Helper.UpdateUI();
            // The screen closes when all three hold: the helper yields no definitions, is not set
            // to load without them, and adds no extra cells. This is reported as a permissions
            // error.
            if (this.Helper != null && !this.Helper.GetDefs().Any() && !this.Helper.ShouldLoadWithoutDefs && !this.Helper.HasExtraCells)
            {
                MessageBuilder.ShowMessage(this.Activity, ResourceMessages.Error, ResourceMessages.EditListPermissionsError, MessageBuilder.MessageType.Message, ResourceControls.OK, () =>
                {
                    // A container activity cancels its pending changes, and any other activity is
                    // simply finished, both followed by the fade transition.
                    if (this.Activity is EditListContainerActivity)
                    {
                        (this.Activity as EditListContainerActivity).CancelChanges();
                    }
                    else
                    {
                        this.Activity.Finish();
                    }
                    this.Activity.OverridePendingTransition(Resource.Animation.fade_in_frag, Resource.Animation.fade_out_frag);
                });
            }
        }

        public void UpdateUI()
        {
            this.Helper.UpdateUI();
        }

        protected override void LoadHoldersFromBundle(Bundle savedInstanceState)
        {
            base.LoadHoldersFromBundle(savedInstanceState);
            // After the base restores holder values from the bundle, the helper redraws so the
            // cells show them.
            this.UpdateUI();
        }
    }
}
