/*
 * Hosts an adapter-backed list under a header strip and a "no results" label, all wrapped in a
 * LoadingFrame that shows a loading state. While the fragment is started it listens to the
 * adapter's ListContainer: a pending refresh turns loading on, and a finished refresh redraws the
 * list, re-evaluates the label and turns loading off. An error turns loading off and shows the
 * exception. Derived classes supply the adapter through DefineAdapter and can trigger refreshes
 * through RefreshData or RefreshDataAsync.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Core.Misc;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments
{
    public abstract class BaseAdapterListFrag<TViewAdapter> : AndroidX.Fragment.App.ListFragment, ITitledFrag
        where TViewAdapter : BaseViewAdapter
    {
        public LinearLayout Header;
        private TextView _txtNoResultsFound;
        private LoadingFrame _loadableFrame;
        private bool _isLoading;

        public abstract string Title { get; }

        protected abstract void DefineAdapter();
        /// <summary>
        /// Created lazily: when no ListAdapter is set, DefineAdapter runs first; the "as" cast
        /// yields null if the adapter is still unset or is of another type.
        /// </summary>
        protected TViewAdapter Adapter
        {
            get
            {
                if (ListAdapter == null) DefineAdapter();
                return ListAdapter as TViewAdapter;
            }
            set
            {
                ListAdapter = value;
            }
        }

        protected bool IsLoading
        {
            get => _isLoading;
            // The flag is stored even before the view exists, because OnCreateView hands
            // _isLoading to the new LoadingFrame, so an earlier value is applied once the frame is
            // built.
            set
            {
                _isLoading = value;

                if (Activity != null && _loadableFrame != null)
                    Activity.RunOnUiThread(() =>
                    {
                        _loadableFrame.Loading = value;
                    });
            }
        }

        public override View OnCreateView(LayoutInflater p0, ViewGroup p1, Bundle bundle)
        {
            var root = new LinearLayout(Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
            };

            // ListFragment finds its list through the Android.Resource.Id.List id, so this id must
            // not change.
            var listView = new ListView(Activity)
            {
                Id = Android.Resource.Id.List,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
            };
            listView.CacheColorHint = Color.White;
            listView.Divider = new ColorDrawable(Color.Black);
            listView.DividerHeight = 1;

            Header = new LinearLayout(Activity)
            {
                Id = AndroidUtils.GetViewId(),
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
            };

            _txtNoResultsFound = new TextView(Activity)
            {
                Text = ResourceMessages.NoResultsFound,
                Gravity = GravityFlags.Center,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
            };
            _txtNoResultsFound.SetTextColor(Color.Gray);
            // The top padding equals the text size, giving one line-height of space above the
            // label.
            _txtNoResultsFound.SetPadding(0, (int)_txtNoResultsFound.TextSize, 0, 0);
            // This reads Adapter.ListContainer, so the adapter is defined here at the latest.
            UpdateWatermark();

            // Children stack vertically in this order: header, empty label, then the list.
            root.AddView(Header);
            root.AddView(_txtNoResultsFound);
            root.AddView(listView);
            _loadableFrame = new LoadingFrame(Activity, root, _isLoading);
            return _loadableFrame;
        }

        public override void OnStart()
        {
            base.OnStart();
            RegisterListContainerEvents();
        }

        public override void OnStop()
        {
            base.OnStop();
            UnregisterListContainerEvents();
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            _loadableFrame.RemoveAllViews();
        }

        public override void OnDestroy()
        {
            // The adapter is disposed and cleared only while a view still exists.
            if (View != null && this.ListAdapter != null)
            {
                this.ListAdapter.Dispose();
                this.ListAdapter = null;
            }

            base.OnDestroy();
        }

        protected void RegisterListContainerEvents()
        {
            // Removing first keeps repeated calls from attaching each handler twice, since
            // removing an unattached handler does nothing.
            UnregisterListContainerEvents();
            Adapter.ListContainer.WillRefreshData += ListContainerOnWillRefreshData;
            Adapter.ListContainer.DidRefreshData += ListContainerOnDidRefreshData;
            Adapter.ListContainer.MessageUpdate += ListContainerOnMessageUpdate;
        }

        protected void UnregisterListContainerEvents()
        {
            Adapter.ListContainer.WillRefreshData -= ListContainerOnWillRefreshData;
            Adapter.ListContainer.DidRefreshData -= ListContainerOnDidRefreshData;
            Adapter.ListContainer.MessageUpdate -= ListContainerOnMessageUpdate;
        }

        private void ListContainerOnWillRefreshData()
        {
            IsLoading = true;
        }

        /// <summary>
        /// The redraw is posted to the UI thread while IsLoading is cleared at once, so loading may
        /// switch off before the new rows appear.
        /// </summary>
        private void ListContainerOnDidRefreshData()
        {
            if (Activity != null)
            {
                Activity.RunOnUiThread(() =>
                {
                    Adapter.NotifyDataSetChanged();
                    UpdateWatermark();
                });
            }

            IsLoading = false;
        }

        /// <summary>
        /// Loading is cleared first so the loading state does not stay on after a failed refresh.
        /// </summary>
        private void ListContainerOnMessageUpdate(Exception ex)
        {
            IsLoading = false;

            if (Activity != null)
                MessageBuilder.ShowException(Activity, ex, null, null, null, null, true, true);
        }

        public void RefreshData()
        {
            // This overload passes waitUntilRefreshed: true to the container.
            if (Adapter?.ListContainer != null)
                Adapter.ListContainer.RefreshData(waitUntilRefreshed: true);
        }

        public async Task RefreshDataAsync(CancellationToken cancellationToken)
        {
            if (Adapter?.ListContainer != null)
                await Adapter.ListContainer.SearchAsync(cancellationToken, null, performRefresh: true);
        }

        private void UpdateWatermark()
        {
            if (_txtNoResultsFound == null) return;

            // The label is shown only when the container holds zero items and hidden otherwise,
            // for example 3 items hide it.
            if (Adapter.ListContainer.Count == 0)
            {
                _txtNoResultsFound.Visibility = ViewStates.Visible;
            }
            else
            {
                _txtNoResultsFound.Visibility = ViewStates.Gone;
            }
        }
    }
}
