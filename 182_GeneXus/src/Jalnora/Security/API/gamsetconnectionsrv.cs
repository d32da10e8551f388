/*
 * Stores a server cache connection in the cached repository, then writes the repository back
 * through gamapirepositorycache with "SET". It first looks for a connection with the same name
 * among the existing ones, and appends the given connection only when none matches. The errors
 * from the write become the output. Each execute overload seeds the fields, calls initialize and
 * then executePrivate, which ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security;
using System.ServiceModel;
namespace Jalnora.Security.API
{
   [XmlSerializerFormat]
   public class gamsetconnectionsrv : GXProcedure
   {
      public gamsetconnectionsrv( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing its connections.
      /// </summary>
      public gamsetconnectionsrv( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtCacheConnectionSrv aP1_CacheConnectionSrv ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV18CacheRepository = aP0_CacheRepository;
         this.AV17CacheConnectionSrv = aP1_CacheConnectionSrv;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Errors=this.AV16Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       SdtCacheConnectionSrv aP1_CacheConnectionSrv )
      {
         this.AV18CacheRepository = aP0_CacheRepository;
         this.AV17CacheConnectionSrv = aP1_CacheConnectionSrv;
         this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_Errors=this.AV16Errors;
         return AV16Errors ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread, using a new instance configured from this
      /// context. The out errors are read from this instance at once, not from the queued run.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtCacheConnectionSrv aP1_CacheConnectionSrv ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         gamsetconnectionsrv objgamsetconnectionsrv;
         objgamsetconnectionsrv = new gamsetconnectionsrv();
         objgamsetconnectionsrv.AV18CacheRepository = aP0_CacheRepository;
         objgamsetconnectionsrv.AV17CacheConnectionSrv = aP1_CacheConnectionSrv;
         objgamsetconnectionsrv.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamsetconnectionsrv.context.SetSubmitInitialConfig(context);
         objgamsetconnectionsrv.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objgamsetconnectionsrv);
         aP2_Errors=this.AV16Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamsetconnectionsrv)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV20UpdateOK = false;
         // Connections is walked with 1-based Item indexes, from 1 to Count inclusive.
         AV22GXV1 = 1;
         while ( AV22GXV1 <= AV18CacheRepository.gxTpr_Connections.Count )
         {
            AV19ConnectionSrv = ((SdtCacheConnectionSrv)AV18CacheRepository.gxTpr_Connections.Item(AV22GXV1));
            // The loop stops at the first connection whose name compares equal to the given one.
            // Example: with connections A and B, a given B stops the loop at index 2 and nothing
            // is appended, while a given C runs to the end and is appended as a third entry.
            if ( StringUtil.StrCmp(AV19ConnectionSrv.gxTpr_Name, AV17CacheConnectionSrv.gxTpr_Name) == 0 )
            {
               AV19ConnectionSrv = AV17CacheConnectionSrv;
               AV20UpdateOK = true;
               break;
            }
            AV22GXV1 = (int)(AV22GXV1+1);
         }
         if ( ! AV20UpdateOK )
         {
            AV18CacheRepository.gxTpr_Connections.Add(AV17CacheConnectionSrv, 0);
            AV20UpdateOK = true;
         }
         if ( AV20UpdateOK )
         {
            // The repository is passed by ref and Errors as out, so both reflect what the cache
            // write returns.
            new gamapirepositorycache(context ).execute(  "SET", ref  AV18CacheRepository, out  AV16Errors) ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes data-store connections only when this instance owns its context, then leaves
      /// through exitApplication.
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
      /// Only the loop variable needs a fresh instance, since the repository and the connection
      /// come from the caller.
      /// </summary>
      public override void initialize( )
      {
         AV19ConnectionSrv = new SdtCacheConnectionSrv(context);
         context.Gx_err = 0;
      }

      private int AV22GXV1 ;
      private bool AV20UpdateOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV16Errors ;
      private SdtCacheConnectionSrv AV17CacheConnectionSrv ;
      private SdtCacheConnectionSrv AV19ConnectionSrv ;
      private SdtCacheRepository AV18CacheRepository ;
   }

}
