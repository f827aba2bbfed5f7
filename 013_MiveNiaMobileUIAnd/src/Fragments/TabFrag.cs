/*
 * Base for a tab whose content comes from a helper of type H that looks up business objects. The
 * helper's PreRefresh event turns on the loading indicator. Its PostRefresh event waits for
 * ViewsLoaded, then calls FillContents and clears loading on the UI thread. OnCreateView builds a
 * vertical layout, wrapped in a ScrollView unless a subclass turns that off, inside a
 * LoadingFrame, and it fills the layout at once if the helper has already finished. SetIdsAsync
 * starts a lookup, and subclasses draw the data in FillContents.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.PresenterLogic.Args;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using MiveNia.Core.Framework;
using Timer = System.Timers.Timer;
using MiveNia.Core.Misc;
using AndroidX.Fragment.App;

namespace MiveNia.Mobile.UI.And.Fragments
{
	public abstract class TabFrag<H> : Fragment, ITab where H : IBOHelper, new()
	{
		/// <summary>
		/// Remembers the loading state so a LoadingFrame created later starts out showing it.
		/// </summary>
		private bool _loading = true;
		protected H _helper;
		protected LinearLayout contents;
		private LoadingFrame _loadableFrame;
		/// <summary>
		/// A task with an empty body that is not started here. The first OnCreateView starts it, so
		/// a PostRefresh that arrives earlier waits until the views exist.
		/// </summary>
		public Task ViewsLoaded = new Task(() => { });

		protected TabFrag(H helper)
		{
			// InitialLoad starts true and is cleared in OnCreate when the fragment is restored
			// from saved state.
			InitialLoad = true;
			SetHelper(helper);
		}
		public void SetHelper(H helper)
		{
			_helper = helper;
            _helper.PreRefresh += OnHelperPreRefresh;
            _helper.PostRefresh += OnHelperOnPostRefresh;
		}

		public override void OnDestroy()
		{
			base.OnDestroy();
            _helper.PreRefresh -= OnHelperPreRefresh;
            _helper.PostRefresh -= OnHelperOnPostRefresh;
		}

		/// <summary>
		/// The new() constraint lets the parameterless constructor create its own helper.
		/// </summary>
		protected TabFrag() : this(new H())
		{
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			if (savedInstanceState != null)
			{
				//we just got recreated so don't fire the initial load stuff - we have it covered
				InitialLoad = false;
			}
		}

		/// <summary>
		/// PreRefresh may be raised off the UI thread, so the change is posted to it; this is
		/// skipped when the fragment is detached.
		/// </summary>
		private void OnHelperPreRefresh()
		{
			if (Activity != null)
				Activity.RunOnUiThread(() =>
				{
					Loading = true;
				});
		}


		/// <summary>
		/// The handler is async void, so it returns at the await and finishes the fill once
		/// ViewsLoaded has completed.
		/// </summary>
		private async void OnHelperOnPostRefresh()
		{
			await ViewsLoaded; //We wait for this to make sure things can get initialized in the inheriting class "OnCreateView"

			if (Activity != null)
				Activity.RunOnUiThread(() =>
				{
					FillContents();
					Loading = false;
				});
		}

		/// <summary>
		/// Write-only. It updates the frame when one exists and always stores the value for later
		/// frames.
		/// </summary>
		public bool Loading
		{
			set
			{
				if (_loadableFrame != null)
					_loadableFrame.Loading = value;
				_loading = value;
			}
		}

		public bool InitialLoad { get; set; }

		/// <summary>
		/// Passes the IDs and the cancellation token straight to the helper's lookup.
		/// </summary>
		public async Task SetIdsAsync(CancellationToken cancellationToken, params string[] ids)
		{
			await _helper.LookupObjectAsync(cancellationToken, ids);
		}

		protected abstract void FillContents();

        public override View OnCreateView(LayoutInflater inflater, ViewGroup vg, Bundle bundle)
        {
            contents = new LinearLayout(Activity)
            {
                Id = AndroidUtils.GetViewId(),
                Orientation = Orientation.Vertical,
                LayoutParameters = LayoutParamsFactory.New(true, false)
            };

            if (scrlwrap)
            {
                ScrollView allContents = new ScrollView(Activity);
                allContents.AddView(contents);

                _loadableFrame = new LoadingFrame(Activity, allContents, _loading);
            }
            else
            {
                _loadableFrame = new LoadingFrame(Activity, contents, _loading);
            }

            // This handles a view created after the refresh has already finished: it fills when
            // the refresh has succeeded and any secondary lookup is done or absent, and it shows
            // an error if the refresh faulted. Next, on the first call ViewsLoaded is started,
            // which releases any waiting PostRefresh. On later calls it is already complete, so
            // loading is cleared right away.
            if (_helper != null && _helper.RefreshTask != null)
            {
                if (_helper.RefreshTask.IsCompleted && !_helper.RefreshTask.IsFaulted &&
                    (_helper.SecondaryLookupTask == null || _helper.SecondaryLookupTask.IsCompleted))
                {
                    FillContents();
                    Loading = false;
                }
                else if (_helper.RefreshTask.IsFaulted)
                {
                    Activity.RunOnUiThread(
                        () =>
                            MessageBuilder.ShowMessage(Activity, ResourceMessages.Error, ResourceMessages.TabLoadFailed));
                }
            }

            //for first load...
            if (ViewsLoaded.IsCompleted)
                Loading = false;
			else
                ViewsLoaded.Start();

			// The LoadingFrame, not contents, is the fragment's root view.
			return _loadableFrame;
		}

        /// <summary>
        /// Subclasses return false to place contents directly in the frame, without a ScrollView.
        /// </summary>
        protected virtual bool scrlwrap
        {
            get { return true; }
        }

        public virtual bool CanEdit { get { return false; } }

		/// <summary>
		/// Redraws on the UI thread without changing the loading state.
		/// </summary>
		public void RefreshUI()
		{
			Activity.RunOnUiThread(FillContents);
		}
	}
}
