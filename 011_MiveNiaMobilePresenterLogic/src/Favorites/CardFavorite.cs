/*
 * Stores a saved link to a single record card, identified by an ordered list of identifier values
 * and labelled by a display name. The same class also serves as the entry type of
 * RecentsController. Serialization writes one IdentifierValue element per value, and equality
 * depends on the target and those values in order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.Favorites
{
    [Serializable]
    public class CardFavorite : Favorite
    {
        public List<string> IdentifierValues { get; set; }
        public string DisplayName { get; set; }
		/// <summary>
		/// TypeID is set only by the first constructor and is not serialized, so it does not
		/// survive a save and reload.
		/// </summary>
		public string TypeID { get; set; }

        public CardFavorite()
            : base()
        { }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public CardFavorite(ViewTarget target, string typeID, string displayName, List<string> identifierValues)
            : base(target)
        {
            this.DisplayName = displayName;
            this.IdentifierValues = identifierValues;
			this.TypeID = typeID;
		}

        public CardFavorite(ViewTarget target, string displayName, List<string> identifierValues)
            : base(target)
        {
            this.DisplayName = displayName;
            this.IdentifierValues = identifierValues;
        }

        /// <summary>
        /// Lets callers pass identifiers inline; the array is copied into a new list.
        /// </summary>
        public CardFavorite(ViewTarget target, string displayName, params string[] identifierValues)
            : base(target)
        {
            this.DisplayName = displayName;
            this.IdentifierValues = identifierValues.ToList();
        }

        public override XElement Serialize()
        {
            var xml = new XElement("Favorite",
                new XAttribute("FavoriteType", "CardFavorite"),
                new XElement("Target", this.Target.ToString()));
            xml.Add(new XElement("DisplayName", this.DisplayName));
            // Values are written in list order, and that order matters because Equals compares
            // them by position.
            this.IdentifierValues.ForEach(t => xml.Add(new XElement("IdentifierValue", t)));

            return xml;
        }

        public override void Deserialize(string xmlString)
        {
            var xml = XElement.Parse(xmlString);
            ExtractTarget(xml);

            this.IdentifierValues = new List<string>();
            // Each IdentifierValue element is read back in document order into a fresh list.
            xml.Elements("IdentifierValue").ToList().ForEach(t => this.IdentifierValues.Add(t.Value));

            // When the DisplayName element is missing, First throws and the first identifier
            // becomes the name; if there are no identifiers either, the fallback's First throws
            // out of Deserialize.
            try
            {
				this.DisplayName = (string)xml.Elements("DisplayName").First();
			}
            catch
            {
                this.DisplayName = this.IdentifierValues.First();
            }
        }

        /// <summary>
        /// Two cards are equal only with the same Target and the same identifiers at each position;
        /// DisplayName and TypeID are ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is CardFavorite)
            {
                var other = obj as CardFavorite;

                if (other.Target == this.Target && other.IdentifierValues.Count == this.IdentifierValues.Count)
                {
                    for (int i = 0; i < this.IdentifierValues.Count; i++)
                    {
                        if (this.IdentifierValues[i] != other.IdentifierValues[i])
                        {
                            return false;
                        }
                    }

                    return true;
                }

                return false;
            }

            return base.Equals(obj);
        }

        public override string GetTitle()
        {
            return this.DisplayName;
        }
    }
}
