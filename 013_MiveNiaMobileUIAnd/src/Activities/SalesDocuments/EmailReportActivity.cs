/*
 * Lets the user email a report for one sales document through the mobile service. OnCreate reads
 * the document from local settings and checks that its number matches the salesDocNum extra. It
 * then builds three recipient text boxes and three pick lists (sender account, sales-document
 * report, email template), and ends the activity with an error when any list is empty. Adding a
 * contact opens ContactListActivity, and the returned address is appended to whichever recipient
 * box asked for it. Sending asks for confirmation, validates the fields, calls Email_Report on a
 * background thread and reports the outcome on the UI thread. Finish removes the stored document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Web.Services.Protocols;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MiveNia.Mobile.UI.And.Activities.Contacts;
using MiveNia.Mobile.UI.And.Fragments.Contacts;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Core.Misc;
using MiveNia.Mobile.SharedConstants;
using MiveNia.Core.Attributes;
using MessageBuilder = MiveNia.Core.Misc.MessageBuilder;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.UI.And.Activities.SalesDocuments
{
    [Module(Title = "EmailReport")]
    [Activity(
        Label = "Email Report",    
        ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation |
            Android.Content.PM.ConfigChanges.ScreenSize
    )]
    partial class EmailReportActivity : SPFragmentActivity
    {
        #region Additional Classes
        /// <summary>
        /// Binds one recipient EditText to its add button. Touching the button opens the contact
        /// picker, and the picked address is appended to this field.
        /// </summary>
        internal class RecipientField
        {
            private EditText _view;
            private EmailReportActivity _parent;

            public RecipientField(EmailReportActivity parent, int viewId, int buttonId)
            {
                _parent = parent;
                _view = _parent.FindViewById<EditText>(viewId);
                _parent.FindViewById<Button>(buttonId).Touch += AddBtnTouch;
            }

            public void AddBtnTouch(object sender, View.TouchEventArgs e)
            {
                // Acts only on the finger-up event, so one touch opens the picker once instead of
                // on every touch event.
                if (e.Event.Action == MotionEventActions.Up)
                    _parent.GetEmailContact(this);
            }

            public void AddRecipient(string addr)
            {
                if (string.IsNullOrWhiteSpace(addr))
                    return;

                // The current text is split on ", " so an address already listed is not added
                // twice. For example, "a@x, b@x" plus "a@x" stays the same, while plus "c@x"
                // becomes "a@x, b@x, c@x".
                var recip = this.ToString().Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries).ToList();

                if (!recip.Contains(addr))
                    recip.Add(addr);

                _view.Text = string.Join(", ", recip.ToArray());
            }

            public override string ToString()
            {
                return _view.Text;
            }

            public string[] ToArray()
            {
                // Splits on both ',' and ';' without trimming, so "a, b" yields "a" and " b".
                return this.ToString().Split(new[] { ',', ';' });
            }
        }

        /// <summary>
        /// A text box and an arrow button that together act as a single-choice list of business
        /// objects. Rows are pulled from the given data source with an optional filter, rows from
        /// AdditionalOptions are appended, and each row's columnName value becomes its display
        /// text.
        /// </summary>
        private class SpinnerField<T, U> where T : BusinessObj, new() where U : BusinessObjList<T>, new()
        {
            protected List<T> _busObjList;
            protected EditText _textField;
            protected Button _arrowButton;
            protected EmailReportActivity _parent;

            private readonly List<string> _options;
            /// <summary>
            /// Null until a row is chosen, and GetSelectedBO returns null in that case.
            /// </summary>
            private int? _selectedItemPosition;

            public int ListCount
            {
                get
                {
                    if (_busObjList == null)
                        return 0;
                    return _busObjList.Count;
                }
            }

            public SpinnerField(EmailReportActivity parent, int btnID, int textFieldID,
                DataFetcher dataSource, string columnName, SqlWhere filter = null)
            {
                _parent = parent;

                // A null filter becomes an empty SqlWhere.
                var puller = MiveNia.Mobile.PresenterLogic.Misc.Utils.SetupDataPuller<T, U>(
                    filter != null ? filter : new SqlWhere(),
                    dataSource);

                _busObjList = new List<T>();

                _busObjList.AddRange(puller.List);
                // This runs inside the base constructor, so an override of AdditionalOptions runs
                // before the subclass constructor body.
                _busObjList.AddRange(AdditionalOptions());

                _options = new List<string>();

                // _options and _busObjList share indexes, which lets the index tapped in the
                // dialog select the matching object.
                _busObjList.ForEach(bo =>
                    _options.Add(bo.GetValue(columnName, typeof(string)).ToString()));

                _textField = parent.FindViewById<EditText>(textFieldID);
                _textField.Click += ShowAlertDialog;

                _arrowButton = parent.FindViewById<Button>(btnID);
                _arrowButton.Click += ShowAlertDialog;

                // With exactly one row, that row is selected at once, so the user need not open
                // the dialog.
                if (_busObjList.Count == 1)
                    SelectBusinessObject(0);
            }

            void ShowAlertDialog(object sender, EventArgs e)
            {
                var dialog = new AlertDialog.Builder(_parent);
                dialog.SetTitle(ResourceStrings.MakeASelection);
                dialog.SetItems(_options.ToArray(), OnBusinssObjectTapped);
                dialog.Show();
            }

            void OnBusinssObjectTapped(object sender, DialogClickEventArgs args)
            {
                SelectBusinessObject(args.Which); // Intercept which item you just tapped        
            }

            private void SelectBusinessObject(int position)
            {
                // Ignores indexes outside the option list, leaving any earlier selection in place.
                if (position < 0 || position >= _options.Count)
                    return;

                _selectedItemPosition = position;

                if (_textField != null)
                    _textField.Text = _options[position];
            }

            protected virtual List<T> AdditionalOptions()
            {
                return new List<T>();
            }

            public T GetSelectedBO()
            {
                // Returns null when nothing is selected or the stored index no longer fits the
                // list.
                if (_selectedItemPosition == null || _selectedItemPosition < 0 || _selectedItemPosition >= _busObjList.Count)
                    return null;

                return _busObjList[(int)_selectedItemPosition];
            }
        }

        /// <summary>
        /// Sender pick list. Besides the rows pulled from the data source, it may add one global
        /// account.
        /// </summary>
        private class UserEmailSpinnerField : SpinnerField<SystemUserEmail, SystemUserEmail_List>
        {
            public UserEmailSpinnerField(EmailReportActivity parent, int spinnerId, int spinnerBtnID, int textFieldID,
                DataFetcher dataSource, string columnName) : base(parent, spinnerBtnID, textFieldID, dataSource, columnName)
            {

            }

            protected override List<SystemUserEmail> AdditionalOptions()
            {
                var additional = new List<SystemUserEmail>();

                // Defaults to false, so without the permission the global account is never
                // fetched.
                var globalEmailAllowed = PermissionsController.GetSecurityPermission<bool>("Can_Use_Global_Email_Account", false);

                try
                {
                    if (globalEmailAllowed)
                    {
                        string xmlGlobalEmail = null;
                        // The account arrives as XML and is added only when it is non-blank and
                        // deserializes with a non-blank Email_User_Name.
                        MiveNia.Core.Misc.Utils.WrapCall(() => xmlGlobalEmail = MobileService.SVC.GetGlobalEmail());

                        if (!string.IsNullOrWhiteSpace(xmlGlobalEmail))
                        {
                            var globalEmail = new SystemUserEmail();

                            globalEmail.Deserialize(xmlGlobalEmail);

                            if (!string.IsNullOrWhiteSpace(globalEmail.Vals.Email_User_Name))
                                additional.Add(globalEmail);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure is shown to the user and an empty extra list is returned, so the
                    // accounts already pulled stay usable.
                    MessageBuilder.ShowException(GlobalApplication.CurrentActivity, ex);
                }

                return additional;
            }
        }
        #endregion

        #region Variables
        public const string EMAIL_KEY = "Email";

        /// <summary>
        /// Read in OnCreate. Its customer number filters the contact picker, and its XML is sent
        /// with the email.
        /// </summary>
        private SalesDocument _selectedSalesDoc;
        /// <summary>
        /// The field whose add button was pressed last; the contact result is written to it.
        /// </summary>
        private RecipientField _currentRecipient;
        private RecipientField _to, _cc, _bcc;
        private UserEmailSpinnerField _from;
        private SpinnerField<SystemReport, SystemReport_List> _report;
        private SpinnerField<EmailTemplate, EmailTemplate_List> _template;
        #endregion

        #region Constants
        /// <summary>
        /// Remembers which field asked, then opens the contact list for the document's customer and
        /// requests the Email column. Request code 5 is the one OnActivityResult checks for.
        /// </summary>
        public void GetEmailContact(RecipientField recip)
        {
            _currentRecipient = recip;
            var intent = new Intent(this, typeof(ContactListActivity));
            intent.PutExtra("selectField", new[] { CustomerSearch.Cols.Email.Name });
            intent.PutExtra("Mode", ContactListFrag.DisplayMode.Full.ToString());
            intent.PutExtra("custnum", _selectedSalesDoc.Vals.Customer_Num);
            this.StartActivityForResult(intent, 5);
        }

        public void HandleSelectedContact(Intent data)
        {
            // The contact list returns the address under EMAIL_KEY. An empty value shows an error
            // and leaves the field unchanged.
            var email = data.GetStringExtra(EMAIL_KEY);

            if (!string.IsNullOrEmpty(email))
                _currentRecipient.AddRecipient(email);
            else
                MessageBuilder.ShowMessage(this, ResourceStrings.Error, ResourceStrings.ContactDoesntHaveAnEmailListed);
        }
        #endregion

        #region Event Handlers
        private void SendEmail()
        {
            // Missing selections become empty strings, which ValidateFields then reports as
            // missing.
            var from = _from.GetSelectedBO();
            var report = _report.GetSelectedBO();
            var template = _template.GetSelectedBO();

            // To, CC and BCC are passed as the raw text of their boxes.
            var to = _to.ToString();
            var bcc = _bcc.ToString();
            var cc = _cc.ToString();

            var subject = FindViewById<EditText>(Resource.Id.emailReport_emailSubject).Text;

            var doc = _selectedSalesDoc.Serialize();
            // The body is passed as an empty string. ValidateFields receives it but does not test
            // it.
            string body = string.Empty;

            var fromAddress = from?.Vals.Email ?? string.Empty;
            var reportXML = report?.Serialize() ?? string.Empty;
            var templateXML = template?.Serialize() ?? string.Empty;

            if (!ValidateFields(to, fromAddress, bcc, cc, reportXML, doc, subject, templateXML, body))
                return;

            // Cleared by the worker thread after the call ends, whether it succeeded or failed.
            Loading = true;

            // The service call runs off the UI thread, and every UI change from inside it goes
            // through RunOnUiThread.
            var thread = new Thread(() =>
            {
                try
                {
                    MiveNia.Core.Misc.Utils.WrapCall(() =>
                        MobileService.SVC.Email_Report(to, fromAddress, bcc, cc,
                                reportXML, doc, subject, templateXML, body)
                    );

                    RunOnUiThread(AlertSuccess);
                }
                catch (SoapException sex)
                {
                    RunOnUiThread(() => AlertError(ResourceMessages.ServerError,
                        $"{ResourceMessages.CouldNotSendEmailDueToServer}: {sex.Message}",
                        terminal: false));
                }
                catch (Exception ex)
                {
                    RunOnUiThread(() => AlertError(ResourceMessages.ClientError,
                        $"{ResourceMessages.CouldNotSendEmailDueToClient}: {ex.Message}",
                        terminal: false));
                }

                // Reached after success or either caught error, so the loading state is cleared in
                // all of those cases.
                RunOnUiThread(() => Loading = false);
            });

            thread.Start();
        }

        private bool ValidateFields(string to, string from, string bcc, string cc, 
            string report, string bo, string subject, string template, string body)
        {
            // Each blank value adds its field label. For example, a blank To and Subject give the
            // prompt text followed by the To and Subject labels, joined by ", ".
            var msg = new StringBuilder();
            var missingOptions = new List<string>();

            if (string.IsNullOrWhiteSpace(to))
                missingOptions.Add(ResourceStrings.EmailTo);

            if (string.IsNullOrWhiteSpace(from))
                missingOptions.Add(ResourceStrings.From);

            if (string.IsNullOrWhiteSpace(report))
                missingOptions.Add(ResourceStrings.Report);

            if (string.IsNullOrWhiteSpace(bo))
                missingOptions.Add(ResourceStrings.BusinessObject);

            if (string.IsNullOrWhiteSpace(subject))
                missingOptions.Add(ResourceStrings.Subject);

            if (string.IsNullOrWhiteSpace(template))
                missingOptions.Add(ResourceStrings.Template);

            if (missingOptions.Count != 0)
            {
                msg.Append($"{ResourceMessages.EnterValueForTheFollowingFields}: ");

                msg.Append(string.Join(", ", missingOptions));
            }

            var final = msg.ToString();

            // A non-empty message means at least one field was missing. This dialog does not close
            // the activity.
            if (!string.IsNullOrWhiteSpace(final))
            {
                AlertError(ResourceMessages.MissingInformation, final, false);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Tells the user the email was sent; pressing OK closes the activity.
        /// </summary>
        void AlertSuccess()
        {
            MessageBuilder.ShowMessage(this, ResourceMessages.Success, ResourceMessages.EmailSentSuccessfully,
                MessageBuilder.MessageType.Message, ResourceControls.OK, Finish, CancelOnTouchOutside: false);
        }

        /// <summary>
        /// terminal decides whether pressing OK also finishes the activity. OnCreate passes true
        /// when a required list is empty.
        /// </summary>
        void AlertError(string title, string message, bool terminal = false)
        {
            MessageBuilder.ShowMessage(this, title, message,
                MessageBuilder.MessageType.Message,
                ResourceControls.OK,
                () =>
                {
                    if (terminal)
                        Finish();
                },
                null,
                null,
                null,
                null,
                false,
                true);
        }

        private void EmailBtnTouch(object sender, View.TouchEventArgs e)
        {
            // Reacts on finger-up only. SendEmail runs only after the user confirms with Yes, and
            // Cancel does nothing.
            if (e.Event.Action == MotionEventActions.Up)
                MessageBuilder.ShowMessage(this,
                    ResourceMessages.SendConfirmation,
                    ResourceMessages.PromptToSendEmail,
                    MessageBuilder.MessageType.Question,
                    ResourceControls.Yes,
                    SendEmail,
                    ResourceControls.Cancel,
                    () => { },
                    null,
                    null);
        }

        #region Overrides
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            string stringNum = null;

            // The document itself is not in the Intent. It is read from local settings under
            // "document" and removed again in Finish.
            if (Intent.HasExtra("salesDocNum"))
            {
                _selectedSalesDoc = new SalesDocument();

                var data = LocalSettingsController.GetString("document", string.Empty);

                if (!string.IsNullOrWhiteSpace(data))
                    _selectedSalesDoc.Deserialize(data);

                stringNum = Intent.GetStringExtra("salesDocNum");
            }

            // The document must exist and its number must match the requested one. Otherwise an
            // error is shown, and pressing its button finishes the activity.
            if (_selectedSalesDoc == null || string.IsNullOrWhiteSpace(stringNum) || !_selectedSalesDoc.Vals.Sales_Doc_Num.Equals(stringNum))
                MessageBuilder.ShowMessage(this, ResourceControls.Error,
                    ResourceMessages.CannotLoadSalesDocument, positiveAction: Finish);


            var innerView = LayoutInflater.Inflate(Resource.Layout.email_report_layout, null);
            _mainContents.AddView(innerView);     

            _to = new RecipientField(this, Resource.Id.emailReport_toText, Resource.Id.emailReport_toButton);
            _cc = new RecipientField(this, Resource.Id.emailReport_ccText, Resource.Id.emailReport_ccButton);
            _bcc = new RecipientField(this, Resource.Id.emailReport_bccText, Resource.Id.emailReport_bccButton);

            // The sender list is built from the user's email accounts, displayed by their Email
            // column.
            _from = new UserEmailSpinnerField(this, Resource.Id.emailReport_fromSpinner,
                Resource.Id.emailReport_fromSpinnerBtn,
                Resource.Id.emailReport_fromSpinnerText,
                MobileService.SVC.GetSystemUserEmailList,
                SystemUserEmail.Cols.Email.Name);

            // An empty list leads to an error whose OK ends the activity, because no email can be
            // sent without a sender, report or template.
            if (_from.ListCount == 0)
                AlertError(ResourceControls.Error, ErrorString(ResourceControls.SystemUserEmailAccounts), terminal: true);

            // Only reports whose Report_Type equals "Sales Document" are offered.
            _report = new SpinnerField<SystemReport, SystemReport_List>(this,
                Resource.Id.emailReport_reportSpinnerBtn,
                Resource.Id.emailReport_reportSpinnerText,
                MobileService.SVC.GetSystemReportList,
                SystemReport.Cols.Report_Name.Name,
                new SqlWhere(SystemReport.Cols.Report_Type, "=", "Sales Document"));

            if (_report.ListCount == 0)
                AlertError(ResourceControls.Error, ErrorString(ResourceControls.Reports), terminal: true);

            _template = new SpinnerField<EmailTemplate, EmailTemplate_List>(this,
               Resource.Id.emailReport_templateSpinnerBtn,
               Resource.Id.emailReport_templateSpinnerText,
               MobileService.SVC.GetEmailTemplateList,
               EmailTemplate.Cols.Template_Name.Name);

            if (_template.ListCount == 0)
                AlertError(ResourceControls.Error, ErrorString(ResourceControls.Templates), terminal: true);

            var emailBtn = FindViewById<Button>(Resource.Id.emailReportBtn_Send);
            emailBtn.Text = ResourceControls.Send;

            FindViewById<TextView>(Resource.Id.emailReport_fromPlaceholder).Text = $"{ResourceStrings.From}:";
            FindViewById<TextView>(Resource.Id.emailReport_reportPlaceholder).Text = $"{ResourceStrings.Report}:";
            FindViewById<TextView>(Resource.Id.emailReport_toPlaceholder).Text = $"{ResourceStrings.EmailTo}:";
            FindViewById<TextView>(Resource.Id.emailReport_ccPlaceholder).Text = $"{ResourceStrings.CCs}:";
            FindViewById<TextView>(Resource.Id.emailReport_bccPlaceholder).Text = $"{ResourceStrings.BCCs}:";

            FindViewById<TextView>(Resource.Id.emailReport_subjectPlaceholder).Text = $"{ResourceStrings.Subject}:";
            FindViewById<TextView>(Resource.Id.emailReport_templatePlaceholder).Text = $"{ResourceStrings.Template}:";

            // The send handler is attached last, after every field it reads has been built.
            emailBtn.Touch += EmailBtnTouch;
        }

        public override void Finish()
        {
            base.Finish();

            // Runs on every finish path, including the error dialogs and the success message, so
            // the stored document does not outlive this screen.
            LocalSettingsController.Remove("document");
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Only the contact-picker request (code 5) is handled, and only when the picker was
            // not cancelled.
            if (resultCode != Result.Canceled && requestCode == 5)
                HandleSelectedContact(data);
        }
        #endregion

        string ErrorString(string missingOption)
        {
            // The missing list's label is lower-cased between the two messages. For example, the
            // Reports label reads as "reports" in the middle.
            return $"{ResourceMessages.CannotSendEmail}: {missingOption.ToLower()} {ResourceMessages.NotFound}";
        }
        #endregion
    }
}
