/*
 * Groups edit definitions under a tag and builds them on first request, one for each approved
 * column. A column is approved when it is in the group's list and, if server columns were given,
 * also among those, keeping group order. Each built definition's ValueUpdated is forwarded as one
 * SetValueChanged event with a null sender and null arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiveNia.Core.EditLists
{
    public class EditGroup
    {
        public string Tag { get; set; }
        private List<string> _serverColumns, _groupColumns;
        private Dictionary<string, IEditDef> _defs { get; set; }
        public Func<string, IEditDef> BuildEditDef { get; set; }

        public Dictionary<string, IEditDef> GetApprovedColumns()
        {
            if (_defs == null)
                InitDefs();
            return _defs;
        }

        public EditGroup(string tag, List<string> groupColumns, Func<string, IEditDef> buildEditDef, List<string> serverCols = null)
        {
            Tag = tag;
            _groupColumns = groupColumns;
            BuildEditDef = buildEditDef;
            _serverColumns = serverCols;
        }
        public event EventHandler SetValueChanged;
        /// <summary>
        /// Without server columns the group list is used as it is, so a repeated name makes
        /// Dictionary.Add throw; Intersect drops repeats.
        /// </summary>
        private void InitDefs()
        {
            List<string> approvedColumns;
            if (_serverColumns == null)
                approvedColumns = _groupColumns;
            else
                approvedColumns = _groupColumns.Intersect(_serverColumns).ToList();

            _defs = new Dictionary<string, IEditDef>();
            approvedColumns.ForEach(colName =>
            {
                _defs.Add(colName, BuildEditDef(colName));
            });

            foreach (var column in _defs)
            {
                column.Value.ValueUpdated += (sender, args) =>
                {
                    if (SetValueChanged != null)
                        SetValueChanged(null, null);
                };
            }
        }
    }
}
