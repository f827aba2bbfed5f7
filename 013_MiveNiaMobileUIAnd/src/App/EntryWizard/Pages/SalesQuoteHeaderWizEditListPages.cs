/*
 * Declares concrete wizard edit list pages, each pairing an edit helper with the business object
 * type it edits. None of them adds members of its own.
 */
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;

namespace MiveNia.Mobile.UI.And.App.EntryWizard.Pages {
    internal class GPContactWizardEditListPage : WizardEditListPage<GPContactEditHelper, Bus.CustomerAddr> {}
    internal class CustomerWizardEditListPage : WizardEditListPage<CustomerEditHelper, Bus.Customer> {}
    internal class SalesDocumentWizardEditListPage : WizardEditListPage<SalesDocumentEditHelper, Bus.SalesDocument> {}
    internal class ProspectWizardEditListPage : WizardEditListPage<ProspectEditHelper, Bus.Prospect> {}
    internal class CRMContactWizardEditListPage : WizardEditListPage<CRMContactEditHelper, Bus.CRMContact> {}
    internal class OpportunityWizardEditListPage : WizardEditListPage<OpportunityEditHelper, Bus.Opportunity> { }
}
