namespace MiveNia.Data.Ares.Data
{
    /// <summary>
    /// Handler that is used internally between the data layer and the list containers.
    /// </summary>
    /// <param name="li"></param>
    public delegate void LoadAsyncInternalCompleteHandler(AsyncLoadInfo li);
}
