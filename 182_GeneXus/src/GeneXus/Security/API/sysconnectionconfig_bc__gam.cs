/*
 * Data-store helper for the "GAM" store that declares no cursors: getCursors returns an empty
 * array, the lazily built definition list is empty, and getResults reads nothing.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data.Common;
namespace GeneXus.Security.API {
	public class sysconnectionconfig_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			}
		}
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
		}

		public override String getDataStoreName()
		{
			return "GAM";
		}

	}

}
