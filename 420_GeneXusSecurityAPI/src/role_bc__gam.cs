/*
 * Supplies a data-store helper for the store named GAM that defines no cursors: getCursors returns
 * an empty array, getResults reads nothing, and parameter setting is passed to the base class.
 */
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.Security.API {
public class role_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
	public  GeneXus.Data.NTier.ICursor[] getCursors( )
	{
		cursorDefinitions();
		 GeneXus.Data.NTier.ICursor[] cursors = new  GeneXus.Data.NTier.ADO.Cursor[]{ 		};
		return cursors;
	}

	private void cursorDefinitions()
	{
		// The shared static array is created only on the first call, and later calls reuse it.
		if ( def == null )
		{
			def = new GeneXus.Data.NTier.ADO.CursorDef[] {
			};
		}
	}

	public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt , Object[] buf )
	{
	}

	public override string getDataStoreName( )
	{
		return "GAM" ;
	}

	void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter rslt , Object[] parms )
	{
		base.setParameters(cursor,rslt, parms );
	}

}
}
