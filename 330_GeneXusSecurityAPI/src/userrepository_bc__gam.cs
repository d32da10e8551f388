/*
 * Declares a helper for the "GAM" data store that defines no cursors, so callers get an empty
 * cursor list and no results.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	public  class userrepository_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[0] ;
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			// Built once and shared by all instances, but it stays empty.
			if ( def == null )
			{
				def = new CursorDef[0] ;
			}
		}

		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}
	}

}
