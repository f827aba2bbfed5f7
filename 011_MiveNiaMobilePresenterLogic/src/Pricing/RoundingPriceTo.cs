namespace MiveNia.Mobile.PresenterLogic.Pricing
{
    /// <summary>
    /// Which way a price-list row rounds its price (ItemPriceList.Round_To); 0 leaves it unrounded.
    /// </summary>
    public enum RoundingPriceTo : short
    {
        No_Rounding = 0,
        Round_Up = 1,
        Round_Down = 2,
        Round_To_Nearest = 3
    }
}
