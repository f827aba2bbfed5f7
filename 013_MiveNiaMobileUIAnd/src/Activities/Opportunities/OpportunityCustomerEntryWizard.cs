/*
 * Links an existing customer to an existing opportunity through a wizard that asks only for what
 * the launching intent did not supply. OnCreate turns serialized extras into SelectedCustomer and
 * SelectedOpportunity, and LoadPages adds a list picker for each one still missing. Each picker
 * stores its pick and advances. WizardEndAction calls AddOpportunityCustomerLink on a background
 * task and finishes with an OK result only when the link succeeds.
 */
using System;
using Android.App;
using Android.Widget;
using Android.OS;
using MiveNia.Mobile.UI.And.App.EntryWizard;
using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;
using MiveNia.Mobile.UI.And.Fragments.Customers;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Core.Attributes;
using MiveNia.Mobile.UI.And.Fragments.Opportunities;
using MiveNia.Mobile.Bus;
using System.Threading.Tasks;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;
using MiveNia.Core.Misc;

namespace MiveNia.Mobile.UI.And.Activities.Opportunities
{
	[Module(Title = "AddOpportunityCustomerLink")]
	[Activity(Label = "Opportunity Customer Link Entry", ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenLayout | Android.Content.PM.ConfigChanges.SmallestScreenSize)]
	internal class OpportunityCustomerEntryWizard : Wizard
	{
		public const string SELECTED_CUSTOMER_TAG = "SelectedCustomer";
		public const string SELECTED_OPPORTUNITY_TAG = "SelectedOpportunity";

		/// <summary>
		/// Both selections are read from the wizard's Keys under their tag, with null when no entry
		/// exists, and are written through UpdateRepo.
		/// </summary>
		protected bool SelectedCustomerExists => Keys.ContainsKey(SELECTED_CUSTOMER_TAG);
		protected Customer SelectedCustomer
		{
			get => Keys.ContainsKey(SELECTED_CUSTOMER_TAG) ? (Customer)Keys[SELECTED_CUSTOMER_TAG] : null;
			set => UpdateRepo(SELECTED_CUSTOMER_TAG, value);
		}

		protected bool SelectedOpportunityExists => Keys.ContainsKey(SELECTED_OPPORTUNITY_TAG);
		protected Opportunity SelectedOpportunity
		{
			get => Keys.ContainsKey(SELECTED_OPPORTUNITY_TAG) ? (Opportunity)Keys[SELECTED_OPPORTUNITY_TAG] : null;
			set => UpdateRepo(SELECTED_OPPORTUNITY_TAG, value);
		}

		protected override void OnCreate(Bundle bundle)
		{
			// Extras are read before base.OnCreate so the selections exist before the wizard base
			// starts; an intent with neither extra leads to both pickers.
			if (Intent.HasExtra(SELECTED_CUSTOMER_TAG))
			{
				Customer customer = new Customer();
				customer.Deserialize(Intent.GetStringExtra(SELECTED_CUSTOMER_TAG));
				SelectedCustomer = customer;
			}

			if (Intent.HasExtra(SELECTED_OPPORTUNITY_TAG))
			{
				Opportunity opportunity = new Opportunity();
				opportunity.Deserialize(Intent.GetStringExtra(SELECTED_OPPORTUNITY_TAG));
				SelectedOpportunity = opportunity;
			}

			base.OnCreate(bundle);
		}

		/// <summary>
		/// A picker is added for each selection that was not passed, the customer's first. If both
		/// were passed, no page is added and GoToNextPage runs straight on.
		/// </summary>
		protected override void LoadPages()
		{
			if (!SelectedCustomerExists)
				AddPage(SelectCustomerPage);
			if (!SelectedOpportunityExists)
				AddPage(SelectOpportunityPage);

			GoToNextPage();
		}

		protected WizardEntryPage SelectCustomerPage
		{
			get
			{
				CustomerListFrag customerListFrag = new CustomerListFrag();
				// Only customers whose Inactive column equals false are listed.
				customerListFrag.AddFilter(Customer.Cols.Inactive, "=", false);
				// A new fragment and handler are built on every read of this property; the handler
				// deserializes the picked row, stores it and advances.
				customerListFrag.OnSelected += xml =>
				{
					Customer customer = new Customer();
					customer.Deserialize(xml);
					SelectedCustomer = customer;
					GoToNextPage();
				};
				// CanNext always returns false, so Next never enables and a selection is the only
				// way off this page; with both pickers added, picking a customer moves on to the
				// opportunity list.
				return new WizardEntryPage(customerListFrag, ResourceStrings.SelectCustomer) {
					CanNext = () => false
				};
			}
		}

		protected WizardEntryPage SelectOpportunityPage
		{
			get
			{
				OpportunityListFrag opportunityListFrag = new OpportunityListFrag();
				opportunityListFrag.OnSelected += xml =>
				{
					Opportunity opp = new Opportunity();
					opp.Deserialize(xml);
					SelectedOpportunity = opp;
					GoToNextPage();
				};
				return new WizardEntryPage(opportunityListFrag, ResourceStrings.SelectOpportunity)
				{
					CanNext = () => false
				};
			}
		}

		protected override void WizardEndAction()
		{
			base.WizardEndAction();

			// The save runs off the UI thread, and every UI change below is posted back with
			// RunOnUiThread.
			Task.Run(() =>
			{
				OperationResult saveResult = null;
				//save
				try
				{
					// Both IDs come from the stored selections; any exception from reading them or
					// from the call is caught below.
					bool createSuccess = PresenterLogic.Misc.OpportunityUtils.AddOpportunityCustomerLink(SelectedOpportunity.Vals.Opportunity_ID, SelectedCustomer.Vals.Customer_Num).Succeeded;

					if (createSuccess)
						saveResult = OperationResult.GetSuccessResult();
					else
						saveResult = OperationResult.GetFailureResult();

				}
				catch (Exception ex)
				{
					saveResult = OperationResult.GetResultForException(ex);
					// Besides becoming the failure result, the exception is sent to
					// IUserInterfaceModule listeners through MessageBroker.
					MessageBroker.Instance.SendMessageTo<IUserInterfaceModule>(new UserInterfaceExceptionMessage(ex));
				}
				RunOnUiThread(() => Loading = false);

				// A failed AddOpportunityCustomerLink and a thrown exception both end here;
				// only failures show a message.
				if (saveResult == null || !saveResult.Succeeded)
				{
					// On failure the activity is not finished, so the wizard stays on screen
					// behind the error.
					RunOnUiThread(() => MessageBuilder.ShowOperationResultError(this, saveResult, ResourceMessages.FailedToSaveOpportunityCustomerLink, null, null));
				}
				else
				{
					// The card that started the wizard refreshes its links on an OK result.
					RunOnUiThread(() =>
					{
						// SetResult comes before Finish so the caller receives the Ok code.
						SetResult(Result.Ok);
						Finish();
					});
				}
			});
		}
	}
}
