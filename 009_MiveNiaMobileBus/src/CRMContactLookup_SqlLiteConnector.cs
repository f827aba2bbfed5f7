/*
 * Supplies the SQLite data connector for CRMContactLookup, passing the type and the name
 * CRMContactLookup to the base SqlLiteConnector. It replaces the base list query with a join of
 * contacts and prospects.
 */
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
 
namespace MiveNia.Mobile.Bus
{
	public class CRMContactLookup_SqlLiteConnector : SqlLiteConnector<CRMContactLookup>
	{
		#region Constructors


		public CRMContactLookup_SqlLiteConnector() : base(typeof(CRMContactLookup), "CRMContactLookup")
		{

		}

		#endregion

		/// <summary>
		/// Overrides the base connector's list query text; the string is built again on each get.
		/// </summary>
		protected override string ListSqlText {
			get {
				// The LEFT JOIN keeps every CRMContact row even when its Prospect_ID matches no
				// Prospect, leaving Prospect_Number and Prospect_Name null for that row. Wrapping
				// the select as the derived table a exposes every column under an unqualified
				// name, so a condition applied to the result can use names such as Contact_ID
				// without the c or p prefix.
				return "SELECT * FROM (\n" +
				"                                SELECT\n" +
				"                                    c.Contact_ID,\n" +
				"                                    c.First_Name,\n" +
				"                                    c.Middle_Name,\n" +
				"                                    c.Last_Name,\n" +
				"                                    c.Address,\n" +
				"                                    c.City,\n" +
				"                                    c.State,\n" +
				"                                    c.Zip,\n" +
				"                                    c.Country,\n" +
				"                                    c.Country_Code,\n" +
				"                                    c.Phone_1,\n" +
				"                                    c.Phone_2,\n" +
				"                                    c.Phone_3,\n" +
				"                                    c.Email_Address,\n" +
				"                                    c.Sales_Person_ID,\n" +
				"                                    c.Do_Not_Mail,\n" +
				"                                    c.Do_Not_Email,\n" +
				"                                    c.Do_Not_Fax,\n" +
				"                                    c.Prospect_ID,\n" +
				"                                    c.Do_Not_Call_1,\n" +
				"                                    c.Do_Not_Call_2,\n" +
				"                                    c.Opportunity_ID,\n" +
				"                                    c.Created_By,\n" +
				"                                    c.Created_On,\n" +
				"                                    c.Updated_By,\n" +
				"                                    c.Updated_On,\n" +
				"                                    p.Prospect_Number,\n" +
				"                                    p.Prospect_Name\n" +
				"                                FROM CRMContact AS c \n" +
				"                                LEFT JOIN Prospect AS p ON c.Prospect_ID = p.Prospect_ID\n" +
				"                            ) AS a";
			}
		}

	}

}
