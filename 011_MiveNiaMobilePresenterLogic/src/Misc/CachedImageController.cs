/*
 * Caches decoded bitmaps in a concurrent dictionary keyed by item number. LoadImage gets the bytes
 * from the offline store or from the service, decodes them and stores an ItemImage. GetImage and
 * ImageExists only read the cache, so callers must run LoadImage first. Subclasses override the
 * two virtual fetch methods to use other image sources while keeping this caching logic.
 */
using System;
using System.Collections.Concurrent;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public class CachedImageController
    {
        /// <summary>
        /// This is a public field, and each singleton instance has its own dictionary.
        /// ClearImageCache empties it.
        /// </summary>
        public ConcurrentDictionary<string, ItemImage> CachedImages = new ConcurrentDictionary<string, ItemImage>();

        public static CachedImageController Instance { get; } = new CachedImageController();

        private const int MAX_IMG_SQUARE = 0;
        
        protected virtual byte[] GetOfflineItemImage(string itemNum)
        {
            return OfflineMappedUtils.GetOfflineItemImage(itemNum);
        }
        
        protected virtual byte[] GetItemImage(string itemNum, int maxSquare)
        {
            return MobileService.SVC.GetItemImage(itemNum, maxSquare, true);
        }

        public bool ImageExists(string itemNum)
        {
            ItemImage itemImage;
            // An item that has never been loaded counts as having no image.
            if (!CachedImages.TryGetValue(itemNum, out itemImage))
            {
                itemImage = null;
            }

            if (itemImage == null)
                return false;

            return itemImage.ImageExists;
        }

        public void LoadImage(System.Collections.Generic.List<string> itemNumList)
        {
            itemNumList.ForEach((itemNum) =>
            {
                LoadImage(itemNum);
            });
        }

        public byte[] LoadImage(string itemNum)
        {
            byte[] bytes = null;
            // The offline branch has no try/catch, so an exception from the offline fetch or from
            // decoding goes back to the caller.
            if (App.IsOffline)
            {
                bytes = GetOfflineItemImage(itemNum);
                SetImage(itemNum, DecodeImage(bytes));
                return bytes;
            }

            try
            {
                // The service fetch is passed MAX_IMG_SQUARE as its size argument.
                MiveNia.Core.Misc.Utils.WrapCall(() =>
                {
                    bytes = this.GetItemImage(itemNum, MAX_IMG_SQUARE);
                });

                SetImage(itemNum, DecodeImage(bytes));
            }
            catch (Exception)
            {
                // After any online failure, an empty holder replaces any earlier entry.
                // ImageExists then returns false and GetImage returns null until the next
                // successful load.
                this.CachedImages.AddOrUpdate(itemNum, new ItemImage(null), (key, oldValue) => new ItemImage(null));
            }

            return bytes;
        }

        private Android.Graphics.Bitmap DecodeImage(byte[] bytes)
        {
            // Null or zero-length data produces no bitmap, and the entry is recorded as having no
            // image.
            if (bytes == null || bytes.Length == 0)
                return null;

            return Android.Graphics.BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);
        }

        public Android.Graphics.Bitmap GetImage(string itemNum)
        {
            ItemImage itemImage;
            if (!this.CachedImages.TryGetValue(itemNum, out itemImage))
            {
                itemImage = null;
            }
		
			return itemImage?.StoredImage;
		}

		public void SetImage(string itemNum, Android.Graphics.Bitmap img)
		{
			ItemImage imgHolder = new ItemImage(img);
		
			// An existing entry for the key is replaced, so the last load for an item wins.
			this.CachedImages.AddOrUpdate(itemNum, imgHolder, (key, oldValue) => imgHolder);
        }

        public void ClearImageCache()
        {
            this.CachedImages.Clear();
        }
    }
}
