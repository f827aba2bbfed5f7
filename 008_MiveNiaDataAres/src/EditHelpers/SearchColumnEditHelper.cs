/*
 * Backs an editable list of on/off switches, one per business column, keyed by caption. Each
 * column has two values: the confirmed state read by GetEnabledSearchColumns, and an edit state
 * that the cells read and write through GetValue and SetValue. StorePreEditValues copies the
 * confirmed state into the edit state at the start of an edit, and ConfirmEdits copies the edit
 * state back. ClearAll and SelectAll change only the edit state, then raise RebuildCells so the
 * cells are redrawn.
 */
using System;
using System.Collections.Generic;
using MiveNia.Core.EditLists;
using System.Linq;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Data.Ares.EditHelpers
{
    public class SearchColumnEditHelper : BaseEditListHelper
    {
        private Dictionary<string, BusinessColumn> _enabledCols;
        public IEnumerable<BusinessColumn> AvailableColumns { get; private set; }

        private Dictionary<string, bool> _currentValues;
        private Dictionary<string, bool> _editValues;

        public SearchColumnEditHelper()
        {
            // Always throws; only the constructor taking columns sets up the dictionaries.
            throw new NotImplementedException("Parameterless constructor to satisfy inheritance, use other constructor");
        }

        /// <summary>
        /// Every column starts enabled in both states. Captions are the keys, so two columns with
        /// the same caption make Add throw.
        /// </summary>
        public SearchColumnEditHelper(IEnumerable<BusinessColumn> scn)
        {
            _enabledCols = new Dictionary<string, BusinessColumn>();
            _currentValues = new Dictionary<string, bool>();
            _editValues = new Dictionary<string, bool>();

            this.AvailableColumns = scn;

            foreach (BusinessColumn bu in scn)
            {
                _enabledCols.Add(bu.Caption, bu);
                _currentValues.Add(bu.Caption, true);
                _editValues.Add(bu.Caption, true);
            }
        }

        public override string PreferredTitle
        {
            get { return ResourceStrings.SelectSearchColumns; }
        }

        private EditGroup SearchColEditGroup { get; set; }        

        /// <summary>
        /// Builds the group once, with one cell per caption; later calls reuse it.
        /// </summary>
        public override Dictionary<string, IEditDef> GetDefs()
        {
            if(SearchColEditGroup == null)
            {
                this.SearchColEditGroup = new EditGroup("EnabledSearchCols", 
                                                        _enabledCols.Select(kvp => kvp.Value.Caption).ToList(), 
                                                        this.BuildCellDefinition);
            }

            return this.SearchColEditGroup.GetApprovedColumns();
        }

        public override void SetValue(string colName, object value)
        {
            // Casts to bool, so a non-bool value throws; an unknown caption is added as a new key.
            _editValues[colName] = (bool)value;
        }

        public override object GetValue(string colName, Type colType = null)
        {
            return _editValues[colName];
        }

        public override IEditDef BuildCellDefinition(string colName)
        {
            // The caption serves as both the key and the label.
            return new EditDef<bool>(this, colName, colName);
        }

        public event EventHandler RebuildCells;
        public void TriggerRebuildCells()
        {
            if (RebuildCells != null)
                RebuildCells(this, new EventArgs());
        }

        /// <summary>
        /// Reads confirmed values, so unconfirmed edits do not affect the result.
        /// </summary>
        public List<BusinessColumn> GetEnabledSearchColumns()
        {
            return _enabledCols.Where(kvp => _currentValues[kvp.Key])
                               .Select(kvp => kvp.Value)
                               .ToList();
        }

        /// <summary>
        /// True when at least one column is checked in the edit state, which lets a caller check a
        /// pending edit before ConfirmEdits.
        /// </summary>
        public bool MinEnabledColumns()
        {
            return _enabledCols.Where(kvp => _editValues[kvp.Key])
                               .Select(kvp => kvp.Value)
                               .Any();
        }

        public void StorePreEditValues()
        {
            foreach (KeyValuePair<string, bool> kvp in _currentValues)
            {
                _editValues[kvp.Key] = kvp.Value;
            }
        }

        public void ConfirmEdits()
        {
            foreach (KeyValuePair<string, bool> kvp in _editValues)
            {
                _currentValues[kvp.Key] = kvp.Value;
            }
        }

        public void ClearAll()
        {
            foreach (KeyValuePair<string, bool> kvp in _currentValues)
            {
                _editValues[kvp.Key] = false;
            }

            this.TriggerRebuildCells();
        }

        public void SelectAll()
        {
            foreach (KeyValuePair<string, bool> kvp in _currentValues)
            {
                _editValues[kvp.Key] = true;
            }

            this.TriggerRebuildCells();
        }
    }
}
