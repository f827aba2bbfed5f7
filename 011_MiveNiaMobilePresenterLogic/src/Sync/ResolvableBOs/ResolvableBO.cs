using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs
{
	/// <summary>
	/// An (abstract) representation of a Business Object that can be resolved by the user
	/// </summary>
	public abstract class ResolvableBO
	{
		/// <summary>
		/// Subclasses may make this read-only by ignoring the setter.
		/// </summary>
		public virtual string Error { get; protected set; }
		public bool Investigated { get; set; }
		public BusinessObj ReferenceBO { get; protected set; }
		public string IDColVal { get; protected set; }

		protected ResolvableBO(BusinessObj referenceBO, string idColValue)
		{
			ReferenceBO = referenceBO;
			IDColVal = idColValue;
			// Marks the record as unchanged when wrapped, so its pending changes are not seen as
			// new edits; a null record throws here.
			ReferenceBO.SetUnchanged();
		}
	}
}
