/*
 * Caches one data puller per business-object type name and filter, building, initializing and
 * starting a fetch on first request and returning the cached one after that. Every request also
 * records its activity weakly, so network errors from any cached puller appear on the activity
 * that asked last.
 */
using System;
using System.Collections.Generic;
using Android.App;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.App
{
	public static class DataPullerFactory
	{
		/// <summary>
		/// The key leaves out the fetcher, so two definitions with the same type and filter share
		/// one puller.
		/// </summary>
		public static Dictionary<Tuple<string, SqlWhere>, object> DataPullers = new Dictionary<Tuple<string, SqlWhere>, object>();

		private static WeakReference<Activity> lastActivity;

		public static void RefreshDataPuller<T, U>(Tuple<DataFetcher, SqlWhere> dpDefinition, Activity a, string sortBy = null) where T : BusinessObj, new() 
			where U : BusinessObjList<T>, new()
		{
			// Dropping the entry makes the following call build, initialize and fetch a new
			// puller.
			if (DataPullers.ContainsKey(new Tuple<string, SqlWhere>(typeof(T).ToString(), dpDefinition.Item2)))
				DataPullers.Remove(new Tuple<string, SqlWhere>(typeof(T).ToString(), dpDefinition.Item2));
			GetDataPuller<T, U>(dpDefinition, a, sortBy);
		}

		public static DataPuller<T,U> GetDataPuller<T, U>(Tuple<DataFetcher, SqlWhere> dpDefinition, Activity a, string sortBy = null, bool refresh = false) where T : BusinessObj, new() 
			where U : BusinessObjList<T>, new()
		{
			lastActivity = new WeakReference<Activity>(a);
			var tuple = new Tuple<string, SqlWhere>(typeof(T).ToString(), dpDefinition.Item2);
			if (!DataPullers.ContainsKey(tuple))
			{
				// At 50 entries the whole cache is emptied rather than trimmed; pullers already
				// handed out keep working but are no longer shared.
				if (DataPullers.Count >= 50)
					DataPullers.Clear();

				var dp = new DataPuller<T, U>(dpDefinition.Item1);
				dp.Init(dpDefinition.Item2 == null ? null : dpDefinition.Item2.Serialize(), sortBy, 0);
				// The error handler uses the most recent requesting activity and marshals to its UI
				// thread, since the message can arrive off the UI thread.
				dp.MessageUpdate += (mt, mesg, ex) =>
				{
					Activity current;
					if (lastActivity != null && lastActivity.TryGetTarget(out current) && !current.IsFinishing)
						current.RunOnUiThread(() => AndroidUtils.ShowNetworkingError(current));
				};
				dp.RefreshData(false);

				if (!DataPullers.ContainsKey(tuple))
					DataPullers.Add(tuple, dp);
				else
					dp = DataPullers[tuple] as DataPuller<T, U>;
				return dp;
			}
			if (refresh)
				(DataPullers[tuple] as DataPuller<T, U>).RefreshData(false);
			return DataPullers[tuple] as DataPuller<T, U>;
		}
	}
}
