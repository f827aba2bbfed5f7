/*
 * Creates an interaction tied to the opportunity whose id comes in the OPPORTUNITY_ID_TAG Intent
 * extra. The contact page lists contacts filtered by that opportunity. A picked row is read back
 * as an OpportunityContact, whose formatted name becomes the contact person, and the save call
 * uses the opportunity id.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;

using MiveNia.Core.Attributes;
using MiveNia.Data.Ares.ListContainers;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;
using MiveNia.Mobile.UI.And.Fragments;
using MiveNia.Mobile.UI.And.Fragments.CRMContacts;
using MiveNia.Mobile.UI.And.Misc;

namespace MiveNia.Mobile.UI.And.Activities.Interactions
{
	[Module(Title = "CreateOpportunityInteraction")]
    [Activity(Label = "Opportunity Interaction Entry", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden)]
	class OpportunityInteractionEntryWizard : BaseInteractionEntryWizard
	{
		#region Constants

		public const string OPPORTUNITY_ID_TAG = "OpportunityID";

		#endregion

		#region Wizard Items

		protected bool OpportunityIdExists { get { return Keys.ContainsKey(OPPORTUNITY_ID_TAG); } }
		/// <summary>
		/// Returns 0 when no id was stored, the same value GetIntExtra falls back to.
		/// </summary>
		protected int OpportunityId
		{
			get
			{
				if (Keys.ContainsKey(OPPORTUNITY_ID_TAG))
					return (int)Keys[OPPORTUNITY_ID_TAG];
				return 0;
			}
			set { UpdateRepo(OPPORTUNITY_ID_TAG, value); }
		}

		#endregion

		#region Inherited Members

		protected override void OnCreate(Bundle bundle)
		{
			// Stored before base.OnCreate, so the id is in Keys when the base setup runs.
			if (Intent.HasExtra (OPPORTUNITY_ID_TAG))
			{
				OpportunityId = Intent.GetIntExtra(OPPORTUNITY_ID_TAG, 0);
			}

			base.OnCreate(bundle);
		}

		protected override BOListFrag SetupSelectContactPage()
		{
			// The list runs in FromOpportunity mode with a filter built from OpportunityId, and
			// its container is set to the Reload load mode.
			var list = new CRMContactListFrag () { 
				CurrentMode = CRMContactListFrag.DisplayMode.FromOpportunity
			};
			list.AddOpportunityFilter (OpportunityId);
			list.ListContainer.LoadMode = LoadableMode.Reload;
			return list;
		}

		protected override string RetrieveContactPersonFromXmlContact(string xmlContact)
		{
			var contact = new OpportunityContact ();
			contact.Deserialize (xmlContact);
			// The contact person comes from the formatted first and last name rather than from a
			// single stored field.
			return contact.FormattedFirstAndLastName;
		}

		protected override SaveResult CreateInteraction(InteractionSaveHelper helper)
		{
			return helper.CreateOpportunityInteraction(OpportunityId);	
		}

		#endregion
	}
}
