/*
 * Layout elements for ZPL label printing. Each renders itself through ToZPL as a field origin, one
 * drawing command and a field separator: a Code 128 bar code, a horizontal divider line or a
 * stored graphic.
 */
namespace MiveNia.Accessories.Printing
{
    public class BarCode: ZPLElement
    {
        private int height = 160;

        public BarCode (int x, int y, string data)
        {
            X = x;
            Y = y;
            Data = data;
        }
        public int X { get; set; }
        public int Y { get; set; }
        public string Data { get; set; }
        /// <summary>
        /// Y plus the fixed bar height plus 20 units of gap, giving where the next element can
        /// start; e.g. Y 50 gives 230.
        /// </summary>
        public int Bottom { get { return Y + height + 20; } }

        public string ToZPL()
        {
            return $"{ZplCommands.FIELD_ORIGIN}{X},{Y}\n{ZplCommands.CODE_128_BAR_CODE}N,{height},Y,N,N\n{ZplCommands.FIELD_DATA}{Data}{ZplCommands.FIELD_SEPARATOR}\n";
        }
    }

    public class Divider: ZPLElement
    {
        public Divider (int y, int width, bool isMinor = false)
        {
            Y = y;
            Width = width;
            IsMinor = isMinor;
        }
        public int Y { get; set; }
        public int Width { get; set; }
        public bool IsMinor { get; set; }

        public string ToZPL()
        {
            if (!IsMinor)
                return $"{ZplCommands.FIELD_ORIGIN}{0},{Y}{ZplCommands.GRAPHIC_BOX}{Width},{0},{2}{ZplCommands.FIELD_SEPARATOR}\n";
            else
                return $"{ZplCommands.FIELD_ORIGIN}{Width/4},{Y}{ZplCommands.GRAPHIC_BOX}{Width/2},{0},{2}{ZplCommands.FIELD_SEPARATOR}\n";
        }
    }

    public class Graphic: ZPLElement
    {
        public Graphic(int x, int y, string filename, int scaleX = 1, int scaleY = 1)
        {
            X = x;
            Y = y;
            ScaleX = scaleX;
            ScaleY = scaleY;
            FileName = filename;
        }

        public int X { get; set; }
        public int Y { get; set; }
        public int ScaleX { get; set; }
        public int ScaleY { get; set; }
        public string FileName { get; set; }

        public string ToZPL()
        {
            // Unlike the other elements, this string ends without a newline.
            return ($"^FO{X},{Y}^XG{FileName},{ScaleX},{ScaleY}^FS");
        }
    }
}
