/*
 * Adds an include-historical toggle, off by default, to the opportunity search options. While the
 * toggle is off, the options filter becomes a single condition that excludes historical
 * opportunities. Once it is on, the base filter is used unchanged.
 */
using System.Web;
using MiveNia.Core.EditLists;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.EditHelpers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Core.Misc;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers.SearchOptions
{
	public class OpportunitySearchOptionsEditHelper : SearchOptionsEditHelper
	{
		public string Include_Historical_Tag = "IncludeHistorical-OpportunitySearchOption";

		protected override void DefineSearchOptions ()
		{
			base.DefineSearchOptions ();
			this.Options.Add (this.Include_Historical_Tag, new SearchOption (ResourceStrings.IncludeHistorical, this.Include_Historical_Tag, false));
		}

		public override SqlWhere GetOptionsSqlWhere ()
		{
			// With the toggle off, anything the base options would add is dropped and only the
			// Historical = false condition is returned.
			if (this.Options [this.Include_Historical_Tag].CurrentValue == false)
				return new SqlWhere (OpportunityLookup.Cols.Historical, "=", false);
			
			return base.GetOptionsSqlWhere ();
		}
	}
}
