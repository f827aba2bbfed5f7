/*
 * Holds a customer's saved payment cards from the PayFabric wallet. The constructor registers
 * ReloadCards as the refresh action. Each reload runs on a background task, replaces BOCollection
 * on success, and reports failures through TriggerMessageUpdate instead of throwing.
 */
using System;
using System.Threading.Tasks;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Module.NodusPayFabric.PayFabric;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Core.Misc;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    public class WalletListContainer : EnumerableListContainer<Card>
    {
        public string CustomerNum { get; set; }

        public WalletListContainer(string customerNum = null)
        {
            CustomerNum = customerNum;
            this.RefAction = this.ReloadCards;
        }

        /// <summary>
        /// CustomerNum is read when the task runs, so changing it before a refresh changes which
        /// wallet loads. When PayFabric is disabled the task returns at once and leaves
        /// BOCollection as it was.
        /// </summary>
        private Task ReloadCards()
        {
            return Task.Run(() =>
            {
                if (!PayFabricUtils.IsPayFabricEnabled) { return; }

                try
                {
                    var walletResult = PayFabricUtils.GetCustomerWallet(CustomerNum);
                    if (walletResult.Succeeded)
                        this.BOCollection = walletResult.Result;
                    else
                        TriggerMessageUpdate(new Exception(walletResult.Message));
                }
                catch (Exception ex)
                {
                    TriggerMessageUpdate(ex);
                }
            });
        }

        public Card GetCardAt(int position)
        {
            // Example: with Count 3, position 3 returns null. Positions below Count go to
            // GetObjectAt, and the as cast yields null for a non-Card object.
            if (Count <= position)
                return null;

            return GetObjectAt(position) as Card;
        }
    }
}
