/*
 * Contract for wizard pages that edit a business object and report whether Next is allowed.
 */
namespace MiveNia.Mobile.UI.And.App.EntryWizard.Pages
{
    using System;
    using MiveNia.Core.EditLists.EditDefs;
    using MiveNia.Data.Ares.Data;

    public interface IWizardEditListPage
    {
        Action<BaseSelectionDef.SelectionRequestedEventArgs> GetSelection { set; }

        void InitFromValues(string editListType, BusinessObj fbo);
        bool CanNext();
        void UpdateUI();
    }
}
