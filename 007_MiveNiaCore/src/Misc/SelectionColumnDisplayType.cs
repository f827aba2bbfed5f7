/*
 * Chooses whether a selection column shows value, description or both.
 */
namespace MiveNia.Core.Misc
{
    public enum SelectionColumnDisplayType
    {
        Value,
        Description,
        ValueAndDescription,
    }
}
