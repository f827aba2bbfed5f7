using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.EditHelpers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers.SearchOptions
{
    /// <summary>
    /// EditListHelper used to filter historical prospect option when searching for ProspectLookup records.
    /// </summary>
    public class ProspectSearchOptionsEditHelper : SearchOptionsEditHelper
    {
        public string Include_Historical_Tag = "IncludeHistorical-ProspectSearchOption";

        //this function defines the search options shown in the list.
        protected override void DefineSearchOptions()
        {
            base.DefineSearchOptions();

            // The tag is used as both the dictionary key and the option key, so GetOptionsSqlWhere
            // finds it by the same string.
            Options.Add(Include_Historical_Tag, new SearchOption(ResourceStrings.IncludeHistorical, Include_Historical_Tag, false));
        }

        public override SqlWhere GetOptionsSqlWhere()
        {
            // Historical prospects are hidden unless the option is checked, and it starts
            // unchecked.
            if (!Options[Include_Historical_Tag].CurrentValue)
            {
                return new SqlWhere(ProspectLookup.Cols.Historical, "=", false);
            }

            return base.GetOptionsSqlWhere();
        }
    }
}
