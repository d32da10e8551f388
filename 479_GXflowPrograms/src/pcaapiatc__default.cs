/*
 * Defines the SQL and parameter layouts for five cursors over the CACon and CAAudCon tables.
 * Cursor 0 looks up one CACon row by id, language and version. The others insert, update, delete
 * and read CAAudCon rows keyed by that same triple plus a timestamp. A calling procedure gets the
 * cursor array from getCursors, runs each cursor by its index, and receives fetched columns
 * through getResults into one-element arrays it supplies. Table names carry a schema prefix read
 * from configuration, and the definitions are built once and kept in a static field shared by all
 * instances.
 */
namespace GXflow.Programs {
   using System ;
   using System.Web.UI.WebControls ;
   using System.Web.UI ;
   using GeneXus.Procedure ;
   using GeneXus.XML ;
   using GeneXus.Data ;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Configuration;
   using GeneXus.Application;
   using GeneXus.Search;
   public class pcaapiatc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Reads the GXflowDataStore setting on first use and caches it in a static field, falling
      /// back to "Default" when the setting is absent; getDataStoreName returns this value.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( (object)_GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      /// <summary>
      /// Cached like GXflowDataStore; an absent setting yields the empty string, which means table
      /// names get no schema prefix.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( (object)_GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( (object)_GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Turns the schema into a table-name prefix: with schema wf the result is "wf." and the
      /// insert targets wf.[CAAudCon]; with an empty schema the prefix is empty and the bare
      /// bracketed name is used.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Each array position is the cursor number callers pass when executing, so the order must
      /// stay aligned with def: 0 reads CACon, 1 to 3 insert, update and delete CAAudCon, and 4
      /// reads CAAudCon. Only 0 and 4 return rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
       };
    }

    /// <summary>
    /// Built once by cursorDefinitions and shared across instances, so the schema prefix in effect
    /// at the first build stays in every later SQL text.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Each ParDef list gives parameter names, types and sizes in the order the values must
          // appear in the array a caller passes; for this lookup that is id, a 3-character
          // language and version.
          Object[] prmP00GV2;
          prmP00GV2 = new Object[] {
          new ParDef("@AV13CAConId",GXType.Decimal,10,0) ,
          new ParDef("@AV14CAConLng",GXType.NChar,3,0) ,
          new ParDef("@AV15CAConVers",GXType.Int32,6,0)
          };
          Object[] prmP00GV3;
          prmP00GV3 = new Object[] {
          new ParDef("@CAAtcFch",GXType.DateTime,8,5) ,
          new ParDef("@CAConId",GXType.Decimal,10,0) ,
          new ParDef("@CAConLng",GXType.NChar,3,0) ,
          new ParDef("@CAConVers",GXType.Int32,6,0) ,
          new ParDef("@CAAtcAppId",GXType.Decimal,10,0) ,
          new ParDef("@CAAtcResp",GXType.NChar,254,0) ,
          new ParDef("@CAAtcAct",GXType.Int16,1,0) ,
          new ParDef("@CAAtcDet",GXType.NChar,254,0)
          };
          // For the update the three new column values come first and the four key values last,
          // matching the SET part and then the WHERE part of the statement.
          Object[] prmP00GV4;
          prmP00GV4 = new Object[] {
          new ParDef("@CAAtcDet",GXType.NChar,254,0) ,
          new ParDef("@CAAtcResp",GXType.NChar,254,0) ,
          new ParDef("@CAAtcAct",GXType.Int16,1,0) ,
          new ParDef("@AV16CAAtcFch",GXType.DateTime,8,5) ,
          new ParDef("@AV13CAConId",GXType.Decimal,10,0) ,
          new ParDef("@AV14CAConLng",GXType.NChar,3,0) ,
          new ParDef("@AV15CAConVers",GXType.Int32,6,0)
          };
          Object[] prmP00GV5;
          prmP00GV5 = new Object[] {
          new ParDef("@AV16CAAtcFch",GXType.DateTime,8,5) ,
          new ParDef("@AV13CAConId",GXType.Decimal,10,0) ,
          new ParDef("@AV14CAConLng",GXType.NChar,3,0) ,
          new ParDef("@AV15CAConVers",GXType.Int32,6,0)
          };
          Object[] prmP00GV6;
          prmP00GV6 = new Object[] {
          new ParDef("@AV16CAAtcFch",GXType.DateTime,8,5) ,
          new ParDef("@AV13CAConId",GXType.Decimal,10,0) ,
          new ParDef("@AV14CAConLng",GXType.NChar,3,0) ,
          new ParDef("@AV15CAConVers",GXType.Int32,6,0)
          };
          // The insert fills all eight CAAudCon columns, while the update, delete and second
          // select all match on the full key of timestamp, id, language and version, so each
          // touches only rows with that exact combination.
          def= new CursorDef[] {
              new CursorDef("P00GV2", "SELECT [CAConVers], [CAConLng], [CAConId], [CACtypAppId] FROM " + GXflowDBSchemaPrefix + "[CACon] WITH (NOLOCK) WHERE [CAConId] = @AV13CAConId and [CAConLng] = @AV14CAConLng and [CAConVers] = @AV15CAConVers ORDER BY [CAConId], [CAConLng], [CAConVers] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00GV2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00GV3", "INSERT INTO " + GXflowDBSchemaPrefix + "[CAAudCon]([CAAtcFch], [CAConId], [CAConLng], [CAConVers], [CAAtcAppId], [CAAtcResp], [CAAtcAct], [CAAtcDet]) VALUES(@CAAtcFch, @CAConId, @CAConLng, @CAConVers, @CAAtcAppId, @CAAtcResp, @CAAtcAct, @CAAtcDet)", GxErrorMask.GX_NOMASK,prmP00GV3)
             ,new CursorDef("P00GV4", "UPDATE " + GXflowDBSchemaPrefix + "[CAAudCon] SET [CAAtcDet]=@CAAtcDet, [CAAtcResp]=@CAAtcResp, [CAAtcAct]=@CAAtcAct  WHERE [CAAtcFch] = @AV16CAAtcFch and [CAConId] = @AV13CAConId and [CAConLng] = @AV14CAConLng and [CAConVers] = @AV15CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GV4)
             ,new CursorDef("P00GV5", "DELETE FROM " + GXflowDBSchemaPrefix + "[CAAudCon]  WHERE [CAAtcFch] = @AV16CAAtcFch and [CAConId] = @AV13CAConId and [CAConLng] = @AV14CAConLng and [CAConVers] = @AV15CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GV5)
             ,new CursorDef("P00GV6", "SELECT [CAConVers], [CAConLng], [CAConId], [CAAtcFch], [CAAtcAppId], [CAAtcAct], [CAAtcResp], [CAAtcDet] FROM " + GXflowDBSchemaPrefix + "[CAAudCon] WITH (NOLOCK) WHERE [CAAtcFch] = @AV16CAAtcFch and [CAConId] = @AV13CAConId and [CAConLng] = @AV14CAConLng and [CAConVers] = @AV15CAConVers ORDER BY [CAAtcFch], [CAConId], [CAConLng], [CAConVers] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00GV6,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row's columns into the caller's buffers by position; buf must hold typed
    /// one-element arrays in SELECT-list order, e.g. for cursor 4 buf[3] is a DateTime array for
    /// CAAtcFch and buf[6] and buf[7] take strings of up to 254 characters. Cursors 1 to 3 return
    /// no rows, so no case handles them.
    /// </summary>
    public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 yields version as int, language as a 3-character string, and id and
             // CACtypAppId as long.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                return;
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((string[]) buf[6])[0] = rslt.getString(7, 254);
                ((string[]) buf[7])[0] = rslt.getString(8, 254);
                return;
       }
    }

    /// <summary>
    /// Binding is left to the base class, which uses the ParDef lists given in def.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       base.setParameters(cursor, stmt, parms);
    }

    /// <summary>
    /// Static caches behind the configuration properties; null means the setting has not been read
    /// yet, which is why the getters test for null rather than empty.
    /// </summary>
    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;
 }

}
