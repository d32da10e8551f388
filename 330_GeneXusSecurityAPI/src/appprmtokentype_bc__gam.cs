/*
 * Serves as a data-store helper for the "GAM" store that declares no cursors: getCursors returns
 * an empty array, getResults reads nothing, and parameter binding is handed to the base class.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class appprmtokentype_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new ICursor[0];
			return cursors ;
		}

		private void cursorDefinitions()
		{
			// Because def is static, the empty definition array is built on the first call and
			// then shared by every instance.
			if ( def == null )
			{
				def = new CursorDef[0] ;
			}
		}

		public void getResults( int cursor ,  IFieldGetter rslt ,
									Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
										IFieldSetter rslt ,
										Object[] parms )
		{
			base.setParameters( cursor,  rslt,  parms);
		}

		private static CursorDef[] def;
	}

}
