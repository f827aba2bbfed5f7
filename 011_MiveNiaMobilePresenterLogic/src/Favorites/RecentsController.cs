/*
 * Tracks recently viewed cards in memory as CardFavorite entries, oldest first, capped at
 * RECENT_CARDS_CAPACITY. Unlike FavoritesController, it writes nothing to local settings. The
 * overloads that take a target, name and identifiers build a CardFavorite and forward to the core
 * add or remove.
 */
using System;
using System.Collections.Generic;
using MiveNia.Core.Misc;
using MiveNia.Core.Framework;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.Favorites
{
	public class RecentsController
    {
        public const int RECENT_CARDS_CAPACITY = 5;

        private static List<CardFavorite> _recents;

        public static List<CardFavorite> Recents
        {
            get
            {
                if (_recents == null)
                    _recents = new List<CardFavorite>();

                return _recents;
            }

            set
            {
                _recents = value;
            }
        }

        public static void AddRecent(ViewTarget target, string displayName, List<string> identifiers)
        {
            RecentsController.AddRecent(new CardFavorite(target, displayName, identifiers));
        }

        public static void AddRecent(ViewTarget target, string displayName, params string[] identifiers)
        {
            RecentsController.AddRecent(new CardFavorite(target, displayName, identifiers));
        }

        public static void RemoveRecent(ViewTarget target, string displayName, List<string> identifiers)
        {
            RecentsController.RemoveRecent(new CardFavorite(target, displayName, identifiers));
        }

        public static void RemoveRecent(ViewTarget target, string displayName, params string[] identifiers)
        {
            RecentsController.RemoveRecent(new CardFavorite(target, displayName, identifiers));
        }

        /// <summary>
        /// Contains and Remove use CardFavorite.Equals, which compares Target and identifiers, so
        /// revisiting a card moves it to the end with its new display name. With five entries A to
        /// E, adding F makes six, and A is dropped from the front.
        /// </summary>
        public static void AddRecent(CardFavorite recent)
        {
            if (Recents.Contains(recent))
            {
                Recents.Remove(recent);
            }

            Recents.Add(recent);

            if (Recents.Count > RecentsController.RECENT_CARDS_CAPACITY)
            {
                Recents.RemoveAt(0);
            }
        }

        /// <summary>
        /// Removal matches on Target and identifiers only, so the display name passed in does not
        /// matter.
        /// </summary>
        public static void RemoveRecent(CardFavorite recent)
        {
            if (Recents.Contains(recent))
            {
                Recents.Remove(recent);
            }
        }
    }
}
