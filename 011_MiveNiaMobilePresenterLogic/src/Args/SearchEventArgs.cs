/*
 * Event payload carrying a single query string, stored unchanged.
 */
namespace MiveNia.Mobile.PresenterLogic.Args
{
	using System;

	public class SearchEventArgs : EventArgs
	{
		public string Query { get; set; }

		public SearchEventArgs(string query)
		{
			Query = query;
		}
	}
}
