/*
 * Saves a server preference. executePrivate sets WFPrefDef to 'N' on the WFPref row with the given
 * id and marks WFPref as updated in the smart cache. It then passes the id and value to
 * pwfinternalupdateserverpreference, runs pwfclearsettingscache, and commits the data stores. The
 * nested __default helper holds the single update cursor, and __gam gives the GAM store an empty
 * cursor set. Work runs on the calling thread through execute, or on a thread pool thread through
 * executeSubmit.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;

namespace GXflow.Programs {
   public class pwfsaveserpref : GXProcedure
   {
      /// <summary>
      /// Data store name, read from configuration once per process into a static field, falling
      /// back to "Default".
      /// </summary>
      private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
      private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
private static string _GXflowDataStore = null;
private static string _GXflowDBSchema = null;
      private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
private static string _GXFlowDeclareRI = null;
      /// <summary>
      /// Schema name with a trailing dot, or an empty string when none is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty ; } }

      /// <summary>
      /// Standalone entry with its own context, so IsMain is true and cleanup closes its
      /// connections.
      /// </summary>
      public pwfsaveserpref( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default" );

      }

      /// <summary>
      /// The caller's context object is used as is, not cloned, so the update and the commit below
      /// run on the caller's context; IsMain false leaves its connections open.
      /// </summary>
      public pwfsaveserpref( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }


      /// <summary>
      /// Stores the three arguments in fields before initialize so that executePrivate can read
      /// them.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           short aP1_WFPrefId ,
                           string aP2_WFPrefValue )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV15WFPrefId = aP1_WFPrefId;
         this.AV13WFPrefValue = aP2_WFPrefValue;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the work on a fresh instance that receives the arguments and this context's submit
      /// settings; the call returns without waiting for it.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 short aP1_WFPrefId ,
                                 string aP2_WFPrefValue )
      {
         pwfsaveserpref objpwfsaveserpref;
         objpwfsaveserpref = new pwfsaveserpref();
         objpwfsaveserpref.AV11WFUsrSH = aP0_WFUsrSH;
         objpwfsaveserpref.AV15WFPrefId = aP1_WFPrefId;
         objpwfsaveserpref.AV13WFPrefValue = aP2_WFPrefValue;
         objpwfsaveserpref.context.SetSubmitInitialConfig(context);
         objpwfsaveserpref.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),(Object)objpwfsaveserpref);
      }

      /// <summary>
      /// Logs any exception from the queued run to the event log under "SaltoStable" and rethrows
      /// it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfsaveserpref)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00822 */
         pr_default.execute(0, new Object[] {AV15WFPrefId});
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("WFPref") ;
         // Both calls receive this context and run after the update but before the commit below.
         new pwfinternalupdateserverpreference(context ).execute(  AV15WFPrefId,  AV13WFPrefValue) ;
         new pwfclearsettingscache(context ).execute() ;
         // Committing comes last, after the update and both calls; cleanup then ends the
         // procedure.
         context.CommitDataStores("pwfsaveserpref",pr_default);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The default provider gets one empty buffer entry because its only cursor, the update,
      /// returns no rows.
      /// </summary>
      public override void initialize( )
      {
         pr_gam = new DataStoreProvider(context, new pwfsaveserpref__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new pwfsaveserpref__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      protected IGxDataStore dsGAM ;
      protected IGxDataStore dsDefault ;
      /// <summary>
      /// Preference id bound as the single parameter of the update cursor.
      /// </summary>
      private short AV15WFPrefId ;
      private string AV13WFPrefValue ;
      private string AV11WFUsrSH ;
      private IDataStoreProvider pr_gam;
      private IDataStoreProvider pr_default;
   }

   /// <summary>
   /// Helper for the GAM store that defines no cursors.
   /// </summary>
   public class pwfsaveserpref__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
     }

     private static CursorDef[] def;
      private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
      private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
      private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
      private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty ; } }
private static string _GXflowDataStore = null;
private static string _GXflowDBSchema = null;
private static string _GXFlowDeclareRI = null;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
             };
          }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public String getDataStoreName( )
      {
         return "GAM";
      }

   }

   public class pwfsaveserpref__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Cursor 0 is the only one: the update that executePrivate runs with the preference id.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
     }

     /// <summary>
     /// Shared by all instances and built once by cursorDefinitions.
     /// </summary>
     private static CursorDef[] def;
      private string GXflowDataStore { get { if (_GXflowDataStore == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore; } }
      private string GXflowDBSchema { get { if (_GXflowDBSchema == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema; } }
      private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null) { if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI; } }
      private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty ; } }
private static string _GXflowDataStore = null;
private static string _GXflowDBSchema = null;
private static string _GXFlowDeclareRI = null;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00822;
            // The id is sent as a 16-bit integer, matching the short field it comes from.
            prmP00822 = new Object[] {
            new Object[] {"AV15WFPrefId",GXType.Int16,4,0}
            };

            def = new CursorDef[] {
                new CursorDef("P00822", "UPDATE WFPref SET WFPrefDef='N'  WHERE WFPrefId = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00822)
             };
          }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Binds the preference id to the update's single placeholder.
               case 0 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
         }
      }

   }

}
