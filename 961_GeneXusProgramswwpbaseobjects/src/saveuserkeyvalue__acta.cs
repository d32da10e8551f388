/*
 * Provides the data-store helper for the ACTA store with no cursors: getCursors builds the shared
 * definitions on first use and returns an empty cursor array, and getResults reads nothing.
 */
using GeneXus.Data.ADO;
using System;

namespace GeneXus.Programs.wwpbaseobjects {
public class saveuserkeyvalue__acta : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
	public GeneXus.Data.NTier.ICursor[] getCursors( )
     {
        cursorDefinitions();
        return new GeneXus.Data.NTier.ADO.Cursor[] {
        };
     }

	/// <summary>
	/// Static, so every instance shares this empty definition array once it is built.
	/// </summary>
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

	public override string getDataStoreName( )
     {
        return "ACTA";
     }

}

}
