/*
 * Android application object that stores itself in a static field when the runtime constructs it,
 * so static code can reach the app context. On creation it sets a "startup" flag in local
 * settings. It also holds a settable current-activity slot and reads the device's Android ID.
 */
using System;
using Android.App;
using Android.Runtime;
using Android.Content;
using Android.Provider;

namespace MiveNia.Core.Misc
{
	public class GlobalApplication : Application
	{
		private static GlobalApplication instance { get; set; }

		[Preserve]
		public GlobalApplication() 
		{
			instance = this;
		}

		[Preserve]
		public GlobalApplication(IntPtr javaRef, JniHandleOwnership jniHandle)
			: base(javaRef, jniHandle)
		{
			instance = this;
		}

		public static Context GetContext() 
		{
			return instance;
		}

		public override void OnCreate()
		{
			base.OnCreate();

			LocalSettingsController.PutBool("startup", true);
		}

		public override void OnTerminate()
		{
			base.OnTerminate();
		}

		public static GlobalApplication GetApplicationInstance()
		{
			return instance;
		}

		public static Android.App.Activity CurrentActivity
		{
			get;
			set;
		}

		public string GetPhoneID()
		{
			return Settings.Secure.GetString(ContentResolver, Settings.Secure.AndroidId);
		}
	}
}
