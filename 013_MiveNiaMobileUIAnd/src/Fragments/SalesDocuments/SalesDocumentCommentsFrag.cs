/*
 * Shows a sales document's comment text in a tab, lets the user add to it, and saves it back
 * through the helper. Comments can be added by picking a predefined comment from a list activity,
 * by typing a single timestamped comment, or by editing the box directly. FillContents rebuilds
 * every view on each call, keeps any unsaved typed text, and reads the stored comment from the
 * column given to SetCommentsColumns, so that call has to come first. Saving checks the text
 * against a snapshot of the stored value and reloads the document first, so changes made elsewhere
 * are not overwritten. Offline, outside demo mode, the box is read-only and the editing controls
 * are left out.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Misc;
using Utils = MiveNia.Mobile.PresenterLogic.Misc.Utils;
using MiveNia.Mobile.UI.And.Activities;
using MiveNia.Mobile.UI.And.Activities.SalesDocuments;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using System;
using System.Linq;
using MiveNia.Core.Misc;
using Android.Runtime;
using MiveNia.Core.Attributes;
using MiveNia.Core.Framework;

namespace MiveNia.Mobile.UI.And.Fragments.SalesDocuments
{
    [Module(Title = "Comments")]
    public class SalesDocumentCommentsFrag : TabFrag<SalesDocumentHelper>
    {
        private LinearLayout _layoutHeaderContainer;

        private SPButton _buttonAddComment;
        private SPButton _buttonSave;

        private EditText _textComments;
        private LinearLayout _layoutSingleCommentContainer;
        private EditText _textSingleComment;
        private SPButton _buttonAddSingleComment;

        private BusinessColumn _commentColumn;
        private BusinessColumn _commentIDColumn;

        /// <summary>
        /// Snapshot of the stored comments as last loaded, saved or refreshed after a conflict;
        /// saving compares against it to spot "no change" and "changed elsewhere".
        /// </summary>
        private string _previousComments;

        /// <summary>
        /// ID of the last predefined comment picked; it is written to the ID column on save and
        /// cleared after a successful save or a conflict.
        /// </summary>
        private string _lastCommentID;

        [Preserve]
        public SalesDocumentCommentsFrag()
        {
        }

        #region Implemented Abstract Methods
        public void SetCommentsColumns(BusinessColumn comment, BusinessColumn commentID)
        {
            _commentColumn = comment;

            _commentIDColumn = commentID;
        }

        protected override void FillContents()
        {
            // Stays null only on the first build, because _textComments does not exist yet; later
            // rebuilds carry the user's unsaved text over.
            var previousTextWritten = default(string);

            if (_textComments != null)
            {
                previousTextWritten = _textComments.Text;
            }

            // Rebuilds start from an empty container so controls are not stacked twice.
            contents.RemoveAllViews();

            _layoutHeaderContainer = new LinearLayout(Activity);

            #region Add Comment Button
            _buttonAddComment = new SPButton(Activity);
            _buttonAddComment.SPColor = Color.Blue;
            _buttonAddComment.Text = ResourceControls.AddComment;
            _buttonAddComment.Click += AddCommentButtonEvent;
            // Width 0 with weight 1 on both header buttons makes them share the row equally.
            _buttonAddComment.LayoutParameters = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent) { Weight = 1 };
            #endregion

            #region Save Button
            _buttonSave = new SPButton(Activity);
            _buttonSave.SPColor = Color.Blue;
            _buttonSave.Text = ResourceControls.Save;
            _buttonSave.Click += SaveButtonEvent;
            _buttonSave.LayoutParameters = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent) { Weight = 1 };
            #endregion

            #region EditText for comments
            _textComments = new EditText(Activity);
            _textComments.SetTextColor(Color.Black);
            _textComments.Hint = ResourceStrings.CommentsHint;
            _textComments.SetHintTextColor(Color.Gray);
            _textComments.SetMinimumHeight(500);
            _textComments.Gravity = GravityFlags.Top;
            // Converts 10 dp to pixels once and reuses it as padding for both edit fields.
            var dp = AndroidUtils.dp_to_px(Activity, 10);
            _textComments.SetPadding(dp, dp, dp, dp);
            #endregion

            #region EditText and Save Button for single Comments
            _layoutSingleCommentContainer = new LinearLayout(Activity);
            _layoutSingleCommentContainer.SetGravity(GravityFlags.CenterVertical);

            _textSingleComment = new EditText(Activity);
            _textSingleComment.SetTextColor(Color.Black);
            _textSingleComment.Hint = ResourceStrings.EnterComment;
            _textSingleComment.SetHintTextColor(Color.Gray);
            _textSingleComment.SetPadding(dp, dp, dp, dp);
            _textSingleComment.SetBackgroundResource(Resource.Drawable.spedit_text);
            // Weights 4 and 1 give the entry field four fifths of the row and the Add button one
            // fifth.
            _textSingleComment.LayoutParameters = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent) { Weight = 4 };

            _buttonAddSingleComment = new SPButton(Activity);
            _buttonAddSingleComment.SPColor = Color.Blue;
            _buttonAddSingleComment.Text = ResourceControls.Add;
            _buttonAddSingleComment.Click += AddSingleCommentButtonEvent;
            _buttonAddSingleComment.LayoutParameters = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.WrapContent) { Weight = 1 };
            #endregion


            if (MiveNia.Core.Framework.App.IsOffline && !MiveNia.Core.Framework.App.IsDemo)
            {
                _textComments.Enabled = false;
            }

            // On the first build, loads the stored text and takes the snapshot. On a rebuild it
            // restores the typed text but keeps the old snapshot, so Save still compares against
            // what is stored.
            if (previousTextWritten == null)
            {
                _textComments.Text = LoadComments();
                _previousComments = _textComments.Text;
            }
            else
            {
                _textComments.Text = previousTextWritten;
            }

            if (MiveNia.Core.Framework.App.IsOffline && !MiveNia.Core.Framework.App.IsDemo)
            {
                _textComments.Enabled = false;

                var readOnlyText = new TextView(Activity)
                {
                    LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
                };
                // The leading newline pushes the notice down from the top of the tab.
                readOnlyText.Text = $"\n{ResourceMessages.CommentsReadOnlyOffline}";
                readOnlyText.Gravity = GravityFlags.Center;
                readOnlyText.SetTextColor(Color.Black);

                _layoutHeaderContainer.AddView(readOnlyText);

                _textComments.SetBackgroundColor(Color.Transparent);
                _textComments.Hint = string.Empty;
            }
            else
            {
                _textComments.SetBackgroundResource(Resource.Drawable.spedit_text);

                _layoutHeaderContainer.AddView(_buttonAddComment);
                _layoutHeaderContainer.AddView(_buttonSave);

                // The single-comment row is filled only when this system setting is on. The empty
                // container is still added below.
                if (PermissionsController.GetSystemSetting("Enable_Timestamp_Comment_Field", false))
                {
                    _layoutSingleCommentContainer.AddView(_textSingleComment);
                    _layoutSingleCommentContainer.AddView(_buttonAddSingleComment);
                }
            }

            contents.AddView(_layoutHeaderContainer);
            contents.AddView(_layoutSingleCommentContainer);
            contents.AddView(_textComments);

            // Unlike the dp value above, these are raw pixels.
            contents.SetPadding(10, 10, 10, 10);
        }
        #endregion

        #region Events
        private void AddCommentButtonEvent(object sender, EventArgs e)
        {
            if (MiveNia.Core.Framework.App.IsOffline && !MiveNia.Core.Framework.App.IsDemo)
            {
                MessageBuilder.ShowMessage(Activity, ResourceMessages.FeatureUnavailable, ResourceStrings.AddingCommentsNotAvailableOffline, MessageBuilder.MessageType.Message, ResourceControls.OK);
                return;
            }

            // When there are no predefined comments, a message is shown instead of opening an
            // empty list.
            if (!OrderEntryUtils.SalesComments.Any())
            {
                MessageBuilder.ShowMessage(Activity, ResourceStrings.NoCommentsTitle, ResourceStrings.NoCommentsDescription, MessageBuilder.MessageType.Message, ResourceControls.OK);
                return;
            }

            var intent = new Intent(Activity, typeof(SalesCommentListActivity));
            intent.PutExtra("selectBO", true);
            // 23 is the request code SalesDocumentCard.OnActivityResult hands to ChoseAComment.
            (Activity as SPFragmentActivity).StartActivityForResult(intent, 23);
        }

        /// <summary>
        /// Called with the list activity's result. A null intent or a missing "xml" extra is
        /// ignored. Otherwise the serialized SalesComment is appended (timestamped per setting) and
        /// its ID is kept for the next save.
        /// </summary>
        public void ChoseAComment(Intent data)
        {
            if (data == null || !data.HasExtra("xml"))
                return;

            var xml = data.GetStringExtra("xml");

            var comment = new SalesComment();
            comment.Deserialize(xml);

            AppendComment(comment.Vals.Comment, PermissionsController.GetSystemSetting("Timestamp_For_Predefined_Comments", false));

            _lastCommentID = comment.Vals.CommentID;
        }

        /// <summary>
        /// Whitespace-only input is dropped. Existing text gets a blank line before the new part.
        /// Example: text "A" plus "B" with a timestamp gives "A", a blank line, then "[user] -
        /// current time B".
        /// </summary>
        private void AppendComment(string newComment, bool withTimestamp = false)
        {
            if (string.IsNullOrWhiteSpace(newComment))
                return;

            var separator = string.Empty;

            if (!string.IsNullOrEmpty(_textComments.Text))
                separator = Environment.NewLine + Environment.NewLine;

            _textComments.Text = string.Format("{0}{1}{2}{3}", _textComments.Text, separator, withTimestamp ? string.Format("[{0}] - {1} ", Utils.GetCurrentUserName(), DateTime.Now) : string.Empty, newComment);
        }

        private void SaveButtonEvent(object sender, EventArgs e)
        {
            // Hides the soft keyboard before the save messages or toasts appear.
            CloseKeyboard();

            this.SaveComments(_textComments.Text, _lastCommentID);
        }

        /// <summary>
        /// Checks for no change, then reloads the document and checks for a concurrent change, then
        /// normalizes and writes both columns, then saves. The snapshot moves forward only when the
        /// save returns true.
        /// </summary>
        private async void SaveComments(string comments, string commentID)
        {
            // Text identical to the snapshot only shows a toast and skips the server lookup. Null
            // text skips this check.
            if (comments != null && comments.Equals(_previousComments))
            {
                AndroidUtils.ShowToast(Activity, ResourceStrings.CommentsWereNotDifferent);
                return;
            }

            try
            {
                // Re-fetches the document so LoadComments below sees the current stored value. If
                // this fails, an error is shown and a refresh is triggered.
                await _helper.LookupObjectAsync(_helper.CancelToken, _helper.Ids);
            }
            catch (Exception ex)
            {
                MessageBuilder.ShowException(Activity, ex, ResourceControls.Error, ResourceMessages.CouldNotSaveNote);
                _helper.TriggerPostFresh();
                return;
            }

            var refreshCommentsContent = LoadComments();

            // If the stored comments differ from the snapshot, the user's text is replaced by the
            // stored one and both the snapshot and the chosen ID are reset.
            if (!refreshCommentsContent.Equals(_previousComments))
            {
                MessageBuilder.ShowMessage(Activity, ResourceControls.Error, ResourceStrings.CommentsChangedWhileEditing, MessageBuilder.MessageType.Message, ResourceControls.OK);

                _textComments.Text = refreshCommentsContent;
                _previousComments = refreshCommentsContent;
                _lastCommentID = null;
                return;
            }

            // Converts line endings to CRLF and strips trailing spaces only (not newlines). The
            // box shows the same text that gets stored.
            comments = OfflineMappedUtils.StringToCRLFString(comments).TrimEnd(' ');

            _textComments.Text = comments;
            _helper.SetValue(_commentColumn, comments);

            // The ID column is written only when a predefined comment was picked since the last
            // save.
            if (!string.IsNullOrEmpty(commentID))
            {
                _helper.SetValue(_commentIDColumn, commentID);
            }

            var saveCommentsTask = _helper.SaveCommentsAsync();
            await saveCommentsTask;

            // A false result leaves the snapshot and ID unchanged, so pressing Save again retries
            // with the same values.
            if (saveCommentsTask.Result)
            {
                _previousComments = _textComments.Text;
                _lastCommentID = null;
                AndroidUtils.ShowToast(Activity, ResourceStrings.SuccessfullySavedComments);
            }
        }

        private string LoadComments()
        {
            // Normalizing to CRLF here keeps loaded text in the same form as saved text, so the
            // equality checks against the snapshot compare like with like.
            return OfflineMappedUtils.StringToCRLFString(_helper.GetValue(_commentColumn));
        }

        private void CloseKeyboard()
        {
            // Nothing is done when no view has focus, because there is no window token to hide the
            // keyboard from.
            var view = Activity.CurrentFocus;
            if (view != null)
            {
                var imm = (Android.Views.InputMethods.InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
                imm.HideSoftInputFromWindow(view.WindowToken, 0);
            }
        }

        private void AddSingleCommentButtonEvent(object sender, EventArgs e)
        {
            CloseKeyboard();

            // Typed single comments are always timestamped. The field is cleared even when the
            // input was blank and nothing was appended.
            AppendComment(_textSingleComment.Text, true);

            _textSingleComment.Text = string.Empty;
        }
        #endregion
    }
}
