/*
 * Defines the SQL cursors and result mapping for the WFDynAppFields table, keyed by field UID and
 * version, split across two data-store helpers. twfdynappfields_bc__gam targets the GAM data store
 * and defines no cursors. twfdynappfields_bc__default targets the configured GXflow store with
 * nine cursors: locked and unlocked key reads, ordered key reads, a key-only existence check,
 * insert, name update, delete, and a lookup of a WFTaskDynAppMap row that references the field. A
 * provider calls getCursors to get them by index and getResults to copy fetched rows into its
 * buffers, so def order, cursor indices and the column layout in getResults must stay aligned.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GXflow.Programs {
   /// <summary>
   /// Helper for the GAM data store; it has no statements, so it only reports the store name.
   /// </summary>
   public class twfdynappfields_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Stays an empty array once built; no cursor index is valid for this helper.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private string GXflowDataStore
      {
         get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; }
      }
      private string GXflowDBSchema
      {
         get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; }
      }
      private string GXFlowDeclareRI
      {
         get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; }
      }
      private string GXflowDBSchemaPrefix
      {
         get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + '.'; else return string.Empty; }
      }

      /// <summary>
      /// Returns an empty array, so the provider gets no cursors from this helper.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
            };
         }
      }

      /// <summary>
      /// Has nothing to map because no cursor can fetch rows.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      /// <summary>
      /// Returns "GAM" regardless of the GXflowDataStore setting.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Helper for the configured GXflow store holding every statement that works on WFDynAppFields
   /// rows.
   /// </summary>
   public class twfdynappfields_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Built once per process and shared by all instances; the SQL keeps the schema prefix read
      /// at that first build.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private string GXflowDataStore
      {
         // Config value cached in a static field on first read, defaulting to "Default"; later
         // configuration changes are ignored.
         get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; }
      }
      private string GXflowDBSchema
      {
         get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; }
      }
      private string GXFlowDeclareRI
      {
         get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; }
      }
      private string GXflowDBSchemaPrefix
      {
         // A schema "wf" yields "wf." before each table name; an empty setting leaves names
         // unqualified.
         get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + '.'; else return string.Empty; }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Positions match def: 0 to 3, 7 and 8 fetch rows, while 4, 5 and 6 are insert, update and
      /// delete statements that return none.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]) ,
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]) ,
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]) ,
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]) ,
          new GeneXus.Data.NTier.ADO.UpdateCursor(def[4]) ,
          new GeneXus.Data.NTier.ADO.UpdateCursor(def[5]) ,
          new GeneXus.Data.NTier.ADO.UpdateCursor(def[6]) ,
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[7]) ,
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[8])
         };
      }

      /// <summary>
      /// The null check makes construction happen only on first use, even across instances.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // BC002A2 takes an update lock on the keyed row, while BC002A3 reads the same row
            // without locks; the update BC002A7 lists the name parameter first because it comes
            // first in its statement.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("BC002A2", "SELECT [WFDynAppFldUID], [WFDynAppFldVersion], [WFDynAppFldName] FROM " + GXflowDBSchemaPrefix + "[WFDynAppFields] WITH (UPDLOCK) WHERE [WFDynAppFldUID] = @WFDynAppFldUID AND [WFDynAppFldVersion] = @WFDynAppFldVersion ",true, GxErrorMask.GX_NOMASK, false, this, new Object[] {new ParDef("@WFDynAppFldUID",GXType.NChar,40,0) ,new ParDef("@WFDynAppFldVersion",GXType.Int32,6,0) }, 1 ,GeneXus.Data.GxCacheFrequency.OFF,true ,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC002A3", "SELECT [WFDynAppFldUID], [WFDynAppFldVersion], [WFDynAppFldName] FROM " + GXflowDBSchemaPrefix + "[WFDynAppFields] WITH (NOLOCK) WHERE [WFDynAppFldUID] = @WFDynAppFldUID AND [WFDynAppFldVersion] = @WFDynAppFldVersion ",true, GxErrorMask.GX_NOMASK, false, this, new Object[] {new ParDef("@WFDynAppFldUID",GXType.NChar,40,0) ,new ParDef("@WFDynAppFldVersion",GXType.Int32,6,0) }, 1 ,GeneXus.Data.GxCacheFrequency.OFF,true ,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC002A4", "SELECT TM1.[WFDynAppFldUID], TM1.[WFDynAppFldVersion], TM1.[WFDynAppFldName] FROM " + GXflowDBSchemaPrefix + "[WFDynAppFields] TM1 WITH (NOLOCK) WHERE TM1.[WFDynAppFldUID] = @WFDynAppFldUID and TM1.[WFDynAppFldVersion] = @WFDynAppFldVersion ORDER BY TM1.[WFDynAppFldUID], TM1.[WFDynAppFldVersion]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this, new Object[] {new ParDef("@WFDynAppFldUID",GXType.NChar,40,0) ,new ParDef("@WFDynAppFldVersion",GXType.Int32,6,0) }, 100 ,GeneXus.Data.GxCacheFrequency.OFF,true ,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC002A5", "SELECT [WFDynAppFldUID], [WFDynAppFldVersion] FROM " + GXflowDBSchemaPrefix + "[WFDynAppFields] WITH (NOLOCK) WHERE [WFDynAppFldUID] = @WFDynAppFldUID AND [WFDynAppFldVersion] = @WFDynAppFldVersion  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this, new Object[] {new ParDef("@WFDynAppFldUID",GXType.NChar,40,0) ,new ParDef("@WFDynAppFldVersion",GXType.Int32,6,0) }, 1 ,GeneXus.Data.GxCacheFrequency.OFF,true ,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC002A6", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFDynAppFields]([WFDynAppFldUID], [WFDynAppFldVersion], [WFDynAppFldName]) VALUES(@WFDynAppFldUID, @WFDynAppFldVersion, @WFDynAppFldName)", GxErrorMask.GX_NOMASK, new Object[] {new ParDef("@WFDynAppFldUID",GXType.NChar,40,0) ,new ParDef("@WFDynAppFldVersion",GXType.Int32,6,0) ,new ParDef("@WFDynAppFldName",GXType.NVarChar,254,0) })
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC002A7", "UPDATE " + GXflowDBSchemaPrefix + "[WFDynAppFields] SET [WFDynAppFldName]=@WFDynAppFldName  WHERE [WFDynAppFldUID] = @WFDynAppFldUID AND [WFDynAppFldVersion] = @WFDynAppFldVersion", GxErrorMask.GX_NOMASK, new Object[] {new ParDef("@WFDynAppFldName",GXType.NVarChar,254,0) ,new ParDef("@WFDynAppFldUID",GXType.NChar,40,0) ,new ParDef("@WFDynAppFldVersion",GXType.Int32,6,0) })
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC002A8", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFDynAppFields]  WHERE [WFDynAppFldUID] = @WFDynAppFldUID AND [WFDynAppFldVersion] = @WFDynAppFldVersion", GxErrorMask.GX_NOMASK, new Object[] {new ParDef("@WFDynAppFldUID",GXType.NChar,40,0) ,new ParDef("@WFDynAppFldVersion",GXType.Int32,6,0) })
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC002A9", "SELECT TOP 1 [WFPrcId], [WFTaskCod], [WFDynAppUID], [WFDynAppVersion], [WFDynAppFldUID], [WFDynAppFldVersion] FROM " + GXflowDBSchemaPrefix + "[WFTaskDynAppMap] WITH (NOLOCK) WHERE [WFDynAppFldUID] = @WFDynAppFldUID AND [WFDynAppFldVersion] = @WFDynAppFldVersion ",true, GxErrorMask.GX_NOMASK, false, this, new Object[] {new ParDef("@WFDynAppFldUID",GXType.NChar,40,0) ,new ParDef("@WFDynAppFldVersion",GXType.Int32,6,0) }, 1 ,GeneXus.Data.GxCacheFrequency.HARDLY_EVER,true ,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("BC002A10", "SELECT TM1.[WFDynAppFldUID], TM1.[WFDynAppFldVersion], TM1.[WFDynAppFldName] FROM " + GXflowDBSchemaPrefix + "[WFDynAppFields] TM1 WITH (NOLOCK) WHERE TM1.[WFDynAppFldUID] = @WFDynAppFldUID and TM1.[WFDynAppFldVersion] = @WFDynAppFldVersion ORDER BY TM1.[WFDynAppFldUID], TM1.[WFDynAppFldVersion]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this, new Object[] {new ParDef("@WFDynAppFldUID",GXType.NChar,40,0) ,new ParDef("@WFDynAppFldVersion",GXType.Int32,6,0) }, 100 ,GeneXus.Data.GxCacheFrequency.OFF,true ,false )
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into element 0 of each buffer array; update cursors 4 to 6 have no
      /// case because they return no rows.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 0, 1, 2 and 8 share one shape: UID as 40 fixed characters, version as
               // int, name as variable-length text.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  break;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  break;
               // The existence check reads only the two key columns, so its buffer has no name
               // slot.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  break;
               // TOP 1 limits the referencing-map lookup to one row: process id, task code, app
               // UID and version, then field UID and version.
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 40) ;
                  ((int[]) buf[3])[0] = rslt.getInt(4) ;
                  ((string[]) buf[4])[0] = rslt.getString(5, 40) ;
                  ((int[]) buf[5])[0] = rslt.getInt(6) ;
                  break;
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                  ((int[]) buf[1])[0] = rslt.getInt(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  break;
         }
      }

      /// <summary>
      /// Delegates binding to the base class, which uses the ParDef list declared for each cursor.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

      /// <summary>
      /// Static caches behind the configuration properties, shared by all instances of this helper.
      /// </summary>
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
