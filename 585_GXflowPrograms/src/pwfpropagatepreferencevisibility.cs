/*
 * Recomputes the visibility flag of preferences that depend, directly or through a chain, on one
 * preference whose value is given. executePrivate keeps a work list of id and value pairs,
 * starting with the input. For each pair taken from the list, cursor 0 reads every WFPref row
 * whose WFPrefDepId is that id. It sets WFPrefVis to Y when the row's WFPrefDepVal equals the
 * pair's value and to N otherwise, writes the flag with update cursor 1, and queues the row's own
 * id and stored value. Each write marks WFPref as updated in the smart cache of dsDefault, and
 * nothing is returned.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs {
   /// <summary>
   /// The inputs, the work list and the row buffers live in instance fields that execute,
   /// initialize and executePrivate share.
   /// </summary>
   public class pwfpropagatepreferencevisibility : GXProcedure
   {
      public pwfpropagatepreferencevisibility( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(gxfdsnproperty_GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Reuses the caller's context. IsMain stays false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pwfpropagatepreferencevisibility( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(gxfdsnproperty_GXflowDataStore);
      }

      /// <summary>
      /// GXflowDataStore is read once into a static cache and defaults to Default when absent. The
      /// constructors use it to pick dsDefault.
      /// </summary>
      private string gxfdsnproperty_GXflowDataStore
      {
         get
         {
            if ((object) gxfdsnproperty_GXflowDataStore_gxGetCallValue == null)
            {
               if ( !Config.GetValueOf("GXflowDataStore", out gxfdsnproperty_GXflowDataStore_gxGetCallValue) )
                  gxfdsnproperty_GXflowDataStore_gxGetCallValue = "Default";
            }
            return gxfdsnproperty_GXflowDataStore_gxGetCallValue;
         }

      }

      /// <summary>
      /// Schema from GXflowDBSchema, empty when absent, also cached in a static field.
      /// </summary>
      private string gxfdsnproperty_GXflowDBSchema
      {
         get
         {
            if ((object) gxfdsnproperty_GXflowDBSchema_gxGetCallValue == null)
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out gxfdsnproperty_GXflowDBSchema_gxGetCallValue) )
                  gxfdsnproperty_GXflowDBSchema_gxGetCallValue = "";
            }
            return gxfdsnproperty_GXflowDBSchema_gxGetCallValue;
         }

      }

      private string gxfdsnproperty_GXFlowDeclareRI
      {
         get
         {
            if ((object) gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue == null)
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue) )
                  gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue = "";
            }
            return gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue;
         }

      }

      /// <summary>
      /// With schema wf the table becomes wf.WFPref. An empty schema leaves the bare table name.
      /// </summary>
      private string gxfdsnproperty_GXflowDBSchemaPrefix
      {
         get
         {
            if (StringUtil.StrCmp(gxfdsnproperty_GXflowDBSchema, String.Empty)!=0 )
            {
               return gxfdsnproperty_GXflowDBSchema + ".";
            }
            return String.Empty;
         }

      }

      /// <summary>
      /// Takes the changed preference id and its new value. initialize must follow the assignments
      /// because it creates the work list and the data store provider that the run needs.
      /// </summary>
      public void execute( short aP0_WFPrefId ,
                           string aP1_WFPrefValue )
      {
         this.AV12WFPrefId = aP0_WFPrefId;
         this.AV15WFPrefValue = aP1_WFPrefValue;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the propagation through Submit on a new instance that receives copies of both inputs.
      /// </summary>
      public void executeSubmit( short aP0_WFPrefId ,
                                 string aP1_WFPrefValue )
      {
         pwfpropagatepreferencevisibility objpwfpropagatepreferencevisibility;
         objpwfpropagatepreferencevisibility = new pwfpropagatepreferencevisibility();
         objpwfpropagatepreferencevisibility.AV12WFPrefId = aP0_WFPrefId;
         objpwfpropagatepreferencevisibility.AV15WFPrefValue = aP1_WFPrefValue;
         objpwfpropagatepreferencevisibility.context.SetSubmitInitialConfig(context);
         objpwfpropagatepreferencevisibility.initialize();
         Submit( executePrivateCatch,objpwfpropagatepreferencevisibility);
      }

      /// <summary>
      /// Writes any exception from the submitted run to the event log and rethrows it unchanged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            pwfpropagatepreferencevisibility stateinfoInner = (pwfpropagatepreferencevisibility)stateInfo;
            stateinfoInner.executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The first entry is the changed preference itself, so its direct dependents are compared
         // against the new value.
         AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
         AV8preference.gxTpr_Id = AV12WFPrefId;
         AV8preference.gxTpr_Value = AV15WFPrefValue;
         AV9preferences.Add(AV8preference, 0);
         // The loop ends only after every queued preference has been expanded. Each dependent is
         // queued whatever its new visibility, so this relies on the dependency links forming no
         // cycle.
         while ( AV9preferences.Count > 0 )
         {
            // Entries are read and removed at index 1, so each queued pair is expanded exactly
            // once.
            AV8preference = ((SdtWFSDTPreferences_WFSDTPreference)AV9preferences.Item(1));
            AV9preferences.RemoveItem(1);
            AV20WFPrefDepId = AV8preference.gxTpr_Id;
            AV21WFPrefDepVal = AV8preference.gxTpr_Value;
            /* Using cursor P00PN2 */
            pr_default.execute(0, new Object[] {AV20WFPrefDepId});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A756WFPrefDepId = P00PN2_A756WFPrefDepId[0];
               A757WFPrefDepVal = P00PN2_A757WFPrefDepVal[0];
               A752WFPrefVis = P00PN2_A752WFPrefVis[0];
               A85WFPrefId = P00PN2_A85WFPrefId[0];
               A83WFPrefValue = P00PN2_A83WFPrefValue[0];
               // Example: starting from (1, A), where pref 2 depends on 1 with WFPrefDepVal A and
               // pref 3 depends on 1 with B, pref 2 gets Y and pref 3 gets N.
               if ( StringUtil.StrCmp(A757WFPrefDepVal, AV21WFPrefDepVal) == 0 )
               {
                  A752WFPrefVis = "Y";
               }
               else
               {
                  A752WFPrefVis = "N";
               }
               // A new object for every row keeps the queued entries independent of each other.
               AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
               AV8preference.gxTpr_Id = A85WFPrefId;
               AV8preference.gxTpr_Value = A83WFPrefValue;
               // Dependents are queued with their stored value, not the flag just computed, so the
               // next level is compared against what each preference currently holds.
               AV9preferences.Add(AV8preference, 0);
               /* Using cursor P00PN3 */
               pr_default.execute(1, new Object[] {A752WFPrefVis, A85WFPrefId});
               pr_default.close(1);
               // Marks WFPref as updated in the smart cache of dsDefault after each write.
               dsDefault.SmartCacheProvider.SetUpdated("WFPref");
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            // Only an instance that created its own context closes its connections.
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Cursor 0 gets five buffers in SELECT order, and cursor 1, an update, gets an empty buffer
      /// list.
      /// </summary>
      public override void initialize( )
      {
         AV8preference = new SdtWFSDTPreferences_WFSDTPreference(context);
         AV9preferences = new GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference>( context, "WFSDTPreference", "kbaux");
         AV21WFPrefDepVal = "";
         scmdbuf = "";
         P00PN2_A756WFPrefDepId = new short[1] ;
         P00PN2_A757WFPrefDepVal = new string[] {""} ;
         P00PN2_A752WFPrefVis = new string[] {""} ;
         P00PN2_A85WFPrefId = new short[1] ;
         P00PN2_A83WFPrefValue = new string[] {""} ;
         A757WFPrefDepVal = "";
         A752WFPrefVis = "";
         A83WFPrefValue = "";
         pr_default = new DataStoreProvider(context, new pwfpropagatepreferencevisibility__default(),
            new Object[][] {
                new Object[] {
               P00PN2_A756WFPrefDepId, P00PN2_A757WFPrefDepVal, P00PN2_A752WFPrefVis, P00PN2_A85WFPrefId, P00PN2_A83WFPrefValue
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV12WFPrefId ;
      private short AV20WFPrefDepId ;
      private short A756WFPrefDepId ;
      private short A85WFPrefId ;
      private string AV15WFPrefValue ;
      private string AV21WFPrefDepVal ;
      private string scmdbuf ;
      private string A757WFPrefDepVal ;
      private string A752WFPrefVis ;
      private string A83WFPrefValue ;
      private static string gxfdsnproperty_GXflowDataStore_gxGetCallValue = null ;
      private static string gxfdsnproperty_GXflowDBSchema_gxGetCallValue = null ;
      private static string gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue = null ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00PN2_A756WFPrefDepId ;
      private string[] P00PN2_A757WFPrefDepVal ;
      private string[] P00PN2_A752WFPrefVis ;
      private short[] P00PN2_A85WFPrefId ;
      private string[] P00PN2_A83WFPrefValue ;
      private GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference> AV9preferences ;
      private SdtWFSDTPreferences_WFSDTPreference AV8preference ;
   }

   /// <summary>
   /// Helper that names the data store, defines the dependent-row query and the visibility update,
   /// and reads the query's columns.
   /// </summary>
   public class pwfpropagatepreferencevisibility__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string gxfdsnproperty_GXflowDataStore
      {
         get
         {
            if ((object) gxfdsnproperty_GXflowDataStore_gxGetCallValue == null)
            {
               if ( !Config.GetValueOf("GXflowDataStore", out gxfdsnproperty_GXflowDataStore_gxGetCallValue) )
                  gxfdsnproperty_GXflowDataStore_gxGetCallValue = "Default";
            }
            return gxfdsnproperty_GXflowDataStore_gxGetCallValue;
         }

      }

      private string gxfdsnproperty_GXflowDBSchema
      {
         get
         {
            if ((object) gxfdsnproperty_GXflowDBSchema_gxGetCallValue == null)
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out gxfdsnproperty_GXflowDBSchema_gxGetCallValue) )
                  gxfdsnproperty_GXflowDBSchema_gxGetCallValue = "";
            }
            return gxfdsnproperty_GXflowDBSchema_gxGetCallValue;
         }

      }

      private string gxfdsnproperty_GXFlowDeclareRI
      {
         get
         {
            if ((object) gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue == null)
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue) )
                  gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue = "";
            }
            return gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue;
         }

      }

      private string gxfdsnproperty_GXflowDBSchemaPrefix
      {
         get
         {
            if (StringUtil.StrCmp(gxfdsnproperty_GXflowDBSchema, String.Empty)!=0 )
            {
               return gxfdsnproperty_GXflowDBSchema + ".";
            }
            return String.Empty;
         }

      }

      /// <summary>
      /// Resolves through GXflowDataStore, the same store the procedure opened as dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return gxfdsnproperty_GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
        };
      }

      /// <summary>
      /// Static and built only while null, so the schema prefix captured at first use stays in both
      /// statements for the rest of the process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00PN2;
            // Int16 with 4 digits, matching the short preference id.
            prmP00PN2 = new Object[] {
            new ParDef("AV20WFPrefDepId",GXType.Int16,4,0)
            };
            Object[] prmP00PN3;
            // WFPrefVis is a single character, Y or N as set in executePrivate. WFPrefId selects
            // the row to update.
            prmP00PN3 = new Object[] {
            new ParDef("WFPrefVis",GXType.Char,1,0) ,
            new ParDef("WFPrefId",GXType.Int16,4,0)
            };
            // Cursor 0 fetches every column needed for the comparison and the queue, with its
            // cache frequency set to OFF. Cursor 1 changes only WFPrefVis.
            def = new CursorDef[] {
                new CursorDef("P00PN2", "SELECT WFPrefDepId, WFPrefDepVal, WFPrefVis, WFPrefId, WFPrefValue FROM " + gxfdsnproperty_GXflowDBSchemaPrefix + "WFPref WHERE WFPrefDepId = :AV20WFPrefDepId ORDER BY WFPrefDepId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00PN2, 10,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00PN3", "UPDATE " + gxfdsnproperty_GXflowDBSchemaPrefix + "WFPref SET WFPrefVis=:WFPrefVis  WHERE WFPrefId = :WFPrefId", GxErrorMask.GX_NOMASK, prmP00PN3)
            };
         }
      }

      /// <summary>
      /// Only cursor 0 returns rows. The columns are, in order: dependent id, dependent value,
      /// visibility, own id and own value.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  return;
         }
      }

      private static string gxfdsnproperty_GXflowDataStore_gxGetCallValue = null ;
      private static string gxfdsnproperty_GXflowDBSchema_gxGetCallValue = null ;
      private static string gxfdsnproperty_GXFlowDeclareRI_gxGetCallValue = null ;
   }

}
