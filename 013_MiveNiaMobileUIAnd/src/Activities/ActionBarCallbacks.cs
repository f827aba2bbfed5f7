namespace MiveNia.Mobile.UI.And.Activities
{
    /// <summary>
    /// The action bar buttons a screen can register; each one's value gives its menu item id.
    /// </summary>
    public enum ActionBarCallbacks
    {
        Menu = 1,
        Save,
        Next,
        Skip,
        Accept,
        AddItems,
    }
}
