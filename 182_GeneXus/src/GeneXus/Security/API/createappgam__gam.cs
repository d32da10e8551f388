/*
 * Data store helper for "GAM" that defines no cursors: getCursors returns an empty array, def is
 * built once as an empty table, and getResults does nothing.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class createappgam__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public createappgam__gam ()
		{
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[]{
				};
			}
		}

		private static CursorDef[] def;
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public override String getDataStoreName( )
		{
			// The name links this empty helper to the same "GAM" store.
			return "GAM";
		}

	}

}
