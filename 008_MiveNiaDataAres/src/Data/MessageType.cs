namespace MiveNia.Data.Ares.Data
{
    /// <summary>
    /// Defines the type of a message for <see cref="MiveNia.Data.Ares.Data.DataLinkMessageHandler"/>
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// StatusUpdate is zero, so an unset MessageType reads as StatusUpdate.
        /// </summary>
        StatusUpdate,
        ProcessUpdate,
        Exception
    }
}
