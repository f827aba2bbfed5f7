namespace MiveNia.Mobile.PresenterLogic.Misc
{
    /// <summary>
    /// ShippingMethod.Shipment_Type values: 0 is a pickup at the location, 1 a shipment from the
    /// warehouse to the ship-to address.
    /// </summary>
    public static class ShippingMethodShipmentTypes
    {
        public const short Warehouse = 1;
    }
}
