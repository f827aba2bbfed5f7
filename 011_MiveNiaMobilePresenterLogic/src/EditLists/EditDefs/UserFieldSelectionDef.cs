/*
 * Picker over a fixed list of strings for a field whose stored type is given at construction. Text
 * from the picker or from serialized form goes through GetValueFromString and becomes a string,
 * int, decimal or DateTime before it is stored. Text that fails to convert is dropped, so the
 * current value stays as it was.
 */
using System;
using System.Collections.Generic;
using MiveNia.Core.EditLists;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditDefs
{
    public class UserFieldSelectionDef : SimpleSelectionDef
    {
        private readonly Type _dataType;

        public UserFieldSelectionDef(IEditListHelper helper, string idValue, string caption, List<string> possibleValues, Type dataType) :
            base(helper, idValue, caption, possibleValues, null, SelectionColumnDisplayType.Value) {
            _dataType = dataType;
        }

        public override void ModifyValue(string newStringValue) {
            var value = GetValueFromString(newStringValue);

            if (value != null) {
                base.ModifyValue(value);
            }
        }

        public override void DeserializeValue(string value) {
            var convertedValue = GetValueFromString(value);

            if (convertedValue != null) {
                Value = convertedValue;
            }
        }

        /// <summary>
        /// Returns null both for a failed parse and for any type other than the four handled. For
        /// example, "12.5" with an int type fails TryParse, so ModifyValue and DeserializeValue
        /// leave Value unchanged.
        /// </summary>
        private object GetValueFromString(string value) {
            if (_dataType == typeof(string)) {
                return value;
            }
            if (_dataType == typeof(int)) {
                int convertedValue;
                if (int.TryParse(value, out convertedValue)) {
                    return convertedValue;
                }
            }
            else if (_dataType == typeof(decimal)) {
                decimal convertedValue;
                if (decimal.TryParse(value, out convertedValue)) {
                    return convertedValue;
                }
            }
            else {
                DateTime convertedValue;
                // Dates are parsed with App.Culture, and AdjustToUniversal converts the parsed
                // time to UTC before it is returned.
                if (_dataType == typeof(DateTime) && DateTime.TryParse(value, App.Culture, System.Globalization.DateTimeStyles.AdjustToUniversal, out convertedValue)) {
                    return convertedValue;
                }
            }
            return null;
        }
    }
}
