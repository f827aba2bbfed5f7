/*
 * Links a prospect to an opportunity through a wizard. Selections passed as serialized intent
 * extras are stored in Keys before the base OnCreate runs. For each missing selection a list page
 * is shown, and picking an entry deserializes it, stores it and advances the wizard. At the end
 * the link is saved on a background task: failure turns loading off and shows an error, while
 * success returns OK and closes the activity.
 */
using System.Threading.Tasks;

using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Content;

using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.UI.And.Fragments.Opportunities;
using MiveNia.Mobile.UI.And.Fragments.Prospects;

using MiveNia.Mobile.UI.And.App.EntryWizard;
using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;

using MessageBuilder = MiveNia.Core.Misc.MessageBuilder;

using ResourceMessages = MiveNia.Mobile.Localization.Device.PCL.ResourceMessages;
using ResourceStrings = MiveNia.Mobile.Localization.Device.PCL.ResourceStrings;

namespace MiveNia.Mobile.UI.And.Activities.Opportunities
{
    [Module(Title = "AddOpportunityProspectLink")]
    [Activity(Label = "Opportunity Prospect Link Entry", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize)]
    class OpportunityProspectEntryWizard : Wizard
    {
        public const string SELECTED_PROSPECT_TAG = "SelectedProspect";
        public const string SELECTED_OPPORTUNITY_TAG = "SelectedOpportunity";

        /// <summary>
        /// These checks test whether the key is present in Keys, not whether a non-null value is
        /// stored there.
        /// </summary>
        protected bool SelectedProspectExists      => Keys.ContainsKey(SELECTED_PROSPECT_TAG);
        protected bool SelectedOpportunityExists   => Keys.ContainsKey(SELECTED_OPPORTUNITY_TAG);

        protected Prospect SelectedProspect
        {
            // Returns null when no prospect has been selected yet.
            get { return Keys.ContainsKey(SELECTED_PROSPECT_TAG) ? (Prospect)Keys[SELECTED_PROSPECT_TAG] : null; }
            set { UpdateRepo(SELECTED_PROSPECT_TAG, value); }
        }

        protected Opportunity SelectedOpportunity
        {
            get { return Keys.ContainsKey(SELECTED_OPPORTUNITY_TAG) ? (Opportunity)Keys[SELECTED_OPPORTUNITY_TAG] : null; }
            set { UpdateRepo(SELECTED_OPPORTUNITY_TAG, value); }
        }
        
        /// <summary>
        /// The extras are stored before base.OnCreate so that anything it triggers already sees the
        /// preselected values.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            // add the keys passed to the intent by whatever started this activity to the repo
            if (Intent.HasExtra(SELECTED_PROSPECT_TAG))
            {
                // parse the xml to prospect
                var prospectXml = Intent.GetStringExtra(SELECTED_PROSPECT_TAG);
                var prospect = new Prospect();
                prospect.Deserialize(prospectXml);
                SelectedProspect = prospect;
            }

            if (Intent.HasExtra(SELECTED_OPPORTUNITY_TAG))
            {
                // parse the xml to opportunity
                var opportunityXml = Intent.GetStringExtra(SELECTED_OPPORTUNITY_TAG);
                var opportunity = new Opportunity();
                opportunity.Deserialize(opportunityXml);
                SelectedOpportunity = opportunity;
            }

            base.OnCreate(bundle);
        }

        /// <summary>
        /// A selection page is added for each selection that is missing: with both set none is,
        /// and GoToNextPage then runs straight to the end.
        /// </summary>
        protected override void LoadPages()
        {
            if (!SelectedProspectExists)
                AddPage(SelectProspectPage);
            if (!SelectedOpportunityExists)
                AddPage(SelectOpportunityPage);

            GoToNextPage();
        }

        /// <summary>
        /// A new fragment and page are built on each read. CanNext always returns false, so the
        /// user can move on only by picking a prospect, and the selection handler advances the
        /// wizard itself.
        /// </summary>
        protected WizardEntryPage SelectProspectPage
        {
            get
            {
                var prospectsFragment = new ProspectListFrag();
                prospectsFragment.OnSelected += xml =>
                {
                    var prospect = new Prospect();
                    prospect.Deserialize(xml);
                    SelectedProspect = prospect;
                    GoToNextPage();
                };

                return new WizardEntryPage(prospectsFragment, ResourceStrings.SelectProspect)
                {
                    CanNext = () => false
                };
            }
        }

        /// <summary>
        /// Follows the same pattern as the prospect page: picking an opportunity is the only way
        /// forward.
        /// </summary>
        protected WizardEntryPage SelectOpportunityPage
        {
            get
            {
                var opportunityListFrag = new OpportunityListFrag();
                opportunityListFrag.OnSelected += xml =>
                {
                    var opportunity = new Opportunity();
                    opportunity.Deserialize(xml);
                    SelectedOpportunity = opportunity;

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
            // The save runs off the UI thread, and each outcome returns to the UI thread for its
            // view changes. Both selections are read here, so both must be set by this point.
            Task.Run(() =>
            {
                var saveResult = MiveNia.Mobile.PresenterLogic.Misc.OpportunityUtils.AddOpportunityProspectLink(SelectedOpportunity.Vals.Opportunity_ID, SelectedProspect.Vals.Prospect_ID);
                // On failure the activity stays open with loading turned off and the error shown.
                if (!saveResult.Succeeded)
                {
                    RunOnUiThread(() =>
                    {
                        Loading = false;
                        MessageBuilder.ShowOperationResultError(this, saveResult, ResourceMessages.FailedToSaveOpportunityProspectLink);
                    });
                }
                else
                {
                    // The card that started the wizard refreshes its links on an OK result.
                    RunOnUiThread(() =>
                    {
                        SetResult(Result.Ok);
                        Finish();
                    });
                }
            });
        }
    }
}
