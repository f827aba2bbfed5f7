using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments
{
    /// <summary>
    /// Details tab of a card: the record in sections. While the card edits, a tap on a section
    /// opens the record's edit screen on that section's edit list; the card takes the result.
    /// </summary>
    public abstract class DetailsTabFrag<H> : TabFrag<H>, IEditable where H : IBOHelper, new()
    {
        private readonly List<CardSection> _sections = new List<CardSection>();
        private bool _isEditing;

        public bool IsEditing
        {
            get { return _isEditing; }
            set
            {
                _isEditing = value;
                _sections.ForEach(section => section.IsEditing = value);
            }
        }

        public bool IsReadOnly { get; set; }

        /// <summary>
        /// Subclasses add their sections here, after which the contents are rebuilt from scratch on
        /// every fill.
        /// </summary>
        protected override void FillContents()
        {
            contents.RemoveAllViews();
            _sections.Clear();
            AddSections();
        }

        protected abstract void AddSections();

        protected void AddSection(CardSection section, Action onEdit = null)
        {
            // An address section takes taps whether or not it edits, so the edit checks again.
            if (onEdit != null)
                section.EditClickCallback = () =>
                {
                    if (IsEditing)
                        onEdit();
                };
            section.IsEditing = IsEditing;
            _sections.Add(section);
            contents.AddView(section);
        }

        /// <summary>
        /// The given columns that the permission list lets show, captioned and formatted by the
        /// helper.
        /// </summary>
        protected PropertiesSection Properties(IEnumerable<BusinessColumn> cols, ICollection<string> viewable = null)
        {
            var section = new PropertiesSection(Activity, ResourceStrings.Properties);
            foreach (var col in cols.Where(col => viewable == null || viewable.Contains(col.ColumnName)))
                section.SetProperty(_helper.GetCaption(col), _helper.GetValue(col), col.Name);
            return section;
        }

        /// <summary>
        /// Opens the edit screen on a copy of the record; it returns the edited record as "xml".
        /// </summary>
        protected void LaunchEdit(Type editActivity, string editListType, int requestCode)
        {
            var intent = new Intent(Activity, editActivity);
            intent.PutExtra(SharedTags.XML_TAG, _helper.NonGenericBO.Serialize());
            intent.PutExtra(EditListFrag.EDIT_LIST_TYPE_TAG, editListType);
            Activity.StartActivityForResult(intent, requestCode);
        }
    }
}
