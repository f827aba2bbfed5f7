/*
 * Event payload carrying the URL string passed at construction.
 */
namespace MiveNia.Mobile.PresenterLogic.Args
{
	using System;

	public class WebViewLoadedEventArgs : EventArgs
	{
		public string Url { get; set; }

		public WebViewLoadedEventArgs(string url)
		{
			Url = url;
		}
	}
}
