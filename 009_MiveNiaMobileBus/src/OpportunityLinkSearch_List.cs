/*
 * Loads sets of OpportunityLinkSearch rows through that class's static DataConnector and searches
 * rows already loaded in memory. Constructors and Load overloads build a SqlWhere that ANDs only
 * the key values supplied, then pass it to the connector. Find applies the same kind of filter to
 * the list's DataTable and returns the business object attached to the first matching row. Each
 * call reads DataConnector when it runs, so it uses whichever connector is current after a global
 * connection change.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

using Android.Runtime;
using MiveNia.Data.Ares;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;
using MiveNia.Mobile.Bus.Misc;

namespace MiveNia.Mobile.Bus {
/// <summary>
/// List of OpportunityLinkSearch business objects.
/// </summary>
public class OpportunityLinkSearch_List : BusinessObjList<OpportunityLinkSearch> {

	/// <summary>
	/// Default constructor.
	/// </summary>
	public OpportunityLinkSearch_List() { }

	/// <summary>
	/// Sets constructor.
	/// </summary>
	public OpportunityLinkSearch_List(int? Int32_Opportunity_ID, string String_Company_Number, Company_Types? Company_Types_Company_Type)
		: this() {
		SqlWhere w = new SqlWhere();
		
		// Passing null for all three arguments leaves w empty, the same filter the parameterless
		// Load uses.
		if (Int32_Opportunity_ID.HasValue) {
			w = w.And(OpportunityLinkSearch.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
		}
		if (String_Company_Number != null) {
			w = w.And(OpportunityLinkSearch.Cols.Company_Number, "=", String_Company_Number);
		}
		if (Company_Types_Company_Type.HasValue) {
			w = w.And(OpportunityLinkSearch.Cols.Company_Type, "=", Company_Types_Company_Type);
		}
		// This goes through the two-argument connector Load, so no column list is given.
		OpportunityLinkSearch.DataConnector.Load(this, w);
	}


	/// <summary>
	/// OpportunityLinkSearch_List constructor that allows a where clause to be specified.
	/// </summary>
	public OpportunityLinkSearch_List(SqlWhere w) {
		// This resolves to the Load(SqlWhere, List<string>) override with columns left null.
		Load(w);
	}

	public override int Load() {
		SqlWhere w = new SqlWhere();
		return OpportunityLinkSearch.DataConnector.Load(this, w);
	}

	public override int Load(SqlWhere w, List<string> columns = null) {
		// The columns list goes to the connector unchanged, and null is allowed.
		return OpportunityLinkSearch.DataConnector.Load(this, w, columns);
	}

	public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider) {
		OpportunityLinkSearch.DataConnector.LoadAsync(this, w, h, invokeProvider);
	}

	public int Load(int? Int32_Opportunity_ID, string String_Company_Number, Company_Types? Company_Types_Company_Type) {
		SqlWhere w = new SqlWhere();
		
		if (Int32_Opportunity_ID.HasValue) {
			w = w.And(OpportunityLinkSearch.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
		}
		if (String_Company_Number != null) {
			w = w.And(OpportunityLinkSearch.Cols.Company_Number, "=", String_Company_Number);
		}
		if (Company_Types_Company_Type.HasValue) {
			w = w.And(OpportunityLinkSearch.Cols.Company_Type, "=", Company_Types_Company_Type);
		}
		return OpportunityLinkSearch.DataConnector.Load(this, w);
	}

	/// <summary>
	/// Retrieve OpportunityLinkSearch based on either a passed primary key.
	/// </summary>
	public OpportunityLinkSearch Find(int? Int32_Opportunity_ID, string String_Company_Number, Company_Types? Company_Types_Company_Type) {
		SqlWhere w = new SqlWhere();
		
		if (Int32_Opportunity_ID.HasValue) {
			w = w.And(OpportunityLinkSearch.Cols.Opportunity_ID, "=", Int32_Opportunity_ID);
		}
		if (String_Company_Number != null) {
			w = w.And(OpportunityLinkSearch.Cols.Company_Number, "=", String_Company_Number);
		}
		if (Company_Types_Company_Type.HasValue) {
			w = w.And(OpportunityLinkSearch.Cols.Company_Type, "=", Company_Types_Company_Type);
		}
		// Select uses the SqlWhere text as a DataTable filter, so Find searches only rows already
		// loaded and never queries the database. For example, Find(5, null, null) filters on
		// Opportunity_ID = 5 alone.
		DataRow[] rs = DataTable.Select(w.ToString());
		if (rs.Length == 0) return null;
		// When several rows match, the first one Select returns wins. This relies on each row
		// being an XDataRow with its BusinessObj set.
		return (rs[0] as XDataRow).BusinessObj as OpportunityLinkSearch;
	}

	/// <summary>
	/// Retrieve OpportunityLinkSearch based on specified WHERE clause.
	/// </summary>
	public OpportunityLinkSearch Find(SqlWhere w) {
		DataRow[] rs = DataTable.Select(w.ToString());
		if (rs.Length == 0) return null;
		return (rs[0] as XDataRow).BusinessObj as OpportunityLinkSearch;
	}
}

}
