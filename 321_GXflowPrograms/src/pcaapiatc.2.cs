/*
 * Defines the five SQL statements that callers run against the CACon table and its CAAudCon audit
 * table, and moves values between those statements and the callers' buffers. getCursors builds the
 * statement list once into the shared static def array. It wraps the two lookups as ForEachCursor
 * and the insert, update and delete as UpdateCursor, so a cursor number names the same statement
 * in every method. Before a statement runs, setParameters binds the caller's values to its
 * question marks by position. After a fetch, getResults copies columns into one-element arrays by
 * the same position. The data store name and schema come from configuration, are read once and are
 * cached in static fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Programs;
/// <summary>
/// Class pcaapiatc
/// </summary>
namespace GXflow.Programs {
   public class pcaapiatc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Statement definitions shared by all instances. Indexes 0 to 4 are the cursor numbers used
      /// by getCursors, setParameters and getResults, so all three must follow the same order.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Data store name from the GXflowDataStore setting, or "Default" when the key is absent. It
      /// is read once and kept in a static field for every later call.
      /// </summary>
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Schema name from the GXflowDBSchema setting, or an empty string when the key is absent. It
      /// is cached the same way as the store name.
      /// </summary>
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Cached value of the GXflowDeclareRI setting, or an empty string when the key is absent.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Schema name with a trailing dot, ready to put in front of a table name. A schema "wf"
      /// gives "wf.", and an empty schema gives an empty prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != string.Empty)
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return string.Empty;
            }
         }
      }

      /// <summary>
      /// Returns the configured store name as this helper's data store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         // The definitions must exist before they are wrapped, and this call builds them only on
         // first use.
         cursorDefinitions();
         // Slots 0 and 4 are read-only lookups and get ForEachCursor. Slots 1 to 3 change data and
         // get UpdateCursor. Each slot number must equal its def index.
         Cursor[] cursors = new Cursor[5];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         cursors[2] = new UpdateCursor(def[2]);
         cursors[3] = new UpdateCursor(def[3]);
         cursors[4] = new ForEachCursor(def[4]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         // Built once; every later call reuses the static array.
         if ( def == null )
         {
            Object[] prmP00GV2;
            // Parameters follow the order of the question marks in the matching SQL: id as a
            // 10-digit number, language code of up to 3 characters, then version.
            prmP00GV2 = new Object[] {
            new ParDef("AV13CAConId",GXType.Int64,10,0) ,
            new ParDef("AV14CAConLng",GXType.VarChar,3,0) ,
            new ParDef("AV15CAConVers",GXType.Int32,6,0)
            };
            // Insert parameters, one for each column in the INSERT column list and in the same
            // order.
            Object[] prmP00GV3;
            prmP00GV3 = new Object[] {
            new ParDef("CAAtcFch",GXType.DateTime,8,5) ,
            new ParDef("CAConId",GXType.Int64,10,0) ,
            new ParDef("CAConLng",GXType.VarChar,3,0) ,
            new ParDef("CAConVers",GXType.Int32,6,0) ,
            new ParDef("CAAtcAppId",GXType.Int64,10,0) ,
            new ParDef("CAAtcResp",GXType.VarChar,254,0) ,
            new ParDef("CAAtcAct",GXType.Int16,1,0) ,
            new ParDef("CAAtcDet",GXType.VarChar,254,0)
            };
            // Update parameters: the three new values for the SET clause come first, then the four
            // key columns of the WHERE clause.
            Object[] prmP00GV4;
            prmP00GV4 = new Object[] {
            new ParDef("CAAtcDet",GXType.VarChar,254,0) ,
            new ParDef("CAAtcResp",GXType.VarChar,254,0) ,
            new ParDef("CAAtcAct",GXType.Int16,1,0) ,
            new ParDef("AV16CAAtcFch",GXType.DateTime,8,5) ,
            new ParDef("AV13CAConId",GXType.Int64,10,0) ,
            new ParDef("AV14CAConLng",GXType.VarChar,3,0) ,
            new ParDef("AV15CAConVers",GXType.Int32,6,0)
            };
            // Delete and the audit lookup use the same four-part key: timestamp, id, language and
            // version.
            Object[] prmP00GV5;
            prmP00GV5 = new Object[] {
            new ParDef("AV16CAAtcFch",GXType.DateTime,8,5) ,
            new ParDef("AV13CAConId",GXType.Int64,10,0) ,
            new ParDef("AV14CAConLng",GXType.VarChar,3,0) ,
            new ParDef("AV15CAConVers",GXType.Int32,6,0)
            };
            Object[] prmP00GV6;
            prmP00GV6 = new Object[] {
            new ParDef("AV16CAAtcFch",GXType.DateTime,8,5) ,
            new ParDef("AV13CAConId",GXType.Int64,10,0) ,
            new ParDef("AV14CAConLng",GXType.VarChar,3,0) ,
            new ParDef("AV15CAConVers",GXType.Int32,6,0)
            };
            // This order fixes the cursor numbers: 0 looks up CACon by its three-part key, 1
            // inserts into CAAudCon, 2 updates an audit row, 3 deletes an audit row, and 4 looks
            // up an audit row by its four-part key. Both SELECTs are marked FOR FETCH ONLY and are
            // sorted on their key columns.
            def= new CursorDef[] {
                new CursorDef("P00GV2", "SELECT CAConVers, CAConLng, CAConId, CACtypAppId FROM CACon WHERE CAConId = ? and CAConLng = ? and CAConVers = ? ORDER BY CAConId, CAConLng, CAConVers  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GV2, 1,GxCacheFrequency.OFF,false,true )
               ,new CursorDef("P00GV3", "INSERT INTO CAAudCon(CAAtcFch,CAConId,CAConLng,CAConVers,CAAtcAppId,CAAtcResp,CAAtcAct,CAAtcDet) VALUES(?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK, prmP00GV3)
               ,new CursorDef("P00GV4", "UPDATE CAAudCon SET CAAtcDet=?, CAAtcResp=?, CAAtcAct=?  WHERE CAAtcFch = ? and CAConId = ? and CAConLng = ? and CAConVers = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00GV4)
               ,new CursorDef("P00GV5", "DELETE FROM CAAudCon  WHERE CAAtcFch = ? and CAConId = ? and CAConLng = ? and CAConVers = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00GV5)
               ,new CursorDef("P00GV6", "SELECT CAConVers, CAConLng, CAConId, CAAtcFch, CAAtcAppId, CAAtcAct, CAAtcResp, CAAtcDet FROM CAAudCon WHERE CAAtcFch = ? and CAConId = ? and CAConLng = ? and CAConVers = ? ORDER BY CAAtcFch, CAConId, CAConLng, CAConVers  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GV6, 1,GxCacheFrequency.OFF,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a lookup cursor into the caller's buffers. Each buf entry is a
      /// one-element array, and its slot [0] receives the column at the same position in the SELECT
      /// list. Only cursors 0 and 4 return rows; any other number leaves buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 columns in SELECT order go to buf[0] to buf[3]: version, language (up to
               // 3 characters), id and CACtypAppId.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  break;
               // Cursor 4 columns in SELECT order: version, language, id, timestamp, application
               // id and action. Response and detail are read up to 254 characters, matching their
               // declared size.
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 254);
                  ((string[]) buf[7])[0] = rslt.getString(8, 254);
                  break;
         }
      }

      /// <summary>
      /// Binds parms to the statement's question marks for the given cursor. Parameter numbers
      /// start at 1 while parms starts at 0. Each unboxing cast must match the type the caller
      /// boxed, or it throws.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  break;
               // Insert values are bound in INSERT column order, with the timestamp bound as a
               // datetime.
               case 1 :
                  stmt.SetParameterDatetime(1, (DateTime)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (long)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  stmt.SetParameter(7, (short)parms[6]);
                  stmt.SetParameter(8, (string)parms[7]);
                  break;
               // Update: parms[0..2] hold the new detail, response and action, and parms[3..6]
               // hold the key of the row to change.
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameterDatetime(4, (DateTime)parms[3]);
                  stmt.SetParameter(5, (long)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  stmt.SetParameter(7, (int)parms[6]);
                  break;
               // Delete and cursor 4 bind the same key in the same order, so one parms layout
               // serves both.
               case 3 :
                  stmt.SetParameterDatetime(1, (DateTime)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  break;
               case 4 :
                  stmt.SetParameterDatetime(1, (DateTime)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  break;
         }
      }

      /// <summary>
      /// Lazily filled caches behind the configuration properties; null means the setting has not
      /// been read yet.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
