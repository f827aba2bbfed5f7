using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using AndroidX.Core.Content;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.Misc
{
    /// <summary>
    /// Runtime permissions: whether they are granted, and asking for the missing ones after telling
    /// the user why. The answer comes back to the activity's OnRequestPermissionsResult with the
    /// PermissionCallbacks value as request code.
    /// </summary>
    public static class PermissionUtils
    {
        // Android 12 (API 31) asks for these to connect to and find Bluetooth devices.
        public static readonly List<string> BluetoothPermissions = new List<string> { "android.permission.BLUETOOTH_CONNECT", "android.permission.BLUETOOTH_SCAN" };

        public static Permission[] GetPermissionStatus(Context context, IEnumerable<string> permissions)
        {
            return permissions.Select(permission => ContextCompat.CheckSelfPermission(context, permission)).ToArray();
        }

        public static bool AreAllPermissionsGranted(Context context, IEnumerable<string> permissions)
        {
            return GetPermissionStatus(context, permissions).All(status => status == Permission.Granted);
        }

        public static void RequestPermissionsIfNecessary(Activity activity, string rationale, IEnumerable<string> permissions, PermissionCallbacks callback)
        {
            var missing = permissions.Where(permission => ContextCompat.CheckSelfPermission(activity, permission) != Permission.Granted).ToArray();
            if (missing.Length == 0)
                return;
            MessageBuilder.ShowMessage(activity, ResourceMessages.MissingPermission, rationale, MessageBuilder.MessageType.Message, ResourceControls.OK,
                () => activity.RequestPermissions(missing, (int)callback));
        }
    }
}
