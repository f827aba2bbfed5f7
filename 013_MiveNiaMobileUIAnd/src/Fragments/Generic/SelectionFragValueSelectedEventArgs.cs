using System;

namespace MiveNia.Mobile.UI.And.Fragments.Generic
{
    /// <summary>
    /// The row tapped in a selection list: its position, value and description.
    /// </summary>
    public class SelectionFragValueSelectedEventArgs : EventArgs
    {
        public int Index { get; private set; }
        public string Value { get; private set; }
        public string Description { get; private set; }

        public SelectionFragValueSelectedEventArgs(int index, string value, string description)
        {
            Index = index;
            Value = value;
            Description = description;
        }
    }
}
