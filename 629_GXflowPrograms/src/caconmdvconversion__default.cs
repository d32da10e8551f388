/*
 * Describes two cursors for a data store helper. Cursor 0 reads every row of CAConMdV, ordered by
 * six key columns, and cursor 1 inserts one row of seven values into GXA0032. getResults copies
 * cursor 0's seven columns into one-element buffers supplied by the caller, and setParameters
 * binds the seven insert values by position. The data store name and schema prefix come from
 * configuration, read once and cached in static fields.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class caconmdvconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
       // The definitions are built only once because def is static, so the schema prefix is fixed
       // into the SQL on that first call.
       if ( def == null )
       {
          Object[] prmCACONMDVCO2 ;
          prmCACONMDVCO2 = new Object[] {
          } ;
          Object[] prmCACONMDVCO3 ;
          // Seven placeholder descriptions in VALUES order. The sixth, CAMtvId, is Int8 like the
          // first and fourth.
          prmCACONMDVCO3 = new Object[] {
          new Object[] {"AV2CAConId",IfxType.Int8,10,0} ,
          new Object[] {"AV3CAConLng",IfxType.Char,3,0} ,
          new Object[] {"AV4CAConVers",IfxType.Integer,6,0} ,
          new Object[] {"AV5CAConMtAppId",IfxType.Int8,10,0} ,
          new Object[] {"AV6CAConMtVMtId",IfxType.Char,50,0} ,
          new Object[] {"AV7CAMtvId",IfxType.Int8,10,0} ,
          new Object[] {"AV8CAConMtvVal",IfxType.Char,254,0}
          } ;
          // The ORDER BY lists every selected column except CAConMtvVal.
          def= new CursorDef[] {
              new CursorDef("CACONMDVCO2", "SELECT CAConMtvVal, CAMtvId, CAConMtVMtId, CAConMtAppId, CAConVers, CAConLng, CAConId FROM " + GXflowDBSchemaPrefix + "CAConMdV ORDER BY CAConId, CAConLng, CAConVers, CAConMtAppId, CAConMtVMtId, CAMtvId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmCACONMDVCO2,100,0,true,false )
             ,new CursorDef("CACONMDVCO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0032 (CAConId, CAConLng, CAConVers, CAConMtAppId, CAConMtVMtId, CAMtvId, CAConMtvVal) VALUES (?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmCACONMDVCO3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Buffer slots follow SELECT order: string (60), long, string (30), long, int, string (3),
       // long. The caller's buffers must be arrays of those types or the casts fail.
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 30);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 3);
                ((long[]) buf[6])[0] = rslt.getLong(7);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Parameter casts must match the caller's value types: long at positions 1, 4 and 6, int at
       // 3, and strings elsewhere.
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (long)parms[3]);
                stmt.SetParameter(5, (string)parms[4]);
                stmt.SetParameter(6, (long)parms[5]);
                stmt.SetParameter(7, (string)parms[6]);
                return;
       }
    }

    /// <summary>
    /// Names the data store the cursors run against, taken from GXflowDataStore or defaulting to
    /// "Default".
    /// </summary>
    override public String getDataStoreName( )
    {
       return GXflowDataStore  ;
    }

    private static CursorDef[] def;
    private string GXflowDataStore
    {
       get
       {
          if ( _GXflowDataStore == null )
          {
             if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
             {
                _GXflowDataStore = "Default";
             }
          }
          return _GXflowDataStore ;
       }
    }

    private string GXflowDBSchema
    {
       get
       {
          if ( _GXflowDBSchema == null )
          {
             if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
             {
                _GXflowDBSchema = "";
             }
          }
          return _GXflowDBSchema ;
       }
    }

    private string GXFlowDeclareRI
    {
       get
       {
          if ( _GXFlowDeclareRI == null )
          {
             if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
             {
                _GXFlowDeclareRI = "";
             }
          }
          return _GXFlowDeclareRI ;
       }
    }

    /// <summary>
    /// With schema S, the table names become "S.CAConMdV" and "S.GXA0032"; with no schema they stay
    /// unqualified.
    /// </summary>
    private string GXflowDBSchemaPrefix
    {
       get
       {
          if ( GXflowDBSchema != string.Empty )
             return GXflowDBSchema + ".";
         else
             return string.Empty ;
       }
    }

    /// <summary>
    /// Static caches filled lazily on the first property read; null means the value has not been
    /// read yet.
    /// </summary>
    private static string _GXflowDataStore ;
    private static string _GXflowDBSchema ;
    private static string _GXFlowDeclareRI ;
 }

}
