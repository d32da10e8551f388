/*
 * Defines the single cursor used by kbcataloggetkbbyname. It selects the active flag and alias of
 * at most one KBCatalog row whose alias equals the name parameter and whose active flag is 1, then
 * copies both columns into the caller's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.NormeTra {
	public class kbcataloggetkbbyname__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are static and are built only once, on the first call to getCursors.
			if ( def == null )
			{
				 Object[] prmP002M2;
				 prmP002M2 = new Object[] {
				 new ParDef("@AV9KBName",GXType.NVarChar,100,0)
				};
				def= new CursorDef[] {
					 new CursorDef("P002M2", "SELECT TOP 1 [KBCatalogActive], [KBCatalogKBAlias] FROM [KBCatalog] WITH (NOLOCK) WHERE ([KBCatalogKBAlias] = @AV9KBName) AND ([KBCatalogActive] = 1) ORDER BY [KBCatalogKBAlias] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002M2, 1,GxCacheFrequency.OFF ,true,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((bool[]) buf[0])[0] = rslt.getBool(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
			}
		}

	}

}
