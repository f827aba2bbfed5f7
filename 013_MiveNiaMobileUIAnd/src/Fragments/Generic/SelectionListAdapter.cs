/*
 * An Android adapter over two parallel string lists: the values set the row count, and
 * descriptions are matched to them by position. Each row is a single padded TextView, reused when
 * the list hands back a recycled one. The display type decides the row text: the value alone, the
 * description, or "value - description". Wherever a description is empty, the value is shown
 * instead.
 */
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Misc;

namespace MiveNia.Mobile.UI.And.Fragments.Generic
{
    /// <summary>
    /// Rows of values with their descriptions; the display type chooses which of the two a row
    /// shows. A missing description list counts as empty descriptions.
    /// </summary>
    public class SelectionListAdapter : BaseAdapter
    {
        private readonly LayoutInflater _inflater;
        private readonly List<string> _values;
        private readonly List<string> _descriptions;
        private readonly SelectionColumnDisplayType _displayType;

        public SelectionListAdapter(LayoutInflater inflater, List<string> values, List<string> descriptions = null, SelectionColumnDisplayType displayType = SelectionColumnDisplayType.Value)
        {
            _inflater = inflater;
            // A null list becomes empty, so Count is 0 and no rows are drawn.
            _values = values ?? new List<string>();
            _descriptions = descriptions ?? new List<string>();
            _displayType = displayType;
        }

        public override int Count => _values.Count;

        public override Java.Lang.Object GetItem(int position) => _values[position];

        public override long GetItemId(int position) => position;

        public string GetValue(int position) => _values[position];

        /// <summary>
        /// A shorter description list is allowed: with 3 values and 1 description, rows 1 and 2 get
        /// an empty string.
        /// </summary>
        public string GetDescription(int position) => position < _descriptions.Count ? _descriptions[position] : string.Empty;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // A recycled view is reused only if it is a TextView; anything else is replaced by a
            // new row.
            var row = convertView as TextView;
            if (row == null)
            {
                row = new TextView(_inflater.Context);
                // SetPadding takes pixels, so this is 20 px on each side whatever the screen
                // density.
                row.SetPadding(20, 20, 20, 20);
            }

            var value = GetValue(position);
            var description = GetDescription(position);
            switch (_displayType)
            {
                case SelectionColumnDisplayType.Description:
                    // With value "A" and description "Alpha" the row shows "Alpha"; with an empty
                    // description it shows "A".
                    row.Text = string.IsNullOrEmpty(description) ? value : description;
                    break;
                case SelectionColumnDisplayType.ValueAndDescription:
                    // With value "A" and description "Alpha" the row shows "A - Alpha".
                    row.Text = string.IsNullOrEmpty(description) ? value : $"{value} - {description}";
                    break;
                default:
                    row.Text = value;
                    break;
            }

            return row;
        }
    }
}
