/*
 * A business object whose columns are given at run time. Each column is registered in the object's
 * own BusinessCols dictionary and added to a private one-row XDataTable. A TableVals subclass is
 * then generated from source text, with one typed property per column that reads and writes
 * through GetValue and SetValue.
 */
using System.Collections.Generic;
using MiveNia.Data.Ares.Data;
namespace MiveNia.Data.Ares.Data {
	public class DynamicBusinessObj : BusinessObj {
		public TableVals _vals;

		public DynamicBusinessObj(List<BusinessColumn> columns) : base("DynamicBusinessObj") {
			foreach ( BusinessColumn col in columns ) {
				// A duplicate column name makes Dictionary.Add throw.
				BusinessCols.Add(col.Name, col);
			}
			XDataTable tbl = _tempTable = new XDataTable();
			foreach ( BusinessColumn col in columns ) {
				tbl.Columns.Add(col.Name, col.ColumnType);
			}
			_dataRow = tbl.NewRow();
			tbl.Rows.Add(_dataRow);
			Clear();
			_vals = NewTableVals();
			OnNew();
		}

		public class TableVals {
			public BusinessObj _t;
			public TableVals(BusinessObj t) {
				_t = t;
			}
		}

		public TableVals NewTableVals() {
			System.Type tableValsType = null;
			if ( tableValsType == null ) {
				string k = @"
                namespace Jalvonix.Data {
                public class DynamicBusinessObj_TablesVals : MiveNia.Data.Ares.Data.DynamicBusinessObj.TableVals {
                    public DynamicBusinessObj_TablesVals(MiveNia.Data.Ares.Data.DynamicBusinessObj busObj) : base(busObj) { }
                    </userColumnProperties>
                }
                }
                ";
				string c = "";
				foreach ( BusinessColumn i in BusinessCols.Values ) {
					// Replace is used instead of string.Format because the template's literal
					// braces would break Format. Example: column Qty of type System.Int32 becomes
					// "public System.Int32 Qty { get { return (System.Int32)_t.GetValue("Qty",
					// typeof(System.Int32)); } set { _t.SetValue("Qty", value); } }".
					c += "public {0} {1} { get { return ({0})_t.GetValue(\"{1}\", typeof({0})); } set { _t.SetValue(\"{1}\", value); } }\n".Replace("{0}", $"{i.ColumnType}").Replace("{1}", i.Name);
				}
				k = k.Replace("</userColumnProperties>", c);
				tableValsType = GetTableValsType(k, "Jalvonix.Data.DynamicBusinessObj_TablesVals");
			}
			// The generated constructor takes a DynamicBusinessObj, so this object is passed in.
			return (TableVals)System.Activator.CreateInstance(tableValsType, this);
		}

		private Dictionary<string, BusinessColumn> _businessCols = new Dictionary<string, BusinessColumn>();

		public override Dictionary<string, BusinessColumn> BusinessCols { get { return _businessCols; } }

		public TableVals Vals { get { return _vals; } set {  _vals = value;  } }
	}
}
