/*
 * Pairs an item master record with its user-defined field values so both can be passed together.
 */
using System.Collections.Generic;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.PresenterLogic.Holders
{
	public class ItemMasterHolder
	{
		public ItemMaster Item { get; set; }
		public List<UserfieldValueDTO> UdfValues { get; set; }
	}
}
