/*
 * A data-store helper for the store named "GAM" that defines no cursors: getCursors returns an
 * empty array, getResults reads nothing, and parameter binding goes to the base class.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
	public class gamdeleterepository_internal__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private void cursorDefinitions( )
		{
			// Built once and shared across instances; it holds zero entries.
			if ( def == null )
			{
				def = new CursorDef[]{
					 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// With no cases, any cursor number leaves buf untouched.
			switch ( cursor )
			{
					}
		}

		public override String getDataStoreName( )
		{
			return "GAM";
		}

		public gamdeleterepository_internal__gam( )
		{
		}

		void IDataStoreHelper.setParameters( int @as ,
                                             IFieldSetter by ,
                                             Object[] cd )
{
	base.setParameters(@as, by, cd);
}

	}

}
