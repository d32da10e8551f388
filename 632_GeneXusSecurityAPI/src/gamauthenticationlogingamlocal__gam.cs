/*
 * Declares a helper for the "GAM" data store that defines no cursors: getCursors returns an empty
 * array and getResults has no cases.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Data.Common;
namespace GeneXus.Security.API {
	public class gamauthenticationlogingamlocal__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[0] ;
			return cursors;
		}

		private void cursorDefinitions()
		{
			// def is built once as an empty array, so no cursor number has a definition here.
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}
		public  void getResults( int cursor ,IFieldGetter rslt , Object[] buf )
		{
			switch (cursor)
			{
			}
		}
		public override string getDataStoreName( )
		{
			return "GAM";
		}
		void IDataStoreHelper.setParameters( int cursor ,IFieldSetter rslt , Object[] parms )
		{
			base.setParameters(cursor,  rslt ,parms );
		}
	}
}
