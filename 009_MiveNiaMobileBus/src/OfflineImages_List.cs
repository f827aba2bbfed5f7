/*
 * Loads and searches lists of OfflineImages records, filtered by Master_Type, Master_ID and
 * ADRSCODE. Loading goes through OfflineImages.DataConnector with a SqlWhere built from whichever
 * filters are non-null. Find does not query storage again; it searches rows already in the list's
 * DataTable. A small connector class at the end passes the record type and a name to the base
 * SQLite connector.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Bus;

namespace MiveNia.Mobile.Bus
{
	public class OfflineImages_List : BusinessObjList<OfflineImages>
	{
	  public OfflineImages_List() {}
	  /// <summary>
	  /// Each non-null argument adds an equality condition joined by And, and a null leaves that
	  /// column unfiltered, so ("A", null, null) matches on Master_Type only; rows load right away.
	  /// </summary>
	  public OfflineImages_List(String String_Master_Type, String String_Master_ID, String String_ADRSCODE)
		{
		  SqlWhere w = new SqlWhere();
		  if (String_Master_Type != null)
				w = w.And(OfflineImages.Cols.Master_Type, "=", String_Master_Type);
		  if (String_Master_ID != null)
				w = w.And(OfflineImages.Cols.Master_ID, "=", String_Master_ID);
		  if (String_ADRSCODE != null)
				w = w.And(OfflineImages.Cols.ADRSCODE, "=", String_ADRSCODE);
		  OfflineImages.DataConnector.Load(this, w);
		}
	  
		public OfflineImages_List(SqlWhere w)
		{
		  // The column list is passed as null.
		  this.Load(w, null);
		}
	  
		/// <summary>
		/// The SqlWhere is empty, so no filter conditions are added.
		/// </summary>
		public override int Load()
		{
		  SqlWhere w = new SqlWhere();
		  return OfflineImages.DataConnector.Load(this, w);
		}
	  
		public override int Load(SqlWhere w, List<String> columns = null)
		{
		  return OfflineImages.DataConnector.Load(this, w, columns);
		}
	  
		/// <summary>
		/// The handler h and invokeProvider are passed through to the connector unchanged.
		/// </summary>
		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, Object invokeProvider)
		{
		  OfflineImages.DataConnector.LoadAsync(this, w, h, invokeProvider);
		}
	  
#region "Advanced Methods"
		
		/// <summary>
		/// Builds the same filter as the three-argument constructor, but loads into an existing
		/// list and returns the connector's result.
		/// </summary>
		public int Load(String String_Master_Type, String String_Master_ID, String String_ADRSCODE)
		{
		  SqlWhere w = new SqlWhere();
		  if (String_Master_Type != null)
				w = w.And(OfflineImages.Cols.Master_Type, "=", String_Master_Type);
		  if (String_Master_ID != null)
				w = w.And(OfflineImages.Cols.Master_ID, "=", String_Master_ID);
		  if (String_ADRSCODE != null)
				w = w.And(OfflineImages.Cols.ADRSCODE, "=", String_ADRSCODE);
		  return OfflineImages.DataConnector.Load(this, w);
		}

		/// <summary>
		/// Searches only the loaded rows by using the where clause's text as the DataTable.Select
		/// filter; when several rows match the first wins, and none gives null.
		/// </summary>
		public OfflineImages Find(String String_Master_Type, String String_Master_ID, String String_ADRSCODE)
		{
		  SqlWhere w = new SqlWhere();
		  if (String_Master_Type != null)
				w = w.And(OfflineImages.Cols.Master_Type, "=", String_Master_Type);
		  if (String_Master_ID != null)
				w = w.And(OfflineImages.Cols.Master_ID, "=", String_Master_ID);
		  if (String_ADRSCODE != null)
				w = w.And(OfflineImages.Cols.ADRSCODE, "=", String_ADRSCODE);
		  DataRow[] rs = this.DataTable.Select(w.ToString());
		  if (rs.Length == 0)
				return null;
		  // The row is cast to XDataRow to reach the business object it carries.
		  return (rs[0] as XDataRow).BusinessObj as OfflineImages;
		}
		
		public OfflineImages Find(SqlWhere w)
		{
		  DataRow[] rs = this.DataTable.Select(w.ToString());
		  if (rs.Length == 0)
				return null;
		  return (rs[0] as XDataRow).BusinessObj as OfflineImages;
		} 
#endregion
		
	}
}

namespace MiveNia.Mobile.Bus
{
	public class OfflineImages_SqlLiteConnector : SqlLiteConnector<OfflineImages>
	{
		/// <summary>
		/// Passes the OfflineImages type and the name "OfflineImages" to the base connector.
		/// </summary>
		public OfflineImages_SqlLiteConnector() : base(typeof(OfflineImages), "OfflineImages")
		{
		}
	}
}
