/*
 * Exercises MiveNia's core helpers. LocalSettingsController is checked against the
 * "miveniasettings" shared preferences, and ExceptionStorageController against its capped list
 * kept as JSON in the "RecentExceptions" setting. MessageBuilder is tested by finding its dialogs
 * through Dialog.Showing and clicking their buttons. IntegerEditDef and DecimalEditDef run over
 * RecordHelper, whose dictionary holds the record's columns. Settings tests write under fresh keys
 * from NewKey, so values left in the shared file by other tests cannot match by chance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Widget;
using MiveNia.Core.EditLists;
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Misc;
using Newtonsoft.Json;
using Xunit;

namespace MiveNia.Tests
{
    // Settings and stored exceptions live in the app's one settings file, so these run one at a time.
    [Collection("Core settings")]
    public class CoreTests
    {
        /// <summary>
        /// A GUID in "N" form (32 hex digits, no dashes) makes each key unique across tests and
        /// runs.
        /// </summary>
        private static string NewKey() { return "test-" + Guid.NewGuid().ToString("N"); }

        private static AlertDialog ShowingOn(Context context)
        {
            // Last takes the most recently shown AlertDialog on this context, so a prompt that
            // re-shows itself is found as its new dialog; Last throws if none is showing.
            return Dialog.Showing.OfType<AlertDialog>().Last(d => d.Context == context);
        }

        // A setting is written to the settings file and read back by a new store.
        [Fact]
        public void SettingsPutReadBackAndRemove()
        {
            string text = NewKey(), flag = NewKey(), number = NewKey(), ratio = NewKey();
            LocalSettingsController.PutString(text, "server=demo");
            LocalSettingsController.PutBool(flag, true);
            LocalSettingsController.PutInt(number, 42);
            LocalSettingsController.PutFloat(ratio, 1.5f);

            // Reading the preferences directly shows that PutString reaches the "miveniasettings"
            // file itself.
            var stored = Application.Context.GetSharedPreferences("miveniasettings", FileCreationMode.Private);
            Assert.Equal("server=demo", stored.GetString(text, null));
            Assert.True(LocalSettingsController.GetBool(flag));
            Assert.Equal(42, LocalSettingsController.GetInt(number, 0));
            Assert.Equal(1.5f, LocalSettingsController.GetFloat(ratio, 0f));
            // Assert.Equal compares as objects here, so the stored value must come back as a boxed
            // int; a long 42 would fail.
            Assert.Equal(42, LocalSettingsController.GetAll()[number]);

            LocalSettingsController.Remove(text);
            // A missing key reads as an empty string, never null.
            Assert.Equal(string.Empty, LocalSettingsController.GetString(text));
        }

        [Fact]
        public void SettingsObjectRoundTripsAsXmlAndMissingGivesDefault()
        {
            var key = NewKey();
            // The StartsWith check below shows PutObject stores the object as XML text under the
            // same key, readable with GetString.
            LocalSettingsController.PutObject(key, new LoginInfo { SiteName = "North", CompanyName = "Fabrikam" });

            var info = LocalSettingsController.GetObject<LoginInfo>(key);
            Assert.Equal("North", info.SiteName);
            Assert.Equal("Fabrikam", info.CompanyName);
            Assert.StartsWith("<?xml", LocalSettingsController.GetString(key));

            var fallback = new LoginInfo();
            // Assert.Same requires the very fallback instance back, not a new default LoginInfo,
            // for a key never written.
            Assert.Same(fallback, LocalSettingsController.GetObject<LoginInfo>(NewKey(), fallback));
        }

        // A stored exception is listed and kept in settings with its type and time.
        [Fact]
        public void StoredExceptionIsListedAndKept()
        {
            var message = NewKey();
            // AddException returns the StoredException it created; a Crash entry is expected to be
            // flagged for a send prompt.
            var added = ExceptionStorageController.AddException(new InvalidOperationException(message), ExceptionType.Crash);

            Assert.Contains(added, ExceptionStorageController.RecentExceptions);
            Assert.True(added.ShouldPromptToSend);

            // Parsing the "RecentExceptions" setting as JSON checks what a reload keeps: type,
            // time, prompt flag and the full text containing the message.
            var kept = JsonConvert.DeserializeObject<List<StoredException>>(LocalSettingsController.GetString("RecentExceptions"))
                .Single(e => e.ExceptionMessage == message);
            Assert.Equal(ExceptionType.Crash, kept.ExType);
            // The JSON round trip must keep TimeOfError exactly for this equality to hold.
            Assert.Equal(added.TimeOfError, kept.TimeOfError);
            Assert.True(kept.ShouldPromptToSend);
            Assert.Contains(message, kept.ExceptionText);
        }

        [Fact]
        public void StoredExceptionsKeepOnlyTheNewestThirty()
        {
            // 31 entries, one more than the cap of 30, so the oldest, messages[0], is the one
            // expected to be dropped.
            var messages = Enumerable.Range(0, 31).Select(i => NewKey()).ToList();
            foreach (var m in messages)
                ExceptionStorageController.AddException(m, m, ExceptionType.SyncError);

            var listed = ExceptionStorageController.RecentExceptions.Select(e => e.ExceptionMessage).ToList();
            Assert.Equal(30, listed.Count);
            Assert.DoesNotContain(messages[0], listed);
            // Because 31 fresh entries exceed the cap, older entries from other tests are pushed
            // out too, leaving exactly messages 1 to 30 in insertion order.
            Assert.Equal(messages.Skip(1), listed);
        }

        // A shown exception is stored as a prompt before its dialog appears; OK runs the close action.
        [Fact]
        public void ShownExceptionIsStoredAndOkRunsCloseAction()
        {
            var activity = new Activity();
            var message = NewKey();
            var closed = false;

            MessageBuilder.ShowException(activity, new InvalidOperationException(message), closePromptAction: () => closed = true);

            // Last() is this test's entry because ShowException stores it before the dialog
            // appears and this collection runs its tests one at a time.
            var stored = ExceptionStorageController.RecentExceptions.Last();
            Assert.Equal(message, stored.ExceptionMessage);
            Assert.Equal(ExceptionType.Prompt, stored.ExType);

            var dialog = ShowingOn(activity);
            Assert.Equal(message, dialog.Message);
            // A general exception gets a Neutral button; SaveExceptionHasNoMoreInfoButton checks
            // the case that lacks it.
            Assert.NotNull(dialog.GetButton((int)DialogButtonType.Neutral));
            // Clicking Positive should both run closePromptAction and dismiss the dialog.
            dialog.GetButton((int)DialogButtonType.Positive).PerformClick();
            Assert.True(closed);
            Assert.False(dialog.IsShowing);
        }

        [Fact]
        public void SaveExceptionHasNoMoreInfoButton()
        {
            var activity = new Activity();
            // A SaveException is shown without the Neutral button other exceptions get.
            MessageBuilder.ShowException(activity, new SaveException("line 3 has no item"));
            Assert.Null(ShowingOn(activity).GetButton((int)DialogButtonType.Neutral));
        }

        // The secure prompt runs its action only for the expected text and asks again otherwise.
        [Fact]
        public void SecurePromptChecksTypedText()
        {
            var activity = new Activity();
            var granted = 0;
            // The fourth argument is the text that grants access, the fifth the message shown
            // after a mismatch, and the action runs once per match.
            MessageBuilder.ShowSecureMessage(activity, "Settings", "Password", "1234", "Wrong password", "OK", () => granted++);

            var first = ShowingOn(activity);
            // The prompt's text field is looked up by view id 5000.
            first.FindViewById<EditText>(5000).Text = "0000";
            first.GetButton((int)DialogButtonType.Positive).PerformClick();
            Assert.Equal(0, granted);

            // A wrong entry should bring up a new dialog, so ShowingOn must return a different
            // instance whose message is the mismatch text.
            var again = ShowingOn(activity);
            Assert.NotSame(first, again);
            Assert.Equal("Wrong password", again.Message);
            again.FindViewById<EditText>(5000).Text = "1234";
            again.GetButton((int)DialogButtonType.Positive).PerformClick();
            Assert.Equal(1, granted);
        }

        [Fact]
        public void QuestionDispatchesEachButtonToItsAction()
        {
            var activity = new Activity();
            var pressed = new List<string>();
            // Each label is paired with its action; clicking Negative must run only the second
            // action, "no".
            MessageBuilder.ShowMessage(activity, "Delete", "Delete the line?", MessageBuilder.MessageType.Question,
                "Yes", () => pressed.Add("yes"), "No", () => pressed.Add("no"), "Later", () => pressed.Add("later"));

            ShowingOn(activity).GetButton((int)DialogButtonType.Negative).PerformClick();
            Assert.Equal(new[] { "no" }, pressed);
        }

        // A number field takes typed text into the record's column.
        [Fact]
        public void IntegerFieldTakesTypedText()
        {
            // RecordHelper seeds Quantity with 1, so the first ModifyValue is a real change.
            var helper = new RecordHelper();
            helper.Values["Quantity"] = 1;
            var qty = new IntegerEditDef(helper, "Quantity");
            var updates = 0;
            qty.ValueUpdated += (s, e) => updates++;

            // "12" parses to 12, is stored through SetValue, marks the def changed and raises
            // ValueUpdated once.
            qty.ModifyValue("12");
            Assert.Equal(12, helper.Values["Quantity"]);
            Assert.True(qty.HasChanged);

            // "twelve" does not parse, so the value stays 12 and no second ValueUpdated fires.
            qty.ModifyValue("twelve");
            Assert.Equal(12, qty.Value);
            Assert.Equal(1, updates);

            // Whitespace-only text stores 0 when the initial value is not shown as a hint.
            qty.ModifyValue(" ");
            Assert.Equal(0, helper.Values["Quantity"]);

            // Blank text leaves an initial value shown as a hint untouched.
            helper.Values["Discount"] = 5;
            var discount = new IntegerEditDef(helper, "Discount") { ShouldShowInitialValueAsHint = true };
            discount.ModifyValue("");
            Assert.Equal(5, helper.Values["Discount"]);
            // HasChanged stays false because blank text left the hinted value alone.
            Assert.False(discount.HasChanged);
        }

        // An empty number cell reads as zero; a markdown left empty shows its fallback column.
        [Fact]
        public void EmptyNumberCellReadsAsZeroAndMarkdownFallsBackToItsDefaultColumn()
        {
            var helper = new RecordHelper();
            // GetValue gives null for a missing column, which IntegerEditDef reads as 0.
            Assert.Equal(0, new IntegerEditDef(helper, "Quantity").Value);

            // DefaultIdentifierValue names a second column read when Markdown_Amount is empty;
            // here both are missing, giving 0m.
            var markdown = new DecimalEditDef(helper, "Markdown_Amount", decimals: 2) { DefaultIdentifierValue = "Funct_Markdown_Amount" };
            Assert.Equal(0m, markdown.Value);

            // The fallback column holds the string "3", which the def turns into 3m.
            helper.Values["Funct_Markdown_Amount"] = "3";
            Assert.Equal(3m, markdown.Value);
        }

        /// <summary>
        /// A minimal BaseEditListHelper whose SetValue and GetValue go straight to Values, so tests
        /// can seed and inspect columns; GetValue ignores colType and gives null for unknown
        /// columns.
        /// </summary>
        private sealed class RecordHelper : BaseEditListHelper
        {
            public readonly Dictionary<string, object> Values = new Dictionary<string, object>();
            public override string PreferredTitle => "Line";
            public override Dictionary<string, IEditDef> GetDefs() { return new Dictionary<string, IEditDef>(); }
            public override IEditDef BuildCellDefinition(string colName) { return null; }
            public override void SetValue(string colName, object value) { Values[colName] = value; }
            public override object GetValue(string colName, Type colType = null) { object v; return Values.TryGetValue(colName, out v) ? v : null; }
        }
    }
}
