/*
 * Returns the user of the current session when that user may change their password. executePrivate
 * resolves the repository, loads the session through gamloadsession and checks it in order: an
 * expired session adds error 13. A non-anonymous session with status "P" goes to S111, which picks
 * the user or adds error 26. Any other session adds error 26. Errors found after the session load
 * are passed to gamsaverepositoryerror, while a failure of the connection step ends the run
 * without saving its errors. The caller receives only the user SDT, which stays freshly created
 * whenever no user was chosen.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Core;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.XML;
using GeneXus.Resources;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Procedure that exposes the session user for a password change. Errors are reported through
   /// gamsaverepositoryerror, not returned.
   /// </summary>
   public class repositorygetusertochangepassword : GXProcedure
   {
      public repositorygetusertochangepassword( )
      {
         // Standalone constructor: it has its own context and closes its connections at cleanup.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      public repositorygetusertochangepassword( IGxContext context )
      {
         // Nested constructor: it shares the caller's context and leaves its connections open.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output user SDT is created first, so it comes back empty when no user is selected.
      /// </summary>
      public void execute( out SdtUserSDT aP0_User )
      {
         this.AV12User = new SdtUserSDT(context) ;
         initialize();
         executePrivate();
         aP0_User=this.AV12User;
      }

      public SdtUserSDT executeUdp( )
      {
         this.AV12User = new SdtUserSDT(context) ;
         initialize();
         executePrivate();
         aP0_User=this.AV12User;
         return AV12User ;
      }

      /// <summary>
      /// Queues executePrivate on a separate instance on the thread pool and returns without
      /// waiting.
      /// </summary>
      public void executeSubmit( out SdtUserSDT aP0_User )
      {
         repositorygetusertochangepassword objrepositorygetusertochangepassword;
         objrepositorygetusertochangepassword = new repositorygetusertochangepassword();
         objrepositorygetusertochangepassword.AV12User = new SdtUserSDT(context) ;
         objrepositorygetusertochangepassword.context.SetSubmitInitialConfig(context);
         objrepositorygetusertochangepassword.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrepositorygetusertochangepassword);
         aP0_User=this.AV12User;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((repositorygetusertochangepassword)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Errors from the connection step end the run at once. Unlike later errors, they are not
         // passed to gamsaverepositoryerror.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // The out parameter replaces AV11Errors. If loading the session fails, the checks below
         // are skipped, and those errors are saved at the end.
         new gamloadsession(context ).execute(  AV10CacheRepository, out  AV20Session, out  AV11Errors) ;
         if ( AV11Errors.Count == 0 )
         {
            AV21Now = DateTimeUtil.Now( context);
            // The check is strictly greater than, so a session whose expiry equals the current
            // time still passes. Only a later time adds error 13.
            if ( ( AV21Now > AV20Session.gxTpr_Expires ) )
            {
               AV13Error = new SdtErrorSDT(context);
               AV13Error.gxTpr_Code = 13;
               AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code));
               AV11Errors.Add(AV13Error, 0);
            }
            else if ( ! AV20Session.gxTpr_Isanonymous && ( StringUtil.StrCmp(AV20Session.gxTpr_Status, "P") == 0 ) )
            {
               // Reached only for a non-anonymous session whose status equals "P".
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
            }
            else
            {
               // Anonymous sessions and sessions with any other status get error 26.
               AV13Error = new SdtErrorSDT(context);
               AV13Error.gxTpr_Code = 26;
               AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code));
               AV11Errors.Add(AV13Error, 0);
            }
         }
         // Errors from the session load or from the checks above are saved here.
         if ( AV11Errors.Count > 0 )
         {
            new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
         }
         cleanup();
      }

      /// <summary>
      /// Chooses the session user. MustChangePassword is tested first, so a user flagged with both
      /// MustChangePassword and CannotChangePassword is still returned. Only a user with
      /// CannotChangePassword and without MustChangePassword gets error 26. Users with neither flag
      /// are returned.
      /// </summary>
      protected void S111( )
      {
         if ( AV20Session.gxTpr_User.gxTpr_Mustchangepassword )
         {
            AV12User = AV20Session.gxTpr_User;
         }
         else if ( AV20Session.gxTpr_User.gxTpr_Cannotchangepassword )
         {
            AV13Error = new SdtErrorSDT(context);
            AV13Error.gxTpr_Code = 26;
            AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code));
            AV11Errors.Add(AV13Error, 0);
         }
         else
         {
            AV12User = AV20Session.gxTpr_User;
         }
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

      /// <summary>
      /// Creates the working objects and sets AV21Now to DateTime.MinValue until the session check
      /// reads the clock.
      /// </summary>
      public override void initialize( )
      {
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "jalnora.security");
         AV20Session = new SdtSessionSDT(context);
         AV21Now = (DateTime)(DateTime.MinValue);
         AV13Error = new SdtErrorSDT(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private bool returnInSub ;
      private DateTime AV21Now ;
      SdtUserSDT aP0_User ;
      GXBaseCollection<SdtErrorSDT> AV11Errors ;
      SdtCacheConnectionCli AV9CacheConnectionCli ;
      SdtCacheRepository AV10CacheRepository ;
      SdtErrorSDT AV13Error ;
      SdtSessionSDT AV20Session ;
      SdtUserSDT AV12User ;
   }

}
