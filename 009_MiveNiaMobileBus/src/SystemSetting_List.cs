/*
 * Holds a set of SystemSetting rows loaded through SystemSetting's static connector, with
 * synchronous and asynchronous loads by key or by SqlWhere, and lookups among the rows already
 * loaded. Find maps a matched DataRow back to its SystemSetting through the row's BusinessObj
 * link, which the SystemSetting row constructor sets.
 */
using System.Data;
using System.Data.SqlTypes;
using System.Security.Cryptography;
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;


namespace MiveNia.Mobile.Bus
{
	public class SystemSetting_List : BusinessObjList<SystemSetting>
	{
		#region Basic constructors for list class

		public SystemSetting_List()
		{
		}
		#endregion

		#region Constructor using key columns, Loads by key.
		public SystemSetting_List(string String_Settings_Name)
		{
			SqlWhere w = new SqlWhere();
			// A null name leaves the where empty, so no key filter is applied.
			if (String_Settings_Name != null)
			{
				w = w.And(SystemSetting.Cols.Settings_Name, "=", String_Settings_Name);
			}
			SystemSetting.DataConnector.Load<SystemSetting>(this, w);
		}
		#endregion

		#region Constructor with where clause, Loads by where clause.
		/// <summary>
		/// Dispatches to the Load(SqlWhere, List&lt;string&gt;) override with columns left null.
		/// </summary>
		public SystemSetting_List(SqlWhere w)
		{
			Load(w);
		}
		#endregion


		#region Loads all data.
		public override int Load()
		{
			SqlWhere w = new SqlWhere();
			return SystemSetting.DataConnector.Load<SystemSetting>(this, w); 
		}
		#endregion


		#region Loads data using specified parameters.
		public override int Load(SqlWhere w, List<string> columns = null)
		{
			return SystemSetting.DataConnector.Load<SystemSetting>(this, w, columns); 
		}
		

		public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
		{
			// The handler and invokeProvider are passed unchanged to the connector's LoadAsync.
			SystemSetting.DataConnector.LoadAsync<SystemSetting>(this, w, h, invokeProvider); 
		}
		#endregion

		public int Load(string String_Settings_Name)
		{
			SqlWhere w = new SqlWhere();
			if (String_Settings_Name != null)
			{
				w = w.And(SystemSetting.Cols.Settings_Name, "=", String_Settings_Name);
			}
			return SystemSetting.DataConnector.Load<SystemSetting>(this, w); 
		}
		
		#region finds a SystemSetting object in this list with the given key values

		/// <summary>
		/// Searches only rows already in this list and makes no database call. The where text is
		/// used as a DataTable.Select filter expression, so it must be valid in that syntax.
		/// </summary>
		public SystemSetting Find(string String_Settings_Name)
		{
			SqlWhere w = new SqlWhere();
			if (String_Settings_Name != null)
			{
				w = w.And(SystemSetting.Cols.Settings_Name, "=", String_Settings_Name);
			}
			DataRow[] sel = DataTable.Select(w.ToString());
			if( sel.Length == 0 )
				return null;
			// Returns the first match. It returns null if the row's BusinessObj is not a
			// SystemSetting.
			return (sel[0] as XDataRow).BusinessObj as SystemSetting;
		}
		#endregion
				
		#region returns first SystemSetting object in this list that matches the given criteria
			
		/// <summary>
		/// A null w throws NullReferenceException at w.ToString().
		/// </summary>
		public SystemSetting Find(SqlWhere w)
		{
			DataRow[] sel = DataTable.Select(w.ToString());
			if( sel.Length == 0 )
				return null;
			return (sel[0] as XDataRow).BusinessObj as SystemSetting;
		}
		#endregion

	}
}
