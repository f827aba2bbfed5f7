/*
 * An int edit field with Decimals fixed at zero, whose typed input, increments and decrements all
 * go through the base change check before storing.
 */
using System;

namespace MiveNia.Core.EditLists.EditDefs
{
    public class IntegerEditDef : NumberEditDef<int>
    {
        public override int Decimals { get { return 0; } }
        public IntegerEditDef(IEditListHelper helper, string idValue, string caption = null, bool allowsNegatives = false)
            : base(helper, idValue, caption, allowsNegatives)
        {

        }

        public override void Increment(int magnitude = 1)
        {
            ModifyValue(Value + magnitude);
        }

        public override void Decrement(int magnitude = 1)
        {
            ModifyValue(Value - magnitude);
        }

        /// <summary>
        /// Blank text is ignored while the hint is showing and otherwise stores zero; unparsable
        /// text changes nothing. ValDidUpdate is computed after storing, by comparing the raw text
        /// with the stored value's string. So input "007" marks an update even when 7 was already
        /// stored.
        /// </summary>
        public override void ModifyValue(string newValue)
        {
            if (string.IsNullOrWhiteSpace(newValue))
            {
                if (ShouldShowValueAsHint)
                    return;
                else
                    ModifyValue(0, "0");
            }
            else
            {
                int intValue;
                if (Int32.TryParse(newValue, out intValue))
                {
                    ModifyValue(intValue, intValue.ToString());
                }
            }
            ValDidUpdate = newValue != Value.ToString();
        }

        public override bool TryParse(string value, out int castedValue)
        {
            return int.TryParse(value, out castedValue);
        }
    }
}
