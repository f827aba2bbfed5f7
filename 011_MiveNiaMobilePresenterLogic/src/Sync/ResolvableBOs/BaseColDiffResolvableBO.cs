using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.PresenterLogic.Misc;

namespace MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs
{
	/// <summary>
	/// Base class for "resolvable" business objects with ID columns and different columns
	/// </summary>
	public abstract class BaseColDiffResolvableBO : ResolvableBO
	{
		/// <summary>
		/// The server counterpart of ReferenceBO
		/// </summary>
		public BusinessObj ServerBO { get; private set; }

		/// <summary>
		/// Constructor that specifies the ID column to group conflicting items by
		/// </summary>
		/// <param name="referenceBO">The item from client</param>
		/// <param name="idColValue">The ID value used to group instances together</param>
		/// <param name="serverBO">The server counter-part item</param>
		protected BaseColDiffResolvableBO(BusinessObj referenceBO, string idColValue, BusinessObj serverBO)
			: base(referenceBO, idColValue)
		{
			// May be null; no check is made here.
			ServerBO = serverBO;
		}
	}
}
