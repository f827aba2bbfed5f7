namespace MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs
{
	/// <summary>
	/// A resolvable record whose upload failed: the user may ignore the error this time, retry or
	/// cancel the request
	/// </summary>
	public interface IIgnorableResolvableBO
	{
		string Error { get; }
		string ShortError { get; }
		void IgnoreError();
		void MarkForRetry();
		void Cancel();
	}
}
