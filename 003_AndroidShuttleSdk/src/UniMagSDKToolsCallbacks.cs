using IDTech.MSR.UniMag.UniMagTools;

namespace AndroidShuttleTest
{
	/// <summary>
	/// Receives the SDK tools' firmware messages; the app updates no firmware, so none needs an
	/// answer.
	/// </summary>
	public class UniMagSDKToolsCallbacks : Java.Lang.Object, IUniMagReaderToolsMsg
	{
		public void OnReceiveMsgChallengeResult (int result, byte[] data) { }
		public void OnReceiveMsgUpdateFirmwareProgress (int percent) { }
		public void OnReceiveMsgUpdateFirmwareResult (int result) { }
	}
}
