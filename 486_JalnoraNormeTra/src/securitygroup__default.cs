/*
 * Data-store helper that defines no cursors: getCursors lazily fills the static, shared def with
 * an empty array and returns an empty cursor array, and getResults reads nothing.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web;

namespace Jalnora.NormeTra
{
	public class securitygroup__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def =  new CursorDef[] {};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		private static CursorDef[] def;
	}

}
