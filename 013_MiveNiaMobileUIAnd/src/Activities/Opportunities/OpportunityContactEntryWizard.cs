/*
 * Links an existing CRM contact to an opportunity in one step. OnCreate deserializes the
 * opportunity from the intent and stores it in Keys. The single page is a contact list, and
 * choosing a contact stores it and moves to the end. The end action writes the link on a
 * background thread and returns Ok, or shows the failure and stays open.
 */
using Android.App;
using Android.Content.PM;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.UI.And.App.EntryWizard;
using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;
using MiveNia.Mobile.UI.And.Fragments.CRMContacts;
using MiveNia.Mobile.UI.And.Misc;
using ResourceStrings = MiveNia.Mobile.Localization.Device.PCL.ResourceStrings;
using Resource = MiveNia.Mobile.UI.And.Resource;
using System.Threading.Tasks;
using MiveNia.Core.Misc;
using ResourceMessages = MiveNia.Mobile.Localization.Device.PCL.ResourceMessages;
using MiveNia.Core.Attributes;
using MiveNia.Core;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;

namespace MiveNia.Mobile.UI.And.Activities.Opportunities
{
    [Module(Title = "AddContactToOpportunity")]
	[Activity(Label = "Add Existing Contact",
		ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenLayout |
		                       ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
	class OpportunityContactEntryWizard : Wizard
	{
		/// <summary>
		/// Serves both as the intent extra name and as the Keys entry for the opportunity.
		/// </summary>
		public const string SELECTED_OPPORTUNITY_TAG = "SELECTED_OPPORTUNITY_TAG";
		public const string SELECTED_CONTACT_TAG = "SELECTED_CONTACT_TAG";

		protected bool SelectedOpportunityExists
		{
			get { return Keys.ContainsKey(SELECTED_OPPORTUNITY_TAG); }
		}

		/// <summary>
		/// Returns null when no opportunity was stored, for example when the intent lacked the
		/// extra.
		/// </summary>
		protected Opportunity SelectedOpportunity
		{
			get
			{
				if (Keys.ContainsKey(SELECTED_OPPORTUNITY_TAG))
				{
					return (Opportunity)Keys[SELECTED_OPPORTUNITY_TAG];
				}

				return null;
			}
			set { UpdateRepo(SELECTED_OPPORTUNITY_TAG, value); }
		}

		protected bool SelectedContactExists
		{
			get { return Keys.ContainsKey(SELECTED_CONTACT_TAG); }
		}

		protected CRMContact SelectedContact
		{
			get
			{
				if (Keys.ContainsKey(SELECTED_CONTACT_TAG))
				{
					return (CRMContact)Keys[SELECTED_CONTACT_TAG];
				}

				return null;
			}
			set { UpdateRepo(SELECTED_CONTACT_TAG, value); }
		}

		/// <summary>
		/// The opportunity is placed in Keys before base.OnCreate runs, so it is already there when
		/// the base sets up the wizard.
		/// </summary>
		protected override void OnCreate(Android.OS.Bundle bundle)
		{
			if (Intent.HasExtra(SELECTED_OPPORTUNITY_TAG))
			{
				var bo = new Opportunity();
				bo.Deserialize(Intent.GetStringExtra(SELECTED_OPPORTUNITY_TAG));

				SelectedOpportunity = bo;
			}

			base.OnCreate(bundle);
		}

		protected override void LoadPages()
		{
			AddPage(SelectContactPage);
			GoToNextPage();
		}

		protected WizardEntryPage SelectContactPage
		{
			get
			{
				var frag = new CRMContactListFrag();

				// Each selection replaces the stored contact and advances the wizard.
				frag.OnSelected += (string xml) =>
					{
						var bo = new CRMContact();
						bo.Deserialize(xml);

						SelectedContact = bo;

						GoToNextPage();
					};

				// CanNext always returns false, so only picking a contact moves the wizard
				// forward.
				return new WizardEntryPage(frag, ResourceStrings.SelectCRMContact)
				{
					CanNext = () => false
				};
			}
		}

		/// <summary>
		/// Assumes both the opportunity and the contact were stored. Loading is cleared on both
		/// paths. Result.Ok reaches the opportunity card as code 37, which refreshes its contacts
		/// list.
		/// </summary>
		protected override void WizardEndAction()
		{
			base.WizardEndAction();

			Task.Run(() =>
					{
						var saveResult = PresenterLogic.Misc.OpportunityUtils.AddOpportunityContactLink(SelectedOpportunity.Vals.Opportunity_ID, SelectedContact.Vals.Contact_ID);

						if (saveResult.Succeeded)
					{
							RunOnUiThread(() =>
							              {
								Loading = false;

								SetResult(Result.Ok);
								Finish();
							});
					}
					else
					{
							RunOnUiThread(() =>
							              {
								Loading = false;

										MessageBuilder.ShowOperationResultError(this, saveResult, ResourceMessages.FailedToAddExistingContact);
							});
						}
					});
		}
	}
}
