/*
 * Walks every row that cursor 1 returns for a content type id and an application id, and re-reads
 * each row through cursor 0 by its three-part key of id, language and version. When the re-read
 * finds the row, it builds a key object and passes it in turn to the keyword, metadata and blob
 * procedures. It then runs cursor 2 with the same key and flags CACon as updated in the data
 * store's smart cache. The work can run inline through execute or executeUdp, or on a thread-pool
 * worker through executeSubmit. On every path initialize must run before executePrivate, so that
 * the cursor buffers and the data store provider exist.
 */
using System;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class pcacondlt : GXProcedure
   {
      /// <summary>
      /// Standalone construction creates its own context and loads the data stores, so IsMain is
      /// true and cleanup later closes the connections this instance opened.
      /// </summary>
      public pcacondlt( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Used when another procedure calls this one: it shares the caller's context, so IsMain is
      /// false and cleanup leaves the caller's connections open.
      /// </summary>
      public pcacondlt( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( long aP0_CACtypId ,
                           ref long aP1_CACtypAppId )
      {
         // The type id is input only. The application id is in-out and is copied back after the
         // run, but executePrivate only reads it, so the caller gets the same value back.
         this.AV8CACtypId = aP0_CACtypId;
         this.AV10CACtypAppId = aP1_CACtypAppId;
         initialize();
         executePrivate();
         aP1_CACtypAppId=this.AV10CACtypAppId;
      }

      public long executeUdp( long aP0_CACtypId )
      {
         // Passes the aP1_CACtypAppId field as the application id, and returns that same id
         // unchanged.
         execute(aP0_CACtypId, ref aP1_CACtypAppId);
         return AV10CACtypAppId ;
      }

      public void executeSubmit( long aP0_CACtypId ,
                                 ref long aP1_CACtypAppId )
      {
         pcacondlt objpcacondlt;
         // The work runs on a separate instance with its own new context, seeded from this
         // context's submit settings, so the queued thread shares no cursor buffers with the
         // caller.
         objpcacondlt = new pcacondlt();
         objpcacondlt.AV8CACtypId = aP0_CACtypId;
         objpcacondlt.AV10CACtypAppId = aP1_CACtypAppId;
         objpcacondlt.context.SetSubmitInitialConfig(context);
         objpcacondlt.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcacondlt);
         // The queued work may not have run yet, so the ref argument gets this instance's own
         // application id, not a result from the worker.
         aP1_CACtypAppId=this.AV10CACtypAppId;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         // Any exception from the background run is written to the event log and then rethrown on
         // the worker thread.
         try
         {
            ((pcacondlt)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw;
         }
      }


      protected static string GXflowDataStore
      {
         get {
             // The value is read from configuration on first use and kept in the static field for
             // every later call. When the key is absent, the name falls back to Default.
             if ( _GXflowDataStore == null )
             {
                 if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                     _GXflowDataStore = "Default";
             }
             return _GXflowDataStore ;
         }
      }
      protected static string GXflowDBSchema
      {
         get {
             if ( _GXflowDBSchema == null )
             {
                 if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                     _GXflowDBSchema = "";
             }
             return _GXflowDBSchema ;
         }
      }
      protected static string GXFlowDeclareRI
      {
         get {
             if ( _GXFlowDeclareRI == null )
             {
                 if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                     _GXFlowDeclareRI = "";
             }
             return _GXFlowDeclareRI ;
         }
      }

      protected static string GXflowDBSchemaPrefix
      {
         get {
            // Example: schema wf gives the prefix wf., while an empty schema gives an empty prefix
            // and leaves table names unqualified.
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema+".";
            else
               return string.Empty;
         }
      }

      private static string _GXflowDataStore = null ;

      private static string _GXflowDBSchema = null ;

      private static string _GXFlowDeclareRI = null ;

      protected void executePrivate( )
      {
         /* Using cursor P00FM3 */
         pr_default.execute(1, new Object[] {AV8CACtypId, AV10CACtypAppId, AV8CACtypId, AV10CACtypAppId});
         // Cursor 1 gets the type id and the application id, each passed twice. Status 101 means
         // no row is left, which ends the loop.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Copies the current row out of the one-element buffers that initialize registered for
            // cursor 1.
            A328CAConId = P00FM3_A328CAConId[0];
            A338CAConLng = P00FM3_A338CAConLng[0];
            A330CAConVers = P00FM3_A330CAConVers[0];
            A421CACtypId = P00FM3_A421CACtypId[0];
            A427CACtypAppId = P00FM3_A427CACtypAppId[0];
            /* Using cursor P00FM2 */
            pr_default.execute(0, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
            // The key from cursor 1 is looked up again through cursor 0. If that row is not found
            // (status 101), the three procedures and cursor 2 are skipped for it.
            if ( (pr_default.getStatus(0) != 101) )
            {
               A421CACtypId = P00FM2_A421CACtypId[0];
               A427CACtypAppId = P00FM2_A427CACtypAppId[0];
               A328CAConId = P00FM2_A328CAConId[0];
               A338CAConLng = P00FM2_A338CAConLng[0];
               A330CAConVers = P00FM2_A330CAConVers[0];
               // A new key object is built for each row, so the called procedures receive only
               // this row's id, language and version.
               AV9CAConIdKey = new SdtCAConIdKeySDT(context);
               AV9CAConIdKey.gxTpr_Caconid = A328CAConId;
               AV9CAConIdKey.gxTpr_Caconlng = A338CAConLng;
               AV9CAConIdKey.gxTpr_Caconvers = A330CAConVers;
               new GXflow.Programs.pcaconkwdlt(context ).execute(  AV9CAConIdKey) ;
               new GXflow.Programs.pcaconmddlt(context ).execute(  AV9CAConIdKey) ;
               new GXflow.Programs.pcaconblobdlt(context ).execute(  AV9CAConIdKey) ;
               /* Using cursor P00FM4 */
               pr_default.execute(2, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
               // Cursor 2 has no result buffers, so it is closed as soon as it has run.
               pr_default.close(2);
               // Marks CACon as changed in the smart cache, so later cached reads of that table
               // are not served from old entries.
               dsDefault.SmartCacheProvider.SetUpdated("CACon") ;
            }
            // Cursor 0 is closed on each pass so it can be reopened with the next row's key.
            pr_default.close(0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         pr_default.close(0);
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections; a shared context
         // stays open for its caller.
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
         scmdbuf = "";
         // Each buffer is a one-element array that the data store provider fills with the current
         // row. A new set of arrays is allocated on every initialize call.
         P00FM3_A328CAConId = new long[1] ;
         P00FM3_A338CAConLng = new string[] {""} ;
         P00FM3_A330CAConVers = new int[1] ;
         P00FM3_A421CACtypId = new long[1] ;
         P00FM3_A427CACtypAppId = new long[1] ;
         A338CAConLng = "";
         P00FM2_A421CACtypId = new long[1] ;
         P00FM2_A427CACtypAppId = new long[1] ;
         P00FM2_A328CAConId = new long[1] ;
         P00FM2_A338CAConLng = new string[] {""} ;
         P00FM2_A330CAConVers = new int[1] ;
         AV9CAConIdKey = new SdtCAConIdKeySDT(context);
         // The outer array is indexed by cursor number. Group 0 holds the re-read cursor's
         // columns, group 1 the outer loop cursor's columns, and an empty group serves cursor 2,
         // which returns no columns.
         pr_default = new DataStoreProvider(context, new pcacondlt__default(),
             new Object[][] {
                 new Object[] {
                P00FM2_A421CACtypId, P00FM2_A427CACtypAppId, P00FM2_A328CAConId, P00FM2_A338CAConLng, P00FM2_A330CAConVers
               }
               , new Object[] {
                P00FM3_A328CAConId, P00FM3_A338CAConLng, P00FM3_A330CAConVers, P00FM3_A421CACtypId, P00FM3_A427CACtypAppId
               }
               , new Object[] {
               }
            }
         );
          // Clears the context error code before executePrivate runs.
          context.Gx_err = 0;
      }

      private int A330CAConVers ;
      private long AV8CACtypId ;
      private long AV10CACtypAppId ;
      private long A328CAConId ;
      private long A421CACtypId ;
      private long A427CACtypAppId ;
      private string scmdbuf ;
      private string A338CAConLng ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private long aP1_CACtypAppId ;
      private IDataStoreProvider pr_default ;
      private long[] P00FM3_A328CAConId ;
      private string[] P00FM3_A338CAConLng ;
      private int[] P00FM3_A330CAConVers ;
      private long[] P00FM3_A421CACtypId ;
      private long[] P00FM3_A427CACtypAppId ;
      private long[] P00FM2_A421CACtypId ;
      private long[] P00FM2_A427CACtypAppId ;
      private long[] P00FM2_A328CAConId ;
      private string[] P00FM2_A338CAConLng ;
      private int[] P00FM2_A330CAConVers ;
      private SdtCAConIdKeySDT AV9CAConIdKey ;
   }

}
