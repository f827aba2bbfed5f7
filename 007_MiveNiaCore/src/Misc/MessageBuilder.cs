/*
 * Shows Android alert dialogs: plain messages, questions, text-entry prompts, a prompt that checks
 * typed text against an expected value, option lists and error reports. An instance wraps an
 * AlertDialog.Builder that a constructor configures; Show turns it into the live dialog, and Text
 * then reads the entry field from it. The static helpers that take an Activity move the work to
 * the UI thread when called off it, then build and show a dialog in one step. Error display stores
 * the exception, offers a details dialog with a send option, and can force a return to the login
 * screen.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Widget;
using MiveNia.Mobile.Localization.Device.PCL;
using Android.OS;
using Dialog = Android.App.Dialog;

namespace MiveNia.Core.Misc
{
	public class MessageBuilder
	{
		/// <summary>
		/// ForceLogOff opens this activity, so it must be set before showing an exception that
		/// warrants a forced log-out, since the Intent is built from it.
		/// </summary>
		public static Type LoginActivityType { get; set; }
		public string Text
		{
			// Reads from the shown dialog, not the builder, so it is empty until Show has run. It
			// finds the entry field by the fixed id that both constructors give it.
			get
			{
				if (_alert == null)
					return string.Empty;
				
				var text = _alert.FindViewById<EditText>(edit_text_id);

				if (text == null)
					return string.Empty;

				return text.Text;
			}
		}

		private const int edit_text_id = 5000;

		/// <summary>
		/// The constructors configure _messageDialog; _alert is only set when Show creates a dialog
		/// from it.
		/// </summary>
		private AlertDialog _alert;
		private AlertDialog.Builder _messageDialog;

		/// <summary>
		/// Used for TextEntry Message Type. Others use the other Constructor
		/// </summary>
		/// <param name="title"></param>
		/// <param name="msg"></param>
		/// <param name="context"></param>
		public MessageBuilder(string title, string msg, Context context)
		{
			_messageDialog = new AlertDialog.Builder(context);
			_messageDialog.SetTitle(title);
			_messageDialog.SetMessage(msg);
			_messageDialog.SetCancelable(true);

			// The field masks typed text as a password. No buttons are set here, so callers add
			// them with SetButtons before Show.
			var input = new EditText(context);
			input.InputType = Android.Text.InputTypes.ClassText | Android.Text.InputTypes.TextVariationPassword;
			input.Id = edit_text_id;
			_messageDialog.SetView(input);
		}

		/// <summary>
		/// Builds the dialog by kind. Question has a negative button (Cancel label by default) and
		/// an optional neutral one. Message is not cancelable and has only the positive button.
		/// TextEntry adds an unmasked entry field and optional neutral and negative buttons. Every
		/// kind gets a positive button, labeled OK unless named.
		/// </summary>
		public MessageBuilder(string title, string msg, Context context, MessageType messageType,
			IDialogInterfaceOnClickListener listener = null,
			EventHandler<DialogClickEventArgs> dialogClickEventHandler = null, string positiveButtonName = null,
			string neutralButtonName = null, string negativeButtonName = null)
		{
			_messageDialog = new AlertDialog.Builder(context);

			switch (messageType)
			{
				case MessageType.Question:
					_messageDialog.SetMessage(msg);
					_messageDialog.SetCancelable(true);
					_messageDialog.SetNegativeButton(negativeButtonName ?? ResourceControls.Cancel, dialogClickEventHandler);

					if (!string.IsNullOrWhiteSpace(neutralButtonName)) 
						_messageDialog.SetNeutralButton(neutralButtonName, dialogClickEventHandler);
					break;

				case MessageType.Message:
					_messageDialog.SetCancelable(false);
					_messageDialog.SetMessage(msg);
					break;

				case MessageType.TextEntry:
					_messageDialog.SetCancelable(true);
					var input = new EditText(context);
					input.Id = edit_text_id;
					_messageDialog.SetView(input);

					if (!string.IsNullOrWhiteSpace(neutralButtonName))
						_messageDialog.SetNeutralButton(neutralButtonName, dialogClickEventHandler);

					if (!string.IsNullOrWhiteSpace(negativeButtonName)) 
						_messageDialog.SetNegativeButton(negativeButtonName, dialogClickEventHandler);

					_messageDialog.SetMessage(msg);
					break;
			}

			// A listener object, when given, takes the positive button instead of the event
			// handler; the other buttons always use the handler.
			if (listener != null)
				_messageDialog.SetPositiveButton(positiveButtonName ?? ResourceControls.OK, listener);
			else
				_messageDialog.SetPositiveButton(positiveButtonName ?? ResourceControls.OK, dialogClickEventHandler);
			_messageDialog.SetTitle(title);
		}

		/// <summary>
		/// These cancel flags override what the constructor set on the builder, so a Message dialog
		/// shown with the default true becomes cancelable.
		/// </summary>
		public void Show(bool cancelOnTouchOutside = true, bool cancelable = true)
		{
			_alert = _messageDialog.Create();
			_alert.SetCanceledOnTouchOutside(cancelOnTouchOutside);
			_alert.SetCancelable(cancelable);
			_alert.Show();
		}

		/// <summary>
		/// Does nothing when context is null; otherwise builds and shows the dialog on the calling
		/// thread.
		/// </summary>
		public static void ShowMessage(string title, string msg, Context context, MessageType messageType = MessageType.Message,
			IDialogInterfaceOnClickListener listener = null,
			EventHandler<DialogClickEventArgs> dialogClickEventHandler = null, string positiveButtonName = null,
			string neutralButtonName = null, string negativeButtonName = null, bool cancelOnTouchOutside = true, bool cancelable = true)
		{
			if (context != null)
			{
				var mb = new MessageBuilder(title, msg, context, messageType, listener, dialogClickEventHandler, positiveButtonName, neutralButtonName, negativeButtonName);
				mb.Show(cancelOnTouchOutside, cancelable);
			}
		}

		/// <summary>
		/// Only shows when c is an Activity, since the UI-thread switch needs one; otherwise
		/// nothing happens. Each action maps to its button, and a button whose action is null just
		/// closes the dialog.
		/// </summary>
		public static void ShowMessage(Context c, string title, string message, MessageType messageType = MessageType.Message, string positiveTitle = null, Action positiveAction = null, string negativeTitle = null, Action negativeAction = null, string neutralTitle = null, Action neutralAction = null, bool CancelOnTouchOutside = true, bool cancelable = true)
		{
			var activity = c as Activity;
			if (activity != null)
			{
				if (Looper.MyLooper() != Looper.MainLooper)
				{
					activity.RunOnUiThread(() => ShowMessageNeedsMainThread(c, title, message, messageType, positiveTitle, positiveAction, negativeTitle, negativeAction, neutralTitle, neutralAction, CancelOnTouchOutside, cancelable));
				}
				else
					ShowMessageNeedsMainThread(c, title, message, messageType, positiveTitle, positiveAction, negativeTitle, negativeAction, neutralTitle, neutralAction, CancelOnTouchOutside, cancelable);
			}
		}

		private static void ShowMessageNeedsMainThread(Context c, string title, string message, MessageType messageType, string positiveTitle = null, Action positiveAction = null, string negativeTitle = null, Action negativeAction = null, string neutralTitle = null, Action neutralAction = null, bool CancelOnTouchOutside = true, bool cancelable = true)
		{
			var dialog = new MessageBuilder(title, message, c, messageType, positiveButtonName: positiveTitle,
				dialogClickEventHandler: (e, args) => {
					// args.Which holds the clicked button's constant, which is matched against
					// DialogButtonType to pick the action.
					if (args.Which == (int)DialogButtonType.Positive && positiveAction != null)
					{
						positiveAction();
					}
					else if (args.Which == (int)DialogButtonType.Negative && negativeAction != null)
					{
						negativeAction();
					}
					else if (args.Which == (int)DialogButtonType.Neutral && neutralAction != null)
					{
						neutralAction();
					}
				}, negativeButtonName: negativeTitle, neutralButtonName: neutralTitle);

			dialog.Show(CancelOnTouchOutside, cancelable);
		}

		/// <summary>
		/// Shows a masked text prompt. OK runs positiveAction only when the typed text equals
		/// expectedVal; otherwise the same prompt reopens with invalidMsg as its message. Only
		/// shows when c is an Activity.
		/// </summary>
		public static void ShowSecureMessage(Context c, string title, string message, string expectedVal, string invalidMsg, string positiveTitle = null, Action positiveAction = null, string negativeTitle = null, Action negativeAction = null, string neutralTitle = null, Action neutralAction = null, bool CancelOnTouchOutside = true)
		{
			var activity = c as Activity;
			if (activity != null)
			{
				if (Looper.MyLooper() != Looper.MainLooper)
				{
					activity.RunOnUiThread(() => ShowSecureMessageNeedsMainThread(c, title, message, expectedVal, invalidMsg,
						positiveTitle, positiveAction, negativeTitle, negativeAction, neutralTitle, neutralAction, CancelOnTouchOutside));
				}
				else
					ShowSecureMessageNeedsMainThread(c, title, message, expectedVal, invalidMsg, positiveTitle,
						positiveAction, negativeTitle, negativeAction, neutralTitle, neutralAction, CancelOnTouchOutside);
			}
		}

		private static void ShowSecureMessageNeedsMainThread(Context c, string title, string message, string expectedVal, string invalidMsg, string positiveTitle = null, Action positiveAction = null, string negativeTitle = null, Action negativeAction = null, string neutralTitle = null, Action neutralAction = null, bool CancelOnTouchOutside = true)
		{
			// Uses the text-entry constructor, which sets no buttons, so SetButtons gives this
			// dialog its buttons.
			var mb = new MessageBuilder(title,message,c);
			mb.SetButtons((e, args) => {
				if (args.Which == (int)DialogButtonType.Positive && positiveAction != null)
				{
					// mb.Text is read inside the click, after Show has set _alert, so it sees what
					// the user typed. The comparison is ordinal and case-sensitive, and a miss
					// repeats the prompt until it matches or the user cancels.
					if (string.Equals(mb.Text, expectedVal))
						positiveAction();
					else
						ShowSecureMessage(c, title, invalidMsg, expectedVal, invalidMsg, positiveTitle, positiveAction, negativeTitle, negativeAction, neutralTitle, neutralAction, CancelOnTouchOutside);
				}
				else if (args.Which == (int)DialogButtonType.Negative && negativeAction != null)
				{
					negativeAction();
				}
				else if (args.Which == (int)DialogButtonType.Neutral && neutralAction != null)
				{
					neutralAction();
				}
			}, positiveTitle, negativeTitle, neutralTitle);

			// Only the outside-touch flag is passed, so cancelable keeps Show's default of true.
			mb.Show(CancelOnTouchOutside);
		}
		/// <summary>
		/// The positive button always exists, labeled OK by default; negative and neutral buttons
		/// appear only when given a non-blank title.
		/// </summary>
		private void SetButtons(EventHandler<DialogClickEventArgs> dialogClickEventHandler = null, string positiveTitle = null, string negativeTitle = null, string neutralTitle = null)
		{
			_messageDialog.SetPositiveButton(positiveTitle ?? ResourceControls.OK, dialogClickEventHandler);
		
			if (!string.IsNullOrWhiteSpace(negativeTitle)) 
				_messageDialog.SetNegativeButton(negativeTitle, dialogClickEventHandler);

			if (!string.IsNullOrWhiteSpace(neutralTitle))
				_messageDialog.SetNeutralButton(neutralTitle, dialogClickEventHandler);
		}

		public static void ShowSelectionMessage(Context c, string title, string[] options, Action<int> callback)
		{
			var builder = new AlertDialog.Builder(c);
			builder.SetTitle(title);
			// callback receives the zero-based index of the tapped option.
			builder.SetItems(options, delegate(object sender, DialogClickEventArgs e) { callback(e.Which); });
			builder.Show();
		}

		/// <summary>
		/// Builds one message from every inner exception, flattened through nested
		/// AggregateExceptions and joined with commas. A given supplementaryMessage replaces that
		/// list. Example: inner errors "A" and "B" give the prefix text, a colon, then "A,B".
		/// </summary>
		public static void ShowAggregateException(Context context, AggregateException ex, string title = null, string supplementaryMessage = null)
		{
			if (string.IsNullOrEmpty(title))
				title = ResourceControls.Error;

			supplementaryMessage = supplementaryMessage ?? string.Format("{0}: {1}", ResourceMessages.TheFollowingErrorsHaveOccurred, string.Join(",", ex.Flatten().InnerExceptions.Select(inner => inner.Message)));

			MessageBuilder.ShowMessage(context, title, supplementaryMessage, MessageBuilder.MessageType.Message);
		}
		
		/// <summary>
		/// Only acts when context is an Activity, and moves the dialog to the UI thread when called
		/// from another thread.
		/// </summary>
		public static void ShowException(Context context, Exception ex, string title = null, string supplementaryMessage = null, string overrideMessage = null, Action closePromptAction = null, bool cancelOnTouchOutside = true, bool cancelable = true)
		{
			var activity = context as Activity;
			if (activity != null)
			{
				if (Looper.MyLooper() != Looper.MainLooper)
				{
					activity.RunOnUiThread(() => DisplayExceptionNeedsMainThread(activity, ex, title, supplementaryMessage, overrideMessage, closePromptAction, cancelOnTouchOutside, cancelable));
				}
				else
					DisplayExceptionNeedsMainThread(activity, ex, title, supplementaryMessage, overrideMessage, closePromptAction, cancelOnTouchOutside, cancelable);
			}

		}

		private static void DisplayExceptionNeedsMainThread(Context context, Exception ex, string title = null, string supplementaryMessage = null, string overrideMessage = null, Action closePromptAction = null, bool cancelOnTouchOutside = true, bool cancelable = true)
		{
			if (string.IsNullOrWhiteSpace(title))
				title = ResourceControls.Error;

			// A non-null overrideMessage replaces the readable text derived from the exception. A
			// non-blank supplementaryMessage is put in front with a space.
			var actualExceptionMessage = overrideMessage ?? ExceptionUtilities.Instance.GetHumanReadableErrorForException(ex);

			var supplementedMessage = string.IsNullOrWhiteSpace(supplementaryMessage) ? actualExceptionMessage : string.Format("{0} {1}", supplementaryMessage, actualExceptionMessage);

			// A forced log-out replaces any closing action with a return to the login activity and
			// makes the dialog impossible to dismiss without a button.
			if (ExceptionUtilities.Instance.ExceptionWarrantsForcedLogOut(ex))
			{
				closePromptAction = () => ForceLogOff(context);
				cancelOnTouchOutside = false;
				cancelable = false;
			}

			EventHandler<DialogClickEventArgs> dialogHandler = null;

			// An empty handler is still set so the OK button exists and closes the dialog.
			if (closePromptAction != null)
				dialogHandler = (sender, args) => closePromptAction();
			else
				dialogHandler = (sender, args) => { };

			// Each shown error is stored first, so the details dialog can send that stored copy
			// later.
			var storedEx = ExceptionStorageController.AddException(ex.ToString(), actualExceptionMessage, ExceptionType.Prompt);
			var alertDialog = new AlertDialog.Builder(context);
			alertDialog.SetTitle(title);
			alertDialog.SetMessage(supplementedMessage);
			alertDialog.SetPositiveButton(ResourceControls.OK, dialogHandler);

			// No need to send SaveException as we have the TRX dialog.
			if (!(ex is SaveException))
			{
				// The details dialog shows the full exception text. Its OK runs the same closing
				// action, and its negative button sends the stored error.
				alertDialog.SetNeutralButton(ResourceMessages.MoreInfo, (a, b) =>
					ShowMessage(
						context,
						ResourceMessages.ExtendedErrorInfo,
						ex.ToString(),
						MessageType.Question,
						positiveTitle: ResourceControls.OK,
						positiveAction: closePromptAction,
						negativeTitle: ResourceControls.SendToMiveNia,
						negativeAction: async () => await SendErrorFromPromptAsync(context, storedEx, closePromptAction),
						neutralTitle: null,
						neutralAction: null,
						CancelOnTouchOutside: cancelOnTouchOutside,
						cancelable: cancelable
					)
				);
			}

			var alert = alertDialog.Create();

			alert.SetCanceledOnTouchOutside(cancelOnTouchOutside);
			alert.SetCancelable(cancelable);
			alert.Show();
		}

		/// <summary>
		/// On success, shows a toast and runs the closing action. On failure, shows the send
		/// result's message and runs the closing action when that error is acknowledged.
		/// </summary>
		private static async Task SendErrorFromPromptAsync(Context context, StoredException storedEx, Action closePromptAction)
		{
			var sent = await ExceptionStorageController.SendExceptionToMiveNiaAsync(storedEx);

			if (sent.Succeeded)
			{
				Toast.MakeText(context, ResourceMessages.ErrorSentToMiveNiaSuccessfully, ToastLength.Long).Show();
				closePromptAction?.Invoke();
			}
			else
			{
				ShowMessage(context, ResourceMessages.Error, ResourceMessages.CouldNotSendError + " " + sent.Message, MessageType.Message, ResourceControls.OK, closePromptAction);
			}
		}

		/// <summary>
		/// A result without an exception shows its Message, prefixed by supplementaryMessage when
		/// that is not blank. A result with an exception goes through ShowException, so the forced
		/// log-out check applies there.
		/// </summary>
		public static void ShowOperationResultError(Context context, OperationResult result, string title = null, string supplementaryMessage = null, Action positiveAction = null)
		{
			if (result.Ex == null)
			{
				var supplementedMessage = string.IsNullOrWhiteSpace(supplementaryMessage) ? result.Message : supplementaryMessage + " " + result.Message;
				ShowMessage(context, title ?? ResourceControls.Error, supplementedMessage, MessageType.Message, positiveAction: positiveAction);
			}
			else
			{
				ShowException(context, result.Ex, title, supplementaryMessage, null, positiveAction);
			}
		}

		/// <summary>
		/// A succeeded result runs task, which shows the result itself; a failed one shows the
		/// error and runs cancelTask when it is closed.
		/// </summary>
		public static void ShowOperationResultCancellable(Context context, OperationResult result, Action task = null, Action cancelTask = null)
		{
			if (result.Succeeded)
				task?.Invoke();
			else
				ShowOperationResultError(context, result, positiveAction: cancelTask);
		}

		/// <summary>
		/// ClearTop finishes any activities above an existing instance of the login activity in the
		/// back stack, so the user lands on it.
		/// </summary>
		private static void ForceLogOff(Context context)
		{
			Intent i = new Intent(context, LoginActivityType);
			i.AddFlags(ActivityFlags.ClearTop);
			context.StartActivity(i);
		}

		public enum MessageType
		{
			Message,
			Question,
			TextEntry
		}
	}
}
