/*
 * Builds one SqlWhere from an edit-list helper, and SelectionDef joins several of these with And.
 */
using MiveNia.Core.EditLists;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.PresenterLogic.EditLists.EditDefs
{
    public interface IFilter
    {
        SqlWhere GenerateFilter(IEditListHelper helper);
    }
}
