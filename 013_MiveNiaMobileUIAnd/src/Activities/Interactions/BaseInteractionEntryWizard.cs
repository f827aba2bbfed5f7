/*
 * Abstract wizard that builds and saves a new interaction, keeping its state in the Wizard's Keys
 * store through UpdateRepo. LoadPages creates the interaction and adds only the first page the
 * permissions allow. Each page's next action then adds the following page, in the order contact
 * selection, properties, schedule, before calling GoToNextPage. WizardEndAction copies any picked
 * contact onto the interaction and saves it on a worker thread, then finishes or shows an error on
 * the UI thread. Subclasses supply the contact list, how a picked contact is read and which save
 * call is made.
 */
using System.Threading.Tasks;

using Android.App;
using Android.Content.PM;
using Android.OS;

using MiveNia.Core.Misc;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.App.EntryWizard;
using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;
using MiveNia.Mobile.UI.And.Fragments;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Activities.Interactions
{
	abstract class BaseInteractionEntryWizard : Wizard
	{
		#region Constants

		public const string SAVED_INTERACTION_TAG = "SavedInteraction";
		public const string SELECTED_CONTACT_PERSON_TAG = "SelectedContactPerson";
		public const string DID_SELECT_CONTACT_TAG = "DidSelectContact";	

		#endregion

		#region Wizard Items

		/// <summary>
		/// Each getter here returns null when its key is absent, so an unset value reads as null.
		/// </summary>
		protected bool SavedInteractionExists { get { return Keys.ContainsKey(SAVED_INTERACTION_TAG); } }
		protected Interaction SavedInteraction
		{
			get
			{
				if (Keys.ContainsKey(SAVED_INTERACTION_TAG))
					return (Interaction)Keys[SAVED_INTERACTION_TAG];
				return null;
			}
			set { UpdateRepo(SAVED_INTERACTION_TAG, value); }
		}

		protected bool SelectedContactPersonExists { get { return Keys.ContainsKey(SELECTED_CONTACT_PERSON_TAG); } }
		protected string SelectedContactPerson
		{
			get
			{
				if (Keys.ContainsKey(SELECTED_CONTACT_PERSON_TAG))
					return (string)Keys[SELECTED_CONTACT_PERSON_TAG];
				return null;
			}
			set { UpdateRepo(SELECTED_CONTACT_PERSON_TAG, value); }
		}

		protected bool DidSelectContact
		{
			// False when the key was never stored, for example when no contact page was shown.
			get { return Keys.ContainsKey (DID_SELECT_CONTACT_TAG) && (bool)Keys [DID_SELECT_CONTACT_TAG]; }
			set { UpdateRepo (DID_SELECT_CONTACT_TAG, value); }
		}

		#endregion

		#region Inherited Members

		protected virtual bool ShouldSelectContact
		{
			// The permission defaults to true, so contact selection is on unless the permission
			// turns it off.
			get { return PermissionsController.GetSecurityPermission<bool>("Can_Select_Contact_Person_For_Interactions", true); }
		}

		/// <summary>
		/// Set in LoadPages from the interaction permissions, and read again when later pages are
		/// chained.
		/// </summary>
		protected bool ShouldEditProperties { get; set; }
		protected bool ShouldEditSchedule { get; set; }

		protected override void LoadPages()
		{
			SavedInteraction = InteractionEditHelper.SetupNewInteraction();

			ShouldEditProperties = InteractionEditHelper.PermissionsAllowEntry ("PROPERTIES_TAG");
			ShouldEditSchedule = InteractionEditHelper.PermissionsAllowEntry ("SCHEDULE_TAG");

			// Only the first page is added here. If none of the three cases applies, no page is
			// added before GoToNextPage.
			if (ShouldSelectContact)
				AddPage (SelectContactPage);
			else if (ShouldEditProperties)
				AddPage(InteractionPropEditPage);
			else if (ShouldEditSchedule)
				AddPage (InteractionScheduleEditPage);

			GoToNextPage();
		}

		/// <summary>
		/// Each read builds a new list fragment and a new page.
		/// </summary>
		protected WizardEntryPage SelectContactPage
		{
			get {
				var pageContents = SetupSelectContactPage ();
				pageContents.IsEntryWizard = true;
				// Picking a row stores the contact name and moves on with true. Skip moves on with
				// false, so Contact_Person is left as it is at save.
				pageContents.OnSelected += str => 
				{
					SelectedContactPerson = RetrieveContactPersonFromXmlContact(str);
					FinishContactSection(true);
				};
				return new WizardEntryPage (pageContents, ResourceStrings.SelectContactPerson) {
					CanNext = () => true,
					ProcessNextButtonPress = () => FinishContactSection(false),
					NeedsNextButton = NextButtonMode.ShowSkip
				};
			}
		}

		/// <summary>
		/// Adds whichever of the properties or schedule pages is allowed first, then advances.
		/// </summary>
		void FinishContactSection(bool didSelectContact)
		{
			DidSelectContact = didSelectContact;
			if (ShouldEditProperties)
				AddPage(InteractionPropEditPage);
			else if (ShouldEditSchedule)
				AddPage (InteractionScheduleEditPage);

			GoToNextPage();
		}

		protected WizardEntryPage InteractionPropEditPage
		{
			get
			{
				var pageContents = new InteractionWizardEditListPage ();
				pageContents.InitFromValues ("PROPERTIES_TAG", SavedInteraction);
				pageContents.GetSelection = GetSelection;
				return new WizardEntryPage (pageContents, ResourceStrings.Properties) {
					CanNext = pageContents.CanNext,
					ProcessNextButtonPress = () => {
						if (ShouldEditSchedule)
							AddPage (InteractionScheduleEditPage);
						GoToNextPage(); 
					},
					NeedsNextButton = ShouldEditSchedule ? NextButtonMode.ShowNext : NextButtonMode.ShowAccept
				};
			}
		}
		protected WizardEntryPage InteractionScheduleEditPage
		{
			get
			{
				var pageContents = new InteractionWizardEditListPage ();
				pageContents.InitFromValues ("SCHEDULE_TAG", SavedInteraction);
				pageContents.GetSelection = GetSelection;
				return new WizardEntryPage (pageContents, ResourceStrings.Schedule) {
					CanNext = pageContents.CanNext,
					ProcessNextButtonPress = () => GoToNextPage(),
					NeedsNextButton = NextButtonMode.ShowAccept
				};
			}
		}

		protected override void WizardEndAction()
		{
			base.WizardEndAction();

			// The save runs off the UI thread. Finish, the toast and the error dialog are posted
			// back with RunOnUiThread.
			Task.Run(() => 
			{
				// Applied only when a contact was picked from the list.
				if (DidSelectContact)
					SavedInteraction.Vals.Contact_Person = SelectedContactPerson;

				var helper = new InteractionSaveHelper (SavedInteraction);
				SaveResult result;
				try {
					result = CreateInteraction(helper);
				}
				catch (System.Exception ex) {
					// A thrown save is shown like a failed one, so it does not vanish with the task.
					result = SaveResult.GetResultForException(ex);
				}
				if (result.Succeeded) {
					SetResult (Result.Ok);
					RunOnUiThread(() => { 
						Finish();
						AndroidUtils.ShowToast(this, ResourceMessages.SuccessfullyCreatedInteraction);
					});
				}
				else {
					// On failure the activity stays open. Loading is reset before the error
					// message is shown.
					RunOnUiThread(() => 
					{
						Loading = false;
						MessageBuilder.ShowOperationResultError(this, result, null, ResourceMessages.FailedToSaveInteraction, null);
					});
				}
			});
		}

		#endregion

		#region Abstract Members

		/// <summary>
		/// The contact page shows the list returned here. RetrieveContactPersonFromXmlContact turns
		/// the string reported on selection into a name.
		/// </summary>
		protected abstract BOListFrag SetupSelectContactPage();
		protected abstract string RetrieveContactPersonFromXmlContact(string xmlContact);
		protected abstract SaveResult CreateInteraction(InteractionSaveHelper helper);

		#endregion
	}
}
