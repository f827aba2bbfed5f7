using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
#if ANDROID
using MiveNia.Mobile.Bus.Core.Bus;
using MiveNia.Data.Ares.Core.XmlSerialization;
#endif
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
namespace MiveNia.Mobile.Bus
{
public class CustomerARMeasure_List : BusinessObjList<CustomerARMeasure>
{
	public CustomerARMeasure_List()
	{
	}

	public CustomerARMeasure_List(string String_Customer_Num)
	{
		SqlWhere w = new SqlWhere();
		if (String_Customer_Num != null)
			w = w.And(CustomerARMeasure.Cols.Customer_Num, SqlWhere.Equal, String_Customer_Num);
		CustomerARMeasure.DataConnector.Load<CustomerARMeasure>(this, w);
	}

	public CustomerARMeasure_List(SqlWhere w)
	{
		this.Load(w);
	}

	public override int Load()
	{
		SqlWhere w = new SqlWhere();
		return CustomerARMeasure.DataConnector.Load<CustomerARMeasure>(this, w);
	}

	public override int Load(SqlWhere w, List<string> columns = null)
	{
		return CustomerARMeasure.DataConnector.Load<CustomerARMeasure>(this, w, columns);
	}

	public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
	{
		CustomerARMeasure.DataConnector.LoadAsync<CustomerARMeasure>(this, w, h, invokeProvider);
	}

	public int Load(string String_Customer_Num)
	{
		SqlWhere w = new SqlWhere();
		if (String_Customer_Num != null)
			w = w.And(CustomerARMeasure.Cols.Customer_Num, SqlWhere.Equal, String_Customer_Num);
		return CustomerARMeasure.DataConnector.Load<CustomerARMeasure>(this, w);
	}

	public CustomerARMeasure Find(string String_Customer_Num)
	{
		SqlWhere w = new SqlWhere();
		if (String_Customer_Num != null)
			w = w.And(CustomerARMeasure.Cols.Customer_Num, SqlWhere.Equal, String_Customer_Num);
		DataRow[] rows = this.DataTable.Select(w.ToString());
		if (rows.Length == 0)
			return null;
			return (rows[0] as XDataRow).BusinessObj as CustomerARMeasure;
	}

	public CustomerARMeasure Find(SqlWhere w)
	{
		DataRow[] rows = this.DataTable.Select(w.ToString());
		if (rows.Length == 0)
			return null;
			return (rows[0] as XDataRow).BusinessObj as CustomerARMeasure;
	}
    
}
}
