/*
 * Resolves a client's connection description to the matching server-side connection stored in a
 * cached repository, collecting errors instead of throwing. Each entry point sets the repository
 * and client connection, starts with a fresh empty connection and error list, and runs
 * executePrivate. executePrivate first requires the client's Repository to equal the repository
 * GUID and then searches the repository's Connections by name. On success the output is the found
 * connection and the error list is empty; otherwise one error is added. executeUdp returns the
 * errors and hands back the connection as an out parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace Jalnora.Security.API {
   public class gamgetconnectionsrv : GXProcedure
   {
      /// <summary>
      /// Standalone form: own context and data stores, with IsMain true so cleanup closes them.
      /// </summary>
      public gamgetconnectionsrv( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested form using the caller's context; cleanup leaves its connections open.
      /// </summary>
      public gamgetconnectionsrv( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtCacheConnectionCli aP1_CacheConnectionCli ,
                           out SdtCacheConnectionSrv aP2_CacheConnectionSrv ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV19CacheRepository = aP0_CacheRepository;
         this.AV17CacheConnectionCli = aP1_CacheConnectionCli;
         // Starting from a new SdtCacheConnectionSrv is what lets executePrivate detect "not
         // found" by a blank Name after the search.
         this.AV16CacheConnectionSrv = new SdtCacheConnectionSrv(context) ;
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_CacheConnectionSrv=this.AV16CacheConnectionSrv;
         aP3_Errors=this.AV14Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       SdtCacheConnectionCli aP1_CacheConnectionCli ,
                                                       out SdtCacheConnectionSrv aP2_CacheConnectionSrv )
      {
         this.AV19CacheRepository = aP0_CacheRepository;
         this.AV17CacheConnectionCli = aP1_CacheConnectionCli;
         this.AV16CacheConnectionSrv = new SdtCacheConnectionSrv(context) ;
         this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP2_CacheConnectionSrv=this.AV16CacheConnectionSrv;
         aP3_Errors=this.AV14Errors;
         return AV14Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtCacheConnectionCli aP1_CacheConnectionCli ,
                                 out SdtCacheConnectionSrv aP2_CacheConnectionSrv ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         gamgetconnectionsrv objgamgetconnectionsrv;
         objgamgetconnectionsrv = new gamgetconnectionsrv();
         objgamgetconnectionsrv.AV19CacheRepository = aP0_CacheRepository;
         objgamgetconnectionsrv.AV17CacheConnectionCli = aP1_CacheConnectionCli;
         objgamgetconnectionsrv.AV16CacheConnectionSrv = new SdtCacheConnectionSrv(context) ;
         objgamgetconnectionsrv.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamgetconnectionsrv.context.SetSubmitInitialConfig(context);
         objgamgetconnectionsrv.initialize();
         // The queued copy does the work on the thread pool; this method does not wait for it.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgamgetconnectionsrv);
         aP2_CacheConnectionSrv=this.AV16CacheConnectionSrv;
         aP3_Errors=this.AV14Errors;
      }

      /// <summary>
      /// Logs the failure of a queued run to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetconnectionsrv)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // A connection that belongs to another repository is rejected with error 2 before any
         // search.
         if ( StringUtil.StrCmp(AV19CacheRepository.gxTpr_Guid, AV17CacheConnectionCli.gxTpr_Repository) == 0 )
         {
            // 1-based walk over Connections that stops at the first entry whose Name equals the
            // client's Name, so later duplicates are never reached.
            AV22GXV1 = 1;
            while ( AV22GXV1 <= AV19CacheRepository.gxTpr_Connections.Count )
            {
               AV18ConnectionSrv = ((SdtCacheConnectionSrv)AV19CacheRepository.gxTpr_Connections.Item(AV22GXV1));
               if ( StringUtil.StrCmp(AV18ConnectionSrv.gxTpr_Name, AV17CacheConnectionCli.gxTpr_Name) == 0 )
               {
                  AV16CacheConnectionSrv = AV18ConnectionSrv;
                  if (true) break;
               }
               AV22GXV1 = (int)(AV22GXV1+1);
            }
            // Nothing matched, so the output still holds its blank starting value. A stored
            // connection whose own Name is blank would also land here.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16CacheConnectionSrv.gxTpr_Name)) )
            {
               // Error 30 takes its text directly from the gxdomaingamerrormessages description
               // for that code.
               AV8Error = new SdtErrorSDT(context);
               AV8Error.gxTpr_Code = 30;
               AV8Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code);
               AV14Errors.Add(AV8Error, 0);
            }
         }
         else
         {
            AV8Error = new SdtErrorSDT(context);
            AV8Error.gxTpr_Code = 2;
            // The repository GUID is passed as the first Format argument and the other eight as
            // empty strings, so the description text receives the GUID.
            AV8Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV8Error.gxTpr_Code), AV19CacheRepository.gxTpr_Guid, "", "", "", "", "", "", "", "");
            AV14Errors.Add(AV8Error, 0);
         }
         cleanup();
      }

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

      public override void initialize( )
      {
         AV18ConnectionSrv = new SdtCacheConnectionSrv(context);
         AV8Error = new SdtErrorSDT(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Loop index for the Connections search, starting at 1.
      /// </summary>
      private int AV22GXV1 ;
      private SdtCacheConnectionSrv aP2_CacheConnectionSrv ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV14Errors ;
      private SdtCacheConnectionSrv AV18ConnectionSrv ;
      private SdtCacheConnectionSrv AV16CacheConnectionSrv ;
      private SdtCacheConnectionCli AV17CacheConnectionCli ;
      private SdtErrorSDT AV8Error ;
      private SdtCacheRepository AV19CacheRepository ;
   }

}
