/*
 * Holds a set of Bin rows and loads them through the shared static Bin.DataConnector. Bin replaces
 * that connector when the global connection changes, so every load goes to the current one. Find
 * only searches rows already loaded into DataTable and never queries the database.
 */
using System;
using System.Collections.Generic;

using MiveNia.Data.Ares.DB;
using MiveNia.Data.Ares.Data;
using System.Data;
using MiveNia.Mobile.Localization.Device.PCL;

namespace MiveNia.Mobile.Bus
{
	public class Bin_List : BusinessObjList<Bin>
	{
		public Bin_List() : base()
		{
		}

		/// <summary>
		/// A null key adds no condition, and with both null the where clause stays empty, as it
		/// does in Load().
		/// </summary>
		public Bin_List( String String_Location, String String_Bin ) : base()
		{
			SqlWhere w = new SqlWhere( );
			if( String_Location != null )
			{
				w = w.And( Bin.Cols.Location, "=", String_Location );
			}
			if( String_Bin != null )
			{
				w = w.And( Bin.Cols.Bin, "=", String_Bin );
			}
			Bin.DataConnector.Load( this, w );
		}

		public Bin_List( SqlWhere w ) : base()
		{
			// Goes through the virtual Load, so an override of it is used here too.
			Load( w, null );
		}

		public override int Load()
		{
			SqlWhere w = new SqlWhere( );
			return Bin.DataConnector.Load( this, w );
		}

		public override int Load( SqlWhere w, List< string > columns = null )
		{
			return Bin.DataConnector.Load( this, w, columns );
		}

		/// <summary>
		/// The connector fills this list and reports completion through h, and invokeProvider is
		/// passed on to it.
		/// </summary>
		public void LoadAsync( SqlWhere w, LoadAsyncCompleteHandler h, object invokeProvider )
		{
			Bin.DataConnector.LoadAsync( this, w, h, invokeProvider );
		}

		public int Load(  String String_Location, String String_Bin )
		{
			SqlWhere w = new SqlWhere( );
			if( String_Location != null )
			{
				w = w.And( Bin.Cols.Location, "=", String_Location );
			}
			if( String_Bin != null )
			{
				w = w.And( Bin.Cols.Bin, "=", String_Bin );
			}
			return Bin.DataConnector.Load( this, w );
		}
		
		public Bin Find( String String_Location, String String_Bin )
		{
			SqlWhere w = new SqlWhere( );
			if( String_Location != null )
			{
				w = w.And( Bin.Cols.Location, "=", String_Location );
			}
			if( String_Bin != null )
			{
				w = w.And( Bin.Cols.Bin, "=", String_Bin );
			}
			// Filters the in-memory table using the where clause's text form, and nothing is read
			// from the database.
			DataRow[] drs = DataTable.Select( w.ToString() );
			if( drs.Length == 0 )
			{
				return null;
			}
			// When several rows match, only the first is returned, as the Bin object attached to
			// that row.
			return ( drs[0] as XDataRow ).BusinessObj as Bin;
		}
		public Bin Find( SqlWhere w )
		{
			DataRow[] drs = DataTable.Select( w.ToString() );
			if( drs.Length == 0 )
			{
				return null;
			}
			return ( drs[0] as XDataRow ).BusinessObj as Bin;
		}
	}
} 
