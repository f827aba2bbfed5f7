/*
 * Describes a link from a source type to a referencing type, along with a reference list type and
 * the column pairs that tie them together. Column pairs can come in through the constructor or be
 * appended later with AddColumnRelationship, while the three types stay fixed after construction.
 */
using System;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;

namespace MiveNia.Mobile.PresenterLogic.Sync.SyncHelpers
{
	public class SyncRelationship
	{
		private Type _source;
		private Type _referencing;
		private Type _referenceListType;
		private List<SyncColumnRelationship> _columnRelationships;

		public SyncRelationship(Type source, Type referencing, Type referenceListType)
		{
			this._source = source;
			this._referencing = referencing;
			this._columnRelationships = new List<SyncColumnRelationship>();
			this._referenceListType = referenceListType;
		}

		public SyncRelationship(Type source, Type referencing, Type referenceListType, List<SyncColumnRelationship> columnRelationships)
		{
			this._source = source;
			this._referencing = referencing;
			// The given list is stored without copying, so later changes by the caller show up in
			// ColumnRelationships, and AddColumnRelationship adds to the caller's list.
			this._columnRelationships = columnRelationships;
			this._referenceListType = referenceListType;
		}

		public Type SourceObjectType { get { return this._source; } }
		public Type ReferencingObjectType { get { return this._referencing; } }
		public IEnumerable<SyncColumnRelationship> ColumnRelationships { get { return this._columnRelationships; } }
		public Type ReferenceListType { get { return this._referenceListType; } }

		public void AddColumnRelationship(SyncColumnRelationship newRelationship)
		{
			this._columnRelationships.Add(newRelationship);
		}

		public override string ToString()
		{
			return string.Format("Source Type: {0}, Referenced By Type: {1}", this._source.Name, this._referencing.Name);
		}
	}
}
