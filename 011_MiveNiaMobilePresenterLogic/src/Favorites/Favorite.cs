/*
 * Serves as the base favorite, holding only a ViewTarget and mapping it through
 * ViewTargetsController to the screen type to open. Subclasses extend Serialize, Deserialize,
 * Equals and GetTitle. The FavoriteType attribute written by Serialize is what FavoritesController
 * reads to choose the class to rebuild.
 */
using System;
using System.Xml.Linq;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.Favorites
{
	[Serializable]
	public class Favorite
	{
		#region Properties

		public ViewTarget Target { get; set; }
		public Type TargetType {
			get {
				// Resolves the enum target to a screen type through the ViewTargets mapping.
				return ViewTargetsController.ViewTargets.GetForward (this.Target);
			}
		}

		#endregion

		#region Constructors

		public Favorite() { }

		public Favorite(ViewTarget target)
		{
			this.Target = target;
		}

		#endregion

		public virtual XElement Serialize()
		{
			return new XElement("Favorite",
				new XAttribute("FavoriteType", "Favorite"),
				new XElement("Target", this.Target.ToString()));
		}

		public virtual void Deserialize(string xmlString)
		{
			var xml = XElement.Parse(xmlString);
			ExtractTarget(xml);       
		}

		protected void ExtractTarget(XElement xml)
		{
			// First throws if the element has no Target child. A Target value that does not parse
			// as a ViewTarget leaves Target unchanged.
			var targetElement = System.Linq.Enumerable.First (xml.Elements ("Target"));
			ViewTarget parsedTarget;

			if (targetElement != null && targetElement.Value != null
				&& Enum.TryParse(targetElement.Value, out parsedTarget))
			{
				this.Target = parsedTarget;
			}
		}

		/// <summary>
		/// Base equality is just a matching Target, whatever extra data a subclass carries.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj is Favorite)
			{
				return (obj as Favorite).Target == this.Target;
			}

			return base.Equals(obj);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual string GetTitle()
		{
			return this.Target.ToString();
		}
	}
}
