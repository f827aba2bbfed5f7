/*
 * Wraps a bitmap together with a flag that is true only when a non-null bitmap was given. Neither
 * value can be changed after construction.
 */
using Android.Graphics;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public class ItemImage
    {
        public Bitmap StoredImage { get; private set; }
        public bool ImageExists { get; private set; }

        public ItemImage(Bitmap img = null)
        {
            this.StoredImage = img;
            this.ImageExists = StoredImage != null;
        }
    }
}
