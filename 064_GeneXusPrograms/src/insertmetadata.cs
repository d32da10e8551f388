/*
 * Inserts one row into the Metadatas table from the caller's values, then registers the metadata
 * in a KB catalog, optionally notifies clients, and records an event. A caller can run execute on
 * its own context, or call executeSubmit, which copies the arguments into a fresh instance with
 * its own context and runs it on a thread-pool thread. Both paths call initialize before
 * executePrivate, because initialize creates the provider, catalog, notification service and
 * session that executePrivate uses. The nested insertmetadata__default class supplies the single
 * INSERT statement and binds its five parameters in column order.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using System.Threading;
using GeneXus.Programs;
namespace GeneXus.Programs {
using System;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
public class insertmetadata : GXProcedure
{
   /// <summary>
   /// Standalone constructor: creates its own GxContext, loads the data stores into it and sets
   /// IsMain, so cleanup later closes this context's connections.
   /// </summary>
   public insertmetadata( )
   {
      context = new GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      dsDB2400 = this.context.GetDataStore("DB2400");
      dsDB2Common = this.context.GetDataStore("DB2Common");
      dsAS400 = this.context.GetDataStore("AS400");
      dsInformix = this.context.GetDataStore("Informix");
      dsMySQL = this.context.GetDataStore("MySQL");
      dsPostgreSQL = this.context.GetDataStore("PostgreSQL");
      dsOracle = this.context.GetDataStore("Oracle");
      dsSQLServer = this.context.GetDataStore("SQLServer");
      dsGAM = this.context.GetDataStore("GAM");
      dsDefault = this.context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("GXquery");
   }

   /// <summary>
   /// Runs inside a caller's context with IsMain false, so cleanup commits but leaves the caller's
   /// connections open.
   /// </summary>
   public insertmetadata( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDB2400 = this.context.GetDataStore("DB2400");
      dsDB2Common = this.context.GetDataStore("DB2Common");
      dsAS400 = this.context.GetDataStore("AS400");
      dsInformix = this.context.GetDataStore("Informix");
      dsMySQL = this.context.GetDataStore("MySQL");
      dsPostgreSQL = this.context.GetDataStore("PostgreSQL");
      dsOracle = this.context.GetDataStore("Oracle");
      dsSQLServer = this.context.GetDataStore("SQLServer");
      dsGAM = this.context.GetDataStore("GAM");
      dsDefault = this.context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Synchronous entry: stores the seven arguments, resets working state in initialize, then runs
   /// the insert on the current thread.
   /// </summary>
   public void execute( string aP0_AppPath ,
                        string aP1_MetaId ,
                        string aP2_MetaName ,
                        string aP3_MetaStatus ,
                        string aP4_KBDir ,
                        string aP5_SourceKBId ,
                        bool aP6_NotifyClients )
   {
      this.AV8AppPath = aP0_AppPath;
      this.AV13MetaId = aP1_MetaId;
      this.AV14MetaName = aP2_MetaName;
      this.AV15MetaStatus = aP3_MetaStatus;
      this.AV11KBDir = aP4_KBDir;
      this.AV18SourceKBId = aP5_SourceKBId;
      this.AV17NotifyClients = aP6_NotifyClients;
      initialize();
      executePrivate();
   }

   public void executeSubmit( string aP0_AppPath ,
                              string aP1_MetaId ,
                              string aP2_MetaName ,
                              string aP3_MetaStatus ,
                              string aP4_KBDir ,
                              string aP5_SourceKBId ,
                              bool aP6_NotifyClients )
   {
      insertmetadata objinsertmetadata;
      // The parameterless constructor gives this instance its own context, so the queued work does
      // not use this object's fields or connections; SetSubmitInitialConfig copies settings over
      // from the calling context.
      objinsertmetadata = new insertmetadata();
      objinsertmetadata.AV8AppPath = aP0_AppPath;
      objinsertmetadata.AV13MetaId = aP1_MetaId;
      objinsertmetadata.AV14MetaName = aP2_MetaName;
      objinsertmetadata.AV15MetaStatus = aP3_MetaStatus;
      objinsertmetadata.AV11KBDir = aP4_KBDir;
      objinsertmetadata.AV18SourceKBId = aP5_SourceKBId;
      objinsertmetadata.AV17NotifyClients = aP6_NotifyClients;
      objinsertmetadata.context.SetSubmitInitialConfig(context);
      objinsertmetadata.initialize();
      // Returns at once; an exception from the queued work reaches executePrivateCatch, not the
      // caller of executeSubmit.
      ThreadPool.QueueUserWorkItem( executePrivateCatch,objinsertmetadata);
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((insertmetadata)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         // Logs the exception to the event log under this source name before rethrowing it.
         GXUtil.SaveToEventLog("GXquery40U2HF", e);
         throw e;
      }
   }

   void executePrivate( )
   {
      // The A-prefixed fields are the values bound to cursor 0; the AV-prefixed values are still
      // used for the catalog, notification and event steps.
      A8MetaId = AV13MetaId;
      A9MetaName = AV14MetaName;
      A10MetaStatus = AV15MetaStatus;
      A5KBDir = AV11KBDir;
      A13SourceKBId = AV18SourceKBId;
      /* Using cursor P00372 */
      pr_default.execute(0, new Object[] {A8MetaId, A9MetaName, A10MetaStatus, A5KBDir, A13SourceKBId});
      // Cursor 0 is an INSERT, so it is closed right after execution and no rows are read.
      pr_default.close(0);
      // Marks Metadatas as updated in the smart cache before the status check, so this happens
      // even when the insert reported status 1.
      dsDefault.SmartCacheProvider.SetUpdated("Metadatas") ;
      // Status 1 sets Gx_err and the noupdate message, but execution goes on to the catalog,
      // notification and event steps either way.
      if ( (pr_default.getStatus(0) == 1) )
      {
         context.Gx_err = 1;
         Gx_emsg = context.GetMessage( "GXM_noupdate", "");
      }
      else
      {
         context.Gx_err = 0;
         Gx_emsg = "";
      }
      GXt_char1 = AV12KBLocation;
      new getkbcatalogdir(context ).execute( AV8AppPath, out  GXt_char1) ;
      // The catalog directory from the out parameter is joined to KBDir with a backslash: C:\Cat
      // and KB1 give C:\Cat\KB1.
      AV12KBLocation = GXt_char1 + "\\" + AV11KBDir;
      AV10KBCatalog.addkb(AV14MetaName, AV12KBLocation);
      if ( AV17NotifyClients )
      {
         // Sends MetadataInserted with the meta id and the current session's Id; skipped when the
         // caller passes false.
         AV16NotificationsService.instance().notifyall( "MetadataInserted", AV13MetaId, "", AV19WebSession.Id);
      }
      AV20EventDsc = context.GetMessage( "GXQUERY_MSG_MetadataCreatedSuccessfully", "");
      // Fills the {0} placeholder of the localized message with the metadata name.
      AV20EventDsc = StringUtil.StringReplace( AV20EventDsc, "{0}", AV14MetaName);
      new newevent(context ).execute(  1,  1,  "Metadata",  AV13MetaId,  AV20EventDsc) ;
      cleanup();
   }

   public void cleanup( )
   {
      // The insert is committed only here, after the catalog, notification and event steps have
      // run.
      context.CommitDataStores( "InsertMetadata");
      CloseOpenCursors();
      // Only an instance that created its own context closes the connections.
      if ( IsMain )
      {
         context.CloseConnections() ;
      }
      exitApplication();
   }

   protected void CloseOpenCursors( )
   {
   }

   public override void initialize( )
   {
      A8MetaId = "";
      A9MetaName = "";
      A10MetaStatus = "";
      A5KBDir = "";
      A13SourceKBId = "";
      Gx_emsg = "";
      AV12KBLocation = "";
      GXt_char1 = "";
      AV10KBCatalog = new SdtKBCatalog(context);
      AV16NotificationsService = new SdtNotificationsService(context);
      AV19WebSession = context.GetSession();
      AV20EventDsc = "";
      // The provider is bound to the insertmetadata__default helper; the one empty buffer matches
      // its single cursor, whose getResults reads nothing.
      pr_default = new DataStoreProvider(context, new insertmetadata__default(),
         new Object[][] {
             new Object[] {
            }
         }
      );
      context.Gx_err = 0;
   }

   private int GX_INS4 ;
   private string AV8AppPath ;
   private string AV13MetaId ;
   private string AV14MetaName ;
   private string AV15MetaStatus ;
   private string AV11KBDir ;
   private string AV18SourceKBId ;
   private string A8MetaId ;
   private string A9MetaName ;
   private string A10MetaStatus ;
   private string A5KBDir ;
   private string A13SourceKBId ;
   private string Gx_emsg ;
   private string AV12KBLocation ;
   private string GXt_char1 ;
   private string AV20EventDsc ;
   private bool AV17NotifyClients ;
   private SdtKBCatalog AV10KBCatalog ;
   private SdtNotificationsService AV16NotificationsService ;
   private IGxSession AV19WebSession ;
   private IGxDataStore dsDB2400 ;
   private IGxDataStore dsDB2Common ;
   private IGxDataStore dsAS400 ;
   private IGxDataStore dsInformix ;
   private IGxDataStore dsMySQL ;
   private IGxDataStore dsPostgreSQL ;
   private IGxDataStore dsOracle ;
   private IGxDataStore dsSQLServer ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default ;
}

public class insertmetadata__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Shared by all instances and built on the first getCursors call.
   /// </summary>
   private static CursorDef[] def;
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      Cursor[] cursors = new Cursor[1];
      // UpdateCursor because the statement only writes; index 0 is the cursor number
      // executePrivate passes to pr_default.
      cursors[0] = new UpdateCursor(def[0]);
      return cursors ;
   }

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00372;
         // Each entry gives parameter name, SQL type and length: MetaId and SourceKBId 36
         // characters, MetaName 100, MetaStatus 20, KBDir 256.
         prmP00372 = new Object[] {
         new Object[] {"@MetaId",SqlDbType.Char,36,0} ,
         new Object[] {"@MetaName",SqlDbType.Char,100,0} ,
         new Object[] {"@MetaStatus",SqlDbType.Char,20,0} ,
         new Object[] {"@KBDir",SqlDbType.Char,256,0} ,
         new Object[] {"@SourceKBId",SqlDbType.Char,36,0}
         } ;
         def= new CursorDef[] {
             new CursorDef("P00372", "INSERT INTO [Metadatas] ([MetaId], [MetaName], [MetaStatus], [KBDir], [SourceKBId]) VALUES (@MetaId, @MetaName, @MetaStatus, @KBDir, @SourceKBId)", GxErrorMask.GX_NOMASK,prmP00372)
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
      // Positions 1 to 5 bind parms in the order of the VALUES list, which is the order
      // executePrivate builds its array.
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               stmt.SetParameter(3, (string)parms[2]);
               stmt.SetParameter(4, (string)parms[3]);
               stmt.SetParameter(5, (string)parms[4]);
               return;
      }
   }

}

}
