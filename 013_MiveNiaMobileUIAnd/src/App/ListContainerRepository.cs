/*
 * Keeps a static registry of list containers under integer IDs it hands out, so a container can be
 * found again later by its ID alone.
 */
using System.Collections.Generic;
using MiveNia.Data.Ares.ListContainers;

namespace MiveNia.Mobile.UI.And.App
{
	public static class ListContainerRepository
	{
		private static int _currentListContainerID;
		public static int NextListContainerID
		{
			get
			{
				// Post-increment gives 0, then 1, 2 and so on; IDs are never reused after removal.
				return _currentListContainerID++;
			}
		}

		//used to keep record of active listcontainers in main document tab to be activated from active tab
		//such as items, customerpayment, salestransaction
		private static Dictionary<int, IListContainer> _listContainers;
		private static Dictionary<int, IListContainer> ListContainers
		{
			get
			{
				if (_listContainers == null)
					_listContainers = new Dictionary<int, IListContainer>();
				return _listContainers;
			}
			set
			{
				_listContainers = value;
			}
		}

		public static int AddListContainer(IListContainer lc)
		{
			var listContIndex = NextListContainerID;
			ListContainers.Add(listContIndex, lc);
			return listContIndex;
		}

		public static bool HasListContainer(int id)
		{
			return ListContainers.ContainsKey (id);
		}

		public static IListContainer GetListContainer(int id)
		{
			if (ListContainers.ContainsKey (id))
				return ListContainers [id];
			
			// An unknown or removed ID yields null rather than throwing.
			return null;
		}

		public static void RemoveListContainer(int id)
		{
			// Removing an unknown ID does nothing.
			ListContainers.Remove (id);
		}
	}
}
