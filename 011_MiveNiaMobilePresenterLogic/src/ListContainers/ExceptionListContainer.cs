/*
 * Holds locally stored exceptions, newest first, and reloads them from ExceptionStorageController
 * through RefAction. It also exposes the exceptions that have not yet been sent to Graylog.
 */
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Data.Ares.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Core.Misc;

namespace MiveNia.Mobile.PresenterLogic.ListContainers
{
    public class ExceptionListContainer : EnumerableListContainer<StoredException>
    {
        /// <summary>
        /// Filters whatever BOCollection holds at the moment it is read, and the filtering itself
        /// is lazy.
        /// </summary>
        public IEnumerable<StoredException> UnsentExceptions => BOCollection.Where(ex => !ex.HasSentToGraylog);

		public ExceptionListContainer()
		{
            RefAction = LoadExceptions;
		}

        private Task LoadExceptions()
        {
            // OrderByDescending is deferred, so the sorting happens when the collection is
            // enumerated.
            BOCollection = ExceptionStorageController.RecentExceptions.OrderByDescending(ex => ex.TimeOfError);
            return Task.CompletedTask;
        }

        public StoredException GetExceptionAt(int position)
        {
            // A position equal to or past Count returns null; for example, with Count 3, position
            // 3 gives null. The as-cast also yields null for an item that is not a
            // StoredException.
            if (Count <= position)
                return null;

            return GetObjectAt(position) as StoredException;
        }
	}
}
