/*
 * Lets callers await a ManualResetEventSlim by blocking a thread-pool thread on Wait until the
 * event is set.
 */
using System.Threading;
using System.Threading.Tasks;

namespace MiveNia.Mobile.PresenterLogic.Extensions
{
	public static class ManualResetEventSlimExtensions
	{
		public static Task WaitAsync(this ManualResetEventSlim resetEvent)
		{
			return Task.Run(() => resetEvent.Wait());
		}
	}
}
