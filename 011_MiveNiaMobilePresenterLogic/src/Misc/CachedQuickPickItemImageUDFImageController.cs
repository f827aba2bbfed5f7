/*
 * Uses the base image cache for quick-pick item UDF images. Online fetches go to the service's
 * quick-pick UDF image method, and offline fetches read from the offline store. The hiding
 * Instance gives this singleton its own dictionary.
 */
using System.Collections.Concurrent;
using MiveNia.Core.Framework;
using MiveNia.Core.Misc;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.Misc
{
    public class CachedQuickPickItemImageUDFImageController : CachedImageController
    {
        public static new CachedQuickPickItemImageUDFImageController Instance { get; } = new CachedQuickPickItemImageUDFImageController();

        protected override byte[] GetItemImage(string itemNum, int maxSquare)
        {
            return MobileService.SVC.GetQuickPickItemImageUDF(itemNum, maxSquare, true);
        }

        protected override byte[] GetOfflineItemImage(string itemNum)
        {
            return OfflineMappedUtils.GetOfflineQuickPickItemUDFImage(itemNum);
        }
    }
}
