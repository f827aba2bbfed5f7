// Stand-in for Zebra's IZebraPrinterConnection: an open line to a printer that takes bytes.
namespace Zebra.Android.Comm
{
    public interface IZebraPrinterConnection
    {
        bool IsConnected { get; }

        void Open();

        void Close();

        void Write(byte[] data);
    }
}
