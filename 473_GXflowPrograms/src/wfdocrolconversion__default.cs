/*
 * Defines the two cursors for converting WFDocRol rows: cursor 0 reads every row ordered by
 * process, application and document keys, and cursor 1 inserts one row into GXA0062. The
 * data-store provider gets both from getCursors. It calls getResults after each fetch of cursor 0
 * to fill the caller's buffers, and it calls setParameters before running cursor 1.
 */
using System;
using System.Resources;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using IBM.Data.Informix;
using GeneXus.Data;
using GeneXus.Configuration;
using GeneXus.Utils;

namespace GXflow.Programs {
    public class wfdocrolconversion__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
    {
    /// <summary>
    /// Built once on the first getCursors call and shared across instances, so the schema prefix
    /// read at that time stays in the SQL.
    /// </summary>
    private static CursorDef[] def ;
    private static string _GXflowDataStore = null ;
    private static string _GXflowDBSchema = null ;
    private static string _GXFlowDeclareRI = null ;

      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  // Used when GXflowDataStore is not configured; the value is cached statically
                  // after the first read.
                  _GXflowDataStore = "Default" ;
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
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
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
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }

      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            // A schema of "wf" gives "wf.WFDocRol" and "wf.GXA0062"; with an empty schema the
            // names stay unqualified.
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + "." ;
            else
               return string.Empty;
         }
      }

    public override string getDataStoreName( )
    {
       return GXflowDataStore ;
    }

    public ICursor[] getCursors( )
    {
       cursorDefinitions();
       // Position 0 is the SELECT and position 1 the INSERT; callers must use these numbers.
       return new Cursor[]{ new ForEachCursor(def[0]) ,new UpdateCursor(def[1])};
    }

    private void cursorDefinitions( )
    {
      if ( def == null )
      {
       Object[] prmwfdocrolco20;
       prmwfdocrolco20 = new Object[] {
       } ;
       Object[] prmwfdocrolco30;
       // The descriptors follow the INSERT's placeholder order: WFPrcId and WFDocRRolCod are
       // Integer, and the two document keys are Int8.
       prmwfdocrolco30 = new Object[] {
       new Object[] {"AV2WFPrcId",IfxType.Integer,6,0} ,
       new Object[] {"AV3WFDocAppId",IfxType.Int8,10,0} ,
       new Object[] {"AV4WFDocId",IfxType.Int8,10,0} ,
       new Object[] {"AV5WFDocRRolCod",IfxType.Integer,6,0}
       } ;
       def = new CursorDef[] {
       new CursorDef("WFDOCROLCO2", "SELECT WFDocRRolCod, WFDocId, WFDocAppId, WFPrcId FROM " + GXflowDBSchemaPrefix + "WFDocRol ORDER BY WFPrcId, WFDocAppId, WFDocId, WFDocRRolCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmwfdocrolco20 , 100, 2, true, false ),
       new CursorDef("WFDOCROLCO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0062 (WFPrcId, WFDocAppId, WFDocId, WFDocRRolCod) VALUES (?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmwfdocrolco30)
       };
      }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Buffer types must match exactly: buf[0] and buf[3] are short[] and buf[1] and
             // buf[2] are long[], or these casts throw InvalidCastException. The fields arrive as
             // WFDocRRolCod, WFDocId, WFDocAppId, WFPrcId.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // parms must be boxed as int, long, long, int, in the INSERT's order. For example,
             // {4, 20L, 300L, 9} stores WFPrcId 4, WFDocAppId 20, WFDocId 300 and WFDocRRolCod 9,
             // which is the reverse of the SELECT's field order.
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                return;
       }
    }
 }

}
