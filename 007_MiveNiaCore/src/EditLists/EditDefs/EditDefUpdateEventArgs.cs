/*
 * Carries a field's new value and display text to update handlers. Without explicit text, the
 * value's own string form is used, or null for a null value.
 */
using System;
using NLog;
using MiveNia.Core.Misc;

namespace MiveNia.Core.EditLists.EditDefs
{
    public class EditDefUpdateEventArgs : EventArgs
    {
        public string UpdatedValueString { get; set; }
        public object UpdatedValue { get; set; }

        public EditDefUpdateEventArgs(object updatedValue, string updatedValueString = null)
        {
            UpdatedValue = updatedValue;
            UpdatedValueString = updatedValueString ?? UpdatedValue?.ToString();
        }
    }
}
