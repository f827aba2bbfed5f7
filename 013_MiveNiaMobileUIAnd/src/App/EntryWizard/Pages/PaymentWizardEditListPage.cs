/*
 * A payment page in the entry wizard. For PayFabric payments, it replaces the usual selection list
 * for the credit card number with a card selection page. The card fragment and its wizard page are
 * each created on first use and then reused. Picking a card steps the wizard back, hands the card
 * to the PayFabric edit helper and removes the card page again. InitHelper also gives the helper
 * the sales document held in SalesDoc.
 */
using System;
using Android.OS;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.UI.And.Fragments.SalesDocuments;
using MiveNia.Module.NodusPayFabric.PayFabric;

namespace MiveNia.Mobile.UI.And.App.EntryWizard.Pages
{
    internal class PaymentWizardEditListPage<THelperType> : WizardEditListPage<THelperType, Payment>
        where THelperType : PaymentEditHelper, new()
    {
        public SalesDocument SalesDoc { get; set; }
        private PayFabricCardSelectionListFrag _cardSelListFrag;
        private WizardEntryPage _cardSelListFragPage;

        protected PayFabricCardSelectionListFrag CardSelListFrag
        {
            get
            {
                if (_cardSelListFrag == null)
                {
                    _cardSelListFrag = new PayFabricCardSelectionListFrag();
                    // The handler is subscribed only when the fragment is created, so it is
                    // attached once.
                    _cardSelListFrag.CardSelected += SelListFragOnCardSelected;
                }
                return _cardSelListFrag;
            }
        }

        protected WizardEntryPage CardSelListFragPage
        {
            get
            {
                if (_cardSelListFragPage == null)
                {
                    _cardSelListFragPage = new WizardEntryPage(CardSelListFrag, ResourceStrings.COL_CREDIT_CARD_NUMBER);
                }
                return _cardSelListFragPage;
            }
        }

        public override void InitHelper()
        {
            base.InitHelper();
            Helper.FocusedSalesDocument = SalesDoc;
        }

        protected override void CreateSelectionListFrag(object sender, BaseSelectionDef.SelectionRequestedEventArgs e)
        {
            if (EditListType == "PayFabric")
            {
                // The request's identifier is matched to the card number column name, ignoring
                // case. Any other field or list type falls through to the base behavior.
                if (e.SelectionDefinition.IdentifierValue.Equals(Payment.Cols.Credit_Card_Number.Name,
                    StringComparison.InvariantCultureIgnoreCase))
                {
                    LaunchCardSelection();
                    return;
                }
            }
            base.CreateSelectionListFrag(sender, e);
        }

        private void LaunchCardSelection()
        {
            // Each launch refills the fragment with the helper's current list of available cards.
            CardSelListFrag.Reset((Helper as PayFabricPaymentEditHelper).AvailableCards);
            var wizard = Activity as Wizard;
            wizard.AddPage(CardSelListFragPage);
            wizard.GoToNextPage();
        }

        private void SelListFragOnCardSelected(object sender, Card selectedCard)
        {
            var wizard = Activity as Wizard;
            // The wizard steps back off the card page before the card is applied and the page is
            // removed.
            wizard.GoToPreviousPage();
            (Helper as PayFabricPaymentEditHelper)?.SelectCard(selectedCard);
            wizard.RemovePage(CardSelListFragPage);
        }
    }
}
