/*
 * Defines the two cursors used to convert WFCApp rows on the configured GXflow data store. Index 0
 * reads WFCAppDsc and WFCAppId from WFCApp in WFCAppId order, and index 1 inserts five values into
 * GXA0056. getResults copies a fetched row into slot 0 of the given buffers, and setParameters
 * binds the insert's five strings in the order received. The cursor definitions are built once
 * into a static array, with table names prefixed by the configured schema when one is set.
 */
using System;

using GeneXus;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Attributes;
using GeneXus.Apis;
using GeneXus.Management;
using GeneXus.Security;
using GeneXus.Procedure;
using IBM.Data.Informix;

namespace GXflow.Programs {
	public class wfcappconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
      public ICursor[] getCursors( )
      {
         // The static definitions are created before the array wraps def[0] as a reading cursor
         // and def[1] as an update cursor.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Only the first call builds the definitions; later calls reuse them, schema prefix
       // included.
       if ( def == null )
       {
          Object[] prmP002S2;
          // Five entries, one per INSERT placeholder, in the same order as the column list.
          prmP002S2 = new Object[] {
          new Object[] {"AV2WFCAppId",IfxType.Char,100,0} ,
          new Object[] {"AV3WFCAppDsc",IfxType.Char,254,0} ,
          new Object[] {"AV4WFCAppName",IfxType.Char,100,0} ,
          new Object[] {"AV5WFCAppObj",IfxType.Char,255,0} ,
          new Object[] {"AV6WFCAppParm",IfxType.Char,255,0}
          };
          def= new CursorDef[] {
              new CursorDef("WFCAPPCONV2", "SELECT WFCAppDsc, WFCAppId FROM " + GXflowDBSchemaPrefix + "WFCApp ORDER BY WFCAppId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true,this, new Object[] {}, 100, 3, true, false )
             ,new CursorDef("WFCAPPCONV3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0056 (WFCAppId, WFCAppDsc, WFCAppName, WFCAppObj, WFCAppParm) VALUES (?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmP002S2)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // buf[0] receives WFCAppDsc with length 254 and buf[1] receives WFCAppId with length
             // 30, matching the SELECT column order.
             case 0 :
             ((string[]) buf[0])[0] = rslt.getString(1, 254);
             ((string[]) buf[1])[0] = rslt.getString(2, 30);
             break;
    }
 }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // The five insert values are bound in order, with no null handling: parms[0] goes to
             // WFCAppId and parms[4] to WFCAppParm.
             case 1 :
             stmt.SetParameter(1, (string)parms[0]);
             stmt.SetParameter(2, (string)parms[1]);
             stmt.SetParameter(3, (string)parms[2]);
             stmt.SetParameter(4, (string)parms[3]);
             stmt.SetParameter(5, (string)parms[4]);
             break;
    }
 }

    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;

        private string GXflowDataStore
        {
            get
            {
                if (_GXflowDataStore == null)
                {
                    if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                        _GXflowDataStore = "Default";
                }
                return _GXflowDataStore;
            }
        }


        private string GXflowDBSchema
        {
            get
            {
                if (_GXflowDBSchema == null)
                {
                    if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                        _GXflowDBSchema = "";
                }
                return _GXflowDBSchema;
            }
        }


        /// <summary>
        /// Names the data store the cursors run on, read from configuration and "Default" when
        /// unset.
        /// </summary>
        public override string getDataStoreName()
        {
            return GXflowDataStore;
        }

        private string GXFlowDeclareRI
        {
            get
            {
                if (_GXFlowDeclareRI == null)
                {
                    if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                        _GXFlowDeclareRI = "";
                }
                return _GXFlowDeclareRI;
            }
        }


        private string GXflowDBSchemaPrefix
        {
            get
            {
                // "wf" as schema produces "wf.WFCApp"; an empty schema leaves the bare table name.
                if (GXflowDBSchema != string.Empty)
                    return GXflowDBSchema + ".";
                else
                    return string.Empty;
            }
        }


  }

}
