/*
 * Tab fragment contract: a write-only loading flag, an initial-load flag and a UI refresh.
 */
namespace MiveNia.Mobile.UI.And.Fragments {
    public interface ITab {
        bool Loading { set; }
        bool InitialLoad { get; set; }

        void RefreshUI();
    }
}
