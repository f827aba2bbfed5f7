/*
 * Creates a new opportunity from a single edit page, optionally prefilled from a prospect or
 * customer passed in the launching intent. OnCreate stores at most one of those selections, and
 * LoadPages builds SavedOpportunity from it and adds the edit page. WizardEndAction saves on a
 * background task through OpportunitySaveHelper, which is also given the chosen prospect or
 * customer to link. On success the wizard finishes with the new opportunity's IDs.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using MiveNia.Mobile.UI.And.App.EntryWizard;
using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;
using MiveNia.Core;
using System.Threading.Tasks;

namespace MiveNia.Mobile.UI.And.Activities.Opportunities
{
	[Module(Title = "CreateOpportunity", LicenseNames = new[] { "SalesDocumentEntry", "SUB_CRM" },
		CardHostType = typeof(OpportunityCard), SecuritySettingName = "Can_Create_Opportunities", EditMenuIconResourceID = Resource.Drawable.ic_fa_pencil,
		RequiresMiveNiaInstall = true)]
	[Activity(Label = "Opportunity Entry", ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenLayout | Android.Content.PM.ConfigChanges.SmallestScreenSize)]
	internal class OpportunityEntryWizard : Wizard
	{
		public const string SAVED_OPPORTUNITY_TAG = "SavedOpportunity";
		public const string SELECTED_PROSPECT_TAG = "SelectedProspect";
		public const string SELECTED_CUSTOMER_TAG = "SelectedCustomer";

		protected bool SavedOpportunityExists => Keys.ContainsKey(SAVED_OPPORTUNITY_TAG);
		protected Opportunity SavedOpportunity
		{
			get => Keys.ContainsKey(SAVED_OPPORTUNITY_TAG) ? (Opportunity)Keys[SAVED_OPPORTUNITY_TAG] : null;
			set => UpdateRepo(SAVED_OPPORTUNITY_TAG, value);
		}

		protected bool SelectedProspectExists => Keys.ContainsKey(SELECTED_PROSPECT_TAG);
		protected Prospect SelectedProspect
		{
			get => Keys.ContainsKey(SELECTED_PROSPECT_TAG) ? (Prospect)Keys[SELECTED_PROSPECT_TAG] : null;
			set => UpdateRepo(SELECTED_PROSPECT_TAG, value);
		}

		protected bool SelectedCustomerExists => Keys.ContainsKey(SELECTED_CUSTOMER_TAG);
		protected Customer SelectedCustomer
		{
			get => Keys.ContainsKey(SELECTED_CUSTOMER_TAG) ? (Customer)Keys[SELECTED_CUSTOMER_TAG] : null;
			set => UpdateRepo(SELECTED_CUSTOMER_TAG, value);
		}

		protected override void OnCreate(Bundle bundle)
		{
			// A prospect extra wins: with both extras present only SelectedProspect is set, so
			// SaveOpportunity then passes null for customerNumToLink.
			if (Intent.HasExtra(SELECTED_PROSPECT_TAG))
			{
				Prospect prospect = new Prospect();
				prospect.Deserialize(Intent.GetStringExtra(SELECTED_PROSPECT_TAG));
				SelectedProspect = prospect;
			}
			else if (Intent.HasExtra(SELECTED_CUSTOMER_TAG))
			{
				Customer customer = new Customer();
				customer.Deserialize(Intent.GetStringExtra(SELECTED_CUSTOMER_TAG));
				SelectedCustomer = customer;
			}

			base.OnCreate(bundle);
		}

		protected override void LoadPages()
		{
			// A fresh Opportunity is stored on each LoadPages call and prefilled from whichever
			// selection exists; with neither it stays blank.
			SavedOpportunity = new Opportunity();
			if (SelectedProspectExists)
				SavedOpportunity.InitFromProspect(SelectedProspect);
			else if (SelectedCustomerExists)
				SavedOpportunity.InitFromCustomer(SelectedCustomer);

			AddPage(OpportunityEditPage);

			GoToNextPage();
		}

		protected WizardEntryPage OpportunityEditPage
		{
			get
			{
				var editFrag = new OpportunityWizardEditListPage();
				editFrag.InitFromValues("Entry", SavedOpportunity);
				editFrag.GetSelection = GetSelection;
				// Next is shown as an accept button and enabled by the fragment's CanNext;
				// pressing it calls GoToNextPage, and this is the only page added.
				return new WizardEntryPage(editFrag, ResourceStrings.EnterOpportunity) {
					CanNext = editFrag.CanNext,
					ProcessNextButtonPress = GoToNextPage,
					NeedsNextButton = NextButtonMode.ShowAccept
				};
			}
		}

		protected override void WizardEndAction()
		{
			base.WizardEndAction();

			Task.Run(() =>
			{
				SaveResult saveResult = null;
				try
				{
					// Only a succeeded result finishes the activity; otherwise the wizard stays
					// open.
					saveResult = SaveOpportunity();

					// The card that started the wizard opens the new opportunity from the IDs.
					if (saveResult.Succeeded)
						RunOnUiThread(() =>
						{
							// The IDs are taken from SavedOpportunity after the save helper has
							// run on it.
							FinishWithIds(new MiveNia.Mobile.UI.And.App.BOHelpers.OpportunityHelper { BO = SavedOpportunity }.GetIds());
						});
				}
				finally
				{
					// The finally block clears Loading and shows the save message on success and
					// failure alike.
					RunOnUiThread(() => Loading = false);
					RunOnUiThread(() => Utils.ShowSaveResultMessage(saveResult));
				}
			});
		}

		private SaveResult SaveOpportunity()
		{
			// isNew is always true here, and ?. turns the absent selection into null, so at most
			// one link ID is non-null.
			OpportunitySaveHelper helper = new OpportunitySaveHelper(SavedOpportunity);

			return helper.SaveAndReloadOpportunityAndLines(
				isNew: true,
				prospectIdToLink: SelectedProspect?.Vals.Prospect_ID, 
				customerNumToLink: SelectedCustomer?.Vals.Customer_Num);
		}
	}
}
