/*
 * Data-store helper for the store named GAM that declares no cursors, so getCursors returns an
 * empty array and getResults reads nothing.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web;

namespace Jalnora.NormeTra
{
	public class securitygroup__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{};
		}

		private void cursorDefinitions( )
		{
			// def is static, so the empty definition is created once and shared by every instance.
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

		public override  String  getDataStoreName( )
		{
			return "GAM";
		}

		private static CursorDef[] def;
	}

}
