/*
 * Serves as a data store helper for the store named GAM that defines no cursors, so it returns an
 * empty cursor list and reads no results.
 */
namespace GeneXus.Security.API {
using System;

public class userrepository_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
	public GeneXus.Data.NTier.ICursor[] getCursors( )
	{
		cursorDefinitions();
		GeneXus.Data.NTier.ICursor[] cursors = new GeneXus.Data.NTier.ICursor[0];
		return cursors;
	}

private static GeneXus.Data.NTier.ADO.CursorDef[] def;
private void cursorDefinitions( )
{
	// Builds the shared static array on the first call only.
	if ( def == null )
	{
		def = new GeneXus.Data.NTier.ADO.CursorDef[0] ;
	}
}

public void getResults( int cursor ,
		       GeneXus.Data.NTier.IFieldGetter rslt ,
		       Object[] buf )
{
// With no cases, any cursor number leaves buf unchanged.
switch ( cursor )
{
}
}

public override string getDataStoreName( )
{
	return "GAM";
}

}

}
