namespace MiveNia.Mobile.UI.And.Fragments {
    /// <summary>
    /// Represents a type of fragment that has a title.
    /// </summary>
    public interface ITitledFrag {
        /// <summary>
        /// Text the host may show as this fragment's title.
        /// </summary>
        string Title { get; }
    }
}
