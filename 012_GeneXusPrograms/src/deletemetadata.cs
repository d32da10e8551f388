/*
 * Deletes one query-metadata entry and what depends on it, then removes its Metadatas row. execute
 * and executeUdp run the work inline on the caller's context, while executeSubmit queues a
 * separate instance on the thread pool; every path runs initialize, then executePrivate, which
 * ends in cleanup. executePrivate first loads the metadata so its name is still available later.
 * It then calls sibling procedures to delete properties, restrictions, recent queries and KB
 * object properties, deletes the KB and its catalog entry, and calls
 * deletegamapplicationformetadata. Only when that last call returns no errors does it notify, log
 * an event and delete the Metadatas row through the single cursor defined in
 * deletemetadata__default.
 */
using System;
using System.Data;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.PopulationUtils;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class deletemetadata : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores, so the instance owns its connections;
      /// IsMain true makes cleanup close them.
      /// </summary>
      public deletemetadata( )
      {
         context = new GxContext(  ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("GXquery") ;
      }

      /// <summary>
      /// Used when another procedure calls this one: it reuses the caller's context, and IsMain
      /// false leaves closing connections to the caller.
      /// </summary>
      public deletemetadata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public IGxCollection executeUdp( string aP0_AppPath ,
                                       string aP1_MetaId )
      {
         this.AV15AppPath = aP0_AppPath;
         this.AV12MetaId = aP1_MetaId;
         // A fresh empty error collection is created for each call, but executePrivate replaces it
         // with the one returned by deletegamapplicationformetadata.
         this.AV22GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV22GXqueryErrors;
         return AV22GXqueryErrors ;
      }

      public void executeSubmit( string aP0_AppPath ,
                                 string aP1_MetaId ,
                                 out GeneXus.Utils.IGxCollection aP2_GXqueryErrors )
      {
         deletemetadata objdeletemetadata;
         // The queued instance gets its own context, seeded from this one through
         // SetSubmitInitialConfig, so the background run keeps its own field values.
         objdeletemetadata = new deletemetadata();
         objdeletemetadata.AV15AppPath = aP0_AppPath;
         objdeletemetadata.AV12MetaId = aP1_MetaId;
         objdeletemetadata.AV22GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         objdeletemetadata.context.SetSubmitInitialConfig(context);
         objdeletemetadata.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objdeletemetadata);
         aP2_GXqueryErrors=this.AV22GXqueryErrors;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((deletemetadata)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log before it is rethrown on the pool thread.
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw;
         }
      }

      public void execute( string aP0_AppPath ,
                           string aP1_MetaId ,
                           out GeneXus.Utils.IGxCollection aP2_GXqueryErrors )
      {
         this.AV15AppPath = aP0_AppPath;
         this.AV12MetaId = aP1_MetaId;
         this.AV22GXqueryErrors = new GxObjectCollection( context, "GXqueryError", "GXquery", "SdtGXqueryError", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP2_GXqueryErrors=this.AV22GXqueryErrors;
      }

      void executePrivate( )
      {
         // The metadata is loaded before anything is deleted, because its name is needed later for
         // removekb and for the event text.
         GXt_SdtGXqueryMetadata1 = AV21Metadata;
         new getmetadata(context ).execute(  AV12MetaId, out  GXt_SdtGXqueryMetadata1) ;
         AV21Metadata = GXt_SdtGXqueryMetadata1;
         // Each of these procedures receives the shared context, and its cleanup commits that
         // context, so its deletes are committed before the next step runs.
         new deletemetadataproperties(context ).execute(  AV12MetaId) ;
         new deletemetadatarestrictions(context ).execute(  AV12MetaId) ;
         new deleterecentqueries(context ).execute(  AV12MetaId) ;
         new deletekbobjectproperties(context ).execute(  AV12MetaId) ;
         GXt_boolean2 = AV20Found;
         // Looks up the KB for this app path and metadata id; the KB is deleted only when the
         // lookup sets the found flag.
         new getkbformetadata(context ).execute(  AV15AppPath,  AV12MetaId, out  AV8KB, out  GXt_boolean2) ;
         AV20Found = GXt_boolean2;
         if ( AV20Found )
         {
            AV8KB.delete();
         }
         AV9KBCatalog.removekb(AV21Metadata.gxTpr_Name);
         // This out argument replaces the error collection. The steps above have already run,
         // whatever errors it contains.
         new deletegamapplicationformetadata(context ).execute(  AV12MetaId, out  AV22GXqueryErrors) ;
         // With one or more errors, the Metadatas row is kept and no notification or event is
         // produced. The dependent rows and the KB removed earlier stay deleted.
         if ( AV22GXqueryErrors.Count == 0 )
         {
            // Broadcasts a MetadataDeleted notification that carries the metadata id and the
            // current web session id.
            AV10NotificationsService.instance().notifyall("MetadataDeleted", AV12MetaId, "", AV11WebSession.Id);
            AV17EventDsc = context.GetMessage( "GXQUERY_MSG_MetadataDeleted", "");
            // Puts the metadata name into the {0} placeholder of the localized message. For
            // example, a name of Sales puts Sales where {0} was.
            AV17EventDsc = StringUtil.StringReplace( AV17EventDsc, "{0}", AV21Metadata.gxTpr_Name);
            new newevent(context ).execute(  1,  1,  "Metadata",  AV12MetaId,  AV17EventDsc) ;
            /* Using cursor P00392 */
            pr_default.execute(0, new Object[] {AV12MetaId});
            pr_default.close(0);
            // Marks the Metadatas table as updated in the smart cache, so cached reads of it are
            // not reused.
            dsDefault.SmartCacheProvider.SetUpdated("Metadatas") ;
            /* End optimized DELETE. */
         }
         cleanup();
      }

      public void cleanup( )
      {
         // Commits every data store of the context, including the Metadatas delete, before cursors
         // and connections are closed.
         context.CommitDataStores("DeleteMetadata");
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

      public override void initialize( )
      {
         AV21Metadata = new SdtGXqueryMetadata(context);
         GXt_SdtGXqueryMetadata1 = new SdtGXqueryMetadata(context);
         AV8KB = new SdtKB(context);
         AV9KBCatalog = new SdtKBCatalog(context);
         AV10NotificationsService = new SdtNotificationsService(context);
         AV11WebSession = context.GetSession();
         AV17EventDsc = "";
         // The single empty inner array means no result buffers are registered, because the only
         // cursor is a delete.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.deletemetadata__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV15AppPath ;
      private string AV12MetaId ;
      private string AV17EventDsc ;
      private bool AV20Found ;
      private bool GXt_boolean2 ;
      private SdtNotificationsService AV10NotificationsService ;
      private IGxDataStore dsDB2400;
      private IGxDataStore dsDB2Common;
      private IGxDataStore dsAS400;
      private IGxDataStore dsInformix;
      private IGxDataStore dsMySQL;
      private IGxDataStore dsPostgreSQL;
      private IGxDataStore dsOracle;
      private IGxDataStore dsSQLServer;
      private IGxDataStore dsGAM;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private IGxCollection aP2_GXqueryErrors ;
      private IGxSession AV11WebSession ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV22GXqueryErrors ;
      private SdtKB AV8KB ;
      private SdtKBCatalog AV9KBCatalog ;
      private SdtGXqueryMetadata AV21Metadata ;
      private SdtGXqueryMetadata GXt_SdtGXqueryMetadata1 ;
   }

   public class deletemetadata__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // One UpdateCursor at index 0, matching the pr_default.execute(0, ...) call in
         // executePrivate.
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are static: they are built on the first call and reused by every later
         // instance.
         if ( def == null )
         {
            Object[] prmP00392;
            // The metadata id is bound as a fixed-length Char parameter of 36 characters.
            prmP00392 = new Object[] {
            new Object[] {"@AV12MetaId",SqlDbType.Char,36,0}
            };
            def= new CursorDef[] {
                new CursorDef("P00392", "DELETE FROM [Metadatas]  WHERE [MetaId] = @AV12MetaId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00392)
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
               case 0 :
                     // Cursor 0 takes the metadata id as its only parameter; any other cursor
                     // number binds nothing.
                     stmt.SetParameter(1, (string)parms[0]);
                     return;
         }
      }

   }

}
