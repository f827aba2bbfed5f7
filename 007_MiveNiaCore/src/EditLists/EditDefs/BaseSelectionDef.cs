/*
 * An abstract selection field whose choices are parallel lists of values and descriptions, built
 * by the subclass in InitLists. GetValuesAndDescriptions builds the lists on first use, after
 * ResetLists, or on every call when constant refresh is on. DeleteItem removes an entry from both
 * lists and reports its index through ItemDeletedDelegate.
 */
using System;
using System.Collections.Generic;
using NLog;
using MiveNia.Core.Misc;

namespace MiveNia.Core.EditLists.EditDefs
{
    public abstract class BaseSelectionDef : EditDef<object>
    {
        public TextKeyboardType KeyboardType;
        public class SelectionRequestedEventArgs : EventArgs
        {
            public BaseSelectionDef SelectionDefinition { get; set; }

            public SelectionRequestedEventArgs(BaseSelectionDef def)
            {
                SelectionDefinition = def;
            }
        }

        public event EventHandler<SelectionRequestedEventArgs> SelectionRequested;

        protected List<string> _values;
        protected List<string> _descriptions;

        public bool DoesConstantRefresh { get; set; }
        public abstract SelectionColumnDisplayType DisplayType { get; }
        public abstract bool ShowDescriptionColumnInEditList { get; }

        public bool IsDeleteMode { get; set; }
        public Action<int> ItemDeletedDelegate { get; set; }

        /// <summary>
        /// A length of zero or less means no limit and is stored as int.MaxValue.
        /// </summary>
        public BaseSelectionDef(IEditListHelper helper, string idValue, string caption, bool constantRefresh = false, TextKeyboardType keyboardType = TextKeyboardType.Alpha, int length = 0)
            : base(helper, idValue, caption)
        {
            DoesConstantRefresh = constantRefresh;
            KeyboardType = keyboardType;
            Length = length > 0 ? length : int.MaxValue;
        }

        /// <summary>
        /// The tuple wraps the cached list instances themselves rather than copies.
        /// </summary>
        public Tuple<List<string>, List<string>> GetValuesAndDescriptions()
        {
            if (_values == null || _descriptions == null || DoesConstantRefresh)
            {
                InitLists();
            }
            return new Tuple<List<string>, List<string>>(_values, _descriptions);
        }

        public void ResetLists()
        {
            _values = null;
            _descriptions = null;
        }

        /// <summary>
        /// Raises SelectionRequested, with this definition carried in the event arguments.
        /// </summary>
        public void TriggerSelectionRequested()
        {
            if (SelectionRequested != null)
            {
                SelectionRequested(this, new SelectionRequestedEventArgs(this));
            }
        }

        protected abstract void InitLists();
        public int Length { get; private set; }

        /// <summary>
        /// A null value serializes to an empty string.
        /// </summary>
        public virtual string SerializeValue()
        {
            return Value?.ToString() ?? string.Empty;
        }

        public virtual void DeserializeValue(string value)
        {
            Value = value;
        }

        /// <summary>
        /// The lists must already be built, for example by GetValuesAndDescriptions, since _values
        /// is read without a null check. Out-of-range indexes are ignored. The description is
        /// removed only when that list is long enough to hold the index.
        /// </summary>
        public void DeleteItem(int index)
        {
            if (index < 0 || index >= _values.Count)
                return;

            _values.RemoveAt(index);
            if (index < _descriptions.Count)
                _descriptions.RemoveAt(index);

            TriggerItemDeleted(index);
        }

        private void TriggerItemDeleted(int index)
        {
            if (ItemDeletedDelegate != null)
            {
                ItemDeletedDelegate(index);
            }
        }

    }
}
