/*
 * Abstract factory kept in a static Instance that supplies default and demo connections and an
 * endpoint suffix.
 */
namespace MiveNia.Core.Login
{
    public abstract class ConnectionFactory
    {
        public abstract BaseConnection GetDefaultConnection();
        public abstract BaseConnection GetDemoConnection();
        public abstract string GetDefaultEndpointSuffix();

        public static ConnectionFactory Instance { get; set; }
    }
}
