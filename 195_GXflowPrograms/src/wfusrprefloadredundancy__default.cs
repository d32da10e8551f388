/*
 * Defines the SQL, parameter layouts and row mapping for the four cursors of
 * wfusrprefloadredundancy. getCursors, getResults and setParameters all switch on the same cursor
 * index that the procedure passes to execute: 0 locks and reads one WFUsrPref row, 1 lists every
 * row, 2 reads a preference's scope from WFPref, and 3 updates the scope. Table names get the
 * configured schema prefix.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Services;
using GeneXus.Utils;
using IBM.Data.Informix;
namespace GXflow.Programs {
public class wfusrprefloadredundancy__default : DataStoreHelperBase, IDataStoreHelper
{
public ICursor[] getCursors( )
{
   // Indexes 0 to 2 are built as ForEachCursor and 3 as UpdateCursor, in the same order as def.
   cursorDefinitions();
   return new Cursor[] {
    new ForEachCursor(def[0])
   ,new ForEachCursor(def[1])
   ,new ForEachCursor(def[2])
   ,new UpdateCursor(def[3])
  };
}

/// <summary>
/// Built on the first call and shared by every instance, so the schema prefix in effect at that
/// time is fixed into the SQL text.
/// </summary>
private static CursorDef[] def;
private void cursorDefinitions( )
{
   if ( def == null )
   {
    Object[] prmWFUSRPREFL2;
    // Each descriptor gives name, Informix type and length in the order of the ? marks: Char 30
    // for user code and SmallInt for preference id.
    prmWFUSRPREFL2 = new Object[] {
    new Object[] {"WFUsrCod",IfxType.Char,30,0} ,
    new Object[] {"WFPrefId",IfxType.SmallInt,4,0}
    };
    Object[] prmWFUSRPREFL3;
    // Cursor 1 has no placeholders, so its parameter list is empty.
    prmWFUSRPREFL3 = new Object[] {
    };
    Object[] prmWFUSRPREFL4;
    prmWFUSRPREFL4 = new Object[] {
    new Object[] {"WFPrefId",IfxType.SmallInt,4,0}
    };
    Object[] prmWFUSRPREFL5;
    // Ordered to match SET WFPrefScope=? followed by the WHERE user code and preference id.
    prmWFUSRPREFL5 = new Object[] {
    new Object[] {"WFPrefScope",IfxType.Char,20,0} ,
    new Object[] {"WFUsrCod",IfxType.Char,30,0} ,
    new Object[] {"WFPrefId",IfxType.SmallInt,4,0}
    };
    // FOR UPDATE OF WFPrefScope locks the row that cursor 3 later rewrites; caching is OFF on
    // every query.
    def= new CursorDef[] {
        new CursorDef("WFUSRPREFL2", "SELECT WFPrefScope, WFPrefId, WFUsrCod FROM " + GXflowDBSchemaPrefix + "WFUsrPref WHERE WFUsrCod = ? AND WFPrefId = ?  FOR UPDATE OF WFPrefScope", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFUSRPREFL2,1, GxCacheFrequency.OFF ,true,false )
       ,new CursorDef("WFUSRPREFL3", "SELECT WFUsrCod, WFPrefId FROM " + GXflowDBSchemaPrefix + "WFUsrPref ORDER BY WFUsrCod, WFPrefId ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFUSRPREFL3,1, GxCacheFrequency.OFF ,true,false )
       ,new CursorDef("WFUSRPREFL4", "SELECT WFPrefScope FROM " + GXflowDBSchemaPrefix + "WFPref WHERE WFPrefId = ? ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmWFUSRPREFL4,1, GxCacheFrequency.OFF ,true,false )
       ,new CursorDef("WFUSRPREFL5", "UPDATE " + GXflowDBSchemaPrefix + "WFUsrPref SET WFPrefScope=?  WHERE WFUsrCod = ? AND WFPrefId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmWFUSRPREFL5)
    };
 }
}

/// <summary>
/// Copies each column into element 0 of the caller's buffers, every value followed by its wasNull
/// flag, in SELECT-list order. Scope is read with length 20 and user code with 30; cursor 3 returns
/// no rows and so has no case.
/// </summary>
public void getResults( int cursor ,
                        IFieldGetter rslt ,
                        Object[] buf )
{
   switch ( cursor )
   {
         case 0 :
               ((String[]) buf[0])[0] = rslt.getString(1, 20);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((short[]) buf[2])[0] = rslt.getShort(2);
               ((bool[]) buf[3])[0] = rslt.wasNull(2);
               ((String[]) buf[4])[0] = rslt.getString(3, 30);
               ((bool[]) buf[5])[0] = rslt.wasNull(3);
               return;
         case 1 :
               ((String[]) buf[0])[0] = rslt.getString(1, 30);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((short[]) buf[2])[0] = rslt.getShort(2);
               ((bool[]) buf[3])[0] = rslt.wasNull(2);
               return;
         case 2 :
               ((String[]) buf[0])[0] = rslt.getString(1, 20);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
   }
}

/// <summary>
/// parms holds flag-value pairs: a true flag binds SQL null of the column type at that 1-based
/// position, otherwise the value is bound. Example: {false, "u1", true, (short)0} binds "u1" to
/// position 1 and null to position 2.
/// </summary>
public void setParameters( int cursor ,
                           IFieldSetter stmt ,
                           Object[] parms )
{
   switch ( cursor )
   {
         case 0 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.Char );
               }
               else
               {
                  stmt.SetParameter(1, (String)parms[1]);
               }
               if ( (bool)parms[2] )
               {
                  stmt.setNull( 2 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(2, (short)parms[3]);
               }
               return;
         // Cursor 1 takes no parameters and has no case; cursor 2 binds only the preference id.
         case 2 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(1, (short)parms[1]);
               }
               return;
         // Positions 1 to 3 are scope, user code and preference id, taken from parms pairs 0-1,
         // 2-3 and 4-5.
         case 3 :
               if ( (bool)parms[0] )
               {
                  stmt.setNull( 1 , SqlDbType.Char );
               }
               else
               {
                  stmt.SetParameter(1, (String)parms[1]);
               }
               if ( (bool)parms[2] )
               {
                  stmt.setNull( 2 , SqlDbType.Char );
               }
               else
               {
                  stmt.SetParameter(2, (String)parms[3]);
               }
               if ( (bool)parms[4] )
               {
                  stmt.setNull( 3 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(3, (short)parms[5]);
               }
               return;
   }
}

/// <summary>
/// Configured store name, cached statically; "Default" when the key is absent.
/// </summary>
private string GXflowDataStore
{
	get {
		if ( _GXflowDataStore == null )
		{
			if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
			{
				_GXflowDataStore = "Default";
			}
		}
		return _GXflowDataStore;
	}
}

private static string _GXflowDataStore=null ;
/// <summary>
/// Configured schema, cached statically; empty when unset, which makes the prefix empty.
/// </summary>
private string GXflowDBSchema
{
	get {
		if ( _GXflowDBSchema == null )
		{
			if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
			{
				_GXflowDBSchema = "";
			}
		}
		return _GXflowDBSchema;
	}
}

private static string _GXflowDBSchema=null ;
private string GXFlowDeclareRI
{
	get {
		if ( _GXFlowDeclareRI == null )
		{
			if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
			{
				_GXFlowDeclareRI = "";
			}
		}
		return _GXFlowDeclareRI;
	}
}

private static string _GXFlowDeclareRI=null ;
/// <summary>
/// Schema "wf" gives "wf." before each table name; an empty schema leaves names unqualified.
/// </summary>
private string GXflowDBSchemaPrefix
{
	get {
		if ( GXflowDBSchema != string.Empty )
		{
			return GXflowDBSchema + ".";
		}
		else
		{
			return string.Empty;
		}
	}
}

/// <summary>
/// Reports the configured store name, or "Default" when the setting is absent.
/// </summary>
public override string getDataStoreName( )
{
	return GXflowDataStore;
}

}

}
