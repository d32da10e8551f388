/*
 * Updates the menu of an existing application and reports whether it worked, along with any
 * errors. execute copies the inputs into fields, runs initialize, then ExecutePrivate.
 * ExecutePrivate first obtains the repository connection. It then either hands the update to
 * applicationmenuapi or records error 39 when the application id is 0. isOk ends true only when
 * that update call returns an empty error list.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class applicationupdatemenu : GXProcedure
   {
      /// <summary>
      /// Standalone constructor that builds its own context and data stores; IsMain = true makes
      /// cleanup close the connections too.
      /// </summary>
      public applicationupdatemenu( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public applicationupdatemenu( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtApplicationSDT aP0_Application ,
                           SdtApplicationMenuSDT aP1_ApplicationMenu ,
                           out bool aP2_isOk ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8Application = aP0_Application;
         this.AV9ApplicationMenu = aP1_ApplicationMenu;
         this.AV11isOk = false ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_isOk=this.AV11isOk;
         aP3_Errors=this.AV10Errors;
      }

      /// <summary>
      /// Same work as execute, but the error collection is the return value while isOk stays an out
      /// parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtApplicationSDT aP0_Application ,
                                                       SdtApplicationMenuSDT aP1_ApplicationMenu ,
                                                       out bool aP2_isOk )
      {
         execute(aP0_Application, aP1_ApplicationMenu, out aP2_isOk, out aP3_Errors);
         return AV10Errors ;
      }

      public void executeSubmit( SdtApplicationSDT aP0_Application ,
                                 SdtApplicationMenuSDT aP1_ApplicationMenu ,
                                 out bool aP2_isOk ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8Application = aP0_Application;
         this.AV9ApplicationMenu = aP1_ApplicationMenu;
         this.AV11isOk = false ;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_isOk=this.AV11isOk;
         aP3_Errors=this.AV10Errors;
      }

      protected override void ExecutePrivate( )
      {
         new gamgetrepositoryconnection(context ).execute( ref  AV13CacheRepository,  out  AV14CacheConnectionCli,  out  AV10Errors) ;
         // A failed connection lookup ends the run here, with isOk still false and the lookup
         // errors returned to the caller.
         if ( AV10Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         AV11isOk = false;
         // An id of 0 skips the update: the caller gets isOk false and one error with code 39.
         if ( ! ( 0==AV8Application.gxTpr_Id ) )
         {
            // This call's error list replaces AV10Errors, and that list alone decides isOk below.
            new applicationmenuapi(context ).execute(  AV13CacheRepository,  "Update",  AV8Application.gxTpr_Id, ref  AV9ApplicationMenu, out  AV10Errors) ;
            if ( AV10Errors.Count == 0 )
            {
               AV11isOk = true;
            }
         }
         else
         {
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 39;
            // The message text is looked up from the numeric code, so only the code has to be set.
            AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,(long)(AV12Error.gxTpr_Code));
            AV10Errors.Add(AV12Error, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone run, then exits; both exits of
      /// ExecutePrivate pass through here.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV13CacheRepository = new SdtCacheRepository(context);
         AV14CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV12Error = new SdtErrorSDT(context);
      }

      private bool AV11isOk ;
      private SdtApplicationSDT AV8Application ;
      private SdtApplicationMenuSDT AV9ApplicationMenu ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private SdtCacheRepository AV13CacheRepository ;
      private SdtCacheConnectionCli AV14CacheConnectionCli ;
      private SdtErrorSDT AV12Error ;
      private bool aP2_isOk ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

}
