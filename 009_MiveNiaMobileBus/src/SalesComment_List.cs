/*
 * Loads and searches a list of SalesComment objects keyed by CommentID, and supplies the SQLite
 * connector class for that table. Each load builds a SqlWhere (empty, or one CommentID equality)
 * and hands it with the list to SalesComment.DataConnector, which fills this list. Find works only
 * on rows already loaded: it filters the list's DataTable in memory and maps the first matching
 * row back to its business object.
 */
namespace MiveNia.Mobile.Bus {
    using System;
    using System.Data;
    using System.Collections.Generic;
    
    using MiveNia.Data.Ares.Data;
    using MiveNia.Data.Ares.DB;
    
    public class SalesComment_List : BusinessObjList<SalesComment> {
        
        public SalesComment_List () {}
    
        /// <summary>
        /// A null id leaves the SqlWhere empty, so this loads exactly as the parameterless Load()
        /// does.
        /// </summary>
        public SalesComment_List (String String_CommentID) {
            
            SqlWhere w = new SqlWhere();
            if (String_CommentID != null)
                w = w.And( SalesComment.Cols.CommentID, "=", String_CommentID );
            
            SalesComment.DataConnector.Load<SalesComment>(this, w);
        }
        
        public SalesComment_List(SqlWhere w) {
            Load(w, null);
        }
        
        public override int Load() {
            SqlWhere w = new SqlWhere();
            return SalesComment.DataConnector.Load<SalesComment>(this, w);            
        }
        
        /// <summary>
        /// The optional columns list is passed through to the connector unchanged; the
        /// parameterless Load() never passes one.
        /// </summary>
        public override int Load(SqlWhere w, List<String> columns = null) {
            return SalesComment.DataConnector.Load<SalesComment>(this, w, columns);            
        }        
        
        public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, Object invokeProvider) {            
            SalesComment.DataConnector.LoadAsync<SalesComment>(this, w, h, invokeProvider);            
        }
        
        public int Load(String String_CommentID) {
            
            
            SqlWhere w = new SqlWhere();
            if (String_CommentID != null)
                w = w.And( SalesComment.Cols.CommentID, "=", String_CommentID );
            
            return SalesComment.DataConnector.Load<SalesComment>(this, w);
        }
        
        
        /// <summary>
        /// No database query here: the SqlWhere text is used as a DataTable.Select filter over rows
        /// this list already holds. When several rows match, only the first in Select order is
        /// returned; when none match, null is returned.
        /// </summary>
        public SalesComment Find(String String_CommentID) {
            SqlWhere w = new SqlWhere();
            if (String_CommentID != null)
                w = w.And( SalesComment.Cols.CommentID, "=", String_CommentID );
            
            DataRow[] rows = DataTable.Select(w.ToString());
            
            if (rows.Length == 0) return null;
            
            return (rows[0] as XDataRow).BusinessObj as SalesComment;
        }
        
        public SalesComment Find(SqlWhere w) {
            DataRow[] rows = DataTable.Select(w.ToString());
            
            if (rows.Length == 0) return null;
            
            return (rows[0] as XDataRow).BusinessObj as SalesComment;
        }        
    }
    
    public class SalesComment_SqlLiteConnector : SqlLiteConnector<SalesComment> {
	
        public SalesComment_SqlLiteConnector() : base(typeof(SalesComment), "SalesComment") {}        
		    
    }
}
