/*
 * Notes tab for a business object, whose helper type H reads and writes a note column.
 * FillContents rebuilds the tab: an add-note input when adding is allowed, otherwise a centered
 * message, and then the current notes in a scroll view. AddNote reloads the object through the
 * helper, appends a stamped line to the note column and saves it through the helper. The column,
 * helper and permission come from the constructor or the properties, and RetainInstance keeps the
 * instance across activity recreation.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Attributes;
using MiveNia.Data.Ares.Data;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Misc;
using Utils = MiveNia.Mobile.PresenterLogic.Misc.Utils;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.Generic
{
    [Module(Title = "Notes")]
    public class GenericNotesFrag<H> : TabFrag<H> where H : INoteHelper, new()
    {
        private Keyboard _keyboard;
        private BusinessColumn _noteColumn;
        private bool _hasPermissionToAddNotes;

        protected override bool scrlwrap
        {
            get
            {
                return false;
            }
        }

        public BusinessColumn NoteColumn
        {
            get { return _noteColumn; }
            set { _noteColumn = value; }
        }

        public H Helper
        {
            get { return _helper; }
            // The setter goes through SetHelper instead of assigning the field directly.
            set { SetHelper(value); }
        }

        public bool HasPermissionToAddNotes
        {
            get { return _hasPermissionToAddNotes; }
            set { _hasPermissionToAddNotes = value; }
        }

        public GenericNotesFrag(BusinessColumn notecol, H helper, bool hasPermissionToAddNotes)
            : base(helper)
        {
            _noteColumn = notecol;
            _hasPermissionToAddNotes = hasPermissionToAddNotes;
            this.RetainInstance = true;
        }

        /// <summary>
        /// Preserve keeps this parameterless constructor from being stripped by the linker; Android
        /// uses it when it recreates the fragment.
        /// </summary>
        [global::Android.Runtime.Preserve]
        public GenericNotesFrag()
        {
            this.RetainInstance = true;
        }

        protected override void FillContents()
        {
            // Clears existing views so that repeated calls do not stack duplicate content.
            contents.RemoveAllViews();
            _keyboard = new Keyboard(Activity);

            // AddNote is passed in as the callback for entered text.
            var lytAddNote = new AddNoteView(Activity, AddNote, _keyboard);

            var noteScrlLyt = new ScrollView(Activity);
            // 10dp converted to pixels, used below as left and right padding for the notes.
            var sp = AndroidUtils.dp_to_px(Activity, 10);

            var txtNotes = new TitleLabel(Activity, _helper.GetValue(_noteColumn));
            txtNotes.Text = OfflineMappedUtils.StringToCRLFString(txtNotes.Text);

            // The input appears only with permission and only when online or in demo mode. With
            // permission but offline outside demo mode, the read-only-offline message is shown;
            // without permission, the no-permission message is shown whatever the connection.
            if (_hasPermissionToAddNotes && (!MiveNia.Core.Framework.App.IsOffline || (MiveNia.Core.Framework.App.IsDemo)))
                contents.AddView(lytAddNote);
            else
            {
                var txtMissingPermission = new TextView(Activity)
                {
                    LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
                };

                // The leading newline adds space above the message.
                txtMissingPermission.Text = $"\n{(_hasPermissionToAddNotes ? ResourceMessages.NotesReadOnlyOffline : ResourceMessages.NoPermissionToAddNotes)}";
                txtMissingPermission.Gravity = GravityFlags.Center;
                txtMissingPermission.SetTextColor(Color.Black);
                contents.AddView(txtMissingPermission);
            }
            noteScrlLyt.SetPadding(sp, noteScrlLyt.PaddingTop, sp, noteScrlLyt.PaddingBottom);
            noteScrlLyt.AddView(txtNotes);
            contents.AddView(noteScrlLyt);
        }

        public async void AddNote(string enteredText)
        {
            try
            {
                // Blank or whitespace-only input is ignored.
                if (!string.IsNullOrWhiteSpace(enteredText))
                {
                    var user = string.Empty;
                    // Demo mode stamps notes with a fixed name instead of the signed-in user.
                    if (MiveNia.Core.Framework.App.IsDemo)
                        user = "MiveNia";
                    else
                        user = Utils.GetCurrentUserName();

                    try
                    {
                        // Reloads the object before appending, so the new line is added to the
                        // latest stored notes. If the reload fails, an error is shown, a refresh
                        // is triggered, and nothing is saved.
                        await this._helper.LookupObjectAsync(this._helper.CancelToken, this._helper.Ids);
                    }
                    catch (Exception ex)
                    {
                        MessageBuilder.ShowException(this.Activity, ex, ResourceControls.Error, ResourceMessages.CouldNotSaveNote);
                        this._helper.TriggerPostFresh();
                        return;
                    }

                    var currentNoteValue = _helper.GetValue(_noteColumn);
                    // With stored notes "old", user "MiveNia" and input "hi", the value becomes
                    // "old", a newline, then "[MiveNia] - " followed by the local time and " hi".
                    var newNote = currentNoteValue + $"\n[{user}] - {DateTime.Now} {enteredText}";
                    _helper.SetValue(_noteColumn, newNote);
                    _helper.SaveNote();
                }
            }
            catch (Exception er)
            {

            }
        }
    }
}
