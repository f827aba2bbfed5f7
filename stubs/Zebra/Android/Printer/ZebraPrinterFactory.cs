// Stand-in for Zebra's ZebraPrinterFactory: gives the printer behind a connection.
using Zebra.Android.Comm;

namespace Zebra.Android.Printer
{
    public static class ZebraPrinterFactory
    {
        public static IZebraPrinter GetInstance(IZebraPrinterConnection connection)
        {
            // Asks the printer nothing, unlike Zebra's factory, which queries it for its language.
            return new ConnectedPrinter(connection);
        }

        private class ConnectedPrinter : IZebraPrinter
        {
            public ConnectedPrinter(IZebraPrinterConnection connection)
            {
                FileUtil = new FileUtil(connection);
                GraphicsUtil = new GraphicsUtil(connection);
            }

            public FileUtil FileUtil { get; }

            public GraphicsUtil GraphicsUtil { get; }
        }
    }
}
