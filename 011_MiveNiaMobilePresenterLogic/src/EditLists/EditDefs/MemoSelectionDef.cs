/*
 * Selection field built on SelectionDef that adds a select-only flag. After the base constructor
 * has set Value, a value whose text is "0" is replaced by an empty string.
 */
using System;
using System.Linq.Expressions;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditDefs
{
    public class MemoSelectionDef : SelectionDef
    {
        /// <summary>
        /// This variable tells whether the EditList can allow changing the value.
        /// </summary>
        public bool IsSelectOnly { get; set; }
        public MemoSelectionDef(IEditListHelper helper, string idValue, string caption, BOSelectionQualifier qualifier, bool constantRefresh = false, params IFilter[] filters)
            : base(helper, idValue, caption, qualifier, constantRefresh, filters)
        {
            // Runs after base construction, so it sees the value the base has already loaded. For
            // example, a stored int 0 or string "0" is shown blank rather than as the digit.
            if (Value.ToString().Equals("0"))
                Value = string.Empty;
        }
    }
}
