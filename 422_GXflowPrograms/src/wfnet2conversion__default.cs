/*
 * Data store helper that reads the WFNet2 table and inserts into the GXA0069 table. Cursor 0 is a
 * read-only SELECT over WFNet2 ordered by its key columns; cursor 1 is an eight-column INSERT into
 * GXA0069. getResults copies fetched columns into buffers, and setParameters binds the insert
 * values. The data store name and schema prefix come from configuration and are read once into
 * static fields.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class wfnet2conversion__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Shared cursor definitions, filled on the first cursorDefinitions call.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Data store name from the GXflowDataStore key, cached statically; "Default" when the key is
      /// absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }

      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }

      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }

      }

      /// <summary>
      /// Table name qualifier: the schema plus a dot, or empty when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty)
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return String.Empty;
            }
         }

      }

      private static String  _GXflowDataStore = null;
      private static String  _GXflowDBSchema = null;
      private static String  _GXFlowDeclareRI = null;
      /// <summary>
      /// These indices are the cursor numbers that getResults and setParameters switch on: 0
      /// fetches, 1 inserts.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[2];
         cursors[0] = new ForEachCursor(def[0])
 ;
         cursors[1] = new UpdateCursor(def[1])
 ;
         return cursors ;
      }

      /// <summary>
      /// Fills buffer slots 0 to 10 from SELECT columns 1 to 8. Column 1 is the condition code, so
      /// the order differs from the INSERT's. Each of the three nullable columns has its null flag
      /// in the following slot, and strings are read with lengths 50, 1 and 254.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((String[]) buf[2])[0] = rslt.getString(2, 50);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((String[]) buf[6])[0] = rslt.getString(5, 1);
                  ((short[]) buf[7])[0] = rslt.getShort(6);
                  ((short[]) buf[8])[0] = rslt.getShort(7);
                  ((String[]) buf[9])[0] = rslt.getString(8, 254);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  return;
         }
      }

      /// <summary>
      /// Binds the eight INSERT placeholders: slots 0 to 4 are key values, then three flag and
      /// value pairs for label, condition program and condition code. A true flag binds a typed
      /// NULL; for example, parms[9] true makes placeholder 8 a SmallInt NULL and parms[10] is
      /// ignored.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (String)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 6 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(6, (String)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 7 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameter(7, (String)parms[8]);
                  }
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 8 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(8, (short)parms[10]);
                  }
                  return;
         }
      }

      /// <summary>
      /// Built once per process, so the schema prefix in effect at the first call stays in both SQL
      /// strings. The INSERT declares the condition program as 100 characters, while the SELECT
      /// reads that column up to 254.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmT000201 ;
            prmT000201 = new Object[] {
            } ;
            Object[] prmT000202 ;
            prmT000202 = new Object[] {
            new Object[] {"AV2WFNetPrcId",DB2Type.SmallInt,4,0} ,
            new Object[] {"AV3WFNetTaskCod",DB2Type.SmallInt,4,0} ,
            new Object[] {"AV4WFNPPty",DB2Type.Char,1,0} ,
            new Object[] {"AV5WFNPPrcId",DB2Type.SmallInt,4,0} ,
            new Object[] {"AV6WFNPTaskCod",DB2Type.SmallInt,4,0} ,
            new Object[] {"AV7WFNPLab",DB2Type.Char,50,0} ,
            new Object[] {"AV8WFNPCndPrg",DB2Type.Char,100,0} ,
            new Object[] {"AV9WFNPCndCode",DB2Type.SmallInt,4,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("WFNET2CONV2", "SELECT WFNPCndCode, WFNPLab, WFNPTaskCod, WFNPPrcId, WFNPPty, WFNetTaskCod, WFNetPrcId, WFNPCndPrg FROM " + GXflowDBSchemaPrefix + "WFNet2 ORDER BY WFNetPrcId, WFNetTaskCod, WFNPPty, WFNPPrcId, WFNPTaskCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmT000201,100,2,true,false )
               ,new CursorDef("WFNET2CONV3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0069 (WFNetPrcId, WFNetTaskCod, WFNPPty, WFNPPrcId, WFNPTaskCod, WFNPLab, WFNPCndPrg, WFNPCndCode) VALUES (?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmT000202)
            };
         }
      }
   }

}
