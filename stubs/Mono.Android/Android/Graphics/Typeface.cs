// Stand-in for Android.Graphics.Typeface: a font, known here only by the asset it comes from
// (nothing renders glyphs here).
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Typeface", DoNotGenerateAcw = true)]
    public class Typeface : Java.Lang.Object
    {
        private Typeface(string path) { AssetPath = path; }

        public static readonly Typeface Default = new Typeface(null);
        public static readonly Typeface DefaultBold = new Typeface(null);
        public static readonly Typeface SansSerif = new Typeface(null);
        public static readonly Typeface Serif = new Typeface(null);
        public static readonly Typeface Monospace = new Typeface(null);

        /// <summary>The asset the font was made from (stand-in only).</summary>
        public string AssetPath { get; }

        public static Typeface CreateFromAsset(AssetManager mgr, string path)
        {
            return new Typeface(path);
        }
    }
}
