/*
 * Supplies a data-store helper named "GAM" that defines no cursors, so it returns an empty cursor
 * set, reads no results and passes parameter binding to the base class.
 */
namespace GeneXus.Security.API ;
public class user_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
{
	private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	public GeneXus.Data.NTier.ICursor[] getCursors( )
	{
		cursorDefinitions( );
		GeneXus.Data.NTier.ICursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[]{};
		return cursors ;
	}

	private void cursorDefinitions( )
	{
		// The static array is shared by every instance and is created once, empty.
		if ( def == null )
		{
			def = new GeneXus.Data.NTier.ADO.CursorDef[]{};
		}
	}

	public void getResults( int cursor ,
		  GeneXus.Data.NTier.IFieldGetter rslt ,
		  object[] buf )
	{
	}

	public override string getDataStoreName( )
	{
		return "GAM";
	}

	/// <summary>
	/// Only calls made through IDataStoreHelper reach this method, which passes them to the base
	/// implementation.
	/// </summary>
	void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int cursor, GeneXus.Data.NTier.IFieldSetter rslt, object[] parms)
	{
		base.setParameters(cursor, rslt, parms);
	}
}
