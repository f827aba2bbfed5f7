namespace MiveNia.Mobile.PresenterLogic.Sync.SyncPresenters
{
	/// <summary>
	/// Outcome of an upload of offline changes
	/// </summary>
	public enum SyncSuccessStatus
	{
		NotAttempted,
		SyncCompleted,
		ResolvableErrors,
		UnresolvableErrors,
		NoConnection,
		RegennedDeviceActivation
	}
}
