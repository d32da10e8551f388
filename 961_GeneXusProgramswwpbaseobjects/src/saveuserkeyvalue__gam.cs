/*
 * Provides the helper for the GAM data store with no cursors: getCursors triggers the static
 * definition setup and returns an empty array, and getResults leaves the buffer as it is.
 */
using GeneXus.Data.ADO;
using System;

namespace GeneXus.Programs.wwpbaseobjects {
public class saveuserkeyvalue__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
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

     public void getResults( int cursor ,
                             GeneXus.Data.NTier.IFieldGetter rslt ,
                             Object[] buf )
     {
     }

	/// <summary>
	/// This name marks the helper for the GAM store, unlike the default helper, which has no
	/// override.
	/// </summary>
	public override string getDataStoreName( )
     {
        return "GAM";
     }

}

}
