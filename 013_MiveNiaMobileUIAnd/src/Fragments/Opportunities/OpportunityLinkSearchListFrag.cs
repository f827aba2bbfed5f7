using MiveNia.Core.Attributes;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.PresenterLogic.ListContainers;
using MiveNia.Mobile.UI.And.Fragments.CRM;

namespace MiveNia.Mobile.UI.And.Fragments.Opportunities
{
    /// <summary>
    /// The customers and prospects linked to an opportunity (the caller filters on it), shown as
    /// in the company search.
    /// </summary>
    [Module(Title = "OpportunityLinkSearch")]
    public class OpportunityLinkSearchListFrag : CompanySearchListFrag
    {
        [Android.Runtime.Preserve]
        public OpportunityLinkSearchListFrag() { }

        protected override void DefineListContainer()
        {
            _listContainer = new OpportunityLinkSearchDataPullerListContainer();
            _listContainer.Init(null, null, true, MiveNia.Data.Ares.ListContainers.LoadableMode.DisplayOnly, null);
            _listContainer.Attributes.Title = ResourceStrings.SelectCustomerOrProspect;
        }
    }
}
