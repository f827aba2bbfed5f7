/*
 * A decimal edit field that clamps, rounds and formats numbers before storing them through the
 * base ModifyValue. While its own value is zero, it can show a second column's value instead.
 * Typed text goes through the string ModifyValue, where blank input is ignored, handed to a
 * ValueClearedOverride handler, or stored as zero. Increments and decrements take the same
 * clamping path. Display strings come from a format pattern built from Decimals, MinDecimalPlaces
 * and ShowTrailingZeros.
 */
using System;
using System.Text;
using System.Globalization;

namespace MiveNia.Core.EditLists.EditDefs
{
    public class DecimalEditDef : NumberEditDef<decimal>
    {
        public bool ShowTrailingZeros { get; set; }
        public int MinDecimalPlaces { get; set; }
        public bool IsCurrency { get; set; }
        public int Length { get; private set; }
        public decimal? MaxValue { get; set; }
        public string DefaultIdentifierValue { get; set; }

        /// <summary>
        /// When DefaultIdentifierValue is set and the field's own value is exactly zero, the
        /// helper's value for that other column is returned instead. That value is used directly if
        /// it is a decimal, or else parsed with the current culture. If parsing fails, the zero is
        /// kept. Writes always go to the field's own column.
        /// </summary>
        public override decimal Value
        {
            get
            {
                var value = base.Value;
                if (!string.IsNullOrWhiteSpace(DefaultIdentifierValue) && value == 0.0m)
                {
                    var fallback = _helper.GetValue(DefaultIdentifierValue, typeof(decimal));
                    if (fallback is decimal)
                        return (decimal)fallback;
                    decimal parsed;
                    if (fallback != null && decimal.TryParse(Convert.ToString(fallback), NumberStyles.Float, CultureInfo.CurrentCulture, out parsed))
                        return parsed;
                    return value;
                }
                else
                    return value;
            }
            set
            {
                base.Value = value;
            }
        }

        /// <summary>
        /// A length of zero or less means no limit; the decimals count is stored in the base
        /// Decimals property.
        /// </summary>
        public DecimalEditDef(IEditListHelper helper, string idValue, string caption = null,
            bool allowsNegatives = false, int decimals = 0, bool showTrailingZeros = true, int length = 0, decimal? maxValue = null)
            : base(helper, idValue, caption, allowsNegatives)
        {
            base.Decimals = decimals;
            ShowTrailingZeros = showTrailingZeros;
            ValDidUpdate = false;
            Length = length > 0 ? length : int.MaxValue;
            MaxValue = maxValue;
        }

        public override void Increment(decimal magnitude = 1.0m)
        {
            ModifyValue(Value + magnitude);
        }

        public override void Decrement(decimal magnitude = 1.0m)
        {
            ModifyValue(Value - magnitude);
        }

        /// <summary>
        /// Blank text does nothing while the initial value is still shown as a hint. Otherwise a
        /// ValueClearedOverride subscriber takes over, and zero is stored only when there is none.
        /// Unparsable text is ignored.
        /// </summary>
        public override void ModifyValue(string newValue)
        {
            if (string.IsNullOrWhiteSpace(newValue))
            {
                if (ShouldShowValueAsHint)
                    return;
                else if (ValueClearedOverride != null)
                {
                    TriggerValueClearedOverride();
                }
                else
                    ModifyValue(0.00m);
                return;
            }

            decimal decimalValue;
            if (decimal.TryParse(newValue, out decimalValue))
                ModifyValue(decimalValue);
        }

        /// <summary>
        /// Negatives become zero unless allowed, and values above MaxValue are capped before
        /// rounding to Decimals. For example, with Decimals 2 and MaxValue 100, an input of 123.456
        /// becomes 100 and 3.14159 becomes 3.14. ValDidUpdate is set before the base call compares
        /// and stores the value.
        /// </summary>
        public override void ModifyValue(decimal newValue, string updatedValueString = null)
        {
            if (newValue < 0.0m && !AllowsNegatives)
                newValue = 0.0m;

            if (MaxValue != null && newValue > MaxValue)
                newValue = MaxValue.Value;

            if (Decimals >= 0)
                newValue = Math.Round(newValue, Decimals);

            ValDidUpdate = newValue != Value;
            base.ModifyValue(newValue, updatedValueString ?? newValue.ToString(BuildDecimalFormat()));
        }

        public event EventHandler ValueClearedOverride;

        private void TriggerValueClearedOverride()
        {
            if (ValueClearedOverride != null)
            {
                ValueClearedOverride(this, EventArgs.Empty);
            }
        }

        protected override string GetFormattedValueString()
        {
            return Value.ToString(BuildDecimalFormat());
        }

        /// <summary>
        /// Builds a custom numeric pattern with an integer part of at least one digit, then a 0 for
        /// each required decimal and a # for each optional one. With Decimals 4, MinDecimalPlaces 2
        /// and trailing zeros shown, the pattern is ####0.00##, so 1.5 prints as 1.50. With
        /// trailing zeros hidden the pattern is ####0.####, and 1.5 prints as 1.5.
        /// </summary>
        private string BuildDecimalFormat()
        {
            StringBuilder format = new StringBuilder("####0.");

            if (!ShowTrailingZeros)
            {
                for (int i = 0; i < Decimals; i++)
                    format.Append('#');
            }
            else
            {
                if (MinDecimalPlaces <= 0)
                {
                    for (int i = 0; i < Decimals; i++)
                        format.Append('0');
                }
                else
                {
                    for (int i = 0; i < MinDecimalPlaces; i++)
                        format.Append('0');
                    for (int i = MinDecimalPlaces; i < Decimals; i++)
                        format.Append('#');
                }
            }

            return format.ToString();
        }

        /// <summary>
        /// Parses with the current culture's default number style, which unlike the fallback lookup
        /// in Value does not accept exponents.
        /// </summary>
        public override bool TryParse(string value, out decimal castedValue)
        {
            return decimal.TryParse(value, out castedValue);
        }


    }
}
