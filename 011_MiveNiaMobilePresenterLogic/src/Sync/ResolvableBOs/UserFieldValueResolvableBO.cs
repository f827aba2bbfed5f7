/*
 * Pairs a business object with its local and server user field values, each keyed by string, plus
 * the list of keys that differ, so the two sides can be compared during resolution.
 */
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.AlleViaService;

namespace MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs
{
	/// <summary>
	/// A resolvable problem that represents a disagreement between (two instances of) user field values
	/// </summary>
	public class UserFieldValueResolvableBO : ResolvableBO
	{
		public Dictionary<string, UserfieldValueDTO> LocalUFVs { get; private set; }
		public Dictionary<string, UserfieldValueDTO> ServerUFVs { get; private set; }
		public List<string> DiffUFVs { get; private set; }

		public UserFieldValueResolvableBO(BusinessObj referenceBO, string idColValue, Dictionary<string, UserfieldValueDTO> localUFVs, Dictionary<string, UserfieldValueDTO> serverUFVs, List<string> diffUFVs)
			: base(referenceBO, idColValue)
		{
			LocalUFVs = localUFVs;
			ServerUFVs = serverUFVs;
			DiffUFVs = diffUFVs;
		}

		public override string Error
		{
			get { return this.ReferenceBO.GetType().Name + " " + ResourceMessages.WasUpdatedWhileDeviceWasOffline; }
			// The setter ignores assignments, so Error is built from the current ReferenceBO type
			// name each time it is read.
			protected set { }
		}
	}
}
