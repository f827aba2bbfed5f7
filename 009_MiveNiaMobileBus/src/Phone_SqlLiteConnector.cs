using System;
using MiveNia.Data.Ares.DB;

namespace MiveNia.Mobile.Bus
{
	#region	Object Class

	/// <summary>
	/// The SQLite data connector for Phone objects.
	/// </summary>
	public class Phone_SqlLiteConnector : SqlLiteConnector<Phone>
	{
		#region Constructors
		/// <summary>
		/// The table name passed here must be the same as Phone.TableName.
		/// </summary>
		public Phone_SqlLiteConnector() : base(typeof(Phone), "Phone")
		{
			
		}
		#endregion
	}		
	#endregion
}
