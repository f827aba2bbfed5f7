/*
 * Runs preload actions through one shared task factory whose scheduler caps how many actions run
 * at once. StartNew builds that factory lazily on its first call, with the default limit of one,
 * and reuses it afterwards.
 */
using System;
using System.Threading.Tasks;
using MiveNia.Core.Misc;

namespace MiveNia.Mobile.PresenterLogic.Presenters
{
	internal class PreloadController
	{
		private static PreloadController _instance;
		private LimitedConcurrencyLevelTaskScheduler _scheduler;
		private TaskFactory _factory;

		public static PreloadController Instance
		{
			get { return _instance ?? (_instance = new PreloadController()); }
		}

		private void CreateNew(int maxDegreeOfParallelism = 1)
		{
			_scheduler = new LimitedConcurrencyLevelTaskScheduler(maxDegreeOfParallelism);
			_factory = new TaskFactory(_scheduler);
		}

		public Task StartNew(Action action)
		{
			if (_factory == null)
			{
				CreateNew();
			}

			return _factory.StartNew(action);
		}
	}
}
