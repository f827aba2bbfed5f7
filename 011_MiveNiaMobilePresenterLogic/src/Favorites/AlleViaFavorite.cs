/*
 * Stores a saved document-queue view: whether it is filtered by workflow, the selected workflow or
 * document, the queue, the search text and the sort. Serialize writes each property as a child of
 * a Favorite element tagged with FavoriteType "AlleViaFavorite", and FavoritesController uses that
 * tag to rebuild this class before Deserialize reads the same elements back. Equals compares these
 * values so the controller can detect duplicates, and GetTitle builds the label shown for the
 * entry.
 */
using System;
using System.Xml.Linq;
using System.Linq;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.Favorites
{
    [Serializable]
    public class AlleViaFavorite : Favorite
    {
		#region Properties

        public bool IsFilteredByWorkflow { get; set; }
        public string SelectedWorkflowName { get; set; }
		public string SelectedWorkflowID { get; set; }
        public string SelectedDocID { get; set; }
        public string SelectedDocType { get; set; }
        public string SelectedQueue { get; set; }
        public string SearchQuery { get; set; }
        public string SortString { get; set; }

        #endregion

        #region Constructors

        public AlleViaFavorite()
            : base()
        { }

        /// <summary>
        /// This workflow-based form leaves SelectedDocID and SelectedDocType null.
        /// </summary>
        public AlleViaFavorite(ViewTarget target, bool isFilteredByWorkflow, string workflowID, string selectedQueue, string searchQuery, string sortString)
            : base(target)
        {
            this.IsFilteredByWorkflow = isFilteredByWorkflow;
			this.SelectedWorkflowID = workflowID;
            this.SelectedQueue = selectedQueue;
            this.SearchQuery = searchQuery;
            this.SortString = sortString;
        }

        /// <summary>
        /// This document-based form leaves SelectedWorkflowID null; the queue, search and sort are
        /// optional.
        /// </summary>
        public AlleViaFavorite(ViewTarget target, bool isFilteredByWorkflow, string selectedDocID, string selectedDocType, string selectedQueue = null, string searchQuery = null, string sortString = null)
            : base(target)
        {
            this.IsFilteredByWorkflow = isFilteredByWorkflow;
            this.SelectedDocID = selectedDocID;
            this.SelectedDocType = selectedDocType;
            this.SelectedQueue = selectedQueue;
            this.SearchQuery = searchQuery;
            this.SortString = sortString;
        }

        #endregion

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// SelectedWorkflowName is written here although neither constructor sets it; a null
        /// property becomes an empty element, so it reads back as an empty string.
        /// </summary>
        public override XElement Serialize()
		{
			return new XElement("Favorite",
				new XAttribute("FavoriteType", "AlleViaFavorite"),
				new XElement("Target", this.Target.ToString()),
                new XElement("IsFilteredByWorkflow", this.IsFilteredByWorkflow),
				new XElement("SelectedWorkflowID", this.SelectedWorkflowID),
				new XElement("SelectedWorkflowName", this.SelectedWorkflowName),
                new XElement("SelectedDocID", this.SelectedDocID),
                new XElement("SelectedDocType", this.SelectedDocType),
                new XElement("SelectedQueue", this.SelectedQueue),
				new XElement("SearchQuery", this.SearchQuery),
				new XElement("SortString", SortString));
		}

		public override void Deserialize(string xmlString)
		{
			var xml = XElement.Parse(xmlString);

			ExtractTarget(xml);

            // Every element is required, because First throws when one is missing. The bool cast
            // expects the text that Serialize wrote, such as "true".
            this.IsFilteredByWorkflow = (bool)xml.Elements("IsFilteredByWorkflow").First();
            this.SelectedWorkflowID = (string)xml.Elements("SelectedWorkflowID").First();
			this.SelectedWorkflowName = (string)xml.Elements("SelectedWorkflowName").First();
            this.SelectedDocID = (string)xml.Elements("SelectedDocID").First();
            this.SelectedDocType = (string)xml.Elements("SelectedDocType").First();
            this.SelectedQueue = (string)xml.Elements("SelectedQueue").First();
            this.SearchQuery = (string)xml.Elements("SearchQuery").First();
            this.SortString = (string)xml.Elements("SortString").First();
        }

		/// <summary>
		/// A non-AlleViaFavorite falls back to Favorite.Equals, which compares only Target.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (!(obj is AlleViaFavorite))
				return base.Equals(obj);

			var other = obj as AlleViaFavorite;

			// Null and empty strings compare equal, so a favorite stays equal to its own
			// serialized-and-reloaded copy, where nulls return as empty strings.
			// SelectedWorkflowName takes no part in the comparison.
			return (other.Target == this.Target &&
			        other.IsFilteredByWorkflow == this.IsFilteredByWorkflow &&
					(other.SelectedWorkflowID ?? string.Empty) == (this.SelectedWorkflowID ?? string.Empty) &&
			        (other.SelectedDocID ?? string.Empty) == (this.SelectedDocID ?? string.Empty) &&
			        (other.SelectedDocType ?? string.Empty) == (this.SelectedDocType ?? string.Empty) &&
			        (other.SelectedQueue ?? string.Empty) == (this.SelectedQueue ?? string.Empty) &&
			        (other.SearchQuery ?? string.Empty) == (this.SearchQuery ?? string.Empty) &&
			        (other.SortString ?? string.Empty) == (this.SortString ?? string.Empty));
		}

		/// <summary>
		/// The search text takes priority: queue "Inbox" with search "abc" gives "Inbox : abc".
		/// Without a search, the queue alone is used, and otherwise the document ID and type are
		/// joined with a space; a null part joins as empty text.
		/// </summary>
		public override string GetTitle()
		{
			if (!string.IsNullOrWhiteSpace(this.SearchQuery))
			{
				return string.Join(" : ", this.SelectedQueue, this.SearchQuery);
			}

			if (!string.IsNullOrWhiteSpace(this.SelectedQueue))
			{
				return this.SelectedQueue;
			}

			return string.Join(" ", this.SelectedDocID, this.SelectedDocType);
		}
	}
}
