/*
 * Data-store helper for the GAM store that defines no cursors, so getCursors returns an empty
 * array, getResults does nothing and parameter setting goes to the base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
public class approle_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
	private static CursorDef[] def;
	public GeneXus.Data.NTier.ICursor[] getCursors( )
	{
		cursorDefinitions();
		GeneXus.Data.NTier.ICursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[]{ };
		return cursors ;
	}

	private void cursorDefinitions( )
	{
		// The static def is built only on the first call and then shared by every instance.
		if ( def == null )
		{
			def = new CursorDef[] {

			} ;
		}
	}

	public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
	{
	}

	public override string getDataStoreName( )
	{
		return "GAM";
	}

	
	void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,IFieldSetter rslt ,Object[] parms )
	{
		base.setParameters( cursor ,rslt ,parms );
	}
}

}
