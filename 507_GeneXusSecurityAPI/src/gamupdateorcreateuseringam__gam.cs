/*
 * Has the same helper shape for GAM but defines no statements: cursorDefinitions sets def to an
 * empty array, getCursors returns none, and getResults ignores every call.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Security.API
{
	public class gamupdateorcreateuseringam__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Zero-length, so callers receive no cursors to run.
			ICursor[] cursors = new ICursor[0]{};
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[0] {};
			}
		}

		private static CursorDef[] def ;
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
