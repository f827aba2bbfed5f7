/*
 * Lets a fragment report and switch between editing and read-only.
 */
namespace MiveNia.Mobile.UI.And.Fragments {
    public interface IEditable {
        bool IsEditing { get; set; }
        bool IsReadOnly { get; set; }
    }
}
