/*
 * Provides the helper for the default data store with no cursors: getCursors runs the lazy static
 * definition setup and returns an empty array.
 */
using GeneXus.Data.ADO;
using System;

namespace GeneXus.Programs.wwpbaseobjects {
public class saveuserkeyvalue__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
	public GeneXus.Data.NTier.ICursor[] getCursors( )
     {
        cursorDefinitions();
        return new GeneXus.Data.NTier.ADO.Cursor[] {
        };
     }

	private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	private void cursorDefinitions( )
     {
        if (def == null)
        {
           def = new GeneXus.Data.NTier.ADO.CursorDef[] {
        };
        }
     }

     /// <summary>
     /// Empty body: with no cursors defined, there is no row to copy into buf.
     /// </summary>
     public void getResults( int cursor ,
                             GeneXus.Data.NTier.IFieldGetter rslt ,
                             Object[] buf )
     {
     }

}

}
