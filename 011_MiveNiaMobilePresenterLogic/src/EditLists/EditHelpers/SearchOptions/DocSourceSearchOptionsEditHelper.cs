/*
 * Search-option list for sales document lookups that offers Open, History and Void sources. Open
 * is checked by default, and the constructor requires at least one option to stay enabled.
 * GetOptionsSqlWhere turns the checked options into an OR filter on the Source column.
 */
using System;
using System.Linq;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.EditHelpers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers.SearchOptions
{
    /// <summary>
    /// EditListHelper used to filter document source when searching for SalesDocumentLookup records.
    /// </summary>
    public class DocSourceSearchOptionsEditHelper : SearchOptionsEditHelper
    {
        /// <summary>
        /// These tags are passed to each SearchOption alongside its caption. The filter itself uses
        /// the dictionary keys "Open", "History" and "Void", not these tags.
        /// </summary>
        private const string Open_Key = "Open-DocSourceSearchOption";
        private const string History_Key = "History-DocSourceSearchOption";
        private const string Void_Key = "Void-DocSourceSearchOption";

        //the title to show above the list of available search options.
        public override string PreferredTitle => ResourceStrings.SelectSource;

        public DocSourceSearchOptionsEditHelper()
        {
            MinimumNumberOfEnabledOptions = 1;
        }

        //this function defines the search options shown in the list.
        protected override void DefineSearchOptions()
        {
            base.DefineSearchOptions();

            Options.Add("Open", new SearchOption(ResourceStrings.Open, Open_Key, true));
            Options.Add("History", new SearchOption(ResourceStrings.History, History_Key, false));
            Options.Add("Void", new SearchOption(ResourceStrings.Void, Void_Key, false));
        }

        public override SqlWhere GetOptionsSqlWhere()
        {
            // Dictionary keys of the checked options become the Source values to match. For
            // example, with Open and Void checked the filter is Source = "Open", with Or Source =
            // "Void" appended onto the same SqlWhere.
            var selectedSources = Options.Where(option => option.Value.CurrentValue)
                .Select(option => option.Key).ToArray();

            if (selectedSources.Any())
            {
                var sourceWhere = new SqlWhere(SalesDocumentLookup.Cols.Source, "=", selectedSources[0]);

                for (var i = 1; i < selectedSources.Length; i++)
                {
                    sourceWhere.Or(SalesDocumentLookup.Cols.Source, "=", selectedSources[i]);
                }

                return sourceWhere;
            }

            // Reached only when no option is checked; the base filter is then used instead of a
            // Source condition.
            return base.GetOptionsSqlWhere();
        }
    }
}
