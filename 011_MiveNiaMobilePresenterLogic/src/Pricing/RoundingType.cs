namespace MiveNia.Mobile.PresenterLogic.Pricing
{
    /// <summary>
    /// How a price-list row's Rounding_Amount is applied (ItemPriceList.Round_How).
    /// </summary>
    public enum RoundingType : short
    {
        None = 0,
        Amount = 1,
        Nearest_Amount = 2
    }
}
