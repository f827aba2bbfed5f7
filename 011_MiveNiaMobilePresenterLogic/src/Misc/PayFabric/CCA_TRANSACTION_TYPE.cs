namespace MiveNia.Mobile.PresenterLogic.Misc.PayFabric
{
    /// <summary>
    /// Transaction type of a credit-card ledger record; a void is 5.
    /// </summary>
    public enum CCA_TRANSACTION_TYPE
    {
        PAYMENT = 1,
        FORCED_TICKET = 2,
        CAPTURE = 3,
        RETURN = 4,
        VOID = 5
    }
}
