/*
 * Stores a saved list screen: its SQL filter text, sort string, display name, search text and
 * selected tab index. Serialize and Deserialize round-trip these as child elements tagged with
 * FavoriteType "ListFavorite". Equals treats two filters as the same under looser rules than a
 * field-by-field match.
 */
using System;
using System.Xml.Linq;
using System.Linq;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.Favorites
{
	[Serializable]
	public class ListFavorite : Favorite
	{
		#region Properties

		public string SqlWhere { get; set;}
		public string SortString { get; set; }
		public string DisplayName { get; set; }
		public string SearchQuery { get; set; }
		public int SelectedTabIndex { get; set; }

		#endregion

		#region Constructors

		public ListFavorite()
			: base()
		{ }

		/// <summary>
		/// This short form leaves DisplayName and SearchQuery null and the tab index at 0.
		/// </summary>
		public ListFavorite(ViewTarget target, string sqlWhere, string sortString)
			: base(target)
		{
			this.SqlWhere = sqlWhere;
			this.SortString = sortString;
		}

		public ListFavorite(ViewTarget target, string sqlWhere, string sortString, string displayName, string searchQuery = null, int selectedTabIndex = 0) :
		base(target)
		{
			this.SqlWhere = sqlWhere;
			this.SortString = sortString;
			this.DisplayName = displayName;
			// A null search becomes an empty string.
			this.SearchQuery = searchQuery ?? string.Empty;
			this.SelectedTabIndex = selectedTabIndex;
		}

		public override int GetHashCode ()
		{
			return base.GetHashCode ();
		}

		#endregion

		public override XElement Serialize()
		{
			return new XElement("Favorite",
				new XAttribute("FavoriteType", "ListFavorite"),
				new XElement("Target", this.Target.ToString()),
				new XElement("SqlWhere", this.SqlWhere),
				new XElement("SortString", this.SortString),
				new XElement("DisplayName", this.DisplayName),
				new XElement("SearchQuery", this.SearchQuery),
				new XElement("SelectedTabIndex", this.SelectedTabIndex));
		}

		public override void Deserialize(string xmlString)
		{
			var xml = XElement.Parse(xmlString);
			ExtractTarget(xml);
			// SqlWhere and SortString are required, because First throws if either element is
			// missing.
			this.SqlWhere = (string)xml.Elements("SqlWhere").First();
			this.SortString = (string)xml.Elements("SortString").First();

			try
			{
				// Stored data without SearchQuery reads as an empty search.
				this.SearchQuery = (string)xml.Elements("SearchQuery").First();
			}
			catch
			{
				this.SearchQuery = string.Empty;
			}

			try
			{
				// A missing DisplayName leaves the current value unchanged.
				this.DisplayName = (string)xml.Elements("DisplayName").First();
			}
			catch { }

			var tabIndexElement = xml.Elements("SelectedTabIndex").FirstOrDefault();

			if (tabIndexElement != null)
			{
				var parsedValue = 0;
				// A missing or unparsable tab index yields 0, since TryParse sets the out value to
				// 0 on failure.
				int.TryParse(tabIndexElement.Value, out parsedValue);
				this.SelectedTabIndex = parsedValue;
			}
		}

		public override bool Equals(object obj)
		{
			if (!(obj is ListFavorite))
				return base.Equals(obj);

			var other = obj as ListFavorite;

		    // Filters match on an equal non-blank SqlWhere, or an equal non-blank search, or both
		    // blank on both sides. For example, SqlWhere "A" on both with searches "x" and "y"
		    // still counts as equal.
		    var areFilterEqual = (!string.IsNullOrWhiteSpace(other.SqlWhere) && other.SqlWhere == this.SqlWhere) ||
		                         (!string.IsNullOrWhiteSpace(other.SearchQuery) && other.SearchQuery == this.SearchQuery) ||
		                         (string.IsNullOrWhiteSpace(other.SqlWhere) && string.IsNullOrWhiteSpace(this.SqlWhere) &&
		                          string.IsNullOrWhiteSpace(other.SearchQuery) && string.IsNullOrWhiteSpace(this.SearchQuery));

            // DisplayName does not affect equality.
            return (other.Target == this.Target &&
                   areFilterEqual &&
				   other.SortString == this.SortString &&
					other.SelectedTabIndex == this.SelectedTabIndex);
		}

		public override string GetTitle()
		{
			// A non-blank search wins and is quoted, so "abc" gives 'abc'; otherwise the display
			// name is used.
			return !string.IsNullOrWhiteSpace(this.SearchQuery) ? "'" + this.SearchQuery + "'" : this.DisplayName;
		}
	}
}
