// Stand-in for Zebra's IZebraPrinter: a printer reached over a connection, with its file store.
namespace Zebra.Android.Printer
{
    public interface IZebraPrinter
    {
        FileUtil FileUtil { get; }

        GraphicsUtil GraphicsUtil { get; }
    }
}
