/*
 * Resolves a key clash: the object's old key already exists on the server, so the user types or
 * generates a new key and saves it, or cancels. The view comes from a layout resource. InitViews
 * looks up its controls and sets the button labels, and FillViews shows the message, applies the
 * key rules and wires the buttons once both the object and the views exist. ResetWithBO and
 * OnCreateView both call FillViews, so the object may arrive first. A rejected save keeps the
 * fragment open with a message, while a successful save or Cancel raises OnFinished.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using MiveNia.Core.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs;
using MiveNia.Mobile.UI.And.Misc;
using MiveNia.Mobile.UI.And.Views;
using AndroidX.Fragment.App;

namespace MiveNia.Mobile.UI.And.Fragments.Resolution
{
	public class KeyColResolutionFrag : Fragment
	{
		public event EventHandler OnFinished;

		public KeyColResolutionFrag(KeyColResolvableBO bo = null)
		{
			ResetWithBO(bo);
		}

		public void ResetWithBO(KeyColResolvableBO bo)
		{
			_bo = bo;

			// only fill in views if not null
			FillViews();
		}

		private KeyColResolvableBO _bo;

		private FrameLayout _frame;
		private TextView _lblServerKey;
		private EditText _txtNewKey;
		private Button _btnGenKey;
		private Button _btnSaveKey;
		private Button _btnCancel;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			try {
				var view = inflater.Inflate(Resource.Layout.frag_key_resolution, container, false);
				_frame = (FrameLayout)view;
			}
			catch (Exception e) {
				Console.WriteLine(e);
			}

			// Controls must be looked up before FillViews, which checks _lblServerKey to tell
			// whether the views exist yet.
			InitViews();
			FillViews();
			return _frame;
		}

		private void InitViews()
		{
			_lblServerKey = _frame.FindViewById<TextView>(Resource.Id.lblErrorMessage);
			_txtNewKey = _frame.FindViewById<EditText>(Resource.Id.txtNewKey);

			_btnGenKey = _frame.FindViewById<Button>(Resource.Id.btnGenKey);
			_btnSaveKey = _frame.FindViewById<Button>(Resource.Id.btnSaveKey);
			_btnCancel = _frame.FindViewById<Button>(Resource.Id.btnCancel);

			_btnCancel.Text = ResourceControls.Cancel;
			_btnGenKey.Text = ResourceControls.GenerateKey;
			_btnSaveKey.Text = ResourceControls.SaveKey;
		}

		private void FillViews()
		{
			// only fill if bo and views aren't null
			if (_bo == null || _lblServerKey == null) {
				return;
			}

			// The message is built from localized pieces, the old key and the type name of the
			// reference object.
			_lblServerKey.Text = $"{ResourceMessages.TheKey} {_bo.OldKey} {ResourceMessages.AlreadyExistsOnTheServer} {_bo.ReferenceBO.GetType().Name} {ResourceMessages.WithTheKey} {_bo.OldKey}";
			// The generate button is hidden entirely for objects that cannot produce a key.
			_btnGenKey.Visibility = _bo.CanGenerateKey ? ViewStates.Visible : ViewStates.Gone;

			// Asks the soft keyboard to capitalise every character typed.
			_txtNewKey.InputType = InputTypes.TextFlagCapCharacters;
			// A LengthConstraint of 0 means no limit; a value such as 8 makes the field accept at
			// most 8 characters.
			if (_bo.LengthConstraint != 0) {
				_txtNewKey.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(_bo.LengthConstraint) });
			}

			// clear out any existing events attached
			_btnGenKey.Click -= OnBtnGenKeyClick;
			// Handlers are removed before being added, so a second FillViews call leaves each one
			// attached only once.
			_btnSaveKey.Click -= OnBtnSaveKeyClick;
			_btnCancel.Click -= OnBtnCancelClick;

			// attach events to buttons
			_btnGenKey.Click += OnBtnGenKeyClick;
			_btnSaveKey.Click += OnBtnSaveKeyClick;
			_btnCancel.Click += OnBtnCancelClick;

			// try and set the new key, if it isn't null
			if (!string.IsNullOrWhiteSpace(_bo.NewKey)) {
				// Restores a key the object already holds, for example one generated earlier; a
				// blank key leaves the field's current text in place.
				_txtNewKey.Text = _bo.NewKey;
			}
		}

		private void OnBtnGenKeyClick(object sender, EventArgs e)
		{
			// generate the key, or say something went wrong
			string errorMessage;
			// On failure the object's error text is shown and the field keeps what it had.
			if (!_bo.TryGenKey(out errorMessage)) {
				MessageBuilder.ShowMessage(Activity, ResourceMessages.Error, errorMessage, MessageBuilder.MessageType.Message);
				return;
			}

			_txtNewKey.Text = _bo.NewKey;
		}

		/// <summary>
		/// The field text is copied to the object before UpdateKey, so a generated key the user has
		/// edited is saved in its edited form.
		/// </summary>
		private void OnBtnSaveKeyClick(object sender, EventArgs e)
		{
			// try and set the new key, to what is in the text-field now
			_bo.NewKey = _txtNewKey.Text;

			// if the key was successfully updated - finish, otherwise say something went wrong
			if (_bo.UpdateKey()) {
				Finished();
			}
			else {
				// On a rejected key the fragment stays open, so the user can change the key and
				// try again.
				Activity.RunOnUiThread(() => MessageBuilder.ShowMessage(Activity, ResourceMessages.CouldNotSaveChanges, ResourceMessages.KeyOrValueAlreadyInUse, MessageBuilder.MessageType.Message));
			}
		}

		private void OnBtnCancelClick(object sender, EventArgs e)
		{
			// Cancel changes nothing on the object and only raises OnFinished.
			Finished();
		}

		private void Finished()
		{
			if (OnFinished != null) {
				OnFinished(this, new EventArgs());
			}
		}
	}
}
