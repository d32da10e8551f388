/*
 * Saves a server preference. Cursor 0 sets WFPrefDef to 'N' on the WFPref row with the given id,
 * and the WFPref table is then marked as updated in the smart cache. Next,
 * pwfinternalupdateserverpreference writes the new value and pwfclearsettingscache empties the
 * settings cache; both receive this procedure's context. The data stores are committed after those
 * calls, and cleanup then closes cursors and, for a standalone instance, the connections.
 */
using System;
using GeneXus.Data;

namespace GXflow.Programs {
   public class pwfsaveserpref : GeneXus.Procedure.GXProcedure
   {
      private static string _GXflowDataStore = null;
      private string GXflowDataStore
      {
         get {
            // The value is read once into a static field. It falls back to "Default" when the key
            // is missing.
            if ( _GXflowDataStore == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( String.Compare(GXflowDBSchema, string.Empty) != 0 ) return GXflowDBSchema+"."; else return string.Empty;
         }
      }

      /// <summary>
      /// Used when the procedure runs on its own. It creates and owns a new context, which is why
      /// cleanup later closes the connections.
      /// </summary>
      public pwfsaveserpref( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Used when called from other code. It shares the caller's context and leaves connection
      /// closing to the caller.
      /// </summary>
      public pwfsaveserpref( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The user argument is stored in AV11WFUsrSH, but the shown steps use only the preference id
      /// and value.
      /// </summary>
      public void execute( String aP0_WFUsrSH ,
                           short aP1_WFPrefId ,
                           String aP2_WFPrefValue )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV15WFPrefId = aP1_WFPrefId;
         this.AV13WFPrefValue = aP2_WFPrefValue;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( String aP0_WFUsrSH ,
                                 short aP1_WFPrefId ,
                                 String aP2_WFPrefValue )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV15WFPrefId = aP1_WFPrefId;
         this.AV13WFPrefValue = aP2_WFPrefValue;
         // Stores the arguments and passes control to SubmitImpl instead of running ExecutePrivate
         // directly.
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00822 */
         pr_default.execute(0, new Object[] {AV15WFPrefId});
         // Closing cursor 0 right after the UPDATE releases the statement before the nested
         // procedures run.
         pr_default.close(0);
         // Marks WFPref as changed so the smart cache does not serve stale rows from that table.
         pr_default.SmartCacheProvider.SetUpdated("WFPref") ;
         new pwfinternalupdateserverpreference(context ).execute(  AV15WFPrefId,  AV13WFPrefValue) ;
         // Runs after the value is written, so the next settings read reloads fresh data instead
         // of the cached entries.
         new pwfclearsettingscache(context ).execute( ) ;
         // The commit comes after both nested calls, which were given this same context.
         context.CommitDataStores("pwfsaveserpref",pr_default);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Providers are created here rather than in the constructors, so execute must call
      /// initialize before ExecutePrivate.
      /// </summary>
      public override void initialize( )
      {
         pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new pwfsaveserpref__gam(),
            new Object[][] {
            }
         );
         // There is one empty buffer entry for cursor 0, because the UPDATE returns no columns.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pwfsaveserpref__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private string AV11WFUsrSH ;
      private short AV15WFPrefId ;
      private string AV13WFPrefValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
   }

}
