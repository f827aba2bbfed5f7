namespace MiveNia.Mobile.PresenterLogic.Misc.PayFabric
{
    /// <summary>
    /// Sequence numbers of credit-card ledger records, spaced as the transactions of a document
    /// are (16384 apart).
    /// </summary>
    public enum CCA_SEQ_NUMBERS
    {
        SEQUENCE_NUM_1 = 16384
    }
}
