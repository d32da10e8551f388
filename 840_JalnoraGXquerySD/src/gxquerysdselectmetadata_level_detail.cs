/*
 * Records the selected metadata id and name in the web session for the screen instance identified
 * by gxid, and returns a new detail data object. execute and executeUdp run it synchronously.
 * executeSubmit queues a separate instance on the thread pool. Each path stores the parameters,
 * calls initialize to bind the session and reset the variables, then runs executePrivate.
 * executePrivate writes the session entries only the first time a gxid is seen, and ends by
 * calling cleanup, which closes connections only when the instance runs as main.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using System;
using System.Threading;
using System.Xml.Serialization;
using Jalnora.GXquery.SD;
using System.Web.Services;
using System.ServiceModel;
using GeneXus.Web.Security;
using GeneXus.Web;
using GeneXus.Http;
namespace Jalnora.GXquery.SD
{
   public class gxquerysdselectmetadata_level_detail : GXProcedure
   {
      /// <summary>
      /// The parameterless constructor builds its own context and loads data stores, so the
      /// instance owns its connections (IsMain true) and cleanup closes them.
      /// </summary>
      public gxquerysdselectmetadata_level_detail( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
      }

      /// <summary>
      /// Shares the caller's context; IsMain false stops cleanup from closing connections the
      /// caller still uses.
      /// </summary>
      public gxquerysdselectmetadata_level_detail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( int aP0_gxid ,
                           out SdtGXquerySDSelectMetadata_Level_DetailSdt aP1_GXM1GXquerySDSelectMetadata_Level_DetailSdt )
      {
         this.AV12gxid = aP0_gxid;
         // A new, empty data object is created on every call; executePrivate never fills it, so
         // the caller receives it as constructed.
         this.AV15GXM1GXquerySDSelectMetadata_Level_DetailSdt = new SdtGXquerySDSelectMetadata_Level_DetailSdt(context) ;
         initialize();
         executePrivate();
         aP1_GXM1GXquerySDSelectMetadata_Level_DetailSdt=this.AV15GXM1GXquerySDSelectMetadata_Level_DetailSdt;
      }

      public SdtGXquerySDSelectMetadata_Level_DetailSdt executeUdp( int aP0_gxid )
      {
         this.AV12gxid = aP0_gxid;
         this.AV15GXM1GXquerySDSelectMetadata_Level_DetailSdt = new SdtGXquerySDSelectMetadata_Level_DetailSdt(context) ;
         initialize();
         executePrivate();
         aP1_GXM1GXquerySDSelectMetadata_Level_DetailSdt=this.AV15GXM1GXquerySDSelectMetadata_Level_DetailSdt;
         return AV15GXM1GXquerySDSelectMetadata_Level_DetailSdt ;
      }

      public void executeSubmit( int aP0_gxid ,
                                 out SdtGXquerySDSelectMetadata_Level_DetailSdt aP1_GXM1GXquerySDSelectMetadata_Level_DetailSdt )
      {
         gxquerysdselectmetadata_level_detail objgxquerysdselectmetadata_level_detail;
         // The background work runs on a separate instance with its own context, set up from this
         // one through SetSubmitInitialConfig before initialize is called.
         objgxquerysdselectmetadata_level_detail = new gxquerysdselectmetadata_level_detail();
         objgxquerysdselectmetadata_level_detail.AV12gxid = aP0_gxid;
         objgxquerysdselectmetadata_level_detail.AV15GXM1GXquerySDSelectMetadata_Level_DetailSdt = new SdtGXquerySDSelectMetadata_Level_DetailSdt(context) ;
         objgxquerysdselectmetadata_level_detail.context.SetSubmitInitialConfig(context);
         objgxquerysdselectmetadata_level_detail.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch ), objgxquerysdselectmetadata_level_detail);
         aP1_GXM1GXquerySDSelectMetadata_Level_DetailSdt=this.AV15GXM1GXquerySDSelectMetadata_Level_DetailSdt;
      }

      /// <summary>
      /// Runs on a thread-pool thread; an exception is saved to the event log before being
      /// rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gxquerysdselectmetadata_level_detail)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GXquerySD40U2New", e);
            throw e
            ;
         }
      }

      void executePrivate( )
      {
         // The key is built from gxid with width 8 and no decimals, so gxid 42 gives "gxid_"
         // followed by 42 padded to eight characters, and the same gxid always maps to the same
         // key.
         Gxids = "gxid_" + StringUtil.Str( (decimal)(AV12gxid), 8, 0);
         // An empty result means the key is unset, so this block runs once per gxid within a
         // session, and later calls leave the stored values untouched.
         if ( StringUtil.StrCmp(Gxwebsession.Get(Gxids), "") == 0 )
         {
            Gxwebsession.Set(Gxids, "true");
            // The values go under suffixed keys that share the gxid prefix; after initialize both
            // variables are empty strings, so empty values are stored.
            Gxwebsession.Set(Gxids+"gxvar_Metadataid", AV9metadataId);
            Gxwebsession.Set(Gxids+"gxvar_Metadataname", AV7metadataName);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only by an instance that created its own context.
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
         Gxids = "";
         // The session is obtained here, so initialize must run before executePrivate, which reads
         // and writes it.
         Gxwebsession = context.GetSession();
         AV9metadataId = "";
         AV7metadataName = "";
         // The context's error code is reset to 0 at the start of every run.
         context.Gx_err = 0;
      }

      private int AV12gxid ;
      private String Gxids ;
      private String AV9metadataId ;
      private String AV7metadataName ;
      private SdtGXquerySDSelectMetadata_Level_DetailSdt aP1_GXM1GXquerySDSelectMetadata_Level_DetailSdt ;
      private GeneXus.Http.IGxSession Gxwebsession ;
      private SdtGXquerySDSelectMetadata_Level_DetailSdt AV15GXM1GXquerySDSelectMetadata_Level_DetailSdt ;
   }

}
