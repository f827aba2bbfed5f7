// Stand-in for Zebra's printer graphics utility: storing an image adds a file of that name to the
// printer's stored files, holding the size it was asked for.
using System.IO;
using Zebra.Android.Comm;

namespace Zebra.Android.Printer
{
    public class GraphicsUtil
    {
        private readonly FileUtil _files;

        public GraphicsUtil(IZebraPrinterConnection connection)
        {
            _files = new FileUtil(connection);
        }

        public void StoreImage(string deviceDriveAndFileName, global::Android.Graphics.Bitmap image, int width, int height)
        {
            File.WriteAllText(Path.Combine(_files.FilesFolder, deviceDriveAndFileName), width + "x" + height);
        }
    }
}
