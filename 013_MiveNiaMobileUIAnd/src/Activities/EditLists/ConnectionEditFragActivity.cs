/*
 * Edits one connection in a single-tab edit list, first creating a new connection through the
 * login controller when the intent asks for it. Saving goes through the fragment's helper: if the
 * helper refuses, the user is asked whether to save anyway. Back and cancel both discard pending
 * edits. When the connection was new, they also call DoDelete on the helper.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Login;
using MiveNia.Mobile.UI.And.Fragments.EditLists;
using MiveNia.Core.Misc;

namespace MiveNia.Mobile.UI.And.Activities.EditLists
{
    [Activity(Label = "Connection", Theme = "@android:style/Theme.Black.NoTitleBar", ConfigurationChanges = (ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize))]
    public class ConnectionEditFragActivity : EditListContainerActivity
    {
        public const string NewConnection = "new_connection";

        private Boolean _isNewConnection;

        private ConnectionEditListFrag _editListFrag;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // A missing extra counts as false, so the screen edits an existing connection.
            _isNewConnection = Intent.GetBooleanExtra(NewConnection, false);

            if (_isNewConnection)
            {
                // Runs before UpdateScreen builds the screen.
                BaseLoginController.Instance.CreateNewConnection();
            }

            Title = ResourceStrings.Connection;

            UpdateScreen();

            // Indexing [0] relies on CreateTabs having added its one tab.
            if (_selectedTab == null)
            {
                SelectTab(DisplayableTabList[0]);
            }
        }

        protected override void InitFrags(Bundle bundle)
        {
            _editListFrag = new ConnectionEditListFrag();
            _editListFrag.SelectionRequested += FragOnSelectionRequested;
        }

        protected override void CreateTabs(Boolean isInitialLoad)
        {
            AddTab(String.Empty, Resource.Drawable.Icon, _editListFrag, String.Empty, () => null);
        }

        public override Boolean PerformSave()
        {
            // An open selection is popped instead of saving, and false tells the caller nothing
            // was saved.
            if (PopIfInSelectionDef())
                return false;

            if (_editListFrag.Helper.CanSave())
            {
                _editListFrag.Helper.DoSave();
                Finish();
            }
            else
            {
                // Shown when CanSave fails. Yes saves and closes anyway, while No leaves the
                // screen open with the edits kept.
                MessageBuilder.ShowMessage(this,
                    ResourceControls.Error,
                    ResourceStrings.ConnectionExists,
                    MessageBuilder.MessageType.Question,
                    ResourceControls.Yes,
                    () =>
                    {
                        _editListFrag.Helper.DoSave();
                        Finish();
                    },
                    ResourceControls.No, null
                    , null, null, true, true);
            }

            // True is returned whether the save ran or the prompt was shown.
            return true;
        }

        public override void OnBackPressed()
        {
            // Only a back press with no open selection discards edits and closes.
            if (PopIfInSelectionDef())
                return;

            CancelChanges();

            Finish();
        }

        public override void CancelChanges()
        {
            _editListFrag.Helper.CancelEdits();

            // For a new connection, cancelling also calls DoDelete after the edits are dropped.
            if (_isNewConnection)
                _editListFrag.Helper.DoDelete();
        }
    }
}
