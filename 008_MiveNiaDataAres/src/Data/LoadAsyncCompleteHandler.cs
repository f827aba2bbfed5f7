namespace MiveNia.Data.Ares.Data
{
    /// <summary>
    /// Handler that is used to signal when data loads are complete.
    /// </summary>
    public delegate void LoadAsyncCompleteHandler();
}
