/*
 * Shows stored error reports in a list and sends them to the service: one at a time from a row's
 * dialog or the adapter's send event, or every unsent one from a header button. The adapter owns
 * the list container and raises SendException for sends made from a row, while tapping a row opens
 * the full error text. Handlers are attached in OnStart and detached in OnStop, so sends can only
 * start while the fragment is started. Every send goes through ExceptionStorageController, with
 * IsLoading set around the call.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.UI.And.Activities.Exceptions;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.Exceptions
{
    /// <summary>
    /// Lists stored app errors and sends them one at a time or all at once to the MiveNia service.
    /// </summary>
    public class ExceptionListFrag : BaseAdapterListFrag<ExceptionListAdapter>
    {
        /// <summary>
        /// Header row built in CreateHeaderView that holds the send-all button; OnActivityCreated
        /// adds it to the base header.
        /// </summary>
        private LinearLayout _headerLayout;
        
        public override string Title => ResourceStrings.Errors;

        /// <summary>
        /// Reads the container from the adapter with an as-cast, so this is null if the adapter
        /// holds another container type; DefineAdapter must already have run.
        /// </summary>
        protected ExceptionListContainer ListContainer
        {
            get { return Adapter.ListContainer as ExceptionListContainer; }
        }

        /// <summary>
        /// Container events can be registered only after the adapter exists, because the container
        /// is reached through Adapter.
        /// </summary>
        protected override void DefineAdapter()
        {
            Adapter = new ExceptionListAdapter(Activity);
            RegisterListContainerEvents();
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            Header.SetGravity(GravityFlags.Center);

            // add "Send All Errors" button to superclass header
            Header.AddView(CreateHeaderView());
        }

        public override void OnStart()
        {
            base.OnStart();
            
            RegisterEvents();

            // Data is fetched only while BOCollection is still null, so coming back to the
            // fragment keeps the list already loaded.
            if (ListContainer.BOCollection == null)
            {
                ListContainer.RefreshData(true);
            }
        }

        public override void OnStop()
        {
            base.OnStop();
            
            UnregisterEvents();
        }

        private void RegisterEvents()
        {
            // Detaching first stops a repeated OnStart from subscribing the same handlers twice;
            // removing a handler that is not attached does nothing.
            UnregisterEvents();

            Adapter.SendException += AdapterOnSendException;
            ListView.ItemClick += ListViewOnItemClick;
        }

        private void UnregisterEvents()
        {
            Adapter.SendException -= AdapterOnSendException;
            ListView.ItemClick -= ListViewOnItemClick;
        }

        private View CreateHeaderView()
        {
            int padding = AndroidUtils.dp_to_px(Activity, 5);
            
            _headerLayout = new LinearLayout(Activity) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) };
            _headerLayout.SetPadding(0, padding, 0, padding);

            Button btnSendAll = BackgroundColorButton.GetButton(
                Activity,
                ResourceControls.SendAllErrors,
                OnSendAllTapped,
                null,
                62);

            _headerLayout.AddView(btnSendAll);

            return _headerLayout;
        }

        private void ListViewOnItemClick(object sender, AdapterView.ItemClickEventArgs args)
        {
            // A null result makes the tap do nothing.
            StoredException ex = ListContainer.GetExceptionAt(args.Position);

            if (ex == null)
            {
                return;
            }

            // Errors already marked as sent only show their text; unsent ones get a question
            // dialog whose second button sends just that error, while OK only closes it.
            if (ex.HasSentToGraylog)
            {
                MessageBuilder.ShowMessage(
                    Activity,
                    ResourceMessages.ExtendedErrorInfo,
                    ex.ExceptionText,
                    MessageBuilder.MessageType.Message);
            }
            else
            {
                MessageBuilder.ShowMessage(
                    Activity,
                    ResourceMessages.ExtendedErrorInfo,
                    ex.ExceptionText,
                    MessageBuilder.MessageType.Question,
                    ResourceControls.OK,
                    null,
                    ResourceControls.SendToMiveNia,
                    async () => await SendExceptionAsync(ex));
            }
        }

        private async void AdapterOnSendException(object sender, StoredExceptionEventArgs e)
        {
            if (e?.Ex != null)
            {
                await SendExceptionAsync(e.Ex);
            }
        }

        private async void OnSendAllTapped(object sender, EventArgs args)
        {
            await SendAllErrorsAsync();
        }

        public async Task SendExceptionAsync(StoredException ex)
        {
            IsLoading = true;

            OperationResult result = await ExceptionStorageController.SendExceptionToMiveNiaAsync(ex);
            // IsLoading is cleared before any message is shown, whether the send succeeded or
            // failed.
            IsLoading = false;

            if (result.Succeeded)
            {
                AndroidUtils.ShowToast(Activity, ResourceMessages.ErrorSentToMiveNiaSuccessfully);
            }
            else
            {
                MessageBuilder.ShowOperationResultError(Activity, result, ResourceMessages.CouldNotSendError);
            }
        }

        private async Task SendAllErrorsAsync()
        {
            // The unsent errors are copied into an array once, so the loop works on a fixed list
            // and count.
            var unsentExceptions = ListContainer.UnsentExceptions.ToArray();

            // A single error goes through SendExceptionAsync so it gets the single-error success
            // and failure messages.
            if (unsentExceptions.Length == 1)
            {
                await SendExceptionAsync(unsentExceptions.First());
            }
            else if (unsentExceptions.Any())
            {
                IsLoading = true;

                // Sends run one after another and stop at the first failure; errors after it are
                // not attempted.
                for (int i = 0; i < unsentExceptions.Length; i++)
                {
                    OperationResult result = await ExceptionStorageController.SendExceptionToMiveNiaAsync(unsentExceptions[i]);

                    if (!result.Succeeded)
                    {
                        IsLoading = false;

                        // A failure at index 0 means none were sent, a later index means some
                        // were. Example: with 3 unsent errors and the second failing, i is 1, the
                        // partial message shows and the third is never sent.
                        if (i == 0)
                        {
                            MessageBuilder.ShowOperationResultError(
                                Activity,
                                result,
                                ResourceMessages.CouldNotSendAnyErrors);
                        }
                        else
                        {
                            MessageBuilder.ShowOperationResultError(
                                Activity,
                                result,
                                ResourceMessages.NotAllErrorsWereSent);
                        }

                        return;
                    }
                }

                // Reached only when every send in the loop succeeded.
                IsLoading = false;
                AndroidUtils.ShowToast(Activity, ResourceMessages.ErrorsSentToMiveNiaSuccessfully);
            }
            else
            {
                // An empty list sends nothing and reports that all errors were already sent.
                MessageBuilder.ShowMessage(
                    Activity,
                    ResourceMessages.NothingToSend,
                    ResourceMessages.AllErrorsAreAlreadySentToMiveNia,
                    MessageBuilder.MessageType.Message);
            }
        }
    }
}
