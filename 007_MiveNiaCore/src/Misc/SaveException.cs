/*
 * Exception for failed saves whose Title is a localized save-error text unless a non-blank title
 * is passed.
 */
using System;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Core.Misc
{
	public class SaveException : ApplicationException
	{
		public string Title { get; set; } = ResourceMessages.SaveError;

		public SaveException(string message, string title = "") : base(message)
		{
			if (!string.IsNullOrWhiteSpace(title))
			{
				Title = title;
			}
		}
	}
}
