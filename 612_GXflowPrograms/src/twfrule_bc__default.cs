/*
 * Defines the SQL statements for reading, inserting, updating and deleting rows of the WFRule
 * table, keyed by WFRuleUID plus WFRuleVersion, and for looking up a WFApp row whose UID equals a
 * rule UID. Configuration values are read lazily once and cached in static fields, and the schema
 * value becomes a prefix on every table name. getCursors builds the shared definitions on first
 * use and wraps them in a fixed order. That cursor index is what getResults switches on to copy a
 * fetched row's columns into the caller's buffers, so positions in both methods must stay aligned.
 */
using System;
using GeneXus.Data;
namespace GXflow.Programs {
   public class twfrule_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so one array serves every instance; index 0 to 9 here equals the cursor position
      /// in getCursors and the case number in getResults.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      private string GXflowDataStore
      {
         get {
            // Null means the setting has not been read yet; once assigned, even to the fallback,
            // the configuration is not consulted again for the life of the process.
            if ( _GXflowDataStore == null )
            {
               // A missing key leaves the name as "Default", which getDataStoreName then returns.
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               // A missing key yields an empty string, which GXflowDBSchemaPrefix turns into no
               // prefix at all.
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               // Cached the same way as the other settings, with an empty string when the key is
               // absent.
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            // For a schema of "wf" this gives "wf.", so statements address wf.[WFRule]; with an
            // empty schema they address [WFRule] unqualified.
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// Returns the configured store name, or "Default" when the setting is absent.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Must run first, because the cursors below index into def.
         cursorDefinitions();
         // Positions 0 to 4 and 8 to 9 are row-returning selects, while 5, 6 and 7 are the insert,
         // update and delete; reordering this list changes which statement each index runs.
         return new GeneXus.Data.NTier.ADO.Cursor[]{ 
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[3])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[4])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[5])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[6])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[7])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[8])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[9])
       };
      }

      private void cursorDefinitions( )
      {
         // The definitions are built only on the first call; later calls reuse the static array
         // and its schema prefix as it was then.
         if ( def == null )
         {
            Object[] prmBC003P2 ;
            prmBC003P2 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@WFRuleUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@WFRuleVersion",GXType.Int32,6,0)
            };
            Object[] prmBC003P3 ;
            prmBC003P3 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@WFRuleUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@WFRuleVersion",GXType.Int32,6,0)
            };
            Object[] prmBC003P4 ;
            prmBC003P4 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@WFRuleUID",GXType.NChar,40,0)
            };
            Object[] prmBC003P5 ;
            prmBC003P5 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@WFRuleUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@WFRuleVersion",GXType.Int32,6,0)
            };
            Object[] prmBC003P6 ;
            prmBC003P6 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@WFRuleUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@WFRuleVersion",GXType.Int32,6,0)
            };
            // Parameter order follows the VALUES list: version, process UID, code, then UID.
            Object[] prmBC003P7 ;
            prmBC003P7 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@WFRuleVersion",GXType.Int32,6,0) ,
            new GeneXus.Data.ADO.ParDef("@WFRulePrcUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@WFRuleCode",GXType.NVarChar,65536,0) ,
            new GeneXus.Data.ADO.ParDef("@WFRuleUID",GXType.NChar,40,0)
            };
            // SET columns come first, then the two WHERE key columns, matching the placeholder
            // order of the UPDATE.
            Object[] prmBC003P8 ;
            prmBC003P8 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@WFRulePrcUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@WFRuleCode",GXType.NVarChar,65536,0) ,
            new GeneXus.Data.ADO.ParDef("@WFRuleUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@WFRuleVersion",GXType.Int32,6,0)
            };
            Object[] prmBC003P9 ;
            prmBC003P9 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@WFRuleUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@WFRuleVersion",GXType.Int32,6,0)
            };
            Object[] prmBC003P10 ;
            prmBC003P10 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@WFRuleUID",GXType.NChar,40,0) ,
            new GeneXus.Data.ADO.ParDef("@WFRuleVersion",GXType.Int32,6,0)
            };
            Object[] prmBC003P11 ;
            prmBC003P11 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@WFRuleUID",GXType.NChar,40,0)
            };
            // Cursor 0 reads the row WITH (UPDLOCK), the only read here that locks it; 1 reads the
            // same row without locks. Cursors 2 and 9 fetch the WFApp UID aliased as WFRuleUID.
            // Cursors 3 and 8 are identical full-row reads, and 4 returns only the two key
            // columns.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("BC003P2", "SELECT [WFRuleVersion], [WFRulePrcUID], [WFRuleCode], [WFRuleUID] AS WFRuleUID FROM " + GXflowDBSchemaPrefix + "[WFRule] WITH (UPDLOCK) WHERE [WFRuleUID] = @WFRuleUID AND [WFRuleVersion] = @WFRuleVersion ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003P2,1, GxCacheFrequency.HARDLY_EVER,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC003P3", "SELECT [WFRuleVersion], [WFRulePrcUID], [WFRuleCode], [WFRuleUID] AS WFRuleUID FROM " + GXflowDBSchemaPrefix + "[WFRule] WITH (NOLOCK) WHERE [WFRuleUID] = @WFRuleUID AND [WFRuleVersion] = @WFRuleVersion ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003P3,1, GxCacheFrequency.HARDLY_EVER,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC003P4", "SELECT [WFAppUID] AS WFRuleUID FROM " + GXflowDBSchemaPrefix + "[WFApp] WITH (NOLOCK) WHERE [WFAppUID] = @WFRuleUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003P4,1, GxCacheFrequency.HARDLY_EVER,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC003P5", "SELECT TM1.[WFRuleVersion], TM1.[WFRulePrcUID], TM1.[WFRuleCode], TM1.[WFRuleUID] AS WFRuleUID FROM " + GXflowDBSchemaPrefix + "[WFRule] TM1 WITH (NOLOCK) WHERE TM1.[WFRuleUID] = @WFRuleUID and TM1.[WFRuleVersion] = @WFRuleVersion ORDER BY TM1.[WFRuleUID], TM1.[WFRuleVersion]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003P5,100, GxCacheFrequency.HARDLY_EVER,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC003P6", "SELECT [WFRuleUID] AS WFRuleUID, [WFRuleVersion] FROM " + GXflowDBSchemaPrefix + "[WFRule] WITH (NOLOCK) WHERE [WFRuleUID] = @WFRuleUID AND [WFRuleVersion] = @WFRuleVersion  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003P6,1, GxCacheFrequency.HARDLY_EVER,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC003P7", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFRule]([WFRuleVersion], [WFRulePrcUID], [WFRuleCode], [WFRuleUID]) VALUES(@WFRuleVersion, @WFRulePrcUID, @WFRuleCode, @WFRuleUID)", GxErrorMask.GX_NOMASK,prmBC003P7)
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC003P8", "UPDATE " + GXflowDBSchemaPrefix + "[WFRule] SET [WFRulePrcUID]=@WFRulePrcUID, [WFRuleCode]=@WFRuleCode  WHERE [WFRuleUID] = @WFRuleUID AND [WFRuleVersion] = @WFRuleVersion", GxErrorMask.GX_NOMASK,prmBC003P8)
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC003P9", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFRule]  WHERE [WFRuleUID] = @WFRuleUID AND [WFRuleVersion] = @WFRuleVersion", GxErrorMask.GX_NOMASK,prmBC003P9)
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC003P10", "SELECT TM1.[WFRuleVersion], TM1.[WFRulePrcUID], TM1.[WFRuleCode], TM1.[WFRuleUID] AS WFRuleUID FROM " + GXflowDBSchemaPrefix + "[WFRule] TM1 WITH (NOLOCK) WHERE TM1.[WFRuleUID] = @WFRuleUID and TM1.[WFRuleVersion] = @WFRuleVersion ORDER BY TM1.[WFRuleUID], TM1.[WFRuleVersion]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC003P10,100, GxCacheFrequency.HARDLY_EVER,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC003P11", "SELECT [WFAppUID] AS WFRuleUID FROM " + GXflowDBSchemaPrefix + "[WFApp] WITH (NOLOCK) WHERE [WFAppUID] = @WFRuleUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC003P11,1, GxCacheFrequency.HARDLY_EVER,true,false )
            };
         }
      }

      /// <summary>
      /// Column numbers on rslt start at 1, and each buf slot is a one-element array of the
      /// column's type, so writing element 0 hands the value back to the caller.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         // Indexes 5, 6 and 7 have no case because those statements return no rows, and any
         // unmatched index leaves buf untouched.
         switch ( cursor )
         {
               // Cases 0, 1, 3 and 8 share this layout: version as int, process UID as 40
               // characters, code as long text, UID as 40 characters.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  break;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  break;
               // Only the WFApp UID is read, so a returned row just signals that the matching
               // application exists.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  break;
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  break;
               // Key order here is UID then version, the reverse of the full-row cursors, so
               // buf[0] holds a string and buf[1] an int.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  break;
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  break;
         }
      }

      /// <summary>
      /// Static caches shared by all instances; null marks a setting not yet loaded from
      /// configuration.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
