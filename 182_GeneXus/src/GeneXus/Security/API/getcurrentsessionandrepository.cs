/*
 * Gets the current session and the cached repository it belongs to. The session is first read from
 * the web session. If that gives no token, the repository connection is opened and the session is
 * read through the session API in CHECK mode. If the repository still has no GUID after that, it
 * is looked up from the session's token. The caller gets both objects back, and either may be
 * empty when a step fails.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security.API;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using Jalnora.Security.API;

namespace GeneXus.Security.API {
   public class getcurrentsessionandrepository : GXProcedure {
      public getcurrentsessionandrepository( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public getcurrentsessionandrepository( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Both outputs start as fresh empty objects, and ExecutePrivate fills or replaces them.
      /// </summary>
      public void execute( out SdtCacheRepository aP0_CacheRepository ,
                           out SdtSessionSDT aP1_Session )
      {
         this.AV9CacheRepository = new SdtCacheRepository(context) ;
         this.AV10Session = new SdtSessionSDT(context) ;
         initialize();
         ExecutePrivate();
         aP0_CacheRepository=this.AV9CacheRepository;
         aP1_Session=this.AV10Session;
      }

      /// <summary>
      /// Returns the session directly and gives the repository back through the out parameter.
      /// </summary>
      public SdtSessionSDT executeUdp( out SdtCacheRepository aP0_CacheRepository )
      {
         execute(out aP0_CacheRepository, out aP1_Session );
         return AV10Session ;
      }

      public void executeSubmit( out SdtCacheRepository aP0_CacheRepository ,
                                 out SdtSessionSDT aP1_Session )
      {
         this.AV9CacheRepository = new SdtCacheRepository(context) ;
         this.AV10Session = new SdtSessionSDT(context) ;
         SubmitImpl();
         aP0_CacheRepository=this.AV9CacheRepository;
         aP1_Session=this.AV10Session;
      }

      protected override void ExecutePrivate( )
      {
         // The session is passed through GXt_SdtSessionSDT1 because the callee's out parameter
         // replaces the object.
         GXt_SdtSessionSDT1 = AV10Session;
         new gamreadwebsessionsession(context ).execute( out  GXt_SdtSessionSDT1) ;
         AV10Session = GXt_SdtSessionSDT1;
         // A blank token means the web session had no usable session, so it falls back to reading
         // one through the repository connection.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Session.gxTpr_Token)) )
         {
            new gamgetrepositoryconnection(context ).execute(  ref AV9CacheRepository, out  AV8CacheConnectionCli, out  AV11Errors) ;
            // If the connection fails, the errors are logged under the program name and the
            // procedure returns early. The session and repository are left as they are.
            if ( AV11Errors.Count > 0 )
            {
               new gamgenerategenerallog(context ).execute(  AV13Pgmname,  "Return because try getting connection - Errors:"+AV11Errors.ToJSonString(false)) ;
               cleanup();
               if (true) return;
            }
            // Mode CHECK with Type 1 is the request passed to gamsessionapiread.
            AV12SessionPar.gxTpr_Mode = "CHECK";
            AV12SessionPar.gxTpr_Type = 1;
            new gamsessionapiread(context ).execute(  AV9CacheRepository,  AV12SessionPar, out  AV10Session, out  AV11Errors) ;
            // A failed read resets the session to an empty object instead of returning a partly
            // filled one.
            if ( AV11Errors.Count > 0 )
            {
               AV10Session = new SdtSessionSDT(context);
            }
         }
         // The repository is resolved from the token only when it has no GUID yet, so a repository
         // already loaded by the connection step is kept. With a blank token this call gets an
         // empty token.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9CacheRepository.gxTpr_Guid)) )
         {
            new gamgiventokengetrepositorycache(context ).execute(  AV10Session.gxTpr_Token, ref  AV9CacheRepository) ;
         }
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

      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV10Session = new SdtSessionSDT(context);
         GXt_SdtSessionSDT1 = new SdtSessionSDT(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV13Pgmname = "";
         AV12SessionPar = new SdtAPISessionParSDT(context);
         // Name used in the log entry written when the repository connection fails.
         AV13Pgmname = "GetCurrentSessionAndRepository";
         /* GeneXus formulas. */
         AV13Pgmname = "GetCurrentSessionAndRepository";
      }

      private SdtCacheRepository aP0_CacheRepository ;
      private SdtSessionSDT aP1_Session ;
      private SdtSessionSDT GXt_SdtSessionSDT1 ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private string AV13Pgmname ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtSessionSDT AV10Session ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtAPISessionParSDT AV12SessionPar ;
   }

}
