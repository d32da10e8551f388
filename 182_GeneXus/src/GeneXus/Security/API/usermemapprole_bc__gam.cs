/*
 * Data store helper for the "GAM" store with no cursors: it returns an empty cursor array and
 * reads no results.
 */
using System;

namespace GeneXus.Security.API
{
	public class usermemapprole_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[0] ;
		}

		private void cursorDefinitions()
		{
			// Builds the static, shared empty definition array on first call only.
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
			}
		}

		public void getResults( int cursor ,
							GeneXus.Data.NTier.IFieldGetter rslt ,
							Object[] buf )
		{
		}

		public override string getDataStoreName()
		{
			return "GAM";
		}

	}

}
