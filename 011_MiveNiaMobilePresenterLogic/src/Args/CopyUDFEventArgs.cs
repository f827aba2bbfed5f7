/*
 * Event payload carrying one item number string, stored as given.
 */
namespace MiveNia.Mobile.PresenterLogic.Args
{
	using System;

	public class CopyUDFEventArgs : EventArgs
	{
		public string ItemNum { get; set; }

		public CopyUDFEventArgs(string itemNum)
		{
			ItemNum = itemNum;
		}
	}
}
