using System.Collections.Generic;

namespace MiveNia.Mobile.PresenterLogic.EditIdentifier
{
	/// <summary>
	/// Names one record being edited: the kind of record and its key column values.
	/// </summary>
	public class EditIdentifier : Dictionary<string, object>
	{
		public enum Prefixes
		{
			CRMContact,
			Opportunity,
			Prospect
		}

		public Prefixes Prefix { get; }

		public EditIdentifier(Prefixes prefix)
		{
			Prefix = prefix;
		}
	}
}
