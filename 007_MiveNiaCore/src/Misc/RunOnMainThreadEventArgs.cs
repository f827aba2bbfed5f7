/*
 * Event data pairing an action to run on the main thread with whether to wait for it.
 */
using System;
namespace MiveNia.Core.Misc
{
	public class RunOnMainThreadEventArgs : EventArgs
	{
		public Action Act { get; set; }
		public bool ShouldWaitForCompletion { get; set; }
		
		public RunOnMainThreadEventArgs (Action action, bool shouldWaitForCompletion)
		{
			Act = action;
			ShouldWaitForCompletion = shouldWaitForCompletion;
		}
	}
}
