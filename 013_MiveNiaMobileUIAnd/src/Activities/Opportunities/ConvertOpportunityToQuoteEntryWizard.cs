/*
 * Runs a wizard that turns an opportunity into a quote. The opportunity arrives as a serialized
 * intent extra. It is kept by tag in the base wizard's Keys store, as are the chosen company and
 * the new contact. LoadPages fetches conversion info in the background and adds the first page on
 * the UI thread. Later pages are added as the user picks a company or answers a prompt, so the
 * page list grows while the flow runs. When the wizard ends, WizardEndAction converts using the
 * saved opportunity, company, contact and copy flag, and returns the new quote's IDs.
 */
#region

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using MiveNia.Mobile.UI.And.App.BOHelpers;
using MiveNia.Core.Attributes;
using MiveNia.Core.Misc;
using Utils = MiveNia.Core.Misc.Utils;
using MiveNia.Mobile.PresenterLogic.Args;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.Bus.Misc;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic;
using MiveNia.Mobile.PresenterLogic.Misc;
using MiveNia.Mobile.PresenterLogic.AlleViaService;
using MiveNia.Mobile.SharedConstants;
using MiveNia.Mobile.UI.And.App.EntryWizard;
using MiveNia.Mobile.UI.And.App.EntryWizard.Pages;
using MiveNia.Mobile.UI.And.Fragments.CRM;
using MiveNia.Mobile.UI.And.Fragments.Opportunities;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.SharedConstants.Enums;
using Android.Content.PM;

#endregion

namespace MiveNia.Mobile.UI.And.Activities.Opportunities
{
    [Module(Title = "ConvertOpportunityToQuote")]
    [Activity(Label = "Convert Opportunity to Quote", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenLayout | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
    class ConvertOpportunityToQuoteEntryWizard : Wizard
    {
        /// <summary>
        /// Each tag keys one value in Keys. The getter returns null while the tag is absent, and
        /// the setter stores the value through UpdateRepo.
        /// </summary>
        public const string OPPORTUNITY_TAG = "OPPORTUNITY_TAG";
        protected bool SavedOpportunityExists { get { return Keys.ContainsKey(OPPORTUNITY_TAG); } }
        protected Opportunity SavedOpportunity
        {
            get { return Keys.ContainsKey(OPPORTUNITY_TAG) ? (Opportunity)Keys[OPPORTUNITY_TAG] : null; }
            set { UpdateRepo(OPPORTUNITY_TAG, value); }
        }

        public const string COMPANY_TAG = "COMPANY_TAG";
        protected bool SavedCompanyExists { get { return Keys.ContainsKey(COMPANY_TAG); } }
        protected ICompany SavedCompany
        {
            get { return Keys.ContainsKey(COMPANY_TAG) ? (ICompany)Keys[COMPANY_TAG] : null; }
            set { UpdateRepo(COMPANY_TAG, value); }
        }

        /// <summary>
        /// Holds the contact built by CreateContactPage and is passed to the conversion as it
        /// stands. It reads null if that page was never built.
        /// </summary>
        public const string CUSTOMER_ADDR_TAG = "CUSTOMER_ADDR_TAG";
        protected bool SavedCustomerAddrExists { get { return Keys.ContainsKey(CUSTOMER_ADDR_TAG); } }
        protected CustomerAddr SavedCustomerAddr
        {
            get { return Keys.ContainsKey(CUSTOMER_ADDR_TAG) ? (CustomerAddr)Keys[CUSTOMER_ADDR_TAG] : null; }
            set { UpdateRepo(CUSTOMER_ADDR_TAG, value); }
        }

        #region Wizard initialization logic

        /// <summary>
        /// The opportunity is deserialized from its string extra and saved before base.OnCreate
        /// runs, so it is already in Keys during the base creation steps.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            if (Intent.HasExtra(OPPORTUNITY_TAG))
            {
                var opp = new Opportunity();
                opp.Deserialize(Intent.GetStringExtra(OPPORTUNITY_TAG));
                SavedOpportunity = opp;
            }
            
            base.OnCreate(bundle);
        }

        /// <summary>
        /// Set in LoadPages from the Transfer_Opportunity_Contacts permission, or by the user on
        /// AskToCopyOpportunityContactsPage. It is passed to the conversion, and while true it
        /// keeps the contact entry page from being shown.
        /// </summary>
        protected bool CopyOpportunityContacts
        {
            get;
            set;
        }

        /// <summary>
        /// True only when the permission resolves to Prompt and the opportunity has contacts.
        /// LoadPages sets it before any company page can read it.
        /// </summary>
        protected bool ShouldShowCopyContactsPage
        {
            get;
            set;
        }

        /// <summary>
        /// The contact entry page is shown only when a company is chosen, it has no contacts,
        /// opportunity contacts are not being copied, it is not a historical prospect
        /// company, and the user may create contacts (permission defaults to true).
        /// </summary>
        protected bool ShouldShowContactEntryPage
        {
            get
            {
                return SavedCompanyExists 
                    && !SavedCompany.HasContacts 
                    && !CopyOpportunityContacts
                    && ((SavedCompany.CompanyType != Company_Types.Prospect) || !SavedCompany.IsHistorical) 
                    && PermissionsController.GetSecurityPermission<bool>("Can_Create_Contacts", true);
            }
        }

        /// <summary>
        /// Lists only the companies linked to this opportunity, filtered by its ID. CanNext is
        /// always false, so the page advances only through OnSelected. That handler saves the
        /// picked link as the company, appends the copy prompt or else the contact page, and then
        /// moves on.
        /// </summary>
        protected WizardEntryPage SelectOpportunityLinkPage
        {
            get
            {
                var searchListFrag = new OpportunityLinkSearchListFrag();

                searchListFrag.AddFilter(OpportunityLinkSearch.Cols.Opportunity_ID, "=", SavedOpportunity.Vals.Opportunity_ID);
                searchListFrag.OnSelected += xml =>
                    {
                        SavedCompany = new OpportunityLinkSearch();
                        SavedCompany.Deserialize(xml);

                        // The copy prompt takes precedence. When it is shown, its Do Not Copy
                        // choice decides whether the contact page is added.
                        if (ShouldShowCopyContactsPage)
                        {
                            AddPage(AskToCopyOpportunityContactsPage);
                        }
                        else if (ShouldShowContactEntryPage)
                        {
                            AddPage(CreateContactPage);
                        }

                        GoToNextPage();
                    };

                return new WizardEntryPage(searchListFrag, ResourceStrings.SelectCustomerOrProspect) { CanNext = () => { return false; } };
            }
        }

        /// <summary>
        /// Same flow as SelectOpportunityLinkPage, but it searches all non-historical companies and
        /// is used when the opportunity has no company links.
        /// </summary>
        protected WizardEntryPage SelectCompanyPage
        {
            get
            {
                var searchListFrag = new CompanySearchListFrag();

                searchListFrag.AddFilter(CompanySearch.Cols.Historical, "=", false);
                searchListFrag.OnSelected += xml =>
                    {
                        SavedCompany = new CompanySearch();
                        SavedCompany.Deserialize(xml);

                        if (ShouldShowCopyContactsPage)
                        {
                            AddPage(AskToCopyOpportunityContactsPage);
                        }
                        else if (ShouldShowContactEntryPage)
                        {
                            AddPage(CreateContactPage);
                        }

                        GoToNextPage();
                    };

                return new WizardEntryPage(searchListFrag, ResourceStrings.SelectCustomerOrProspect) { CanNext = () => { return false; } };
            }
        }

        /// <summary>
        /// Each button sets CopyOpportunityContacts before advancing. Copy needs no contact page
        /// because ShouldShowContactEntryPage is false once copying is on. Do Not Copy re-checks
        /// that rule and may add the contact page first.
        /// </summary>
        protected WizardEntryPage AskToCopyOpportunityContactsPage
        {
            get
            {
                var text = ResourceMessages.CopyOpportunityContactsToCustomer;
                var dict = new Dictionary<string, Action>();

                dict.Add(ResourceControls.Copy, () =>
                {
                    CopyOpportunityContacts = true;
                    GoToNextPage();
                });

                dict.Add(ResourceControls.DoNotCopy, () =>
                {
                    CopyOpportunityContacts = false;

                    if (ShouldShowContactEntryPage)
                    {
                        AddPage(CreateContactPage);
                    }

                    GoToNextPage();
                });

                var page = new WizardPromptPage();
                page.SetInfo(text, dict);

                return new WizardEntryPage(page, ResourceStrings.CopyOpportunityContacts);
            }
        }

        /// <summary>
        /// Each read of this property creates and saves a new CustomerAddr, replacing whatever
        /// contact was saved before.
        /// </summary>
        protected WizardEntryPage CreateContactPage
        {
            get
            {
                SavedCustomerAddr = new CustomerAddr();
                if (SavedCompany.CompanyType == Company_Types.Customer)
                {
                    SavedCustomerAddr.Vals.Customer_Num = SavedCompany.CompanyNumber;
                }
                else
                {
                    SavedCustomerAddr.IsNewCustomer = true;
                }

                var listPage = new GPContactWizardEditListPage();

                SavedCustomerAddr = new CustomerAddr();
                // Only a prospect makes the contact one for a new customer.
                SavedCustomerAddr.IsNewCustomer = (SavedCompany.CompanyType == Company_Types.Prospect);

                // The edit page is initialised from the saved CustomerAddr. Its CanNext gates the
                // Accept button, and Accept advances the wizard.
                listPage.InitFromValues("NewContact", SavedCustomerAddr);
                listPage.GetSelection = GetSelection;

                return new WizardEntryPage(listPage, ResourceControls.CreateContact)
                    {
                        CanNext = listPage.CanNext,
                        ProcessNextButtonPress = GoToNextPage,
                        NeedsNextButton = NextButtonMode.ShowAccept
                    };
            }
        }

        /// <summary>
        /// Confirmation page that shows the opportunity number. Convert calls GoToNextPage and
        /// Cancel calls GoToPreviousPage.
        /// </summary>
        protected WizardEntryPage AskIfConversionIsOkPage
        {
            get
            {
                var text = string.Format(ResourceMessages.AreYouSureYouWantToConvert0ToQuoteFormatted, SavedOpportunity.Vals.Opportunity_Number);
                var dict = new Dictionary<string, Action>
                {
                    { ResourceControls.Convert, GoToNextPage },
                    { ResourceControls.Cancel, GoToPreviousPage },
                };

                var page = new WizardPromptPage();
                page.SetInfo(text, dict);

                return new WizardEntryPage(page, ResourceStrings.ConvertOpportunityToQuote);
            }
        }

        /// <summary>
        /// Builds the page sequence behind the spinner. The conversion info is fetched off the UI
        /// thread, and pages are added back on the UI thread.
        /// </summary>
        protected override void LoadPages()
        {
            // Shows the spinner while the service call runs on a worker thread.
            Loading = true;
            Task.Run(() => 
            {
                    ConvertOpportunityToQuoteInfo info = null;
                    try
                    {
                        // If the request throws, the error is shown on the UI thread and the
                        // method returns without adding any page.
                        Utils.WrapCall(() => info = ((AlleViaService)MobileService.SVC).GetConvertOpportunityToQuoteInfo(SavedOpportunity.Vals.Opportunity_ID, true));
                    }
                    catch (Exception ex)
                    {
                        RunOnUiThread(() =>
                            {
                                Loading = false;
                                MessageBuilder.ShowOperationResultError(this, OperationResult.GetResultForException(ex), null); 
                            });
                        return;
                    }

                    TrueFalsePrompt copyContacts;
                    // An empty or unrecognised permission value falls back to Prompt. For example,
                    // True with opportunity contacts copies them without asking, Prompt adds the
                    // question page, and False does neither.
                    if (!Enum.TryParse(PermissionsController.GetSecurityPermission<string>("Transfer_Opportunity_Contacts", string.Empty), out copyContacts))
                    {
                        copyContacts = TrueFalsePrompt.Prompt;
                    }

                    // Both flags also need the opportunity to have contacts. Without contacts
                    // there is no copying and no prompt, whatever the permission says.
                    CopyOpportunityContacts = copyContacts == TrueFalsePrompt.True && info.HasOpportunityContacts;
                    ShouldShowCopyContactsPage = copyContacts == TrueFalsePrompt.Prompt && info.HasOpportunityContacts;

                    RunOnUiThread(() =>
                    {
                        // One company link with non-blank XML skips selection: the company is
                        // preset, and the first page is the copy prompt, else the contact page,
                        // else the confirmation. Several links lead to the linked-company search,
                        // and none to the general company search.
                        if (info.HasExactlyOneCompanyLink && !string.IsNullOrWhiteSpace(info.CompanyLinkXml))
                        {
                            SavedCompany = new OpportunityLinkSearch();
                            SavedCompany.Deserialize(info.CompanyLinkXml);

                            if (ShouldShowCopyContactsPage)
                            {
                                AddPage(AskToCopyOpportunityContactsPage);
                            }
                            else if (ShouldShowContactEntryPage)
                            {
                                AddPage(CreateContactPage);
                            }
                            else
                            {
                                AddPage(AskIfConversionIsOkPage);
                            }
                        }
                        else if (info.HasCompanyLinks)
                        {
                            AddPage(SelectOpportunityLinkPage);
                        }
                        else
                        {
                            AddPage(SelectCompanyPage);
                        }

                        // Moves from the loading state onto the page just added.
                        GoToNextPage();
                    });
            });             
        }

        /// <summary>
        /// Converts off the UI thread; the new quote's IDs go back to the opportunity card, which
        /// opens it. On failure the error is shown and the wizard stays open.
        /// </summary>
        protected override void WizardEndAction()
        {
            // After the base end step, the conversion runs on a worker thread. On success, the IDs
            // of the returned quote business object are handed back through FinishWithIds.
            base.WizardEndAction();
            Task.Run(() =>
            {
                // SavedCustomerAddr is null unless the contact page was built.
                // CopyOpportunityContacts holds either the permission's value or the user's
                // answer.
                var result = OpportunityUtils.ConvertToQuote(SavedOpportunity.Vals.Opportunity_ID, SavedCompany, SavedCustomerAddr, CopyOpportunityContacts);
                RunOnUiThread(() =>
                {
                    Loading = false;
                    if (!result.Succeeded)
                    {
                        MessageBuilder.ShowOperationResultError(this, result);
                        return;
                    }
                    FinishWithIds(new SalesDocumentHelper { BO = result.Result }.GetIds());
                });
            });
        }

        #endregion
    }
}
