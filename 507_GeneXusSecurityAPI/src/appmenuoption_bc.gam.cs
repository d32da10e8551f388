/*
 * Data store helper for the "GAM" store that declares no cursors, so getCursors returns an empty
 * array, getResults reads nothing, and parameter binding goes to the base class.
 */
namespace GeneXus.Security.API {
	using System;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	public class appmenuoption_bc__gam : DataStoreHelperBase, IDataStoreHelper
    {
		public ICursor[] getCursors( )
        {
			cursorDefinitions();
			return new Cursor[0] ;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
        {
			// The static array is shared by every instance and is created only on the first call.
			if ( def == null )
            {
				 def = new CursorDef[0];
			}
		}

		public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
        {
		   return  ;
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters(int cursor, IFieldSetter rslt, object[] parms)
		{
			base.setParameters(cursor, rslt, parms);
		} 
	}
}
