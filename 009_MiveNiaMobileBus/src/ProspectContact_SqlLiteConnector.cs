/*
 * Connects ProspectContact to the store with a list query that merges two sources of prospect and
 * contact pairs. A contact's own Prospect_ID counts when it is nonzero, and each
 * ProspectContactLink row adds one more pair using the link's Prospect_ID. The same contact
 * columns are taken from CRMContact in both branches, so a contact shows once per prospect it
 * belongs to.
 */
using System;
using MiveNia.Data.Ares.Data;
using MiveNia.Data.Ares.DB;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
    public class ProspectContact_SqlLiteConnector : SqlLiteConnector<ProspectContact>
    {
        #region Constructors

        public ProspectContact_SqlLiteConnector()
            : base(typeof(ProspectContact), "ProspectContact")
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Example: contact 7 has Prospect_ID 3, and link rows (3,7) and (4,7) exist. The first
        /// branch gives a row for prospect 3, and the second gives rows for prospects 3 and 4.
        /// UNION drops the duplicate, leaving one row for prospect 3 and one for prospect 4. A
        /// contact whose Prospect_ID is 0 appears only through its links.
        /// </summary>
        protected override String ListSqlText
        {
            get
            {
                // Both branches list the same columns in the same order, which UNION needs; only
                // the source of Prospect_ID differs. The union is wrapped as one derived table
                // named a.
                return @"SELECT * FROM (
                            SELECT c.Prospect_ID
                                ,c.Contact_ID
                                ,c.First_Name
                                ,c.Middle_Name
                                ,c.Last_Name
                                ,c.Address
                                ,c.City
                                ,c.STATE
                                ,c.Zip
                                ,c.Country
                                ,c.Country_Code
                                ,c.Phone_1
                                ,c.Phone_2
                                ,c.Phone_3
                                ,c.Email_Address
                                ,c.Sales_Person_ID
                                ,c.Do_Not_Mail
                                ,c.Do_Not_Email
                                ,c.Do_Not_Fax
                                ,c.Created_By
                                ,c.Created_On
                                ,c.Updated_By
                                ,c.Updated_On
                                ,c.Do_Not_Call_1
                                ,c.Do_Not_Call_2
                                ,c.Opportunity_ID
                            FROM CRMContact AS c
                            WHERE c.Prospect_ID != 0

                            UNION

                            SELECT pcl.Prospect_ID
                                ,c.Contact_ID
                                ,c.First_Name
                                ,c.Middle_Name
                                ,c.Last_Name
                                ,c.Address
                                ,c.City
                                ,c.STATE
                                ,c.Zip
                                ,c.Country
                                ,c.Country_Code
                                ,c.Phone_1
                                ,c.Phone_2
                                ,c.Phone_3
                                ,c.Email_Address
                                ,c.Sales_Person_ID
                                ,c.Do_Not_Mail
                                ,c.Do_Not_Email
                                ,c.Do_Not_Fax
                                ,c.Created_By
                                ,c.Created_On
                                ,c.Updated_By
                                ,c.Updated_On
                                ,c.Do_Not_Call_1
                                ,c.Do_Not_Call_2
                                ,c.Opportunity_ID
                            FROM CRMContact AS c
                            INNER JOIN ProspectContactLink AS pcl ON c.Contact_ID = pcl.Contact_ID
                        ) AS a";
            }
        }

        #endregion Properties
    }
}
