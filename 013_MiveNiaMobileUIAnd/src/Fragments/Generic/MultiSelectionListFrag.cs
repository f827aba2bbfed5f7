using System.Collections.Generic;
using System.Linq;

namespace MiveNia.Mobile.UI.And.Fragments.Generic
{
    /// <summary>
    /// A pick list that keeps a set of values: each tap adds the value to CurrentValue or takes
    /// it out. The set is kept as one comma-separated string, in the order of the list.
    /// </summary>
    public class MultiSelectionListFrag : SelectionListFrag
    {
        private const char SEPARATOR = ',';

        public string CurrentValue { get; set; }

        /// <summary>
        /// Toggles the tapped value in CurrentValue and returns the new set.
        /// </summary>
        public string GetNewValue(string tappedValue)
        {
            var selected = (CurrentValue ?? string.Empty)
                .Split(new[] { SEPARATOR }, System.StringSplitOptions.RemoveEmptyEntries)
                .Select(value => value.Trim())
                .ToList();

            if (!selected.Remove(tappedValue))
                selected.Add(tappedValue);

            // Values no longer offered stay at the end, after the ones in list order.
            var ordered = _values.Where(selected.Contains).Concat(selected.Where(value => !_values.Contains(value)));
            CurrentValue = string.Join(SEPARATOR.ToString(), ordered);
            return CurrentValue;
        }
    }
}
