/*
 * Supplies the SQL cursors, parameter binding and result reading for a job over the WFInstPrc and
 * WFProcess tables. One cursor lists every instance id, one reads and locks a single instance row,
 * one reads a process's version and name, and one writes that version and name back onto the
 * instance row. getCursors hands out the cursors in a fixed order, and getResults and
 * setParameters switch on that same position, so a cursor's index in def is its identity
 * throughout. Table names get the configured schema prefix when the definitions are first built.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using IBM.Data.Informix;
namespace GXflow.Programs {
   public class wfinstprcloadredundancy__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Built once by cursorDefinitions and, being static, shared by every instance; entries 0 to
      /// 3 match the cursor numbers used in getResults and setParameters.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Read from configuration on first use and cached in a static field; it falls back to
      /// "Default" when the key is absent, and getDataStoreName returns it.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null)
            {
               if (! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Same caching pattern; an absent key yields an empty schema, which makes
      /// GXflowDBSchemaPrefix empty.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null)
            {
               if (! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null)
            {
               if (! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// With schema "wf" the tables become "wf.WFInstPrc" and "wf.WFProcess"; with an empty schema
      /// they stay unqualified. The prefix is baked into the SQL text when the static def is built,
      /// so the statements keep the schema read at that moment.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty)
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore ;
      }

      /// <summary>
      /// cursorDefinitions must run before def is indexed here; the order ForEach, ForEach,
      /// ForEach, Update fixes the cursor numbers 0 to 3.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
       };
       }

       private void cursorDefinitions( )
       {
         if ( def == null )
         {
          // Each parameter entry gives a name, an Informix type and size values, listed in the
          // order the question marks appear in the matching SQL.
          Object[] prmObj01;
          prmObj01 = new Object[] {
          new Object[] {"WFInsPrcId",IfxType.Int8,10,0}
          };
          Object[] prmObj02;
          prmObj02 = new Object[] {
          };
          Object[] prmObj03;
          prmObj03 = new Object[] {
          new Object[] {"WFPrcId",IfxType.SmallInt,4,0}
          };
          // The update binds version, then name, then instance id, matching SET WFPrcVerId=?,
          // WFPrcName=? WHERE WFInsPrcId = ?.
          Object[] prmObj04;
          prmObj04 = new Object[] {
          new Object[] {"WFPrcVerId",IfxType.SmallInt,4,0} ,
          new Object[] {"WFPrcName",IfxType.Char,50,0} ,
          new Object[] {"WFInsPrcId",IfxType.Int8,10,0}
          };
          // Cursor 0 uses FOR UPDATE OF the two columns that cursor 3 rewrites, so the row read by
          // id is locked for that update. Cursor 1 is ordered by WFInsPrcId, so instances are
          // visited in id order.
          def= new GeneXus.Data.NTier.ADO.CursorDef[] {
              new GeneXus.Data.NTier.ADO.CursorDef("WFINSTPRCL2", "SELECT WFPrcId, WFPrcVerId, WFPrcName, WFInsPrcId FROM " + GXflowDBSchemaPrefix + "WFInstPrc WHERE WFInsPrcId = ?  FOR UPDATE OF WFPrcVerId, WFPrcName" ,true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmObj01, (short)1,0,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("WFINSTPRCL3", "SELECT WFInsPrcId FROM " + GXflowDBSchemaPrefix + "WFInstPrc ORDER BY WFInsPrcId " ,true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmObj02, (short)1,0,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("WFINSTPRCL4", "SELECT WFPrcVerId, WFPrcName FROM " + GXflowDBSchemaPrefix + "WFProcess WHERE WFPrcId = ? " ,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmObj03, (short)1,0,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("WFINSTPRCL5", "UPDATE " + GXflowDBSchemaPrefix + "WFInstPrc SET WFPrcVerId=?, WFPrcName=?  WHERE WFInsPrcId = ?"
               , GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmObj04)
          };
       }
    }

    /// <summary>
    /// Copies the current row into slot 0 of the caller's arrays, pairing each column value with
    /// its wasNull flag, so buf must alternate typed value arrays and bool arrays. Cursor 3 is an
    /// update that returns no row, so it has no case.
    /// </summary>
    public void getResults( int cursor ,
                            GeneXus.Data.NTier.IFieldGetter rslt ,
                            Object[] buf )
    {
          switch ( cursor )
          {
                // Columns come back in SELECT order: process id, version, name read at length 50,
                // then instance id, filling buf indices 0 to 7.
                case 0 :
                   ((short[]) buf[0])[0] = rslt.getShort(1);
                   ((bool[]) buf[1])[0] = rslt.wasNull(1);
                   ((short[]) buf[2])[0] = rslt.getShort(2);
                   ((bool[]) buf[3])[0] = rslt.wasNull(2);
                   ((string[]) buf[4])[0] = rslt.getString(3, 50);
                   ((bool[]) buf[5])[0] = rslt.wasNull(3);
                   ((long[]) buf[6])[0] = rslt.getLong(4);
                   ((bool[]) buf[7])[0] = rslt.wasNull(4);
                   break;
                case 1 :
                   ((long[]) buf[0])[0] = rslt.getLong(1);
                   ((bool[]) buf[1])[0] = rslt.wasNull(1);
                   break;
                // Only the process version and name, filling buf 0 to 3.
                case 2 :
                   ((short[]) buf[0])[0] = rslt.getShort(1);
                   ((bool[]) buf[1])[0] = rslt.wasNull(1);
                   ((string[]) buf[2])[0] = rslt.getString(2, 50);
                   ((bool[]) buf[3])[0] = rslt.wasNull(2);
                   break;
          }
    }

    /// <summary>
    /// parms is read as pairs of a null flag followed by its value; when the flag is true the value
    /// slot is skipped and a typed SQL null is bound instead. Cursor 1 takes no parameters, so it
    /// has no case.
    /// </summary>
    public void setParameters( int cursor ,
                               GeneXus.Data.NTier.IFieldSetter stmt ,
                               Object[] parms )
    {
          switch ( cursor )
          {
                case 0 :
                   if ( (bool)parms[0] )
                   {
                      stmt.setNull( 1 , SqlDbType.Decimal );
                   }
                   else
                   {
                      stmt.SetParameter(1, (long)parms[1]);
                   }
                   break;
                case 2 :
                   if ( (bool)parms[0] )
                   {
                      stmt.setNull( 1 , SqlDbType.SmallInt );
                   }
                   else
                   {
                      stmt.SetParameter(1, (short)parms[1]);
                   }
                   break;
                // Three pairs: parms 0-1 version, 2-3 name and 4-5 instance id, bound to positions
                // 1, 2 and 3.
                case 3 :
                   if ( (bool)parms[0] )
                   {
                      stmt.setNull( 1 , SqlDbType.SmallInt );
                   }
                   else
                   {
                      stmt.SetParameter(1, (short)parms[1]);
                   }
                   if ( (bool)parms[2] )
                   {
                      stmt.setNull( 2 , SqlDbType.Char );
                   }
                   else
                   {
                      stmt.SetParameter(2, (string)parms[3]);
                   }
                   if ( (bool)parms[4] )
                   {
                      stmt.setNull( 3 , SqlDbType.Decimal );
                   }
                   else
                   {
                      stmt.SetParameter(3, (long)parms[5]);
                   }
                   break;
          }
    }

    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;
   }
}
