namespace MiveNia.Mobile.PresenterLogic.Misc.PayFabric
{
    /// <summary>
    /// Transmission state of a credit-card ledger record; the app writes records not yet
    /// transmitted.
    /// </summary>
    public enum CCA_TRANSACTION_STATUS
    {
        NOT_TRANSMITTED = 0
    }
}
