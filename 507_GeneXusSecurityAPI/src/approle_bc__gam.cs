/*
 * Data-store helper for the GAM store that defines no cursors: it returns an empty cursor array,
 * reads no results and passes parameter setting to the base helper.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
	public class approle_bc__gam :  GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The cursor list stays empty even after the definitions run, so callers get a
			// zero-length array.
			ICursor[] intValue = new ICursor[0];
			return intValue ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def =  new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,IFieldGetter rslt ,
							   Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		public approle_bc__gam( )
		{
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,GeneXus.Data.NTier.IFieldSetter rslt ,
							   Object[] parms )
		{
			base.setParameters( cursor, rslt, parms);
		}
	}
}
