/*
 * Saves an edited CRM note when its edit list is accepted. When the app is offline the note goes
 * to the local database through OfflineMappedUtils; otherwise it goes to the mobile service. Any
 * failure is shown and keeps the screen open.
 */
using System;
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using App = MiveNia.Core.Framework.App;

namespace MiveNia.Mobile.UI.And.Fragments.Customers
{
    /// <summary>
    /// Edit list of one CRM note. Accepting saves the note, offline to the local database and
    /// online to the server, before the screen returns it.
    /// </summary>
    [Module(Title = "CustomerCRMEdit")]
    public class CustomerCRMEditFrag : BOEditListFrag<CRMNoteEditHelper, CRMNote>
    {
        public override bool ProcessAccept()
        {
            // The base class accepts the edit first; if it refuses, nothing is saved.
            if (!base.ProcessAccept())
                return false;

            var note = FocusedBusObj;
            try
            {
                // The offline call records the current user name, while the online call sends the
                // note's created-on date and two fixed true flags.
                if (MiveNia.Core.Framework.App.IsOffline)
                    OfflineMappedUtils.Edit_Interaction_Save(note.Vals.Note_ID, note.Vals.Note_Type, note.Vals.Parent_ID, note.Vals.Description,
                        note.Vals.BOType, PresenterLogic.Misc.Utils.GetCurrentUserName(), note.Vals.Created_By);
                else
                    Core.Misc.Utils.WrapCall(() => MobileService.SVC.Edit_Interaction_Save(note.Vals.Note_ID, true, note.Vals.Note_Type, note.Vals.Parent_ID,
                        note.Vals.Description, note.Vals.BOType, note.Vals.Created_By, note.Vals.Created_On, true));
                // True lets the screen close with the saved note.
                return true;
            }
            catch (Exception ex)
            {
                // On any exception the error is shown and false keeps the edit screen open, so the
                // input is not lost.
                MessageBuilder.ShowException(Activity, ex);
                return false;
            }
        }
    }
}
