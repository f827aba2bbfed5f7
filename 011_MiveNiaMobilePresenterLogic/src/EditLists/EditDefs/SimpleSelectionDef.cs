/*
 * Selection definition backed by in-memory lists that are set by the constructor or by
 * UpdateLists. InitLists does nothing, so no data source is queried.
 */
using System.Collections.Generic;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Misc;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditDefs
{
	public class SimpleSelectionDef : BaseSelectionDef
	{
		public override SelectionColumnDisplayType DisplayType
		{
			get;
		}

		public override bool ShowDescriptionColumnInEditList => false;

		public SimpleSelectionDef(IEditListHelper helper, string idValue, string caption, List<string> possibleValues, List<string> descriptions = null, SelectionColumnDisplayType displayType = SelectionColumnDisplayType.Value)
			: base(helper, idValue, caption)
		{
			_values = possibleValues;
			// A null descriptions argument becomes an empty list, so the field is non-null after
			// construction.
			_descriptions = (descriptions ?? new List<string>());
			DisplayType = displayType;
		}

		protected override void InitLists()
		{
		}

		public override void ModifyValue(string newStringValue)
			=> base.ModifyValue((object)newStringValue, null);

		/// <summary>
		/// Always replaces the values, but keeps the current descriptions when the second argument
		/// is null.
		/// </summary>
		public void UpdateLists(List<string> possibleValues, List<string> descriptions = null)
		{
			_values = possibleValues;
			if (descriptions != null)
			{
				_descriptions = descriptions;
			}
		}
	}
}
