using System;
using IDTech.MSR.UniMag;

namespace AndroidShuttleSdk
{
	/// <summary>
	/// Receives the card reader's messages and raises them as events, so ShuttleSdk can listen to
	/// the ones it needs.
	/// </summary>
	public class UniMagReaderCallbacks : Java.Lang.Object, IUniMagReaderMsg
	{
		public event EventHandler OnReceiveMsgConnectedHandler;
		public event EventHandler OnReceiveMsgDisconnectedHandler;
		public event EventHandler<byte[]> OnReceiveMsgCardDataHandler;
		public event EventHandler<string> OnReceiveMsgTimeoutHandler;

		public void OnReceiveMsgConnected ()
		{
			OnReceiveMsgConnectedHandler?.Invoke (this, EventArgs.Empty);
		}

		public void OnReceiveMsgDisconnected ()
		{
			OnReceiveMsgDisconnectedHandler?.Invoke (this, EventArgs.Empty);
		}

		public void OnReceiveMsgCardData (sbyte flagOfCardData, byte[] cardData)
		{
			OnReceiveMsgCardDataHandler?.Invoke (this, cardData);
		}

		public void OnReceiveMsgTimeout (string message)
		{
			OnReceiveMsgTimeoutHandler?.Invoke (this, message);
		}

		/// <summary>
		/// The reader asks before it powers up, loads or updates its configuration; the app set
		/// it up for exactly that, so it agrees.
		/// </summary>
		public bool GetUserGrant (int type, string message)
		{
			return true;
		}

		public void OnReceiveMsgAutoConfigCompleted (IDTech.MSR.XMLManager.StructConfigParameters config) { }
		public void OnReceiveMsgAutoConfigProgress (int percent) { }
		public void OnReceiveMsgAutoConfigProgress (int percent, double result, string profileName) { }
		public void OnReceiveMsgCommandResult (int commandId, byte[] data) { }
		public void OnReceiveMsgFailureInfo (int index, string message) { }
		public void OnReceiveMsgProcessingCardData () { }
		public void OnReceiveMsgSDCardDFailed (string message) { }
		public void OnReceiveMsgToConnect () { }
		public void OnReceiveMsgToSwipeCard () { }
	}
}
