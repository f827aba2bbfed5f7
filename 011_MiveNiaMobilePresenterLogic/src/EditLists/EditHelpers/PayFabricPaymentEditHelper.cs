/*
 * Extends payment editing with stored-card handling. Building the card number editor loads the
 * customer's wallet through `PayFabricUtils` into `AvailableCards` and offers those account
 * numbers as choices. Typing a number and choosing a `Card` both end in
 * `PayFabricUtils.UpdateCardData`, which fills the focused payment and sales document; the UI is
 * refreshed only when that call reports success. The first time the list appears, a swiped card is
 * compared with the wallet so the user can switch to a matching saved card.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.EditDefs;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Module.NodusPayFabric.PayFabric;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers
{
    public class PayFabricPaymentEditHelper : PaymentEditHelper
    {
        /// <summary>
        /// Null until a wallet load succeeds. A later failed load keeps any earlier list and only
        /// shows a prompt.
        /// </summary>
        public Cards AvailableCards;
        /// <summary>
        /// Makes `HandleEditListAppeared` run its check once per helper instance.
        /// </summary>
        private bool _hasAppearedBefore;

        public override IEditDef BuildCellDefinition(string colName)
        {
            IEditDef def;

            var column = Payment.Cols.AllColumns[colName];

            if (column == Payment.Cols.Credit_Card_Number)
            {
                var cardResult = PayFabricUtils.GetCustomerWallet(FocusedBusObj.Vals.Customer_Num);
                if (cardResult.Succeeded)
                {
                    AvailableCards = cardResult.Result;
                }
                else
                {
                    TriggerPrompt(ResourceMessages.FailedToLoadWallets, cardResult.Message);
                }

                // If no wallet has loaded, the selection list is empty rather than null.
                var cardNumbers = AvailableCards?.Select(card => card.Account);
                def = new SimpleTextSelectionDef(this, column.Name, column.Caption, cardNumbers?.ToList() ?? new List<string>())
                {
                    KeyboardType = TextKeyboardType.Numeric
                };
                // Any change in this editor, typed or chosen, passes the new text to
                // `UpdateCardData` without a `Card` object.
                def.ValueUpdated += CardNumberOnValueUpdated;
            }
            else if (column == Payment.Cols.Card_Name)
            {
                // Card type is read-only and shown under the card-type caption instead of the
                // column caption.
                def = new TextEditDef(this, column.Name, ResourceStrings.COL_CARD_TYPE)
                {
                    IsReadOnly = true,
                };
            }
            else
            {
                def = base.BuildCellDefinition(colName);
            }

            return def;
        }

        private void CardNumberOnValueUpdated(object sender, EditDefUpdateEventArgs e)
        {
            UpdateCardData(e.UpdatedValueString);
        }

        public void SelectCard(Card selectedCard)
        {
            UpdateCardData(selectedCard.Account, selectedCard);
        }

        private void UpdateCardData(string cardNumber, Card selectedCard = null)
        {
            bool result = PayFabricUtils.UpdateCardData(FocusedBusObj, FocusedSalesDocument, cardNumber, selectedCard);
            if (result)
            {
                UpdateUI();
            }
        }

        public void HandleEditListAppeared()
        {
            if (!_hasAppearedBefore)
            {
                CheckIfSwipedCardMayBeSaved();
                _hasAppearedBefore = true;
            }
        }

        public void CheckIfSwipedCardMayBeSaved()
        {
            // Returns early when the card was not swiped, no wallet has loaded, or the user lacks
            // permission to create wallets.
            if (!FocusedBusObj.IsSwipedCard || AvailableCards == null || !PermissionsController.GetSecurityPermission("Can_Create_Wallets", false))
            {
                return;
            }

            string cardNumber = FocusedBusObj.Vals.Credit_Card_Number;
            // A saved card matches by its last four digits and by its `ExpDate` string equal to
            // the swiped expiry formatted as a two-digit month then a two-digit year. For example,
            // a swiped number ending "1234" matches a saved account ending "1234" whose `ExpDate`
            // equals that formatted expiry.
            string lastFourDigitsOfSwipedCard = cardNumber.Substring(cardNumber.Length - 4, 4);
            string expirationDate = FocusedBusObj.Vals.Credit_Card_Expiration_Date.ToString("MMyy") ?? "";

            int matchingCardCount = AvailableCards.Count(card => card.Account.EndsWith(lastFourDigitsOfSwipedCard) && card.ExpDate == expirationDate);
            // The prompt appears only for exactly one match; with none or several, the swiped card
            // is kept without asking. Yes calls `SelectCard` with the saved card, and No does
            // nothing.
            if (matchingCardCount == 1)
            {
                Card savedCard = AvailableCards.First(card => card.Account.EndsWith(lastFourDigitsOfSwipedCard) && card.ExpDate == expirationDate);
                TriggerPrompt(
                    title: "Saved card found",
                    message:
                        "This customer has a PayFabric card with the same last 4 digits and expiration date as the swiped card.  If this is the same credit card, PayFabric will not allow creating the card a second time.  Would you like to use the saved PayFabric card?",
                    positiveTitle: ResourceControls.Yes,
                    positiveAction: () => SelectCard(savedCard),
                    negativeTitle: ResourceControls.No
                    );
            }
        }
    }
}
