/*
 * Holds a set of Catalog rows, and every load goes through Catalog.DataConnector, which Catalog
 * replaces when the global connection changes. Find searches only the rows already in DataTable.
 */
using System;
using System.Collections.Generic;

using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;
using System.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	public class Catalog_List : BusinessObjList<Catalog>
	{
		public Catalog_List() : base()
		{
		}

		/// <summary>
		/// A null ID adds no condition, leaving the where clause empty, as Load() does.
		/// </summary>
		public Catalog_List( Nullable< int > Int32_Catalog_ID ) : base()
		{
			SqlWhere w = new SqlWhere( );
			if( Int32_Catalog_ID != null )
			{
				w = w.And( Catalog.Cols.Catalog_ID, "=", Int32_Catalog_ID );
			}
			Catalog.DataConnector.Load( this, w );
		}

		public Catalog_List( SqlWhere w ) : base()
		{
			// Routed through the virtual Load, so an override applies here as well.
			Load( w, null );
		}

		public override int Load()
		{
			SqlWhere w = new SqlWhere( );
			return Catalog.DataConnector.Load( this, w );
		}

		public override int Load( SqlWhere w, List< string > columns = null )
		{
			return Catalog.DataConnector.Load( this, w, columns );
		}

		public void LoadAsync( SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider )
		{
			Catalog.DataConnector.LoadAsync( this, w, h, invokeProvider );
		}

		public int Load(  Nullable<int> Int32_Catalog_ID )
		{
			SqlWhere w = new SqlWhere( );
			if( Int32_Catalog_ID != null )
			{
				w = w.And( Catalog.Cols.Catalog_ID, "=", Int32_Catalog_ID );
			}
			return Catalog.DataConnector.Load( this, w );
		}
		
		public Catalog Find( Nullable<int> Int32_Catalog_ID )
		{
			SqlWhere w = new SqlWhere( );
			if( Int32_Catalog_ID != null )
			{
				w = w.And( Catalog.Cols.Catalog_ID, "=", Int32_Catalog_ID );
			}
			// Selects from the loaded table in memory using the where clause's text, and no
			// database query runs.
			DataRow[] drs = DataTable.Select( w.ToString() );
			if( drs.Length == 0 )
			{
				return null;
			}
			// When several rows match, only the first is returned, as the Catalog attached to that
			// row.
			return ( drs[0] as XDataRow ).BusinessObj as Catalog;
		}
		public Catalog Find( SqlWhere w )
		{
			DataRow[] drs = DataTable.Select( w.ToString() );
			if( drs.Length == 0 )
			{
				return null;
			}
			return ( drs[0] as XDataRow ).BusinessObj as Catalog;
		}
	}
} 
