/*
 * Sets up the edit screen for an opportunity. A static table maps four group tags to the column
 * names each group edits, `DefineEditGroups` registers those groups, and `BuildCellDefinition`
 * turns each column name into an editor definition. A security permission, read through
 * `ColumnFetcher`, decides which columns may be edited. Choosing a status in the editor also
 * copies its display text onto the focused opportunity, so the status ID and the status text
 * change together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.EditLists;
using MiveNia.Mobile.PresenterLogic.EditLists.EditDefs;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers
{
    public class OpportunityEditHelper : BOEditListHelper<Opportunity>
    {
        /// <summary>
        /// These tags name the edit groups and are the keys of `EditGroups` below.
        /// </summary>
        public const string PROPERTIES_TAG = "Properties";
        public const string DESCRIPTION_TAG = "Description";
        public const string PRICING_TAG = "Pricing";
        public const string ENTRY_TAG = "Entry";

        /// <summary>
        /// Shared by all instances. Entry repeats the four Properties columns and the description
        /// and adds `Opportunity_Number`, so the same column name can appear in more than one
        /// group.
        /// </summary>
        public static readonly Dictionary<string, List<string>> EditGroups = new Dictionary<string, List<string>>
        {
            {
                PROPERTIES_TAG, new List<string>
                {
                    Opportunity.Cols.Opportunity_Status_ID.Name,
                    Opportunity.Cols.Sales_Person_ID.Name,
                    Opportunity.Cols.Sales_Territory.Name,
                    Opportunity.Cols.Expected_Close_Date.Name,
                }
            },
            {
                DESCRIPTION_TAG, new List<string>
                {
                    Opportunity.Cols.Opportunity_Description.Name
                }
            },
            {
                PRICING_TAG, new List<string>
                {
                    Opportunity.Cols.Misc_Charge.Name,
                }
            },
            {
                ENTRY_TAG,
                new List<string>
                {
                    Opportunity.Cols.Opportunity_Number.Name,
                    Opportunity.Cols.Opportunity_Status_ID.Name,
                    Opportunity.Cols.Sales_Person_ID.Name,
                    Opportunity.Cols.Sales_Territory.Name,
                    Opportunity.Cols.Expected_Close_Date.Name,
                    Opportunity.Cols.Opportunity_Description.Name
                }
            }
        };

        protected override AllowableColumnsFetcher ColumnFetcher
        {
            get
            {
                // A new fetcher is built on each read. The lambda reads the permission when the
                // fetcher runs, with an empty string as the default.
                return new AllowableColumnsFetcher(() => PermissionsController.GetSecurityPermission("Available_Opportunity_Columns_For_Edit", string.Empty));
            }
        }

        public override void DefineEditGroups()
        {
            // The keys are copied to a list first. Each group is registered with a fresh array of
            // its column names, so the shared static lists are not handed out directly.
            EditGroups.Keys.ToList().ForEach(key =>
            {
                AddEditGroup(key, EditGroups[key].ToArray());
            });
        }

        public override IEditDef BuildCellDefinition(string colName)
        {
            IEditDef def;

            var column = Opportunity.Cols.AllColumns[colName];

            // Columns are matched against the `Cols` entries. Any column not handled here falls
            // through to `BuildDef`.
            if (column == Opportunity.Cols.Sales_Person_ID)
            {
                def = new SelectionDef(this, column.Name, column.Caption, BOSelectionQualifier.SalesPersonQualifier, false);
            }
            else if (column == Opportunity.Cols.Sales_Territory)
            {
                def = new SelectionDef(this, column.Name, column.Caption, BOSelectionQualifier.SalesTerritoryQualifier, false);
            }
            else if (column == Opportunity.Cols.Opportunity_Status_ID)
            {
                // The caption comes from the `Opportunity_Status` column, not the ID column. The
                // handler keeps the status text in step with the chosen ID.
                def = new SelectionDef(this, column.Name, Opportunity.Cols.Opportunity_Status.Caption, BOSelectionQualifier.OpportunityStatusQualifier, false);
                def.ValueUpdated += UpdateOpportunityStatus;
            }
            else if (column == Opportunity.Cols.Expected_Close_Date)
            {
                def = new EditDef<DateTime>(this, column.Name, column.Caption);
            }
            else if (column == Opportunity.Cols.Opportunity_Description)
            {
                def = new TextEditDef(this, column.Name, column.Caption, keyboardType: TextKeyboardType.Alpha, isMemo: true);
            }
            else if (column == Opportunity.Cols.Misc_Charge)
            {
                // The misc charge uses the functional currency decimal count from `Utils`.
                def = new DecimalEditDef(this, column.Name, column.Caption, false, Utils.FunctionalCurrencyDec, true, 0);
            }
            else
            {
                def = BuildDef(column);
            }

            return def;
        }

        /// <summary>
        /// This runs on every status change. It writes the selection's display string, not the ID,
        /// into `Opportunity_Status` on the focused opportunity.
        /// </summary>
        private void UpdateOpportunityStatus(object obj, EditDefUpdateEventArgs e)
        {
            FocusedBusObj.Vals.Opportunity_Status = e.UpdatedValueString;
        }
    }
}
