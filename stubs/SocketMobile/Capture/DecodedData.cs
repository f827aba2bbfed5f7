// Stand-in for SocketMobile Capture's decoded data: what a scanner read.
namespace SocketMobile.Capture
{
    public class DecodedData
    {
        public DecodedData(string text)
        {
            DataToUTF8String = text;
        }

        public string DataToUTF8String { get; }
    }
}
