using System.Collections.Generic;

namespace MiveNia.Data.Ares.DB
{
    // ---------------------------------------------
    /// <summary>
    /// List of table indexes.
    /// </summary>
    public class IndexList : SqlObjectList<IndexSqlObject>
    {
        /// <summary>
        /// Return a description of the list for presenting in UI.
        /// </summary>
        public override string Description { get { return MiveNia.Mobile.Localization.Device.PCL.ResourceStrings.Indexes; } }
    }
}
