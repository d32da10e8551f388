/*
 * Reports in isOK whether the current GAM session is valid and not anonymous. executePrivate loads
 * the repository connection and, only if that produced no errors, reads the session in CHECK mode
 * through gamsessionapiread. A session with a non-blank token that is not anonymous sets isOK to
 * true. An anonymous session, a blank token or a read error produces error code 104 instead.
 * Whenever errors remain, a non-blank URL is stored in the web session under GAMErrorURL and the
 * errors are saved through gamsaverepositoryerror.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Objects;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class gamgxchecksession : GXProcedure
   {
      public gamgxchecksession( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      context.SetDefaultTheme("Modern");
      }

      public gamgxchecksession( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// isOK starts false and becomes true only on the single success path in executePrivate.
      /// </summary>
      public void execute( string aP0_URL ,
                           out bool aP1_isOK )
      {
         this.AV13URL = aP0_URL;
         this.AV9isOK = false ;
         initialize();
         executePrivate();
         aP1_isOK=this.AV9isOK;
      }

      /// <summary>
      /// Returns isOK directly; the private aP1_isOK field only receives the out argument.
      /// </summary>
      public bool executeUdp( string aP0_URL )
      {
         execute(aP0_URL, out aP1_isOK);
         return AV9isOK ;
      }

      /// <summary>
      /// Runs a separate instance, with its context configured from this one, through Submit.
      /// </summary>
      public void executeSubmit( string aP0_URL ,
                                 out bool aP1_isOK )
      {
         gamgxchecksession objgamgxchecksession;
         objgamgxchecksession = new gamgxchecksession();
         objgamgxchecksession.AV13URL = aP0_URL;
         objgamgxchecksession.AV9isOK = false ;
         objgamgxchecksession.context.SetSubmitInitialConfig(context);
         objgamgxchecksession.initialize();
         Submit( executePrivateCatch,objgamgxchecksession);
         aP1_isOK=this.AV9isOK;
      }

      /// <summary>
      /// Submit callback: any exception from the body is written to the event log and rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgxchecksession)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV9isOK = false ;
         // This call's errors are not returned early; they skip the session read and reach the
         // error-saving step below.
         new Jalnora.Security.API.gamgetrepositoryconnection(context ).execute( ref  AV18CacheRepository, out  AV17CacheConnectionCli, out  AV8Errors) ;
         if ( AV18CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMGXCheckSession ====== START ---");
            context.StatusMessage( "GAMTrace-Parms:"+AV13URL+":");
            context.StatusMessage( "GAMTrace-&CacheRepository:"+AV18CacheRepository.ToJSonString(false));
            // When tracing is enabled, a stack trace is also produced through gamgetstacktrace.
            new Jalnora.Security.API.gamgetstacktrace(context ).execute() ;
         }
         if ( AV8Errors.Count == 0 )
         {
            // Mode CHECK and Type 1 are the request settings passed to the session read.
            AV16SessionPar.gxTpr_Mode = "CHECK";
            AV16SessionPar.gxTpr_Type = 1;
            new Jalnora.Security.API.gamsessionapiread(context ).execute(  AV18CacheRepository,  AV16SessionPar, out  AV11Session, out  AV8Errors) ;
            // Both conditions are needed: no read errors and a token that is not blank after
            // RTrim.
            if ( AV8Errors.Count == 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Session.gxTpr_Token)) )
            {
               if ( ! AV11Session.gxTpr_Isanonymous )
               {
                  AV9isOK = true ;
               }
               else
               {
                  // Anonymous session: isOK stays false and code 104 is added to the errors, which
                  // are empty at this point.
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 104;
                  AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
                  AV8Errors.Add(AV12Error, 0);
               }
            }
            else
            {
               // Clear discards any errors from the read, so the result holds exactly one entry,
               // code 104, whether the read failed or the token was blank.
               AV8Errors.Clear();
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 104;
               AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV12Error.gxTpr_Code));
               AV8Errors.Add(AV12Error, 0);
            }
         }
         // Runs for connection errors as well as for session failures.
         if ( AV8Errors.Count > 0 )
         {
            // A blank URL leaves any previously stored GAMErrorURL value untouched.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13URL)) )
            {
               AV15WebSession.Set("GAMErrorURL", AV13URL);
            }
            new Jalnora.Security.API.gamsaverepositoryerror(context ).execute(  AV8Errors) ;
         }
         if ( AV18CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&URL...:"+StringUtil.Trim( AV13URL));
            context.StatusMessage( "GAMTrace-&isOK..:"+StringUtil.BoolToStr( AV9isOK));
            context.StatusMessage( "GAMTrace-&Errors:"+AV8Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMGXCheckSession ====== END !!!");
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a context this instance created.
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

      public override void initialize( )
      {
         AV18CacheRepository = new SdtCacheRepository(context);
         AV17CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV8Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV16SessionPar = new SdtAPISessionParSDT(context);
         AV11Session = new SdtSessionSDT(context);
         AV12Error = new SdtErrorSDT(context);
         // The web session comes from the context, so GAMErrorURL is stored in the session of the
         // current request.
         AV15WebSession = context.GetSession();
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private bool AV9isOK ;
      private string AV13URL ;
      private bool aP1_isOK ;
      private IGxSession AV15WebSession ;
      private GXBaseCollection<SdtErrorSDT> AV8Errors ;
      private SdtErrorSDT AV12Error ;
      private SdtSessionSDT AV11Session ;
      private SdtAPISessionParSDT AV16SessionPar ;
      private SdtCacheConnectionCli AV17CacheConnectionCli ;
      private SdtCacheRepository AV18CacheRepository ;
   }

}
