using System;
using System.Data;
using System.Collections.Generic;
using Android.Runtime;

namespace MiveNia.Mobile.Bus
{
	#region GroupPricingCustomerDetail_List
	/// <summary>
	/// Implements a strongly typed collection of GroupPricingCustomerDetail.
	/// Database Table: GroupPricingCustomerDetail
	/// GENERATED - DO NOT EDIT
	/// </summary>
	public class GroupPricingCustomerDetail_List : MiveNia.Data.Ares.Data.BusinessObjList<GroupPricingCustomerDetail>
	{
        public GroupPricingCustomerDetail_List() : base() {}

				/// <summary>
				/// GENERATED
				/// </summary>
				public GroupPricingCustomerDetail_List(System.Nullable<int> Int32_CustomerDetail_ID
						): base ()
				{
						MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
						if (Int32_CustomerDetail_ID != null)
								w = w.And(GroupPricingCustomerDetail.Cols.CustomerDetail_ID, "=", Int32_CustomerDetail_ID);
						GroupPricingCustomerDetail.DataConnector.Load(this, w);
				}
        //----------------------------------------------

				/// <summary>
				/// GENERATED - DO NOT EDIT
				/// </summary>
        public GroupPricingCustomerDetail_List(MiveNia.Data.Ares.Data.SqlWhere w)
        {
            Load(w);
        }

        public override int Load()
        {
            MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();

            return GroupPricingCustomerDetail.DataConnector.Load(this, w);
        }

        public override int Load(MiveNia.Data.Ares.Data.SqlWhere w, List<string> columns = null)
        {
            return GroupPricingCustomerDetail.DataConnector.Load(this, w, columns);
        }

        /// <summary>
        /// load some simple async stuff
        /// </summary>
        /// <param name="w"></param>
        /// <param name="h"></param>
        /// <param name="invokeProvider"></param>
        public void LoadAsync(MiveNia.Data.Ares.Data.SqlWhere w, MiveNia.Data.Ares.Data.LoadAsyncCompleteHandler h, object invokeProvider)
        {
            GroupPricingCustomerDetail.DataConnector.LoadAsync(this, w, h, invokeProvider);
        }
        //---------------------------------------------------

				/// <summary>
				/// GENERATED
				/// </summary>
				public int Load(System.Nullable<int> Int32_CustomerDetail_ID)
				{
						MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
						if (Int32_CustomerDetail_ID != null)
								w = w.And(GroupPricingCustomerDetail.Cols.CustomerDetail_ID, "=", Int32_CustomerDetail_ID);
						return GroupPricingCustomerDetail.DataConnector.Load(this, w);
				}
        //----------------------------------------------

				/// <summary>
				/// Returns null if not found or deleted. Be sure to check for null
				/// else you might get an exception.
				/// GENERATED
				/// </summary>
				public GroupPricingCustomerDetail Find(System.Nullable<int> Int32_CustomerDetail_ID)
        {
            MiveNia.Data.Ares.Data.SqlWhere w = new MiveNia.Data.Ares.Data.SqlWhere();
            if (Int32_CustomerDetail_ID != null)
                w = w.And(GroupPricingCustomerDetail.Cols.CustomerDetail_ID, "=", Int32_CustomerDetail_ID);
					DataRow[] rows = DataTable.Select(w.ToString());
					if (rows.Length == 0)
						return null;
					return (rows[0] as MiveNia.Data.Ares.Data.XDataRow).BusinessObj as GroupPricingCustomerDetail;
				}
        //-----------------------------------

				/// <summary>
				/// Returns null if not found or deleted. Be sure to check for null
				/// else you might get an exception.
				/// GENERATED
				/// </summary>
				public GroupPricingCustomerDetail Find(MiveNia.Data.Ares.Data.SqlWhere w)
				{
						DataRow[] rows = DataTable.Select(w.ToString());
						if (rows.Length == 0)
								return null;
						return (rows[0] as MiveNia.Data.Ares.Data.XDataRow).BusinessObj as GroupPricingCustomerDetail;
				}
	}
	#endregion
}
