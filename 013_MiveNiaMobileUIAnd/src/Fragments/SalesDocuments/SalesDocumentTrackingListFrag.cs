/*
 * Lists the tracking numbers of one sales document and, when CanEdit is set, lets the user add or
 * delete them. Init must run first: it records the document type and number used when adding, and
 * it filters the list to that document. Once the activity is created, a header row with a text box
 * and an Add button is placed above the list, and its visibility follows CanEdit. Adding and
 * deleting each call the order entry utilities on a background task. They then return to the UI
 * thread to clear the loading state, refresh the list, and show a toast or the error.
 */
using System.Threading.Tasks;
using Android.OS;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.UI.And.Fragments.SalesDocuments;
using MiveNia.Core.Attributes;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;

namespace MiveNia.Mobile.UI.And.Fragments.SalesDocuments
{
    [Module(Title = "SalesDocumentTrackingNumbers")]
    public class SalesDocumentTrackingListFrag : SimpleSelectionDataPullerBOListFrag, IEditable
    {
        private LinearLayout _headerLayout;
        private EditText _txtTrackingNum;
        private Button _btnAdd;
        private string _salesDocType;
        private string _salesDocNum;
        /// <summary>
        /// Backing field for CanEdit; it also gates list taps, so deletes are possible only while
        /// it is true.
        /// </summary>
        private bool _canEdit;

        /// <summary>
        /// A value set before the header exists is kept and applied when BuildHeader calls
        /// UpdateHeaderLayoutVisibility.
        /// </summary>
        public bool CanEdit
        {
            get { return _canEdit; }
            set
            {
                _canEdit = value;
                UpdateHeaderLayoutVisibility();
            }
        }

        public bool IsEditing { get; set; }

        public bool IsReadOnly { get; set; }

        public void Init(string salesDocType, string salesDocNum)
        {
            _salesDocType = salesDocType;
            _salesDocNum = salesDocNum;
            AddFilter(SalesDocumentTrackingNumber.Cols.Sales_Doc_Type, "=", salesDocType);
            AddFilter(SalesDocumentTrackingNumber.Cols.Sales_Doc_Num, "=", salesDocNum);
        }

        protected override void DefineListContainer()
        {
            _listContainer = new SalesDocumentTrackingNumberDataPullerListContainer();
            _listContainer.Init(null, null, false, LoadableMode.Local, null);
        }

        public override void OnActivityCreated(Bundle bundle)
        {
            base.OnActivityCreated(bundle);

            BuildHeader();
        }

        public override void OnStart()
        {
            base.OnStart();

            // The handler is removed first so a restart does not attach it twice; OnStop detaches
            // it while the fragment is stopped.
            ListView.ItemClick -= OnListItemClick;
            ListView.ItemClick += OnListItemClick;
        }

        public override void OnStop()
        {
            base.OnStop();

            ListView.ItemClick -= OnListItemClick;
        }

        private void BuildHeader()
        {
            // The header must exist before the two builders run, because each one adds its view
            // into it.
            _headerLayout = new LinearLayout(Activity) { LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent), Orientation = Orientation.Horizontal };
            UpdateHeaderLayoutVisibility();

            BuildTrackingNumEditText();
            BuildAddButton();

            Header.AddView(_headerLayout);
        }

        private void UpdateHeaderLayoutVisibility()
        {
            if (_headerLayout != null)
            {
                _headerLayout.Visibility = CanEdit ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        private void BuildTrackingNumEditText()
        {
            _txtTrackingNum = new EditText(Activity)
            {
                Id = View.GenerateViewId(),
                TextSize = 16,
                Gravity = GravityFlags.CenterVertical,
                ImeOptions = Android.Views.InputMethods.ImeAction.Done,
                Hint = ResourceControls.EnterATrackingNumber,
            };
            // The text box accepts at most 41 characters on a single line; with weight 1 it takes
            // all the width the wrap-sized Add button leaves.
            var lengthFilter = new Android.Text.InputFilterLengthFilter(41);
            _txtTrackingNum.SetFilters(new Android.Text.IInputFilter[] { lengthFilter });
            _txtTrackingNum.SetTextColor(Android.Graphics.Color.Black);
            _txtTrackingNum.SetHintTextColor(Android.Graphics.Color.Gray);
            _txtTrackingNum.SetBackgroundResource(Resource.Drawable.outline_container);
            _txtTrackingNum.SetSingleLine(true);

            var layoutParam = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent, 1);
            // A 5 dp margin and 10 dp padding are converted to pixels for the current screen
            // density.
            int margin = AndroidUtils.dp_to_px(Activity, 5);
            layoutParam.SetMargins(margin, margin, margin, margin);
            _txtTrackingNum.LayoutParameters = layoutParam;
            int padding = AndroidUtils.dp_to_px(Activity, 10);
            _txtTrackingNum.SetPadding(padding, padding, padding, padding);

            _headerLayout.AddView(_txtTrackingNum);
        }

        private void BuildAddButton()
        {
            _btnAdd = BackgroundColorButton.GetButton(Activity, ResourceControls.Add, OnAddTapped);
            _btnAdd.Gravity = GravityFlags.Center;
            _btnAdd.LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
            {
                Gravity = GravityFlags.Center
            };

            _headerLayout.AddView(_btnAdd);
        }

        private void OnAddTapped(object sender, System.EventArgs args)
        {
            AddTrackingNumber();
        }

        private void AddTrackingNumber()
        {
            // The text is read here on the UI thread before the background task starts; blank or
            // whitespace-only input does nothing.
            string trackingNum = _txtTrackingNum?.Text;
            if (string.IsNullOrWhiteSpace(trackingNum))
            {
                return;
            }

            // Loading stays on until the UI-thread callback resets it, on success or failure
            // alike.
            Loading = true;
            Task.Run(() =>
            {
                var result = OrderEntryUtils.AddSalesDocumentTrackingNumber(_salesDocType, _salesDocNum, trackingNum);
                
                Activity.RunOnUiThread(() =>
                {
                    Loading = false;
                    if (result.Succeeded)
                    {
                        // The box is cleared only on success, so a number that failed stays in
                        // place for the user to retry.
                        _txtTrackingNum.Text = string.Empty;
                        ListContainer.RefreshData(true);
                        AndroidUtils.ShowToast(Activity, ResourceMessages.SuccessfullyAddedTrackingNumber);
                    }
                    else
                    {
                        MessageBuilder.ShowOperationResultError(Activity, result);
                    }
                });
            });
        }

        protected override void FillView(ViewHolder view, int position)
        {
            // Entries flagged IsNew are drawn by the base layout; all others show only their
            // tracking number.
            var trackNum = ListContainer.GetAt(position) as SalesDocumentTrackingNumber;
            if (trackNum?.IsNew == true)
            {
                base.FillView(view, position);
                return;
            }
            view.LblValue.Text = trackNum.Vals.Tracking_Number;
        }

        public override void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (!CanEdit)
            {
                return;
            }
            // No delete prompt is offered while the app is offline.
            if (MiveNia.Core.Framework.App.IsOffline)
            {
                return;
            }
            // ListView positions count header views, so the header count is subtracted: with one
            // header, a tap at position 3 reads item 2.
            int headerItemCount = HeaderViews?.Count ?? 0;

            var trackingNum = ListContainer.GetAt(e.Position - headerItemCount) as SalesDocumentTrackingNumber;
            // Items that are not tracking numbers come back null and are ignored.
            if (trackingNum == null)
            {
                return;
            }

            // Only the Yes choice runs the delete; the question names the number by its text.
            MessageBuilder.ShowMessage(Activity,
                ResourceControls.Delete,
                ResourceMessages.DoYouWantToDelete + " " + trackingNum.Vals.Tracking_Number + "?",
                MessageBuilder.MessageType.Question,
                ResourceControls.Yes,
                () => DeleteTrackingNumber(trackingNum),
                ResourceControls.No
                );
        }

        /// <summary>
        /// Runs after the user confirms and follows the same pattern as AddTrackingNumber: the
        /// service call runs off the UI thread, and the list refresh and toast happen back on it.
        /// </summary>
        private void DeleteTrackingNumber(SalesDocumentTrackingNumber trackingNum)
        {
            Loading = true;
            Task.Run(() =>
            {
                var result = OrderEntryUtils.DeleteSalesDocumentTrackingNumber(trackingNum);

                Activity.RunOnUiThread(() =>
                {
                    Loading = false;
                    if (result.Succeeded)
                    {
                        ListContainer.RefreshData(true);
                        AndroidUtils.ShowToast(Activity, ResourceMessages.SuccessfullyDeletedTrackingNumber);
                    }
                    else
                    {
                        MessageBuilder.ShowOperationResultError(Activity, result);
                    }
                });
            });
        }
    }
}
