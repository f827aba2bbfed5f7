using MiveNia.Core.Attributes;
using MiveNia.Mobile.Bus;
using MiveNia.Mobile.PresenterLogic.ListContainers;

namespace MiveNia.Mobile.UI.And.Fragments.Interactions
{
    /// <summary>
    /// Interactions of one sales document. The contact person is picked from the customer's
    /// contacts, as on the customer's own interaction list.
    /// </summary>
    [Module(Title = "SalesDocumentInteractions")]
    public class SalesDocInteractionListFrag : CustomerInteractionListFrag
    {
        [Android.Runtime.Preserve]
        public SalesDocInteractionListFrag() { }

        public void AddInteractionFilter(string docType, string docNum)
        {
            AddFilter(SalesDocumentInteraction.Cols.Sales_Doc_Type, "=", docType);
            AddFilter(SalesDocumentInteraction.Cols.Sales_Doc_Num, "=", docNum);
        }

        protected override void DefineListContainer()
        {
            _listContainer = new SalesDocumentInteractionDataPullerListContainer();
            _listContainer.Init(null, null, false, MiveNia.Data.Ares.ListContainers.LoadableMode.DisplayOnly, null);
        }
    }
}
