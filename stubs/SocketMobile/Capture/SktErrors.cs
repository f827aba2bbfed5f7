// Stand-in for SocketMobile Capture's SktErrors: result codes, negative ones are errors.
namespace SocketMobile.Capture
{
    public static class SktErrors
    {
        public const long ESKT_NOERROR = 0;

        public static bool SKTSUCCESS(long result)
        {
            return result >= ESKT_NOERROR;
        }
    }
}
