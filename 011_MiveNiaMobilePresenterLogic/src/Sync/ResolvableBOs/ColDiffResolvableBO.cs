using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.PresenterLogic.Sync.ResolvableBOs
{
	/// <summary>
	/// Represents a resolvable BO with Column Differences
	/// </summary>
	public class ColDiffResolvableBO : BaseColDiffResolvableBO
	{
		/// <summary>
		/// Holds the columns that differ; the key and value meaning are set by the code that fills
		/// it.
		/// </summary>
		public Dictionary<string, string> DiffCols { get; protected set; }

		/// <summary>
		/// Always built from the record's type name; the setter ignores anything assigned.
		/// </summary>
		public override string Error
		{
			get { return string.Format("{0} {1}", this.ReferenceBO.GetType().Name, ResourceMessages.WasUpdatedWhileDeviceWasOffline); }
			// Empty on purpose so the text stays derived.
			protected set { }
		}

		/// <summary>
		/// Constructor that specifies the ID column to group conflicting items by as well as which columns are different
		/// </summary>
		/// <param name="referenceBO">The item from client</param>
		/// <param name="idColValue">The ID value used to group instances together</param>
		/// <param name="serverBO">The server's version of the BO</param>
		/// <param name="diffCols">The list of columns that are different</param>
		public ColDiffResolvableBO(BusinessObj referenceBO, string idColValue, BusinessObj serverBO, Dictionary<string, string> diffCols)
			: base(referenceBO, idColValue, serverBO)
		{
			// May be null; the constructor does not check it.
			DiffCols = diffCols;
		}
	}
}
