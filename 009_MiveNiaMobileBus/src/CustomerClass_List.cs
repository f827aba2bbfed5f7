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
public class CustomerClass_List : BusinessObjList<CustomerClass>
{
	public CustomerClass_List()
	{
	}

	public CustomerClass_List(string String_Customer_Class)
	{
		SqlWhere w = new SqlWhere();
		if (String_Customer_Class != null)
			w = w.And(CustomerClass.Cols.Customer_Class, SqlWhere.Equal, String_Customer_Class);
		CustomerClass.DataConnector.Load<CustomerClass>(this, w);
	}

	public CustomerClass_List(SqlWhere w)
	{
		this.Load(w);
	}

	public override int Load()
	{
		SqlWhere w = new SqlWhere();
		return CustomerClass.DataConnector.Load<CustomerClass>(this, w);
	}

	public override int Load(SqlWhere w, List<string> columns = null)
	{
		return CustomerClass.DataConnector.Load<CustomerClass>(this, w, columns);
	}

	public void LoadAsync(SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider)
	{
		CustomerClass.DataConnector.LoadAsync<CustomerClass>(this, w, h, invokeProvider);
	}

	public int Load(string String_Customer_Class)
	{
		SqlWhere w = new SqlWhere();
		if (String_Customer_Class != null)
			w = w.And(CustomerClass.Cols.Customer_Class, SqlWhere.Equal, String_Customer_Class);
		return CustomerClass.DataConnector.Load<CustomerClass>(this, w);
	}

	public CustomerClass Find(string String_Customer_Class)
	{
		SqlWhere w = new SqlWhere();
		if (String_Customer_Class != null)
			w = w.And(CustomerClass.Cols.Customer_Class, SqlWhere.Equal, String_Customer_Class);
		DataRow[] rows = this.DataTable.Select(w.ToString());
		if (rows.Length == 0)
			return null;
			return (rows[0] as XDataRow).BusinessObj as CustomerClass;
	}

	public CustomerClass Find(SqlWhere w)
	{
		DataRow[] rows = this.DataTable.Select(w.ToString());
		if (rows.Length == 0)
			return null;
			return (rows[0] as XDataRow).BusinessObj as CustomerClass;
	}
    
}
}
