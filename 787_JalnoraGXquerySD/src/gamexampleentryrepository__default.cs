/*
 * Supplies a data-store helper with no cursors: getCursors sets up an empty shared definition
 * array and returns an empty cursor array, so getResults and setParameters have nothing to read or
 * bind.
 */
using System;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using GeneXus.Data.NTier;

namespace Jalnora.GXquery.SD
{
	public class gamexampleentryrepository__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions() ;
			return new GeneXus.Data.NTier.ADO.Cursor[0] ;
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		private void cursorDefinitions()
		{
			// def is static, so the first call creates the empty array and later calls and other
			// instances reuse it.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0];
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			return ;
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			return ;
		}

	}

}
