/*
 * Reports whether the current GAM session is anonymous, with any errors. ExecutePrivate first
 * loads the repository through gamgetrepositoryconnection and then reads the session with
 * gamsessionapiread in READ mode with type 1. The result starts as true and is replaced by the
 * session's Isanonymous flag only when both calls return no errors. If either call reports errors,
 * the caller gets true together with those errors.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Services;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
   public class sessionisanonymous : GXProcedure
   {
      /// <summary>
      /// Standalone constructor with its own context. IsMain makes cleanup close connections.
      /// </summary>
      public sessionisanonymous( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open on cleanup.
      /// </summary>
      public sessionisanonymous( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out bool aP0_IsAnonymous ,
                           out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         this.AV14IsAnonymous = false ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP0_IsAnonymous=this.AV14IsAnonymous;
         aP1_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Same as execute, but it returns the errors instead of using an out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( out bool aP0_IsAnonymous )
      {
         execute(out aP0_IsAnonymous, out aP1_Errors);
         return AV13Errors ;
      }

      /// <summary>
      /// Hands control to the base class SubmitImpl instead of calling initialize and
      /// ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( out bool aP0_IsAnonymous ,
                                 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         this.AV14IsAnonymous = false ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP0_IsAnonymous=this.AV14IsAnonymous;
         aP1_Errors=this.AV13Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Anonymous is the default, so every error path below reports true.
         AV14IsAnonymous = true;
         // Fills the cache repository by reference. Its error list replaces AV13Errors, and any
         // entry there stops the procedure early.
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV13Errors) ;
         if ( AV13Errors.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         AV12SessionPar.gxTpr_Mode = "READ";
         AV12SessionPar.gxTpr_Type = 1;
         // The session read needs the repository loaded above. Its errors again replace the list.
         new gamsessionapiread(context ).execute(  AV9CacheRepository,  AV12SessionPar, out  AV11Session, out  AV13Errors) ;
         if ( AV13Errors.Count == 0 )
         {
            AV14IsAnonymous = AV11Session.gxTpr_Isanonymous;
         }
         cleanup();
         if (true) return;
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
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9CacheRepository = new SdtCacheRepository(context);
         AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV12SessionPar = new SdtAPISessionParSDT(context);
         AV11Session = new SdtSessionSDT(context);
      }

      private bool AV14IsAnonymous ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV8CacheConnectionCli ;
      private SdtAPISessionParSDT AV12SessionPar ;
      private SdtSessionSDT AV11Session ;
      private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
      private bool aP0_IsAnonymous ;
   }

}
