/*
 * Forward-button choices for a wizard page: hidden, Next, Accept or Skip.
 */
namespace MiveNia.Mobile.UI.And.App.EntryWizard.Pages
{
    enum NextButtonMode
    {
        DoNotShow,
        ShowNext,
        ShowAccept,
        ShowSkip,
    }
}
