/*
 * Adapts a card-reader SDK singleton to ISwiper. The constructor subscribes to its connect,
 * disconnect and swipe callbacks, and Connect initialises it off the calling thread. Each swipe
 * string is parsed into SwipeData and raised as AccessorySwipe only when it passes the format
 * check.
 */
using System;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Core.Misc;
using AndroidShuttleSdk;
using App = Android.App.Application;

namespace MiveNia.Accessories
{
	public class IDTECHShuttle : Accessory, ISwiper
	{
		public event AccessorySwipeHandler AccessorySwipe;

		public IDTECHShuttle ()
		{
			Info.DeviceName = ResourceControls.IDTechShuttle;
			Info.DevicePopupInfo = ResourceMessages.IDTECHPopupInfo;
			Info.DeviceType = AccessoryType.Physical;

			try{
				ShuttleSdk.Instance.OnConnected += OnConnected;
				ShuttleSdk.Instance.OnDisconnected += OnDisconnected;
				ShuttleSdk.Instance.OnSwipe += SwiperDataDecoded;
			}catch{}
		}

		void OnConnected ()
		{
			Connected (this, new EventArgs ());
		}

		void OnDisconnected ()
		{
			Disconnected (this, new EventArgs ());
		}

		public override async void Connect ()
		{
			base.Connect ();
			try{
				// Init runs on a thread-pool task and any failure is swallowed, so Connect reports
				// no error to callers.
				var task = new System.Threading.Tasks.Task (() =>
		           {
						 ShuttleSdk.Instance.Init (GlobalApplication.GetContext ());
					});
				task.Start ();
				await task;
			}catch (Exception){}
		}

		public override void Disconnect ()
		{
			base.Disconnect ();
		}

		~IDTECHShuttle()
		{
			ShuttleSdk.Instance.OnConnected -= OnConnected;
			ShuttleSdk.Instance.OnDisconnected -= OnDisconnected;
			ShuttleSdk.Instance.OnSwipe -= SwiperDataDecoded;
		}

		public void SwiperDataDecoded (string e)
		{
			SwipeData data = null;

			try {
				// With autoParse the constructor throws on malformed input; the catch leaves data
				// null, and the null-conditional check below then drops the swipe.
				data = new SwipeData (e, autoParse: true);
			} catch (Exception) { }

			if (data?.VerifyFormat () == true && AccessorySwipe != null) {
				AccessorySwipe (this, new SwipeDataEventArgs {
					Data = data,
					Succeeded = true
				});
			}
		}

	}
}
