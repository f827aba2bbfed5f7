namespace MiveNia.Mobile.PresenterLogic.Misc.PayFabric
{
    /// <summary>
    /// Where a credit-card ledger record's document comes from; this app writes only sales
    /// documents.
    /// </summary>
    public enum CCA_SOURCE_OF_DOCUMENT
    {
        MSO = 1
    }
}
