/*
 * Supplies the single SQL Server cursor used by pwfgetcomponenticon. The cursor binds a menu id
 * and an entry id, selects the matching WFSubMenus row left-joined to WFIcons, and unpacks each
 * fetched row into the caller's buffers. The cursor definition is built once and kept in a static
 * field.
 */
using System;
using System.Data;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
public class pwfgetcomponenticon__default : DataStoreHelperBase, IDataStoreHelper
{
	public ICursor[] getCursors( )
	{
		cursorDefinitions();
		return new Cursor[] {
		new ForEachCursor(def[0])
		};
	}

	public override string getDataStoreName( )
	{
		return GXflowDataStore;
	}

	private static CursorDef[] def;
	/// <summary>
	/// Built only while def is null, and held statically, so the schema prefix read on first use
	/// stays in the SQL for every later call. For example, a schema setting of wf yields
	/// wf.[WFSubMenus], while no setting leaves [WFSubMenus] unqualified.
	/// </summary>
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			Object[] prmP00N72;
			// Both parameters are fixed-length Char(100) and are bound by position, menu id first
			// and entry id second.
			prmP00N72 = new Object[] {
			new Object[] {"@AV11menu",SqlDbType.Char,100,0} ,
			new Object[] {"@AV8WFCAppId",SqlDbType.Char,100,0}
			} ;
			def= new CursorDef[] {
					new CursorDef("P00N72", "SELECT T1.[WFSubMenuIconId] AS WFSubMenuIconId, T1.[WFSubMenuId], T1.[WFMenuId], T2.[WFIconUrl] AS WFSubMenuIconUrl, T2.[WFIconBlob] AS WFSubMenuIconBlob FROM ("+GXflowDBSchemaPrefix+"[WFSubMenus] T1 WITH (NOLOCK) LEFT JOIN "+GXflowDBSchemaPrefix+"[WFIcons] T2 WITH (NOLOCK) ON T2.[WFIconId] = T1.[WFSubMenuIconId]) WHERE T1.[WFMenuId] = @AV11menu and T1.[WFSubMenuId] = @AV8WFCAppId ORDER BY T1.[WFMenuId], T1.[WFSubMenuId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N72,1, 3 ,false,true )
			};
		}
	}

	/// <summary>
	/// Column positions are 1-based and follow the SELECT order. The buf slots follow the array
	/// order given in pwfgetcomponenticon.initialize. The blob column is read with getBLOBFile, and
	/// the string it returns is what the caller passes to PathToUrl.
	/// </summary>
	public void getResults( int cursor ,
	                        IFieldGetter rslt ,
	                        Object[] buf )
	{
		switch ( cursor )
		{
			case 0 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((string[]) buf[2])[0] = rslt.getString(2, 100);
				((string[]) buf[3])[0] = rslt.getString(3, 100);
				((string[]) buf[4])[0] = rslt.getVarchar(4);
				((bool[]) buf[5])[0] = rslt.wasNull(4);
				((string[]) buf[6])[0] = rslt.getBLOBFile(5, "tmp", "");
				((bool[]) buf[7])[0] = rslt.wasNull(5);
				return;
		}
	}

	public void setParameters( int cursor ,
	                           IFieldSetter stmt ,
	                           Object[] parms )
	{
		switch ( cursor )
		{
			case 0 :
				stmt.SetParameter(1, (string)parms[0]);
				stmt.SetParameter(2, (string)parms[1]);
				return;
		}
	}

	/// <summary>
	/// Same configuration fallback as in the procedure class, but with its own static cache.
	/// </summary>
	private string GXflowDataStore
	{
		get {
			if ( _GXflowDataStore == null )
			{
				if ( ! Config.GetValueOf( "GXflowDataStore", out _GXflowDataStore) )
					_GXflowDataStore = "Default";
			}
			return _GXflowDataStore ;
		}
	}

	private string GXflowDBSchema
	{
		get {
			if ( _GXflowDBSchema == null )
			{
				if ( ! Config.GetValueOf( "GXflowDBSchema", out _GXflowDBSchema) )
					_GXflowDBSchema = "";
			}
			return _GXflowDBSchema ;
		}
	}

	private string GXFlowDeclareRI
	{
		get {
			if ( _GXFlowDeclareRI == null )
			{
				if ( ! Config.GetValueOf( "GXflowDeclareRI", out _GXFlowDeclareRI) )
					_GXFlowDeclareRI = "";
			}
			return _GXFlowDeclareRI ;
		}
	}

	private static string _GXflowDataStore = null;
	private static string _GXflowDBSchema = null;
	private static string _GXFlowDeclareRI = null;
	private string GXflowDBSchemaPrefix
	{
		get {
			if ( GXflowDBSchema != string.Empty )
				return GXflowDBSchema + "." ;
			else
				return string.Empty;
		}
	}

}

}
