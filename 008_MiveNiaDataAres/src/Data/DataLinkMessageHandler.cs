using System;

namespace MiveNia.Data.Ares.Data
{
    /// <summary>
    /// Defines the handler that is used when data fetches spew out messages.
    /// </summary>
    /// <param name="mt"></param>
    /// <param name="mesg"></param>
    /// <param name="ex"></param>
    public delegate void DataLinkMessageHandler(MessageType mt, string mesg, Exception ex);
}
