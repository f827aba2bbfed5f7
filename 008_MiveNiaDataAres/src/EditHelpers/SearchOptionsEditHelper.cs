/*
 * Base for an editable list of boolean search options, each with a caption, a confirmed value and
 * an edit value. Options is created lazily and filled once by DefineSearchOptions, which
 * subclasses override. Cells read and write edit values; StorePreEditValues resets them from the
 * confirmed ones, and ConfirmEdits copies them back and saves each option.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MiveNia.Core.EditLists;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.Misc;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Data.Ares.EditHelpers
{
    public class SearchOptionsEditHelper : BaseEditListHelper
    {
        protected EditGroup _editGroup;
        protected Dictionary<string, SearchOption> _options;

        public override string PreferredTitle
        {
            get { return ResourceStrings.SearchOptions; }
        }

        public int MinimumNumberOfEnabledOptions { get; set; }

        public Dictionary<string, SearchOption> Options
        {
            get
            {
                // DefineSearchOptions runs after the empty dictionary is assigned, so an override
                // can add through _options or Options without triggering a second build.
                if (_options == null)
                {
                    _options = new Dictionary<string, SearchOption>();
                    this.DefineSearchOptions();
                }

                return _options;
            }
        }

        protected virtual void DefineSearchOptions()
        {
        }

        public override Dictionary<string, IEditDef> GetDefs()
        {
            if (_editGroup == null)
            {
                _editGroup = new EditGroup("MAIN", this.Options.Keys.ToList(), this.BuildCellDefinition);
            }

            return _editGroup.GetApprovedColumns();
        }

        public override IEditDef BuildCellDefinition(string colName)
        {
            return new EditDef<bool>(this, colName, this.Options[colName].Caption);
        }

        public override object GetValue(string colName, Type colType = null)
        {
            return this.Options[colName].EditValue;
        }

        public override void SetValue(string colName, object value)
        {
            this.Options[colName].EditValue = (bool)value;
        }

        /// <summary>
        /// The base adds no filter and returns null.
        /// </summary>
        public virtual SqlWhere GetOptionsSqlWhere()
        {
            return null;
        }

        public bool HasMinimumEnabledOptions()
        {
            // Zero or negative means no minimum. Example: a minimum of 2 with edit values true,
            // false, true counts 2 and passes.
            if (this.MinimumNumberOfEnabledOptions <= 0) return true;

            return (this.Options.Count(option => option.Value.EditValue) >= this.MinimumNumberOfEnabledOptions);
        }

        public void StorePreEditValues()
        {
            this.Options.Values.ToList().ForEach(option => option.EditValue = option.CurrentValue);
        }

        public void ConfirmEdits()
        {
            // SaveSetting is called for every option, changed or not.
            this.Options.Values.ToList().ForEach(option =>
                                                 {
                                                     option.CurrentValue = option.EditValue;
                                                     option.SaveSetting();
                                                 });
        }
    }
}
