/*
 * Enum of permission kinds, with None as the default zero value.
 */
namespace MiveNia.Mobile.UI.And.Misc
{
    public enum PermissionCallbacks { None, Camera, Bluetooth, ExternalStorage }
}
