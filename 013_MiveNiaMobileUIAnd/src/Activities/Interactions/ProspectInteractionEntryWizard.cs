/*
 * Interaction entry wizard tied to a prospect. OnCreate copies the prospect id from the intent
 * into the shared Keys store before the base setup runs. The contact page lists only that
 * prospect's contacts, and the chosen contact's name is read from a ProspectContact XML. The
 * interaction is then created against the stored prospect id.
 */
using Android.App;
using Android.Content.PM;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.SaveHelpers;
using MiveNia.Mobile.UI.And.App;
using MiveNia.Mobile.UI.And.Fragments;
using MiveNia.Mobile.UI.And.Fragments.CRMContacts;
using Attributes = MiveNia.Core.Attributes;

namespace MiveNia.Mobile.UI.And.Activities.Interactions
{
    [Attributes.Module(Title = "CreateProspectInteraction")]
    [Activity(Label = "Prospect Interaction Entry", ConfigurationChanges = ConfigChanges.Orientation|ConfigChanges.ScreenSize|ConfigChanges.ScreenLayout|ConfigChanges.SmallestScreenSize)]
	class ProspectInteractionEntryWizard : BaseInteractionEntryWizard
	{
		public const string PROSPECT_ID_TAG = "ProspectID";

		protected bool ProspectIdExists { get { return Keys.ContainsKey(PROSPECT_ID_TAG); } }
		/// <summary>
		/// Returns 0 when no prospect id is stored, and the setter writes through UpdateRepo.
		/// </summary>
		protected int ProspectId
		{
			get
			{
				if (Keys.ContainsKey(PROSPECT_ID_TAG))
				{
					return (int)Keys[PROSPECT_ID_TAG];
				}
				else
				{
					return 0;
				}
			}
			set
			{
				UpdateRepo(PROSPECT_ID_TAG, value);
			}
		}

		protected override void OnCreate(Android.OS.Bundle bundle)
		{
			// Stored before base.OnCreate so the base setup can already read it. Without the
			// extra, ProspectId stays 0.
			if (Intent.HasExtra(PROSPECT_ID_TAG))
				ProspectId = Intent.GetIntExtra(PROSPECT_ID_TAG, 0);

			base.OnCreate(bundle);
		}

		protected override BOListFrag SetupSelectContactPage()
		{
			var frag = new CRMContactListFrag()
			{
				CurrentMode = CRMContactListFrag.DisplayMode.FromProspect,
			};
			frag.AddProspectFilter(ProspectId);
			frag.ListContainer.LoadMode = Data.Ares.ListContainers.LoadableMode.Overwrite;
			return frag;
		}

		protected override string RetrieveContactPersonFromXmlContact(string xmlContact)
		{
			// The selected contact arrives as XML and is parsed as a ProspectContact to get the
			// display name.
			var cp = new ProspectContact();
			cp.Deserialize(xmlContact);

			return cp.FormattedFirstAndLastName;
		}

		protected override SaveResult CreateInteraction(InteractionSaveHelper helper)
		{
			return helper.CreateProspectInteraction(ProspectId);
		}
	}
}
