/*
 * Pairs a source column with the column that references it, plus a flag marking it as an update
 * column; all three values are fixed at construction and exposed read-only.
 */
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
	public class SyncColumnRelationship
	{
		private BusinessColumn _sourceColumn;
		private BusinessColumn _referencingColumn;
		private bool _isUpdateColumn;

		public SyncColumnRelationship(BusinessColumn sourceColumn, BusinessColumn referencingColumn, bool isUpdateColumn = false)
		{
			this._sourceColumn = sourceColumn;
			this._referencingColumn = referencingColumn;
			this._isUpdateColumn = isUpdateColumn;
		}

		public BusinessColumn SourceColumn { get { return this._sourceColumn; } }
		public BusinessColumn ReferencingColumn { get { return this._referencingColumn; } }
		public bool IsUpdateColumn { get { return this._isUpdateColumn; } }
	}
}
