/*
 * Distinguishes a primary address from a shipping address.
 */
namespace MiveNia.Core.Misc
{
    public enum GP_Address_Type
    {
        Primary,
        Shipping,
    }
}
