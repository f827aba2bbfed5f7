namespace MiveNia.Mobile.PresenterLogic.Misc
{
    /// <summary>
    /// TabManagerTab.Tab_Type values that mean the same for every record type: the user-field tab
    /// is type 0, as UDFsTab is in each of SharedConstants.Tabs.
    /// </summary>
    public enum TabManagerTab_Type
    {
        UDFS = 0
    }
}
