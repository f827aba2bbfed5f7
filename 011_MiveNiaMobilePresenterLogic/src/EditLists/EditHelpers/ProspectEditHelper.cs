/*
 * Sets up the mobile edit list for a Prospect business object. The columns allowed for editing
 * come from the security permission "Available_Prospect_Columns_For_Edit", which defaults to an
 * empty string. A single Properties group lists seven columns. BuildCellDefinition gives class,
 * source, salesperson and territory selection pickers and builds every other column with the
 * default definition. The class and source pickers also copy the picked value's string into the
 * Prospect_Class and Prospect_Source fields.
 */
using System.Linq;
using System.Collections.Generic;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.EditLists.EditDefs;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers
{
    public class ProspectEditHelper : BOEditListHelper<Prospect>
    {
        public const string PROPERTIES_TAG = "Properties";

        /// <summary>
        /// Each access creates a new fetcher, and the lambda reads the permission only when the
        /// fetcher invokes it, not when the property is read.
        /// </summary>
        protected override AllowableColumnsFetcher ColumnFetcher
        {
            get
            {
                return new AllowableColumnsFetcher(() => PermissionsController.GetSecurityPermission<string>("Available_Prospect_Columns_For_Edit", string.Empty));
            }
        }

        /// <summary>
        /// This dictionary is static and mutable, so any change to it affects the groups defined by
        /// every ProspectEditHelper instance.
        /// </summary>
        public static readonly Dictionary<string, List<string>> EditGroups = new Dictionary<string, List<string>>
		{
			{PROPERTIES_TAG, new List<string>
				{
				    Prospect.Cols.Prospect_Number.Name,
					Prospect.Cols.Prospect_Name.Name,
					Prospect.Cols.Prospect_Class_ID.Name,
					Prospect.Cols.Prospect_Source_ID.Name,
					Prospect.Cols.Sales_Person_ID.Name,
					Prospect.Cols.Sales_Territory.Name,
					Prospect.Cols.Website.Name,
				}
			},
		};

        public override void DefineEditGroups()
        {
            // Each key becomes one edit group, and each group gets its column list copied into a
            // new array.
            EditGroups.Keys.ToList().ForEach(key =>
            {
                AddEditGroup(key, EditGroups[key].ToArray());
            });
        }

        public override IEditDef BuildCellDefinition(string colName)
        {
            IEditDef result;

            var col = Prospect.Cols.AllColumns[colName];

            if (col == Prospect.Cols.Prospect_Class_ID)
            {
                // The picker edits the ID column but shows the Prospect_Class column's caption.
                result = new SelectionDef(this, col.Name, Prospect.Cols.Prospect_Class.Caption, BOSelectionQualifier.ProspectClassQualifier, false);
                result.ValueUpdated += UpdateProspectClass;
            }
            else if (col == Prospect.Cols.Prospect_Source_ID)
            {
                result = new SelectionDef(this, col.Name, Prospect.Cols.Prospect_Source.Caption, BOSelectionQualifier.ProspectSourceQualifier, false);
                result.ValueUpdated += UpdateProspectSource;
            }
            else if (col == Prospect.Cols.Sales_Person_ID)
            {
                result = new SelectionDef(this, col.Name, col.Caption, BOSelectionQualifier.SalesPersonQualifier, false);
            }
            else if (col == Prospect.Cols.Sales_Territory)
            {
                result = new SelectionDef(this, col.Name, col.Caption, BOSelectionQualifier.SalesTerritoryQualifier, false);
            }
            else
            {
                result = BuildDef(col);
            }

            return result;
        }

        private void UpdateProspectClass(object obj, EditDefUpdateEventArgs e)
        {
            // Keeps the Prospect_Class field in step with the picked class by storing the update's
            // string value.
            this.FocusedBusObj.Vals.Prospect_Class = e.UpdatedValueString;
        }

        private void UpdateProspectSource(object obj, EditDefUpdateEventArgs e)
        {
            this.FocusedBusObj.Vals.Prospect_Source = e.UpdatedValueString;
        }
    }
}
