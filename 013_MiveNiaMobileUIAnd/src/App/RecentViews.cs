/*
 * Reopens a recently viewed card by starting its target activity type with its identifier values
 * in the "IDs" extra, and defines a recent-card capacity constant of 5.
 */
using Android.Content;
using MiveNia.Mobile.PresenterLogic.Favorites;

namespace MiveNia.Mobile.UI.And.App
{
    internal static class RecentViews
    {
        public const int RECENT_CARDS_CAPACITY = 5;

        public static void LaunchRecentCard(Context context, CardFavorite recent)
        {
            var intent = new Intent(context, recent.TargetType);
            intent.PutStringArrayListExtra("IDs", recent.IdentifierValues);
            context.StartActivity(intent);
        }
    }
}
