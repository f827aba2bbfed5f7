/*
 * Broadcast receiver that reacts to network changes only while the app is online. If the device
 * supports offline mode and the reported network is unavailable, it asks the user whether to go
 * offline. Yes sets the app offline and shows the offline drawable on the sync icon; any other
 * answer opens the login screen with a connectivity error. Without offline support, an unavailable
 * network goes straight to the login screen.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.Widget;
using MiveNia.Core.Framework;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using System;

namespace MiveNia.Mobile.UI.And.App
{
    #region [Receivers]

    #region [Network State]

    [BroadcastReceiver]
    public class NetworkStateChanged : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            // Once the app is offline, network changes are ignored.
            if (!Core.Framework.App.IsOffline)
            {
                var l = AndroidUtils.GetCompatibilityList(context);
                if (l.Contains(CompatibleFeature.OfflineMode))
                {
                    // The "networkInfo" extra is read as a NetworkInfo; if the network is still
                    // available, no prompt is shown.
                    if (((NetworkInfo)intent.GetParcelableExtra("networkInfo")).IsAvailable) return;
                    new Core.Misc.MessageBuilder(ResourceMessages.NetworkConnectivityDropped,
                        ResourceMessages.NetworkConnectivityHasBeenLost,
                        context,
                        Core.Misc.MessageBuilder.MessageType.Question,
                        (IDialogInterfaceOnClickListener)null,
                        delegate(object obj, DialogClickEventArgs clickArgs)
                        {
                            // "Yes" switches to offline mode and the sync icon in the host
                            // activity shows the offline drawable.
                            if (clickArgs.Which == (int)DialogButtonType.Positive)
                            {
                                Core.Framework.App.IsOffline = true;
                                // This relies on the receiving context being an Activity whose
                                // layout has a syncIcon view.
                                var menuItemImage = (context as Activity).FindViewById<LinearLayout>(Resource.Id.syncIcon);
                                menuItemImage.SetBackgroundResource(Core.Framework.App.IsOffline
                                    ? Resource.Drawable.custom_ntf_offline
                                    : Resource.Drawable.custom_ntf_online);
                                return;
                            }

                            var networkInfo = (NetworkInfo)intent.GetParcelableExtra("networkInfo");

                            if (networkInfo.IsAvailable.Equals(false))
                            {
                                // ClearTop brings an existing login activity to the top and closes
                                // the activities above it; the error text travels as the Exception
                                // extra.
                                var newActivity = new Intent(context, typeof(Activities.LoginActivity));
                                newActivity.AddFlags(ActivityFlags.ClearTop);
                                newActivity.PutExtra(ResourceMessages.Exception,
                                    ResourceMessages.DeviceNetworkConnectivityError);
                                context.StartActivity(newActivity);
                            }
                        },
                        null, null, null);
                }
                else
                {
                    var networkInfo = (NetworkInfo)intent.GetParcelableExtra("networkInfo");
                    // Without offline support, an unavailable network leads straight to the login
                    // screen with the same error extra.
                    if (networkInfo.IsAvailable.Equals(false))
                    {
                        var newActivity = new Intent(context, typeof(Activities.LoginActivity));
                        newActivity.AddFlags(ActivityFlags.ClearTop);
                        newActivity.PutExtra(ResourceMessages.Exception, ResourceMessages.DeviceNetworkConnectivityError);
                        context.StartActivity(newActivity);
                    }
                }
            }
        }
    }
    #endregion

    #endregion
}
