/*
 * Looks up one menu of an application in the security repository and returns it along with any
 * errors. The three entry points copy their arguments into the AV fields and run the work, then
 * read the out values back from those same fields: execute runs ExecutePrivate directly,
 * executeUdp wraps execute and returns only the errors, and executeSubmit goes through SubmitImpl.
 * ExecutePrivate opens the repository connection and checks that both the application id and the
 * menu id are non-zero. It then hands the lookup to applicationmenuapi with the "Display" action.
 * Every path through ExecutePrivate ends in cleanup.
 */
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Data.NTier;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class applicationgetmenubyid : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads its data stores, and sets IsMain so that
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public applicationgetmenubyid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain stays false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public applicationgetmenubyid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtApplicationSDT aP0_Application ,
                           long aP1_MenuId ,
                           out SdtApplicationMenuSDT aP2_ApplicationMenu ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV10Application = aP0_Application;
         this.AV9MenuId = aP1_MenuId;
         this.AV8ApplicationMenu = new SdtApplicationMenuSDT(context) ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize creates fresh menu, error-list, cache and error objects before
         // ExecutePrivate runs, and the caller receives whatever those fields hold afterwards.
         initialize();
         ExecutePrivate();
         aP2_ApplicationMenu=this.AV8ApplicationMenu;
         aP3_Errors=this.AV11Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
                                                       long aP1_MenuId ,
                                                       out SdtApplicationMenuSDT aP2_ApplicationMenu )
      {
         // Reuses execute, whose errors go out into a private field, and returns the same list
         // held in AV11Errors.
         execute(aP0_Application, aP1_MenuId, out aP2_ApplicationMenu, out aP3_Errors);
         return AV11Errors ;
      }

      public void executeSubmit( SdtApplicationSDT aP0_Application ,
                                 long aP1_MenuId ,
                                 out SdtApplicationMenuSDT aP2_ApplicationMenu ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV10Application = aP0_Application;
         this.AV9MenuId = aP1_MenuId;
         this.AV8ApplicationMenu = new SdtApplicationMenuSDT(context) ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_ApplicationMenu=this.AV8ApplicationMenu;
         aP3_Errors=this.AV11Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Fills the repository cache and connection client. Any error here ends the call at once,
         // so the caller gets an empty menu and those errors.
         new gamgetrepositoryconnection(context ).execute( ref  AV13CacheRepository, out  AV14CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // An application id of 0 gives error 39. A non-zero application with a menu id of 0 gives
         // error 237. Both take their message from the error-domain description of the code.
         if ( ! ( 0 == AV10Application.gxTpr_Id ) )
         {
            if ( ! ( 0 == AV9MenuId ) )
            {
               // The requested id goes into the menu object, which is passed by ref, so the API
               // works on that object. The API's out errors replace AV11Errors.
               AV8ApplicationMenu.gxTpr_Id = AV9MenuId;
               new applicationmenuapi(context ).execute(  AV13CacheRepository,  "Display",  AV10Application.gxTpr_Id, ref  AV8ApplicationMenu, out  AV11Errors) ;
            }
            else
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 237;
               AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
               AV11Errors.Add(AV12Error, 0);
            }
         }
         else
         {
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 39;
            AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
            AV11Errors.Add(AV12Error, 0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8ApplicationMenu = new SdtApplicationMenuSDT(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV13CacheRepository = new SdtCacheRepository(context);
         AV14CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV12Error = new SdtErrorSDT(context);
      }

      private long AV9MenuId ;
      private SdtApplicationSDT AV10Application ;
      private SdtApplicationMenuSDT AV8ApplicationMenu ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheRepository AV13CacheRepository ;
      private SdtCacheConnectionCli AV14CacheConnectionCli ;
      private SdtErrorSDT AV12Error ;
      private SdtApplicationMenuSDT aP2_ApplicationMenu ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

}
