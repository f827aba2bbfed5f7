using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.EditLists.EditDefs;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers
{
    /// <summary>
    /// Edit list for a single CRM note, with one group holding Description and Note_Type; the title
    /// comes from a localized resource rather than from the note.
    /// </summary>
    public class CRMNoteEditHelper : BOEditListHelper<CRMNote>
    {
        public const string CRM_NOTE_TAG = "CRMNote";

        #region Overrides of BOEditListHelper<CRMNote>

        public override IEditDef BuildCellDefinition(string colName)
        {
            IEditDef returnVal;
            var col = CRMNote.Cols.AllColumns[colName];

            // Description is edited as multi-line memo text, and Note_Type is chosen from
            // OrderEntryUtils.CRMNoteTypes and shown by its value; every other column gets the
            // default editor from BuildDef.
            if (col == CRMNote.Cols.Description)
                returnVal = new TextEditDef(this, col.Name, col.Caption, isMemo: true);
            else if (col == CRMNote.Cols.Note_Type)
                returnVal = new SimpleSelectionDef(this, col.Name, col.Caption, OrderEntryUtils.CRMNoteTypes, null,
                    SelectionColumnDisplayType.Value);
            else
                returnVal = BuildDef(col);

            return returnVal;
        }

        public override void DefineEditGroups()
        {
            // Only these two columns are registered, so the editor shows no other note column.
            AddEditGroup(CRM_NOTE_TAG, new[]
            {
                CRMNote.Cols.Description.Name,
                CRMNote.Cols.Note_Type.Name
            });
        }

        #endregion

        #region Overrides of EditListHelper

        public override string PreferredTitle
        {
            get
            {
                return ResourceStrings.EditingNote;
            }
        }

        #endregion
    }
}
