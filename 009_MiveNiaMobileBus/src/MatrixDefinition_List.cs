using System;
using System.Data;
using System.Data.SqlTypes;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using System.Collections.Generic;

namespace MiveNia.Mobile.Bus
{

		/// <summary>
		/// There are no comments for MiveNia.Mobile.Bus.MatrixDefinition in the schema.
		/// </summary>
		public class MatrixDefinition_List : BusinessObjList<MatrixDefinition>
		{
				public MatrixDefinition_List() {}

				/// <summary>
				/// Load a MatrixDefinition_List given the key values.
				/// </summary>
				/// <param name="String_Matrix_Class"> Matrix_Class key column for WHERE clause.</param>
				public MatrixDefinition_List(String String_Matrix_Class)
				{
					// A null key leaves the filter empty, so every stored definition is loaded.
					SqlWhere _w = new SqlWhere();
					if (String_Matrix_Class != null) { _w = _w.And(MatrixDefinition.Cols.Matrix_Class, "=", String_Matrix_Class); }
					MatrixDefinition.DataConnector.Load<MatrixDefinition>(this, _w);
				}

				/// <summary>
				/// Load a MatrixDefinition_List given the SqlWhere object.
				/// </summary>
				/// <param name="w">SqlWhere object with criteria for WHERE.</param>
				public MatrixDefinition_List(SqlWhere w)
				{
					// Routed through the overridable Load, so a subclass override also applies
					// during construction.
					this.Load(w);
				}

				/// <summary>
				/// Load a MatrixDefinition_List based on criteria specified.
				/// </summary>
				public override int Load()
				{
					SqlWhere _w = new SqlWhere();
					return MatrixDefinition.DataConnector.Load<MatrixDefinition>(this, _w);
				}

				/// <summary>
				/// Load a MatrixDefinition_List based on criteria specified.
				/// </summary>
				public override int Load(SqlWhere w, List<string> columns = null)
				{
					return MatrixDefinition.DataConnector.Load<MatrixDefinition>(this, w, columns);
				}

				/// <summary>
				/// Asynchronously load based on the supplied criteria in SqlWhere.
				/// </summary>
				/// <param name="w">SqlWhere containing WHERE clause information.</param>
				/// <param name="h">Handler to invoke when complete.</param>
				/// <param name="invokeProvider"></param>
				public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
				{
					 // Results arrive through the handler; the list must not be read as complete
					 // until it is called.
					 MatrixDefinition.DataConnector.LoadAsync<MatrixDefinition>(this, w, h, invokeProvider);
				}

				
				/// <summary>
				/// Load a MatrixDefinition_List given the key values.
				/// </summary>
				/// <param name="String_Matrix_Class"> Matrix_Class key column for WHERE clause.</param>
				public int Load(String String_Matrix_Class)
				{
					SqlWhere _w = new SqlWhere();
					if (String_Matrix_Class != null) { _w = _w.And(MatrixDefinition.Cols.Matrix_Class, "=", String_Matrix_Class); }
					return MatrixDefinition.DataConnector.Load<MatrixDefinition>(this, _w);
				}

				/// <summary>
				/// Finds the MatrixDefinition based on the given key.
				/// </summary>
				public MatrixDefinition Find(String String_Matrix_Class)
				{
					SqlWhere _w = new SqlWhere();
					if (String_Matrix_Class != null) { _w = _w.And(MatrixDefinition.Cols.Matrix_Class, "=", String_Matrix_Class); }
					// This searches only the rows already loaded into the list; it does not query
					// the database.
					System.Data.DataRow[] _drs = this.DataTable.Select(_w.ToString());
					if (_drs.Length == 0) return null;
					
					// When several rows match, only the first is returned; a row without a linked
					// business object gives null.
					return (_drs[0] as XDataRow).BusinessObj as MatrixDefinition;
				}
				
				/// <summary>
				/// Finds the MatrixDefinition based on the given SqlWhere.
				/// </summary>
				public MatrixDefinition Find(SqlWhere w)
				{
					// The filter text must be valid DataTable.Select syntax, not only valid SQL.
					System.Data.DataRow[] _drs = this.DataTable.Select(w.ToString());
					if (_drs.Length == 0) return null;
					
					return (_drs[0] as XDataRow).BusinessObj as MatrixDefinition;
				}
					}
}
