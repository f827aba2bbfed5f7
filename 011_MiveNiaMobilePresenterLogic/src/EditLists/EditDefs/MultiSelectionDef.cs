/*
 * Selection definition whose possible values come straight from the caller and are displayed as
 * raw values, with the description column hidden.
 */
using System.Collections.Generic;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Misc;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditDefs
{
	public class MultiSelectionDef : BaseSelectionDef
	{
		public override SelectionColumnDisplayType DisplayType => SelectionColumnDisplayType.Value;

		public MultiSelectionDef(IEditListHelper helper, string idValue, string caption, List<string> possibleValues)
			: base(helper, idValue, caption)
		{
			_values = possibleValues;
		}

		/// <summary>
		/// Gives this selection an empty description list, while the values stay as passed to the
		/// constructor.
		/// </summary>
		protected override void InitLists()
		{
			_descriptions = new List<string>();
		}

		public override bool ShowDescriptionColumnInEditList => false;

		public override void ModifyValue(string newStringValue)
			=> base.ModifyValue((object)newStringValue, null);
	}
}
