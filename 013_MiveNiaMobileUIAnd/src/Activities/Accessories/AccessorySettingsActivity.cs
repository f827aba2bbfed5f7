/*
 * Hosts an accessories menu and two settings pages in one container, switching among them with
 * fragment transactions that hide and show rather than replace. The menu fragment raises events
 * for the Zebra printer and Socket Mobile choices, and each handler adds its page on first use,
 * hides the menu and shows that page. _currentPage records the visible fragment, so Back can
 * return to the menu and analytics can report the current screen.
 */
namespace MiveNia.Mobile.UI.And.Activities.Accessories
{
    using Android.App;
    using Android.Content.PM;
    using Android.OS;
    using System;
    using Localization = MiveNia.Mobile.Localization.Device.PCL;
    using MiveNia.Mobile.UI.And.Fragments.Accessories;
    using MiveNia.Core.Misc;
    using AndroidX.Fragment.App;


    [Activity(Label = "Accessories", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class AccessorySettingsActivity : SPFragmentActivity
    {
        /// <summary>
        /// The menu stays added for the activity's lifetime and is only hidden, so its state
        /// survives while a settings page is open.
        /// </summary>
        private AccessoriesMenuFrag _menuFrag;
        /// <summary>
        /// Whichever fragment is visible now; Back compares it to the menu, and
        /// CurrentAnalyticsScreen reports it.
        /// </summary>
        private Fragment _currentPage;

        /// <summary>
        /// Created on the first selection and then kept, so later selections show the same instance
        /// with its state intact.
        /// </summary>
        private ZebraPrinterSettingsFrag _zebraSettingsFrag;
        private SocketMobileSettingsFrag _socketMobileSettingsFrag;

        protected override object CurrentAnalyticsScreen { get { return _currentPage; } }

        protected override void OnCreate(Bundle bundle)
        {
            // A non-null bundle means the activity is being recreated, so it asks to finish;
            // base.OnCreate still has to run, as Android requires.
            if (bundle != null)
            {
                Finish();
            }

            base.OnCreate(bundle);
            this.Title = Localization.ResourceControls.AccessorySettingsTitle;

            _menuFrag = new AccessoriesMenuFrag();
            _menuFrag.ZebraPrinterSelected += ZebraPrinterSelected;
            _menuFrag.SocketMobileSelected += SocketMobileSelected;

            FragmentTransaction transaction = this.SupportFragmentManager.BeginTransaction();
            transaction.Add(this._mainContents.Id, _menuFrag);

            transaction.Show(_menuFrag);
            transaction.Commit();

            _currentPage = _menuFrag;
        }

        void ZebraPrinterSelected(object sender, EventArgs e)
        {
            FragmentTransaction transaction = this.SupportFragmentManager.BeginTransaction();

            // The page is added to the container only once; later visits only hide the menu and
            // show the page again.
            if (_zebraSettingsFrag == null)
            {
                _zebraSettingsFrag = new ZebraPrinterSettingsFrag();
                transaction.Add(this._mainContents.Id, _zebraSettingsFrag);
            }

            transaction.Hide(_menuFrag);
            transaction.Show(_zebraSettingsFrag);
            transaction.Commit();

            _currentPage = _zebraSettingsFrag;
            AnalyticsController.Instance.LogScreenView(_currentPage);
        }

        void SocketMobileSelected(object sender, EventArgs e)
        {
            FragmentTransaction transaction = this.SupportFragmentManager.BeginTransaction();

            if (_socketMobileSettingsFrag == null)
            {
                _socketMobileSettingsFrag = new SocketMobileSettingsFrag();
                transaction.Add(this._mainContents.Id, _socketMobileSettingsFrag);
            }

            transaction.Hide(_menuFrag);
            transaction.Show(_socketMobileSettingsFrag);
            transaction.Commit();

            _currentPage = _socketMobileSettingsFrag;
            AnalyticsController.Instance.LogScreenView(_currentPage);
        }

        public override void OnBackPressed()
        {
            // From a settings page, Back hides that page, shows the menu and refreshes its labels;
            // from the menu, it falls through to the default, which leaves the activity.
            if (_currentPage != _menuFrag)
            {
                FragmentTransaction transaction = this.SupportFragmentManager.BeginTransaction();

                transaction.Hide(_currentPage);
                transaction.Show(_menuFrag);
                _menuFrag.OnFocusReturned();
                transaction.Commit();
                _currentPage = _menuFrag;
                _menuFrag.UpdateLabels();
                AnalyticsController.Instance.LogScreenView(_currentPage);
            }
            else
            {
                base.OnBackPressed();
            }
        }
    }
}
