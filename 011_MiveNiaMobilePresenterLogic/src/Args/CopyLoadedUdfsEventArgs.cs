/*
 * Event payload holding a UserfieldValueDTO list, stored as given and replaceable through its
 * public setter.
 */
namespace MiveNia.Mobile.PresenterLogic.Args
{
	using System;
	using System.Collections.Generic;
	using MiveNia.Mobile.PresenterLogic.AlleViaService;

	public class CopyLoadedUdfsEventArgs : EventArgs
	{
		public List<UserfieldValueDTO> UdfValues { get; set; }

		public CopyLoadedUdfsEventArgs(List<UserfieldValueDTO> udfValues)
		{
			UdfValues = udfValues;
		}
	}
}
