/*
 * Adds a user-info property to an OAuth 2.0 authentication type in the security repository and
 * reports whether that worked. execute, executeUdp (which returns only the errors) and
 * executeSubmit (through SubmitImpl) copy the inputs into fields, let the work run, and read isOK
 * and the errors back from those fields. ExecutePrivate resets isOK and opens the repository
 * connection. It then passes the type's name and the property to authtypeuserinfopropertyapi with
 * the "Insert" action. When the repository has tracing enabled, the start, the type name and the
 * outcome are written as status messages.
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
   public class authenticationoauth20userinfosetproperty : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and data stores, and IsMain makes cleanup close
      /// its connections.
      /// </summary>
      public authenticationoauth20userinfosetproperty( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use: runs inside the caller's context, so cleanup does not close the caller's
      /// connections.
      /// </summary>
      public authenticationoauth20userinfosetproperty( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtAuthenticationTypeOauth20SDT aP0_AuthenticationTypeOauth20 ,
                           SdtPropertySimpleSDT aP1_Property ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8AuthenticationTypeOauth20 = aP0_AuthenticationTypeOauth20;
         this.AV13Property = aP1_Property;
         this.AV12isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP2_isOK=this.AV12isOK;
         aP3_Errors=this.AV11Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtAuthenticationTypeOauth20SDT aP0_AuthenticationTypeOauth20 ,
                                                       SdtPropertySimpleSDT aP1_Property ,
                                                       out bool aP2_isOK )
      {
         execute(aP0_AuthenticationTypeOauth20, aP1_Property, out aP2_isOK, out aP3_Errors);
         return AV11Errors ;
      }

      public void executeSubmit( SdtAuthenticationTypeOauth20SDT aP0_AuthenticationTypeOauth20 ,
                                 SdtPropertySimpleSDT aP1_Property ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8AuthenticationTypeOauth20 = aP0_AuthenticationTypeOauth20;
         this.AV13Property = aP1_Property;
         this.AV12isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_isOK=this.AV12isOK;
         aP3_Errors=this.AV11Errors;
      }

      protected override void ExecutePrivate( )
      {
         // isOK starts false, so an early return after a connection error reports failure.
         AV12isOK = false ;
         // A failed connection leaves its errors in AV11Errors and stops before the insert is
         // attempted.
         new gamgetrepositoryconnection(context ).execute( ref  AV10CacheRepository, out  AV9CacheConnectionCli, out  AV11Errors) ;
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // Any Enabletracing value above zero turns tracing on. Of the inputs only the
         // authentication type name is logged, not the property.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++AuthenticationOauth20UserInfoSetProperty ====== START ---" );
            context.StatusMessage( "GAMTrace-Parm1:"+AV8AuthenticationTypeOauth20.gxTpr_Name);
         }
         // The API's out values replace both isOK and the error list, so the caller sees exactly
         // what the insert reported.
         new authtypeuserinfopropertyapi(context).execute( AV10CacheRepository,  "Insert",  AV8AuthenticationTypeOauth20.gxTpr_Name,  AV13Property, out  AV12isOK, out  AV11Errors) ;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&isOK:"+AV12isOK);
            // The error list is serialized to JSON so the whole list fits into one trace line.
            context.StatusMessage( "GAMTrace-&Errors.:"+AV11Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-AuthenticationOauth20UserInfoSetProperty ====== END !!!" );
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only an instance that built its own context closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10CacheRepository = new SdtCacheRepository(context);
         AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
      }

      private bool AV12isOK ;
      private SdtAuthenticationTypeOauth20SDT AV8AuthenticationTypeOauth20 ;
      private SdtPropertySimpleSDT AV13Property ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheRepository AV10CacheRepository ;
      private SdtCacheConnectionCli AV9CacheConnectionCli ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
   }

}
