/*
 * Acts as a data-store helper for the "GAM" store with no cursors: getCursors returns an empty
 * array, getResults matches no cursor, and parameter setting goes to the base class.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Security.API
{
	public class securitypolicy_bc__gam :GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public  ICursor[] getCursors( )
		{
			this.cursorDefinitions();
			return new Cursor[0];
		}

		private void cursorDefinitions( )
		{
			// The definition array is static and shared by every instance, so it is built only on
			// the first call.
			if ( def == null )
			{
				def =  new CursorDef[] {
				};
			}
		}

		public  void getResults( int cursor ,  IFieldGetter rslt ,
									Object[] buf )
		{
			switch ( cursor )
			{
		}
		}
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int r ,
														   IFieldSetter s ,
														   Object[] t )
		{
			base.setParameters( r ,  s , t);
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	}

}
