/*
 * Creates an interaction for one CRM contact given by the caller, so no contact page is shown. The
 * contact arrives as a serialized string in the CONTACT_TAG Intent extra, is deserialized in
 * OnCreate and kept in Keys. At save, its name is put on the interaction and its id is passed to
 * the CRM contact save call.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;

using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;
using MiveNia.Mobile.UI.And.Fragments;

namespace MiveNia.Mobile.UI.And.Activities.Interactions
{
	[Module(Title = "CreateCRMContactInteraction")]
    [Activity(Label = "CRM Contact Interaction Entry", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden)]
	class CRMContactInteractionEntryWizard : BaseInteractionEntryWizard
	{
		#region Constants

		public const string CONTACT_TAG = "CONTACT_TAG";

		#endregion

		#region Wizard Items

		protected bool FocusedContactExists { get { return Keys.ContainsKey(CONTACT_TAG); } }
		protected CRMContact FocusedContact
		{
			get
			{
				if (Keys.ContainsKey(CONTACT_TAG))
					return (CRMContact)Keys[CONTACT_TAG];
				return null;
			}
			set { UpdateRepo(CONTACT_TAG, value); }
		}

		#endregion

		#region Inherited Members

		protected override void OnCreate(Bundle bundle)
		{
			// Stored before base.OnCreate, so the contact is in Keys before the base setup runs.
			if (Intent.HasExtra (CONTACT_TAG))
			{
				var contact = new CRMContact ();
				contact.Deserialize (Intent.GetStringExtra (CONTACT_TAG));
				FocusedContact = contact;
			}

			base.OnCreate(bundle);
		}

		/// <summary>
		/// With this false, LoadPages never adds the contact page, so the two members below are not
		/// reached through it.
		/// </summary>
		protected override bool ShouldSelectContact
		{
			get { return false; }
		}
		protected override BOListFrag SetupSelectContactPage()
		{
			return null;
		}
		protected override string RetrieveContactPersonFromXmlContact(string xmlContact)
		{
			return null;
		}

		protected override MiveNia.Mobile.PresenterLogic.Misc.SaveResult CreateInteraction(MiveNia.Mobile.PresenterLogic.SaveHelpers.InteractionSaveHelper helper)
		{
			// The name is set here because DidSelectContact stays false, so the base end action
			// does not set it.
			SavedInteraction.Vals.Contact_Person = FocusedContact.FormattedFirstAndLastName;
			return helper.CreateCRMContactInteraction(FocusedContact.Vals.Contact_ID);
		}

		#endregion
	}
}
