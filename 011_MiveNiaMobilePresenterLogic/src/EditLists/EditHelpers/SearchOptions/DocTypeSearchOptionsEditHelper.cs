using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.EditHelpers;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers.SearchOptions
{
    /// <summary>
    /// EditListHelper used to filter document types when searching for SalesDocumentLookup records.
    /// </summary>
    public class DocTypeSearchOptionsEditHelper : SearchOptionsEditHelper
    {
        //allows the filter to initialize specific behavior.
        public List<string> AllowedDocTypes { get; set; }

        //the title to show above the list of available search options.
        public override string PreferredTitle => ResourceStrings.SelectDocumentTypes;

        public DocTypeSearchOptionsEditHelper()
        {
            //this variable determines how many options the user must have selected as active at all times.
            MinimumNumberOfEnabledOptions = 1;
        }

        public DocTypeSearchOptionsEditHelper(List<string> allowedDocTypes)
            : this()
        {
            AllowedDocTypes = allowedDocTypes;
        }

        //this function defines the search options shown in the list.
        protected override void DefineSearchOptions()
        {
            base.DefineSearchOptions();

            List<SalesDocumentTypes> docTypes;

            //determines the options to show based on the document types that the used is allowed to use (if possible)
            if (AllowedDocTypes?.Any() == true)
            {
                docTypes = new List<SalesDocumentTypes>();

                AllowedDocTypes.ForEach(stringDocType =>
                {
                    SalesDocumentTypes enumDocType;
                    
                    // Strings that do not parse as a SalesDocumentTypes name are dropped, so an
                    // allowed list made up only of unknown names gives no options.
                    if (Enum.TryParse(stringDocType, out enumDocType))
                    {
                        docTypes.Add(enumDocType);
                    }
                });
            }
            else
            { //default behavior options all selected (when user has no restrictions)
                docTypes = Enum.GetValues(typeof(SalesDocumentTypes)).OfType<SalesDocumentTypes>().ToList();
            }

            docTypes.ForEach(docType => {
                // The key is the enum name, which is what GetOptionsSqlWhere compares against
                // Sales_Doc_Type.
                Options.Add(docType.ToString(), new SearchOption(docType.GetStringValue(), docType + "-DocTypeSearchOption", true));
            });
        }

        public override SqlWhere GetOptionsSqlWhere()
        {
            // This filter excludes the unchecked types instead of including the checked ones, so
            // types not in Options are never excluded.
            var selectedDocTypeNotEqualsArray = Options.Where(option => !option.Value.CurrentValue)
                .Select(option => option.Key).ToArray();

            if (selectedDocTypeNotEqualsArray.Any())
            {
                var selectedDocTypesWhere = new SqlWhere(SalesDocumentLookup.Cols.Sales_Doc_Type, "<>", selectedDocTypeNotEqualsArray[0]);

                for (var i = 1; i < selectedDocTypeNotEqualsArray.Length; i++)
                {
                    // Exclusions are ANDed, e.g. unchecking Quote and Order gives type <> 'Quote'
                    // AND type <> 'Order'.
                    selectedDocTypesWhere.And(SalesDocumentLookup.Cols.Sales_Doc_Type, "<>", selectedDocTypeNotEqualsArray[i]);
                }

                return selectedDocTypesWhere;
            }

            // With every type checked nothing is excluded, so the base filter is returned.
            return base.GetOptionsSqlWhere();
        }
    }
}
