/*
 * Keeps the in-memory list of favorites and persists it as a single XML string under the local
 * setting "Favorites". InitializeFavorite loads that string, and the removal and rename helpers
 * call SaveFavorites after each change. DeserializeFavorites rebuilds each entry's subclass from
 * its FavoriteType attribute and drops duplicates through HasFavorite. LaunchFavorite turns a
 * favorite into an Android intent for its target screen, carrying the subclass's fields as extras.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq;
using MiveNia.Core.Misc;
using MiveNia.Core.Framework;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.Favorites
{
	public static class FavoritesController
	{
		public const int FAVORITES_CAPACITY = 5;

		private static List<Favorite> _favorites;

		/// <summary>
		/// The list is created on first access, and the setter may replace it wholesale.
		/// </summary>
		public static List<Favorite> Favorites
		{
			get
			{
				if (_favorites == null)
					_favorites = new List<Favorite>();

				return _favorites;
			}
			set
			{
				_favorites = value;
			}
		}

		/// <summary>
		/// A duplicate needs the same runtime type as well as Equals; for example, a ListFavorite
		/// and a plain Favorite with the same Target are not treated as the same entry.
		/// </summary>
		public static bool HasFavorite(Favorite favoriteInQuestion)
		{
			foreach (var favorite in Favorites)
			{
				if (favoriteInQuestion.GetType() == favorite.GetType() && favoriteInQuestion.Equals(favorite))
				{
					return true;
				}
			}

			return false;
		}

		public static string SerializeFavorites()
		{
			var serializedFavorites = new XElement("Favorites");

			Favorites.ForEach(favorite =>
				serializedFavorites.Add(favorite.Serialize()));

			return serializedFavorites.ToString();
		}

		public static void DeserializeFavorites(string xmlString)
		{
			var xml = XElement.Parse(xmlString);
			var favorites = xml.Elements("Favorite").ToList();
			// The current list is cleared before parsing, so an exception partway through leaves
			// only the entries read so far.
			Favorites.Clear();

			favorites.ForEach(x =>
			{
				var xmlStringOfElement = x.ToString();
				var favoriteTypeString = string.Empty;

				// An element without attributes, or with an unrecognized type name, is rebuilt as
				// a plain Favorite.
				if (x.HasAttributes)
				{
					favoriteTypeString = x.Attribute("FavoriteType").Value;
				}

				Favorite favorite;

				if (favoriteTypeString == "CardFavorite")
				{
					favorite = new CardFavorite();
				}
				else if (favoriteTypeString == "ListFavorite")
				{
					favorite = new ListFavorite();
				}
				else if (favoriteTypeString == "AlleViaFavorite")
				{
					favorite = new AlleViaFavorite();
				}
				else
				{
					favorite = new Favorite();
				}

				favorite.Deserialize(xmlStringOfElement);

				if (!HasFavorite(favorite))
				{
					Favorites.Add(favorite);
				}
			});
		}

		public static void InitializeFavorite()
		{
			var serializedFavorites = LocalSettingsController.GetString("Favorites");

			if (!string.IsNullOrWhiteSpace(serializedFavorites))
			{
				try
				{
					// Any failure while reading discards all favorites and overwrites the stored
					// string with an empty list.
					FavoritesController.DeserializeFavorites(serializedFavorites);
				}
				catch
				{
					FavoritesController.Favorites.Clear();
					FavoritesController.SaveFavorites();
				}
			}
		}

		public static void SaveFavorites()
		{
			LocalSettingsController.PutString("Favorites", FavoritesController.SerializeFavorites());
		}

		/// <summary>
		/// Matches only on identifier values, whatever the target, through GetFavoriteWithIDs, and
		/// saves only when a match was removed.
		/// </summary>
		public static void RemoveFavorite(List<string> idVals)
		{
			var favInQuestion = GetFavoriteWithIDs(idVals);

			if (favInQuestion != null)
			{
				FavoritesController.Favorites.Remove(favInQuestion);
				FavoritesController.SaveFavorites();
			}
		}

		/// <summary>
		/// Returns the first card favorite whose identifiers equal idVals in the same order,
		/// ignoring Target, or null if none matches.
		/// </summary>
		public static CardFavorite GetFavoriteWithIDs(List<string> idVals)
		{
			foreach (var favorite in FavoritesController.Favorites)
			{
				if (favorite is CardFavorite && idVals.Count == (favorite as CardFavorite).IdentifierValues.Count)
				{
					var isInQuestion = true;

					for (int i = 0; i < idVals.Count; i++)
					{
						if (idVals[i] != (favorite as CardFavorite).IdentifierValues[i])
						{
							isInQuestion = false;
							break;
						}
					}

					if (isInQuestion)
					{
						return favorite as CardFavorite;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Unlike GetFavoriteWithIDs, this also requires a matching target. Because ForEach visits
		/// every entry, the last match wins.
		/// </summary>
		public static void RemoveFavoriteWithIDs(ViewTarget cardTarget, List<string> IDs)
		{
			var favoriteInQuestion = new CardFavorite();

			FavoritesController.Favorites.ForEach(favorite =>
			{
				if (favorite is CardFavorite && favorite.Target == cardTarget && (favorite as CardFavorite).IdentifierValues.Count == IDs.Count)
				{
					var isInQuestion = true;

					for (int i = 0; i < IDs.Count; i++)
					{
						if (IDs[i] != (favorite as CardFavorite).IdentifierValues[i])
						{
							isInQuestion = false;
							break;
						}
					}

					if (isInQuestion)
					{
						favoriteInQuestion = favorite as CardFavorite;
					}
				}
			});

			// This removes and saves even when no match was found, in which case the removal
			// target is a new empty CardFavorite.
			FavoritesController.Favorites.Remove(favoriteInQuestion);
			FavoritesController.SaveFavorites();
		}

		/// <summary>
		/// Renames the first card matching the identifiers and persists the change; nothing happens
		/// if none matches.
		/// </summary>
		public static void UpdateCardFavoriteDisplayName(List<string> identifierValues, string displayName)
		{
			var favInQuestion = GetFavoriteWithIDs(identifierValues);

			if (favInQuestion != null)
			{
				favInQuestion.DisplayName = displayName;
				FavoritesController.SaveFavorites();
			}
		}

		public static void LaunchFavorite (Android.Content.Context context, Favorite favorite)
		{
			// The intent opens the screen type mapped from the favorite's Target, and the flag
			// marks the launch as coming from a favorite.
			var intent = new Android.Content.Intent (context, favorite.TargetType);
			intent.PutExtra ("WasLoadedFromFavorite", true);

			if (favorite is CardFavorite) {
				// Card favorites pass their ordered identifiers under the key "IDs"; the other
				// branches copy each property under its own name.
				intent.PutStringArrayListExtra ("IDs", (favorite as CardFavorite).IdentifierValues);
			} else if (favorite is ListFavorite) {
				intent.PutExtra ("SqlWhere", (favorite as ListFavorite).SqlWhere);
				intent.PutExtra ("SortString", (favorite as ListFavorite).SortString);
				intent.PutExtra ("DisplayName", (favorite as ListFavorite).DisplayName);
				intent.PutExtra ("SearchQuery", (favorite as ListFavorite).SearchQuery);
				intent.PutExtra ("SelectedTabIndex", (favorite as ListFavorite).SelectedTabIndex);
			} else if (favorite is AlleViaFavorite) {
				intent.PutExtra ("IsFilteredByWorkflow", (favorite as AlleViaFavorite).IsFilteredByWorkflow);
				intent.PutExtra ("SelectedDocID", (favorite as AlleViaFavorite).SelectedDocID);
				intent.PutExtra ("SelectedDocType", (favorite as AlleViaFavorite).SelectedDocType);
				intent.PutExtra ("SelectedWorkflowID", (favorite as AlleViaFavorite).SelectedWorkflowID);
				intent.PutExtra ("SelectedWorkflowName", (favorite as AlleViaFavorite).SelectedWorkflowName);
				intent.PutExtra ("SelectedQueue", (favorite as AlleViaFavorite).SelectedQueue);
				intent.PutExtra ("SearchQuery", (favorite as AlleViaFavorite).SearchQuery);
				intent.PutExtra ("SortString", (favorite as AlleViaFavorite).SortString);
			}

			context.StartActivity (intent);
		}
	}
}
