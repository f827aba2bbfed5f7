/*
 * Wraps a UniMag magnetic card reader as one lazily created shared instance and turns its
 * callbacks into plain actions. Init must run before StartSwipeCard, because it creates the
 * reader, wires the handlers, loads configuration and starts listening. After connecting, each
 * swipe and timeout starts another swipe, so the reader keeps waiting for cards.
 */
using System;
using Android.Content;
using Android.App;
using Android.Widget;
using Android.OS;
using IDTech.MSR.UniMag;
using UniMagTools = IDTech.MSR.UniMag.UniMagTools;
using AndroidShuttleSdk;

namespace AndroidShuttleSdk {
	public class ShuttleSdk
	{
		static ShuttleSdk _instance;

		public static ShuttleSdk Instance 
		{
			get 
			{
				if (_instance == null)
				{
					_instance = new ShuttleSdk();
				}
				return _instance;
			}
		}

		private UniMagReader magReader;
		private IUniMagReaderMsg callbacks;

		public Action<string> OnSwipe;
		public Action OnDisconnected;
		public Action OnConnected;

		public void Init(Context c) 
		{			
			// The proxy routes reader messages into the private handlers below.
			var proxy = new UniMagReaderCallbacks();
			proxy.OnReceiveMsgConnectedHandler += ConnectedHandler;
			proxy.OnReceiveMsgCardDataHandler += CardDataReceived;
			proxy.OnReceiveMsgTimeoutHandler += OnTimeout;
			proxy.OnReceiveMsgDisconnectedHandler += OnDisconnectedHandler;
			callbacks = proxy;


			magReader = new UniMagReader (callbacks, c);
			magReader.SetVerboseLoggingEnable (true);

			var toolsProxy = new AndroidShuttleTest.UniMagSDKToolsCallbacks ();		  
			UniMagTools.UniMagSDKTools tools = new UniMagTools.UniMagSDKTools (toolsProxy, c);
			tools.SetUniMagReader (magReader);
			// The reader and tools are linked both ways before configuration loads and listening
			// begins.
			magReader.SetSDKToolProxy (tools.SDKToolProxy);
			magReader.LoadingConfigurationXMLFile (true);
				
			magReader.RegisterListen();
			magReader.StartAutoConfig (true);
		}

		public void StartSwipeCard()
		{
			magReader.StartSwipeCard ();
		}

		private void OnTimeout(object sender, string e) 
		{
			magReader.StartSwipeCard ();
		}

		private void CardDataReceived(object sender, byte[] bytes) 
		{
			// ASCII decoding maps each byte to one character of the string passed to OnSwipe.
			var swpResult = System.Text.Encoding.ASCII.GetString (bytes);
			if (OnSwipe != null)
			{
				OnSwipe (swpResult);
			}
			magReader.StartSwipeCard ();
		}

		private void ConnectedHandler(object sender, EventArgs e)
		{
			magReader.StartSwipeCard ();
			if (OnConnected != null)
				OnConnected ();
		}

		private void OnDisconnectedHandler(object sender, EventArgs e) 
		{
			// Disconnecting starts no swipe; the next connect does.
			if (OnDisconnected != null)
				OnDisconnected ();
		}
	}
}
