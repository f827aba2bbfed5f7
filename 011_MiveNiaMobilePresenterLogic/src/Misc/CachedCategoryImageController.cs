/*
 * Uses the base image cache for category images. Online fetches call the service's category-image
 * method. Offline fetches return an empty array, which the base decodes to no bitmap and caches as
 * a missing image.
 */
using System.Collections.Concurrent;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public class CachedCategoryImageController : CachedImageController
    {
        /// <summary>
        /// The new keyword hides the base Instance, so this singleton keeps its own dictionary
        /// apart from the item cache.
        /// </summary>
        public static new CachedCategoryImageController Instance { get; } = new CachedCategoryImageController();

        protected override byte[] GetItemImage(string itemNum, int maxSquare)
        {
            return MobileService.SVC.GetCategoryImage(itemNum, maxSquare, true);
        }

        protected override byte[] GetOfflineItemImage(string itemNum)
        {
            return new byte[0];
        }
    }
}
