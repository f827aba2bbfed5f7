/*
 * Sets up process-wide services when the Android application starts: it connects all accessories,
 * records unhandled exceptions as crashes, and installs the analytics controller, then disconnects
 * accessories on termination.
 */
using System;
using Android.App;
using Android.Runtime;
using MiveNia.Accessories;
using MiveNia.Core.Misc;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.App
{
    //You can specify additional application information in this attribute
    [Application(Debuggable = false, Label = "MiveNia Mobile", Icon="@mipmap/ic_launcher")]
    public class MobileGlobalApplication : GlobalApplication
    {
        public static bool IsInitialized;

        [Preserve]
        public MobileGlobalApplication()
            : base()
        {
        }

        /// <summary>
        /// The runtime uses this handle constructor when creating the managed wrapper for an
        /// existing Java object; Preserve stops the linker removing it.
        /// </summary>
        [Preserve]
        public MobileGlobalApplication(IntPtr javaRef, JniHandleOwnership jniHandle)
            : base(javaRef, jniHandle)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();

            AccessoryController.ConnectAllAccessories();

            AndroidEnvironment.UnhandledExceptionRaiser += AndroidEnvironment_UnhandledExceptionRaiser;

            AnalyticsController.Instance = new AndroidFirebaseAnalyticsController(true);
        }

        private void AndroidEnvironment_UnhandledExceptionRaiser(object sender, RaiseThrowableEventArgs e)
        {
            // Handled is left unset, so after storing the exception the crash still proceeds.
            ExceptionStorageController.AddException(e.Exception, ExceptionType.Crash);
        }

        public override void OnTerminate()
        {
            AccessoryController.DisconnectAllAccessories();

            base.OnTerminate();
        }
    }
}
