/*
 * Gets the activation key of a user. It first resolves the repository through
 * gamgetrepositoryconnection and returns that call's errors unchanged if any are reported.
 * Otherwise it passes the repository and the user to getuseractivationkey, whose key and errors
 * become the outputs. execute runs initialize and ExecutePrivate before copying the outputs, while
 * executeSubmit goes through SubmitImpl.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
    public class usergetactivationkey : GXProcedure
    {
        /// <summary>
        /// Standalone constructor. It creates and owns a context, so cleanup will close its
        /// connections.
        /// </summary>
        public usergetactivationkey()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores( context);
            IsMain = true;
            context.SetDefaultTheme("Modern", false);
        }

        /// <summary>
        /// Shares the caller's context. IsMain stays false, so the caller's connections are left
        /// open.
        /// </summary>
        public usergetactivationkey( IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void execute( SdtUserSDT aP0_User ,
                             out string aP1_UserActKey ,
                             out GXBaseCollection<SdtErrorSDT> aP2_Errors )
        {
            this.AV21User = aP0_User;
            this.AV8UserActKey = "" ;
            this.AV19Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            initialize();
            ExecutePrivate();
            aP1_UserActKey=this.AV8UserActKey;
            aP2_Errors=this.AV19Errors;
        }

        /// <summary>
        /// Returns the error collection and passes the field aP2_Errors as execute's out target.
        /// </summary>
        public GXBaseCollection<SdtErrorSDT> executeUdp( SdtUserSDT aP0_User ,
                                                         out string aP1_UserActKey )
        {
            execute(aP0_User, out aP1_UserActKey, out aP2_Errors);
            return AV19Errors ;
        }

        public void executeSubmit( SdtUserSDT aP0_User ,
                                   out string aP1_UserActKey ,
                                   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
        {
            this.AV21User = aP0_User;
            this.AV8UserActKey = "" ;
            this.AV19Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            SubmitImpl();
            aP1_UserActKey=this.AV8UserActKey;
            aP2_Errors=this.AV19Errors;
        }

        protected override void ExecutePrivate( )
        {
            // AV11CacheRepository is filled by ref, and AV19Errors is replaced by this call's
            // errors, which the next check inspects.
            new gamgetrepositoryconnection(context ).execute( ref  AV11CacheRepository, out  AV10CacheConnectionCli, out  AV19Errors) ;
            if ( AV19Errors.Count > 0 )
            {
               // Runs cleanup before the early return, because the return skips the cleanup at the
               // end of the method.
               cleanup();
               if (true) return;
            }
            // Both the key and the errors are overwritten by this call, so on this path the
            // outputs come entirely from getuseractivationkey.
            new getuseractivationkey(context ).execute( AV11CacheRepository, AV21User, out  AV8UserActKey, out  AV19Errors) ;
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
        /// Resets the key to "" and creates empty repository and connection objects, which the
        /// repository lookup then receives.
        /// </summary>
        public override void initialize( )
        {
            AV8UserActKey = "";
            AV19Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            AV11CacheRepository = new SdtCacheRepository(context);
            AV10CacheConnectionCli = new SdtCacheConnectionCli(context);
         }

         private string AV8UserActKey ;
         private string aP1_UserActKey ;
         private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
         private SdtUserSDT AV21User ;
         private GXBaseCollection<SdtErrorSDT> AV19Errors ;
         private SdtCacheRepository AV11CacheRepository ;
         private SdtCacheConnectionCli AV10CacheConnectionCli ;
   }

}
