/*
 * Supplies a data store helper that defines no cursors, so its cursor list is empty and its result
 * and parameter hooks have nothing to do.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Win.Grid;
namespace Jalnora.GXquery.SD {
public class gamexamplechangeyourpassword__default : DataStoreHelperBase , IDataStoreHelper
{
	private static CursorDef[] def;

	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[0];
	}

	private void cursorDefinitions()
	{
		// Built once on first use and shared by all instances.
		if ( def == null )
		{
			 def = new CursorDef[0];
		}
	}

	public  void  getResults( int cursor ,
			 IFieldGetter rslt ,
			 Object[] buf )
	{
	}

	public  void  setParameters( int cursor ,
			 IFieldSetter stmt ,
			 Object[] parms )
	{
	}

	public gamexamplechangeyourpassword__default( )
	{
	}

}

}
