/*
 * The presenter base class does no UI work itself, but raises events for prompts, secure-text
 * prompts, error prompts, main-thread dispatch and busy state, which a subscribed view turns into
 * real UI. Each helper checks for a subscriber first. With no subscriber the request is dropped,
 * and any action passed in never runs.
 */
using System;
using MiveNia.Core.EditLists;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.PresenterLogic.Presenters
{
    public abstract class Presenter
    {
        public event EventHandler<PromptEventArgs> OnPrompt;
        public event EventHandler<SecureTextPromptEventArgs> OnSecureTextPrompt;
        public event EventHandler<ErrorPromptEventArgs> OnErrorPrompt;
        public event EventHandler<DoOnMainThreadEventArgs> OnDoOnMainThread;
        public event EventHandler<SetBusyEventArgs> OnSetBusy;

        /// <summary>
        /// The optional titles and actions default to null, so a caller can supply just the buttons
        /// it needs and leave the rest out.
        /// </summary>
        protected void Prompt(string title, string message, string positiveTitle = null, Action positiveAction = null, string negativeTitle = null, Action negativeAction = null, string neutralTitle = null, Action neutralAction = null)
        {
            if (OnPrompt != null)
                OnPrompt(this, new PromptEventArgs(title, message, positiveTitle, positiveAction, negativeTitle, negativeAction, neutralTitle, neutralAction));
        }

        protected void SecureTextPrompt(string title, string message, string comparator, string invalidMessage, string positiveTitle = null, Action positiveAction = null, string neutralTitle = null, Action neutralAction = null)
        {
            if (OnSecureTextPrompt != null)
                OnSecureTextPrompt(this, new SecureTextPromptEventArgs(title, message, comparator, invalidMessage, positiveTitle, positiveAction, neutralTitle, neutralAction));
        }

        protected void ErrorPrompt(Exception ex, string supplementalMessage = null, string overrideMessage = null)
        {
            if (OnErrorPrompt != null)
                OnErrorPrompt(this, new ErrorPromptEventArgs(ex, supplementalMessage, overrideMessage));
        }

        /// <summary>
        /// This is public, unlike the other helpers. The action runs only when a subscriber invokes
        /// the event args' Act, and the view decides which thread that happens on.
        /// </summary>
        public void DoOnMainThread(Action action)
        {
            if (OnDoOnMainThread != null)
                OnDoOnMainThread(this, new DoOnMainThreadEventArgs(action));
        }

        protected void SetBusy(bool isBusy)
        {
            if (OnSetBusy != null)
                OnSetBusy(this, new SetBusyEventArgs(isBusy));
        }
    }

    public class DoOnMainThreadEventArgs : EventArgs
    {
        /// <summary>
        /// The public field carries the delegate unchanged to the handler, which invokes it.
        /// </summary>
        public Action Act;
        public DoOnMainThreadEventArgs(Action action)
        {
            Act = action;
        }
    }

    public class SetBusyEventArgs : EventArgs
    {
        public bool IsBusy;
        public SetBusyEventArgs(bool isBusy)
        {
            IsBusy = isBusy;
        }
    }
}
