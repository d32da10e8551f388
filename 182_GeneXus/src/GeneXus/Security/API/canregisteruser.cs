/*
 * Reports whether the security repository allows users to register, along with any errors met
 * while finding out. The repository settings come from gamgetrepositoryconnection, which fills the
 * cached repository object and the error list. The flag is copied from that object only when the
 * list comes back empty. The execute and executeSubmit entry points both reset their outputs first
 * and copy the results out after the work is done.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Attributes;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class canregisteruser : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure builds its own context and loads the data stores. IsMain is
      /// true, so cleanup also closes the context's connections.
      /// </summary>
      public canregisteruser( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use: the procedure shares the caller's context. IsMain is false, so cleanup leaves
      /// the caller's connections open.
      /// </summary>
      public canregisteruser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out bool aP0_CanRegisterUser ,
                           out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         this.AV13CanRegisterUser = false ;
         this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP0_CanRegisterUser=this.AV13CanRegisterUser;
         aP1_Errors=this.AV17Errors;
      }

      /// <summary>
      /// Gives the flag through the out parameter and returns the error list. The aP1_Errors field
      /// only serves as a target for the out argument.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( out bool aP0_CanRegisterUser )
      {
         execute(out aP0_CanRegisterUser, out aP1_Errors);
         return AV17Errors ;
      }

      /// <summary>
      /// Unlike execute, this does not call initialize or ExecutePrivate itself; it hands the work
      /// to SubmitImpl.
      /// </summary>
      public void executeSubmit( out bool aP0_CanRegisterUser ,
                                 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
      {
         this.AV13CanRegisterUser = false ;
         this.AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP0_CanRegisterUser=this.AV13CanRegisterUser;
         aP1_Errors=this.AV17Errors;
      }

      protected override void ExecutePrivate( )
      {
         // Starting from false means that any failure below reports that registration is not
         // allowed.
         AV13CanRegisterUser = false;
         new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV15CacheConnectionCli, out  AV17Errors) ;
         // If any error is returned, the repository object is not read, so the flag stays false.
         if ( AV17Errors.Count > 0 )
         {
            cleanup();
         }
         else
         {
            AV13CanRegisterUser = AV9CacheRepository.gxTpr_Canregisterusers;
            cleanup();
         }
      }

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
         AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9CacheRepository = new SdtCacheRepository(context);
         AV15CacheConnectionCli = new SdtCacheConnectionCli(context);
      }

      private bool aP0_CanRegisterUser ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtCacheConnectionCli AV15CacheConnectionCli ;
      private bool AV13CanRegisterUser ;
      private GXBaseCollection<SdtErrorSDT> aP1_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV17Errors ;
   }

}
