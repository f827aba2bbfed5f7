/*
 * Defines the base for helpers that describe an editable list as a set of column definitions keyed
 * by label, and that reach the UI only through events. Subclasses supply the definitions and the
 * get and set of values by column name. UpdateUI raises PreUpdateUI and then asks every definition
 * returned by GetDefs to refresh. The Trigger methods raise prompts, errors, toasts, busy state,
 * main-thread work and refresh notices, and they do nothing when no handler is attached, so the
 * view must subscribe before the helper acts. BuildDef turns a CLR type into the matching
 * definition and passes this helper to each one.
 */
using MiveNia.Core.EditLists.EditDefs;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MiveNia.Core.EditLists
{
    public abstract class BaseEditListHelper : IEditListHelper
    {
        /// <summary>
        /// This is a public delegate field rather than an event, so any holder can overwrite it
        /// (dropping other handlers) or invoke it directly. UpdateUI calls it before the
        /// definitions refresh.
        /// </summary>
        public EventHandler PreUpdateUI;

        public abstract string PreferredTitle { get; }

        public abstract Dictionary<string /*Column Label*/, IEditDef /*Edit Def*/> GetDefs();
        public abstract IEditDef BuildCellDefinition(string colName);
        public abstract void SetValue(string colName, object value);
        public abstract object GetValue(string colName, Type colType = null);

        public bool IsValueChanged { get; set; }
        public virtual bool ShouldLoadWithoutDefs { get { return false; } }
        public virtual bool HasExtraCells { get { return false; } }

        public BaseEditListHelper()
        {
        }

        public bool ReadOnly { get; set; }

        public virtual void UpdateUI()
        {
            if (this.PreUpdateUI != null)
                this.PreUpdateUI(this, new EventArgs());

            // GetDefs is called again on every UpdateUI rather than cached. ToList copies the
            // values before ForEach walks them.
            GetDefs().Select(kvp => kvp.Value).ToList().ForEach(def => def.UpdateUI());
        }

        #region Events
        public event EventHandler<PromptEventArgs> Prompt;
        public event EventHandler<ErrorPromptEventArgs> ErrorPrompt;
        public event EventHandler<ToastEventArgs> Toast;
        public event EventHandler<bool> SetBusy;
        public event EventHandler<RunOnMainThreadEventArgs> RunOnMainThread;

        /// <summary>
        /// Packs the optional button titles and callbacks into PromptEventArgs. Buttons left out
        /// stay null, and the subscriber chooses how to show them.
        /// </summary>
        protected void TriggerPrompt(string title,
            string message,
            string positiveTitle = null, Action positiveAction = null,
            string negativeTitle = null, Action negativeAction = null,
            string neutralTitle = null, Action neutralAction = null)
        {
            if (this.Prompt != null)
                this.Prompt(this, new PromptEventArgs(title, message, positiveTitle, positiveAction, negativeTitle, negativeAction, neutralTitle, neutralAction));
        }

        /// <summary>
        /// OverrideMessage is never set from here. A null or empty supplementalMessage is replaced
        /// inside ErrorPromptEventArgs.
        /// </summary>
        protected void TriggerErrorPrompt(Exception ex, string supplementalMessage = null, Action closePromptAction = null)
        {
            if (this.ErrorPrompt != null)
                this.ErrorPrompt(this, new ErrorPromptEventArgs(ex, supplementalMessage, closePromptAction: closePromptAction));
        }

        protected void TriggerToast(string message)
        {
            if (this.Toast != null)
                this.Toast(this, new ToastEventArgs(message));
        }

        protected void TriggerSetBusy(bool isBusy)
        {
            if (this.SetBusy != null)
                this.SetBusy(this, isBusy);
        }

        /// <summary>
        /// The subscriber is responsible for running act on the main thread and for waiting when
        /// shouldWaitForCompletion is true. With no subscriber, act is never run.
        /// </summary>
        protected void TriggerRunOnMainThread(Action act, bool shouldWaitForCompletion = false)
        {
            if (this.RunOnMainThread != null)
                this.RunOnMainThread(this, new RunOnMainThreadEventArgs(act, shouldWaitForCompletion));
        }

        public event EventHandler PreRefresh;
        public event EventHandler PostRefresh;
        /// <summary>
        /// The base class never raises PreRefresh or PostRefresh itself; subclasses call these
        /// helpers around their own refresh work.
        /// </summary>
        protected void TriggerPreRefresh()
        {
            if (this.PreRefresh != null)
                this.PreRefresh(this, new EventArgs());
        }
        protected void TriggerPostRefresh()
        {
            if (this.PostRefresh != null)
                this.PostRefresh(this, new EventArgs());
        }
        #endregion

        #region HELPERS
        /// <summary>
        /// Maps a column's CLR type to a definition: bool and DateTime get the generic EditDef,
        /// decimal and int get their numeric defs, string gets a TextEditDef capped by length, and
        /// byte[] gets an ImageEditDef. caption falls back to idVal, and length is used only for
        /// text.
        /// </summary>
        protected IEditDef BuildDef(Type type, string idVal, string caption = null, int length = 0)
        {
            caption = caption ?? idVal;

            if (type == typeof(bool))
                return new EditDef<bool>(this, idVal, caption);

            else if (type == typeof(System.DateTime))
                return new EditDef<System.DateTime>(this, idVal, caption);

            else if (type == typeof(decimal))
                return new DecimalEditDef(this, idVal, caption);

            else if (type == typeof(int))
                return new IntegerEditDef(this, idVal, caption);

            else if (type == typeof(string))
                return new TextEditDef(this, idVal, caption, length);

            else if (type == typeof(byte[]))
                return new ImageEditDef(this, idVal, caption);

            // Any other type, such as long or a null type, falls through to a text definition
            // flagged IsReadOnly.
            var readonlyDef = new TextEditDef(this, idVal, caption, length);
            readonlyDef.IsReadOnly = true;
            return readonlyDef;
        }
        #endregion
    }

    public class PromptEventArgs : EventArgs
    {
        public string Title;
        public string Message;
        public string PositiveTitle;
        public string NegativeTitle;
        public string NeutralTitle;

        public Action PositiveAction;
        public Action NegativeAction;
        public Action NeutralAction;

        public PromptEventArgs(string title,
            string message,
            string positiveTitle = null, Action positiveAction = null,
            string negativeTitle = null, Action negativeAction = null,
            string neutralTitle = null, Action neutralAction = null)
        {
            this.Title = title;
            this.Message = message;

            this.PositiveTitle = positiveTitle;
            this.PositiveAction = positiveAction;

            this.NegativeTitle = negativeTitle;
            this.NegativeAction = negativeAction;

            this.NeutralTitle = neutralTitle;
            this.NeutralAction = neutralAction;
        }
    }

    public class ErrorPromptEventArgs : EventArgs
    {
        public Exception Ex;
        public string SupplementalMessage;
        public string OverrideMessage;
        public Action ClosePromptAction;

        public ErrorPromptEventArgs(Exception ex, string supplementalMessage, string overrideMessage = null, Action closePromptAction = null)
        {
            this.Ex = ex;

            // A null or empty supplemental text becomes the localized generic error text followed
            // by a colon, so SupplementalMessage is never empty afterwards.
            if (string.IsNullOrEmpty(supplementalMessage))
                supplementalMessage = $"{ResourceMessages.AnErrorHasOccured}:";

            this.SupplementalMessage = supplementalMessage;
            this.OverrideMessage = overrideMessage;
            this.ClosePromptAction = closePromptAction;
        }
    }

    /// <summary>
    /// Event data for a prompt that asks for secret text. Comparator and InvalidMessage are stored
    /// for the handler. Unlike PromptEventArgs, every argument is required, and there is no
    /// negative button.
    /// </summary>
    public class SecureTextPromptEventArgs : EventArgs
    {
        public string Title;
        public string Message;
        public string PositiveTitle;
        public string NeutralTitle;
        public string Comparator;
        public string InvalidMessage;

        public Action PositiveAction;
        public Action NeutralAction;

        public SecureTextPromptEventArgs(string title,
            string message,
            string comparator,
            string invalidMessage,
            string positiveTitle, Action positiveAction,
            string neutralTitle, Action neutralAction)
        {
            this.Title = title;
            this.Message = message;

            this.PositiveTitle = positiveTitle;
            this.PositiveAction = positiveAction;

            this.NeutralTitle = neutralTitle;
            this.NeutralAction = neutralAction;

            this.Comparator = comparator;
            this.InvalidMessage = invalidMessage;
        }
    }
}
