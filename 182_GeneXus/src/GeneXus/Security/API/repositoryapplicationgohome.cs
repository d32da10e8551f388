/*
 * Sends the user to an application's home unless a redirect is already pending. After getting the
 * repository connection, it asks gamhasredirect; only when that returns false does it resolve an
 * application. A non-blank GUID is looked up in the application cache, while a blank one selects
 * the current application. The resolved application goes to applicationgohomeinternal. An unknown
 * GUID instead records error 39 through gamsaverepositoryerror, and nothing is returned to the
 * caller.
 */
using GeneXus.Utils;
using GeneXus.Data.NTier;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
public class repositoryapplicationgohome : GeneXus.Procedure.GXProcedure {
   private string AV8AppGUID ;
   private string AV13ApplicationGUID ;
   private bool AV15isOk ;
   private bool GXt_boolean2 ;
   private SdtCacheRepository AV9CacheRepository ;
   private SdtCacheConnectionCli AV10CacheConnectionCli ;
   private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV11Errors ;
   private SdtApplicationSDT AV12Application ;
   private SdtApplicationSDT GXt_SdtApplicationSDT1 ;
   private SdtErrorSDT AV16Error ;
   public repositoryapplicationgohome( )
   {
      context = new GeneXus.Application.GxContext( ) ;
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
   }

   public repositoryapplicationgohome( GeneXus.Application.IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   /// <summary>
   /// Stores the GUID, initializes the working objects, then runs the procedure body.
   /// </summary>
   public void execute( string aP0_AppGUID )
   {
      this.AV8AppGUID = aP0_AppGUID;
      initialize();
      ExecutePrivate();
   }

   /// <summary>
   /// Stores the GUID and starts the procedure through SubmitImpl without calling initialize here.
   /// </summary>
   public void executeSubmit( string aP0_AppGUID )
   {
      this.AV8AppGUID = aP0_AppGUID;
      SubmitImpl();
   }

   protected override void ExecutePrivate( )
   {
      // Any connection error ends the procedure at once, without tracing or any home handling.
      new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV10CacheConnectionCli, out  AV11Errors) ;
      if ( AV11Errors.Count > 0 )
      {
         cleanup();
         return  ;
      }
      if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-==+++RepositoryApplicationGoHome ====== START ---");
         context.StatusMessage( "GAMTrace-Parm1:" + AV8AppGUID);
      }
      AV15isOk = true;
      // When gamhasredirect reports true, nothing else is done apart from the closing trace.
      if ( ! new gamhasredirect(context).executeUdp() )
      {
         // The blank check uses RTrim, so a GUID of only spaces also takes the current-application
         // branch.
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV8AppGUID)) )
         {
            // One specific incoming GUID is swapped for another fixed GUID only when the client
            // connection name, trimmed and lowercased, equals "gam-manager"; for example, "
            // GAM-Manager " matches. Every other GUID is used as given.
            if ( ( StringUtil.StrCmp(AV8AppGUID, "8d9934db-05db-4d64-adba-5e0466c3appU") == 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV10CacheConnectionCli.gxTpr_Name)), "gam-manager") == 0 ) )
            {
               AV13ApplicationGUID = "8d9934db-05db-4d64-adba-5e0466c3a56f";
            }
            else
            {
               AV13ApplicationGUID = AV8AppGUID;
            }
            GXt_SdtApplicationSDT1 = AV12Application;
            // The lookup fills the application through a ref temporary, which is then copied back
            // into AV12Application.
            new gamgetcacheapplicationdata(context ).execute( AV9CacheRepository, 0, AV13ApplicationGUID, "", ref  GXt_SdtApplicationSDT1) ;
            AV12Application = GXt_SdtApplicationSDT1;
            // An empty GUID after the lookup means no application matched; error 39 gets its
            // message from the GAM error domain and is saved to the repository error store.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV12Application.gxTpr_Guid), "") == 0 )
            {
               AV16Error.gxTpr_Code = 39;
               AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context, AV16Error.gxTpr_Code);
               AV11Errors.Add(AV16Error, 0);
               new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
               AV15isOk = false;
            }
            else
            {
               GXt_boolean2 = AV15isOk;
               new applicationgohomeinternal(context ).execute(  AV9CacheRepository, AV12Application, out  GXt_boolean2) ;
               AV15isOk = GXt_boolean2;
            }
         }
         else
         {
            // With no GUID given, the current application is resolved and handled in the same way
            // as a found one.
            new getcurrentapplication(context ).execute(  AV9CacheRepository, out  AV12Application) ;
            GXt_boolean2 = AV15isOk;
            new applicationgohomeinternal(context ).execute(  AV9CacheRepository, AV12Application, out  GXt_boolean2) ;
            AV15isOk = GXt_boolean2;
         }
      }
      if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
      {
         context.StatusMessage( "GAMTrace-&Errors:" + AV11Errors.ToJSonString(false));
         context.StatusMessage( "GAMTrace-==++-RepositoryApplicationGoHome ====== END !!!");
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

   /// <summary>
   /// Creates the objects that ExecutePrivate reads or passes by ref, so that none of them is null
   /// when first used.
   /// </summary>
   public override void initialize( )
   {
      AV9CacheRepository = new SdtCacheRepository(context);
      AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
      AV11Errors = new GeneXus.Utils.GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      AV13ApplicationGUID = "";
      AV12Application = new SdtApplicationSDT(context);
      GXt_SdtApplicationSDT1 = new SdtApplicationSDT(context);
      AV16Error = new SdtErrorSDT(context);
   }

}

}
