/*
 * Holds the SQL and the parameter and result mappings for five statements on the CAApp table: an
 * insert, an update by id, a select of the id with FOR UPDATE, a delete by id, and a select of one
 * row's columns. getCursors wraps the static definitions in cursor objects. The data-store
 * provider then calls setParameters before a cursor runs and getResults after each fetch, passing
 * the cursor's index to pick the case. Index positions in def, in getCursors and in both switch
 * statements must stay aligned, since each is looked up only by that number.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GXflow.Programs {
   public class pcaapiapp__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Definitions shared by all instances and built once by cursorDefinitions; an entry's
      /// position is the cursor index used by getCursors, setParameters and getResults.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

      /// <summary>
      /// Cached store name; null means the configuration has not been read yet.
      /// </summary>
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get
         {
            // The setting is read on first access only, with "Default" used when it is absent; the
            // cache is static, so the value then stays fixed for the process.
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               // An absent schema setting becomes an empty string, which GXflowDBSchemaPrefix
               // treats as no prefix.
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               // Same read-once pattern for the "GXflowDeclareRI" setting, with an empty string
               // when it is absent.
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Gives "wf." for a configured schema "wf" and an empty string otherwise, so it can be put
      /// straight before a table name.
      /// </summary>
      private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty; } }

      /// <summary>
      /// The provider uses this name to choose the data store: the configured value or "Default".
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Has to run first so that def is filled before its entries are read below.
         cursorDefinitions();
         // Entries 0, 1 and 3 (insert, update, delete) become UpdateCursor objects; entries 2 and
         // 4, the two selects, become ForEachCursor objects that return rows.
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[5] ;
         cursors[0] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[0]) ;
         cursors[1] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[1]) ;
         cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]) ;
         cursors[3] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[3]) ;
         cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]) ;
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         // The array is built only on the first call; later calls reuse it.
         if ( def == null )
         {
            Object[] prmP00FD2;
            // Each descriptor holds a parameter name, a type and two size values, in the same
            // order as the INSERT's ? placeholders.
            prmP00FD2 = new Object[] {
            new Object[] {"CAAppId",GXType.Int64,10,0} ,
            new Object[] {"CAAppDsc",GXType.Char,254,0} ,
            new Object[] {"CAAppEstReq",GXType.Int16,1,0} ,
            new Object[] {"CAAppAudReq",GXType.Int16,1,0} ,
            new Object[] {"CAAppTyp",GXType.Int16,1,0} ,
            new Object[] {"CAAppPathFdr",GXType.VarChar,400,254} ,
            new Object[] {"CAAppSchReq",GXType.Int16,1,0} ,
            new Object[] {"CAAppSchIdxPath",GXType.VarChar,400,254}
            };
            Object[] prmP00FD3;
            // The update's parameter order follows its SET list, which is the reverse of the
            // insert's column order, and ends with the id used in the WHERE clause.
            prmP00FD3 = new Object[] {
            new Object[] {"CAAppSchIdxPath",GXType.VarChar,400,254} ,
            new Object[] {"CAAppSchReq",GXType.Int16,1,0} ,
            new Object[] {"CAAppPathFdr",GXType.VarChar,400,254} ,
            new Object[] {"CAAppTyp",GXType.Int16,1,0} ,
            new Object[] {"CAAppAudReq",GXType.Int16,1,0} ,
            new Object[] {"CAAppEstReq",GXType.Int16,1,0} ,
            new Object[] {"CAAppDsc",GXType.Char,254,0} ,
            new Object[] {"AV10CAAppId",GXType.Int64,10,0}
            };
            Object[] prmP00FD4;
            // The locking select compares CAAppId with two placeholders, so it gets two
            // descriptors, both for the same id variable.
            prmP00FD4 = new Object[] {
            new Object[] {"AV10CAAppId",GXType.Int64,10,0} ,
            new Object[] {"AV10CAAppId",GXType.Int64,10,0}
            };
            Object[] prmP00FD5;
            prmP00FD5 = new Object[] {
            new Object[] {"CAAppId",GXType.Int64,10,0}
            };
            Object[] prmP00FD6;
            prmP00FD6 = new Object[] {
            new Object[] {"AV10CAAppId",GXType.Int64,10,0}
            };
            // The insert supplies eight columns from parameters and fixes CAAppAutInsCert at 0 and
            // CAAppCertsFdr at ''. Cursor 2 ends with FOR UPDATE and cursor 4 with FOR FETCH ONLY.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00FD2", "INSERT INTO CAApp(CAAppId,CAAppDsc,CAAppEstReq,CAAppAudReq,CAAppTyp,CAAppPathFdr,CAAppSchReq,CAAppSchIdxPath,CAAppAutInsCert,CAAppCertsFdr) VALUES(?, ?, ?, ?, ?, ?, ?, ?, 0, '')", GxErrorMask.GX_NOMASK, prmP00FD2)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00FD3", "UPDATE CAApp SET CAAppSchIdxPath=?, CAAppSchReq=?, CAAppPathFdr=?, CAAppTyp=?, CAAppAudReq=?, CAAppEstReq=?, CAAppDsc=?  WHERE CAAppId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00FD3)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00FD4", "SELECT CAAppId FROM CAApp WHERE (CAAppId = ?) AND (CAAppId = ?)  FOR UPDATE ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FD4,1, GxCacheFrequency.ALMOST_NEVER ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00FD5", "DELETE FROM CAApp  WHERE CAAppId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00FD5)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00FD6", "SELECT CAAppId, CAAppDsc, CAAppEstReq, CAAppAudReq, CAAppTyp, CAAppPathFdr, CAAppSchReq, CAAppSchIdxPath FROM CAApp WHERE CAAppId = ? ORDER BY CAAppId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FD6,1, GxCacheFrequency.ALMOST_NEVER ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only the two select cursors produce rows; any other index falls through and does
         // nothing.
         switch ( cursor )
         {
               // Cursor 2 reads only its id column into the first slot of the buffer.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // Cursor 4 fills eleven buffer slots from eight columns. Each of the nullable
               // columns 6, 7 and 8 takes a value slot followed by a bool slot holding wasNull, so
               // slots 5/6, 7/8 and 9/10 come in pairs.
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Each case reads parms in a fixed layout, which the caller has to supply in that exact
         // order.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  // For the insert, parms[5], parms[7] and parms[9] are null flags. When parms[5]
                  // is true, parameter 6 is bound as an NVarChar NULL and parms[6] is ignored;
                  // when it is false, parms[6] is bound.
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 6 , System.Data.SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 7 , System.Data.SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(7, (short)parms[8]);
                  }
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 8 , System.Data.SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(8, (string)parms[10]);
                  }
                  return;
               case 1 :
                  // The update starts with three nullable columns given as flag/value pairs in
                  // parms[0] to parms[5]. Four plain values follow, and the id in parms[10] fills
                  // the WHERE placeholder.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , System.Data.SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , System.Data.SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(2, (short)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , System.Data.SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[5]);
                  }
                  stmt.SetParameter(4, (short)parms[6]);
                  stmt.SetParameter(5, (short)parms[7]);
                  stmt.SetParameter(6, (short)parms[8]);
                  stmt.SetParameter(7, (string)parms[9]);
                  stmt.SetParameter(8, (long)parms[10]);
                  return;
               case 2 :
                  // Both placeholders take their own array entry; the row matches only when the
                  // two values are equal.
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               case 3 :
                  // The delete and the read-only select each bind just the id.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 4 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
         }
      }
   }

}
