using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.EditLists.EditHelpers;
using MiveNia.Mobile.UI.And.Fragments.EditLists;

namespace MiveNia.Mobile.UI.And.Fragments.Opportunities
{
    /// <summary>
    /// Edits one group of an opportunity's header fields (properties, description or pricing);
    /// the base class and the helper do the work.
    /// </summary>
    [Module(Title = "EditOpportunity")]
    public class OpportunityEditFrag : BOEditListFrag<OpportunityEditHelper, Opportunity>
    {
        public OpportunityEditFrag() { }
    }
}
