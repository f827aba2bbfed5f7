/*
 * Helpers that invoke an event delegate only when it has subscribers. The plain Raise overloads
 * call the delegate directly, so the first failing handler stops the rest. The RaiseThreadSafe
 * overloads call each subscriber separately and marshal to targets that implement
 * ISynchronizeInvoke and need it. They report failures only after every handler has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace MiveNia.Core.Misc
{
	public static class EventUtils
	{
		public static void Raise<T>(EventHandler<T> handler, object sender, T eventArgs) where T : EventArgs
		{
			EventHandler<T> temp = handler;
			if (temp != null)
				temp(sender, eventArgs);
		}

		public static void Raise(EventHandler handler, object sender, EventArgs eventArgs)
		{
			EventHandler temp = handler;
			if (temp != null)
				temp(sender, eventArgs);
		}

		public static void Raise(EventHandler handler, object sender)
		{
			// Passes EventArgs.Empty for handlers that need no data.
			Raise(handler, sender, EventArgs.Empty);
		}

		public static void RaiseThreadSafe<T>(EventHandler<T> handler, object sender, T eventArgs) where T : EventArgs
		{
			EventHandler<T> temp = handler;
			if (temp != null)
			{
				List<Exception> exceptions = new List<Exception>();
				// Each subscriber runs on its own; a marshaled call blocks in EndInvoke until the
				// target's thread finishes it, so its exception is caught here just like one from
				// a direct call.
				foreach (EventHandler<T> handlerInstance in temp.GetInvocationList())
				{
					var syncTarget = handlerInstance.Target as ISynchronizeInvoke;
					try
					{
						if (syncTarget != null && syncTarget.InvokeRequired)
							syncTarget.EndInvoke(syncTarget.BeginInvoke(handlerInstance, new object[] { sender, eventArgs }));
						else
							handlerInstance(sender, eventArgs);
					}
					catch (Exception e)
					{
						exceptions.Add(e);
					}
				}
				// All collected handler failures surface together as one AggregateException.
				if (exceptions.Count != 0)
					throw new AggregateException(exceptions);
			}
		}

		public static void RaiseThreadSafe(EventHandler handler, object sender, EventArgs eventArgs)
		{
			EventHandler temp = handler;
			if (temp != null)
			{
				List<Exception> exceptions = new List<Exception>();
				foreach (EventHandler handlerInstance in temp.GetInvocationList())
				{
					var syncTarget = handlerInstance.Target as ISynchronizeInvoke;
					try
					{
						if (syncTarget != null && syncTarget.InvokeRequired)
							syncTarget.EndInvoke(syncTarget.BeginInvoke(handlerInstance, new object[] { sender, eventArgs }));
						else
							handlerInstance(sender, eventArgs);
					}
					catch (Exception e)
					{
						exceptions.Add(e);
					}
				}
				if (exceptions.Count != 0)
					throw new AggregateException(exceptions);
			}
		}

		public static void RaiseThreadSafe(EventHandler handler, object sender)
		{
			RaiseThreadSafe(handler, sender, EventArgs.Empty);
		}
	}
}
