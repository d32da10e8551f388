/*
 * Resolves an application's home object to a URL and redirects the current web request there, or
 * records a repository error when no URL is left. ExecutePrivate trims the home object and lets
 * gamvalidapplicationurl check or change it through its ref parameter. It calls CallWebObject only
 * if a non-blank URL remains; otherwise it builds an error from the error-messages domain, saves
 * it and sets isOk false. When the cached repository has tracing enabled, status messages log the
 * input application as JSON, the final URL and the errors.
 */
using GeneXus.Utils;
using GeneXus.Http.Client;
using System;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.XML;
using Jalnora.Security.API;
namespace GeneXus.Security.API{
   public class applicationgohomeinternal : GXProcedure
   {
      public applicationgohomeinternal( )
      {
         // Stand-alone entry with its own context; IsMain makes cleanup close its connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public applicationgohomeinternal( IGxContext context )
      {
         // Shares the caller's context, so cleanup leaves those connections open.
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Only isOk is copied out after ExecutePrivate; the repository and application are inputs
      /// only.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtApplicationSDT aP1_Application ,
                           out bool aP2_isOk )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV8Application = aP1_Application;
         this.AV14isOk = false ;
         initialize();
         ExecutePrivate();
         aP2_isOk=this.AV14isOk;
      }

      /// <summary>
      /// Returns isOk directly instead of through an out parameter.
      /// </summary>
      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              SdtApplicationSDT aP1_Application )
      {
         execute(aP0_CacheRepository, aP1_Application, out aP2_isOk);
         return AV14isOk ;
      }

      /// <summary>
      /// Same as execute but runs through SubmitImpl, without calling initialize here.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtApplicationSDT aP1_Application ,
                                 out bool aP2_isOk )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV8Application = aP1_Application;
         this.AV14isOk = false ;
         SubmitImpl();
         aP2_isOk=this.AV14isOk;
      }

      protected override void ExecutePrivate( )
      {
         // Any positive tracing value turns logging on; zero or below skips it, both here and at
         // the end.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage("GAMTrace-==+++ApplicationGoHomeInternal ====== START ---");
            context.StatusMessage("GAMTrace-Parm1:"+AV8Application.ToJSonString(false, true));
         }
         // Starts optimistic; only the empty-URL branch clears it.
         AV14isOk = true;
         AV9URL = StringUtil.Trim( AV8Application.gxTpr_Homeobject);
         // The validator receives the trimmed URL by ref and may replace or blank it; the check
         // below treats a blank result as failure.
         new GeneXus.Security.API.gamvalidapplicationurl(context ).execute(  AV10CacheRepository,  AV8Application, ref  AV9URL) ;
         // RTrim before the empty test means a URL made only of spaces counts as missing.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9URL)) )
         {
            CallWebObject(formatLink(AV9URL) );
            context.wjLocDisableFrm = 0;
         }
         else
         {
            // The description is looked up from the error-messages domain by this code, so code
            // and text stay in step.
            AV13Error.gxTpr_Code = 219;
            AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code));
            AV12Errors.Add(AV13Error, 0);
            // The error is saved to the repository instead of being returned; the caller only sees
            // isOk false.
            new GeneXus.Security.API.gamsaverepositoryerror(context).execute(  AV12Errors) ;
            AV14isOk = false;
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage("GAMTrace-&URL...:"+AV9URL);
            // On success this logs an empty error list, since nothing was added.
            context.StatusMessage("GAMTrace-&Errors:"+AV12Errors.ToJSonString(false));
            context.StatusMessage("GAMTrace-==++-ApplicationGoHomeInternal ====== END !!!");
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
         // Called from execute before ExecutePrivate, which adds to the error collection created
         // here.
         AV9URL = "";
         AV13Error = new Jalnora.Security.API.SdtErrorSDT(context);
         AV12Errors = new GXBaseCollection<Jalnora.Security.API.SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      }

      private bool AV14isOk ;
      private string AV9URL ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtApplicationSDT AV8Application ;
      private Jalnora.Security.API.SdtErrorSDT AV13Error ;
      private GXBaseCollection<Jalnora.Security.API.SdtErrorSDT> AV12Errors ;
      private bool aP2_isOk ;
   }

}
