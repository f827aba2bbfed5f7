/*
 * Shows PayFabric wallet cards in a list and hosts the wallet web page. The adapter draws each
 * card from a WalletListContainer into a BOSummaryView row. The web activity prepares the first
 * page load and closes on the next one.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.UI.And.Views;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.Misc.PayFabric;
using MiveNia.Mobile.UI.And.Activities.Web;
using MiveNia.Mobile.PresenterLogic.Args;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Module.NodusPayFabric.PayFabric;

namespace MiveNia.Mobile.UI.And.Activities.PayFabric
{
    public class WalletListAdapter : BaseViewAdapter<Card>
    {
        #region Initialization

        public WalletListAdapter(Activity context)
            : base(context)
        { }

        /// <summary>
        /// Init runs before the container is assigned to the base adapter's field.
        /// </summary>
        protected override void DefineListContainer()
        {
            var listContainer = new WalletListContainer();

            listContainer.Init();
            _listContainer = listContainer;
        }

        #endregion

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A recycled view is reused only when it is a BOSummaryView. Anything else, including
            // null, is replaced.
            if (convertView is BOSummaryView == false)
            {
                convertView = new BOSummaryView(_context, false);
            }

            // A position at or past the container's size returns the view unfilled instead of
            // reading a card that is not there.
            if (ListContainer.TotalSize <= position) return convertView;

            SetupView(position, convertView);

            return convertView;
        }

        private void SetupView(int position, View view)
        {
            // Each row's fields come straight from the card. The bottom line shows the
            // default-card label only for the default card.
            var card = ListContainer.GetObjectAt(position) as Card;

            (view as BOSummaryView).Title = card.Account;
            (view as BOSummaryView).Caption = PayFabricUtils.ExtractCardholderName(card);
            (view as BOSummaryView).SuppTop = card.CardName;
            (view as BOSummaryView).SuppBot = card.IsDefaultCard ? ResourceStrings.DefaultCard : string.Empty;
        }
    }

    [Activity(Label = "PayFabric Wallet", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenLayout | Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.SmallestScreenSize)]
    public class WalletWebViewActivity : WebViewActivity
    {
        /// <summary>
        /// True until the first WebViewLoaded, so the wallet page's own load can be told apart from
        /// any later load.
        /// </summary>
        bool _isInitialLoad = true;

        protected override void OnStart()
        {
            base.OnStart();

            // Removing before adding keeps a single subscription across repeated OnStart calls.
            // OnStop removes it, so no load is handled while the activity is stopped.
            _webFrag.WebViewLoaded -= OnWebViewLoaded;
            _webFrag.WebViewLoaded += OnWebViewLoaded;
        }

        protected override void OnStop()
        {
            base.OnStop();

            _webFrag.WebViewLoaded -= OnWebViewLoaded;
        }

        /// <summary>
        /// The first load runs the wallet-page script and scrolls to the top. Any later load closes
        /// the activity.
        /// </summary>
        void OnWebViewLoaded(object sender, WebViewLoadedEventArgs args)
        {
            if (_isInitialLoad)
            {
                _webFrag.EvaluateJavascript(PayFabricWebViewUtils.JavascriptToEvaluateOnWalletPageLoad);
                _webFrag.ScrollToTop();

                _isInitialLoad = false;
            }
            else
            {
                Finish();
            }
        }
    }
}
