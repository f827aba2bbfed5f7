/*
 * Defines a generic edit-list field that holds no value of its own. It reads and writes through an
 * IEditListHelper under a column identifier, converting whatever the helper returns into the
 * field's type. Changes go through ModifyValue, which marks the field changed, stores the value,
 * and then raises ValueUpdated followed by RefreshUI. UpdateUI only raises RefreshUI with the
 * current value and its display string. Subclasses override TryParse, DefaultValue,
 * GetFormattedValueString and the string ModifyValue to specialise parsing and formatting.
 */
using System;

namespace MiveNia.Core.EditLists
{
    /// <summary>
    /// Non-generic view of an edit definition, so that fields of different value types can sit in
    /// one collection and be driven by string input.
    /// </summary>
    public interface IEditDef
    {
        Type DefType { get; }

        bool IsReadOnly { get; set; }
        bool IsHidden { get; set; }
        bool LockCaption { get; set; }

        string Caption { get; set; }
        bool HasChanged { get; set; }

        void UpdateUI();
        void ModifyValue(string newValue);

        event EventHandler<EditDefs.EditDefUpdateEventArgs> RefreshUI;
        event EventHandler<EditDefs.EditDefUpdateEventArgs> ValueUpdated;
    }

    public class EditDef<TColType> : IEditDef
    {
        /// <summary>
        /// The column name that the value is tied to.
        /// This allows the helper to retrieve the correct field for the edit list.
        /// </summary>
        public string IdentifierValue { get; set; }
        protected IEditListHelper _helper;

        public bool LockCaption { get; set; }
        public string Caption { get; set; }
        /// <summary>
        /// Converts the helper's raw value in three steps. An object already of the column type is
        /// returned as it is. Null becomes DefaultValue for value types and stays null for
        /// reference types. Anything else is turned into a string and parsed, falling back to
        /// DefaultValue on failure. For example, an int field whose helper returns the string "42"
        /// yields 42, and "abc" yields 0.
        /// </summary>
        public virtual TColType Value
        {
            get
            {
                object obj = _helper.GetValue(IdentifierValue, typeof(TColType));
                if (obj is TColType)
                {
                    return (TColType)obj;
                }
                else if (obj == null)
                {
                    return DefType.IsValueType ? DefaultValue : (TColType)obj;
                }
                else
                {
                    TColType result;
                    if (TryParse(obj.ToString(), out result))
                    {
                        return result;
                    }
                    else
                    {
                        return DefaultValue;
                    }
                }
            }
            set { _helper.SetValue(IdentifierValue, value); }
        }
        private bool _hasChanged;
        public bool HasChanged
        {
            get { return _hasChanged; }
            set { _hasChanged = value; }
        }
        public bool IsReadOnly { get; set; }
        public bool IsHidden { get; set; }

        public event EventHandler<EditDefs.EditDefUpdateEventArgs> RefreshUI;
        public event EventHandler<EditDefs.EditDefUpdateEventArgs> ValueUpdated;

        public Type DefType { get { return typeof(TColType); } }

        /// <summary>
        /// Strings default to empty and DateTime to 1 January 1900; every other type uses its
        /// language default. Value falls back to this for a null from the helper only when the type
        /// is a value type, and whenever parsing fails.
        /// </summary>
        public virtual TColType DefaultValue
        {
            get
            {
                if (DefType == typeof(string))
                    return (TColType)(object)string.Empty;
                else if (DefType == typeof(DateTime))
                    return (TColType)(object)new DateTime(1900, 1, 1);
                else
                    return default ( TColType );
            }
        }

        /// <summary>
        /// A null caption falls back to the column identifier, and a new field starts as unchanged.
        /// </summary>
        public EditDef(IEditListHelper helper, string idValue, string caption)
        {
            _helper = helper;
            IdentifierValue = idValue;
            Caption = caption ?? idValue;

            _hasChanged = false;
        }

        protected void TriggerUIRefresh(object updatedValue, string updatedValueString = null)
        {
            if (RefreshUI != null)
            {
                RefreshUI(this, new EditDefs.EditDefUpdateEventArgs(updatedValue, updatedValueString));
            }
        }

        protected void TriggerValueUpdated(object updatedValue, string updatedValueString = null)
        {
            if (ValueUpdated != null)
            {
                ValueUpdated(this, new EditDefs.EditDefUpdateEventArgs(updatedValue, updatedValueString));
            }
        }

        /// <summary>
        /// Sends the current converted value with its display string, without touching HasChanged
        /// or raising ValueUpdated.
        /// </summary>
        public virtual void UpdateUI()
        {
            TriggerUIRefresh(Value, GetFormattedValueString());
        }

        /// <summary>
        /// Formats the helper's raw value rather than the converted Value, so a stored value that
        /// failed to parse still shows its original text; null shows as empty.
        /// </summary>
        protected virtual string GetFormattedValueString()
        {
            object rawValue = _helper.GetValue(IdentifierValue, typeof(TColType));
            if (rawValue != null)
            {
                return rawValue.ToString();
            }

            return string.Empty;
        }

        /// <summary>
        /// The base field cannot turn free text into its type; subclasses that accept typed input
        /// override this.
        /// </summary>
        public virtual void ModifyValue(string newStringValue)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Acts only when the value differs, and always writes while the current value is null. The
        /// value is stored before the events fire, so handlers reading Value already see the new
        /// one.
        /// </summary>
        public virtual void ModifyValue(TColType newValue, string updatedValueString = null)
        {
            if (Value == null || !Value.Equals(newValue))
            {
                _hasChanged = true;
                Value = newValue;
                TriggerValueUpdated(Value, updatedValueString);
                TriggerUIRefresh(Value, updatedValueString);
            }
        }

        /// <summary>
        /// Handles only string, decimal, DateTime, bool and int, using the current culture's
        /// default parse rules. Any other type, or text that fails to parse, yields the type
        /// default and false.
        /// </summary>
        public virtual bool TryParse(string value, out TColType castedValue)
        {
            if (DefType == typeof(string))
            {
                castedValue = (TColType)((object)value);
                return true;
            }

            decimal decValue;
            if (DefType == typeof(decimal) && decimal.TryParse(value, out decValue))
            {
                castedValue = (TColType)((object)decValue);
                return true;
            }

            DateTime dateValue;
            if (DefType == typeof(DateTime) && DateTime.TryParse(value, out dateValue))
            {
                castedValue = (TColType)((object)dateValue);
                return true;
            }

            bool boolValue;
            if (DefType == typeof(bool) && bool.TryParse(value, out boolValue))
            {
                castedValue = (TColType)((object)boolValue);
                return true;
            }

            int intValue;
            if (DefType == typeof(int) && int.TryParse(value, out intValue))
            {
                castedValue = (TColType)((object)intValue);
                return true;
            }

            castedValue = default(TColType);
            return false;
        }
    }
}
