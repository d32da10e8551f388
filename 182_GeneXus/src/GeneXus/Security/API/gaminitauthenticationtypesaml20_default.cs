/*
 * Fills a SAML 2.0 authentication type object with default settings. The local site URL comes from
 * the current application base URL, and the custom-URL and virtual-directory flags are off. The
 * private key and identity provider certificate are marked as Base64. User attributes map to fixed
 * response names, and single logout is off but keeps signature checking on. The object passed by
 * ref is changed in place and handed back, so anything it already held in fields not set here
 * stays as it was.
 */
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data.NTier;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
    public class gaminitauthenticationtypesaml20_default : GXProcedure
    {
        /// <summary>
        /// Owns a new context, so IsMain is true and cleanup will close its connections.
        /// </summary>
        public gaminitauthenticationtypesaml20_default( )
        {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context);
            IsMain = true;
            context.SetDefaultTheme("Modern", false);
        }

        /// <summary>
        /// Runs inside the caller's context; IsMain false keeps cleanup from closing the caller's
        /// connections.
        /// </summary>
        public gaminitauthenticationtypesaml20_default( IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void execute( SdtCacheRepository aP0_CacheRepository ,
                             ref SdtAuthenticationTypeSaml20SDT aP1_AuthenticationTypeSAML20 )
        {
            this.AV9CacheRepository = aP0_CacheRepository;
            this.AV8AuthenticationTypeSAML20 = aP1_AuthenticationTypeSAML20;
            initialize();
            ExecutePrivate();
            aP1_AuthenticationTypeSAML20 = this.AV8AuthenticationTypeSAML20;
        }

        public SdtAuthenticationTypeSaml20SDT executeUdp( SdtCacheRepository aP0_CacheRepository )
        {
            this.AV9CacheRepository = aP0_CacheRepository;
            this.AV8AuthenticationTypeSAML20 = aP1_AuthenticationTypeSAML20;
            initialize();
            ExecutePrivate();
            aP1_AuthenticationTypeSAML20 = this.AV8AuthenticationTypeSAML20;
            return AV8AuthenticationTypeSAML20 ;
         }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref SdtAuthenticationTypeSaml20SDT aP1_AuthenticationTypeSAML20 )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV8AuthenticationTypeSAML20 = aP1_AuthenticationTypeSAML20;
         SubmitImpl();
         aP1_AuthenticationTypeSAML20 = this.AV8AuthenticationTypeSAML20;
      }

      protected override void ExecutePrivate( )
      {
         GXt_char1 = "" ;
         // The helper shares this context and returns the application base URL through an out
         // argument, which is copied into the temporary before being stored as the local site URL.
         new helpergetcurrentapplicationbaseurl(context ).execute( out  GXt_char1) ;
         AV8AuthenticationTypeSAML20.gxTpr_Saml20.gxTpr_Localsiteurl = GXt_char1 ;
         // A derived URL is not custom, and the virtual directory is not auto-completed onto it.
         AV8AuthenticationTypeSAML20.gxTpr_Saml20.gxTpr_Localsiteurl_iscustom = false ;
         AV8AuthenticationTypeSAML20.gxTpr_Saml20.gxTpr_Localsiteurl_autocompletevirtualdirectory = false ;
         // Both flags say the private key and the identity provider certificate are given as
         // Base64 text rather than by another source.
         AV8AuthenticationTypeSAML20.gxTpr_Saml20.gxTpr_Useprivatekeybase64 = true ;
         AV8AuthenticationTypeSAML20.gxTpr_Saml20.gxTpr_Useidpcertificatebase64 = true ;
         // These are the attribute names looked up in the identity provider's response to fill the
         // user's external id, email, user name, first name and last name.
         AV8AuthenticationTypeSAML20.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserexternalid_name = "id" ;
         AV8AuthenticationTypeSAML20.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuseremail_name = "email" ;
         AV8AuthenticationTypeSAML20.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseusername_name = "username" ;
         AV8AuthenticationTypeSAML20.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserfirstname_name = "givenname" ;
         AV8AuthenticationTypeSAML20.gxTpr_Saml20.gxTpr_Userinfo.gxTpr_Responseuserlastname_name = "surname" ;
         // An empty role attribute name leaves no role attribute set by default.
         AV8AuthenticationTypeSAML20.gxTpr_Saml20.gxTpr_Roles.gxTpr_Responserole_externalid_name = "" ;
         // Single logout starts disabled with an empty endpoint, but signature checking stays on
         // so it is already set if logout is enabled later.
         AV8AuthenticationTypeSAML20.gxTpr_Saml20.gxTpr_Sloenable = false ;
         AV8AuthenticationTypeSAML20.gxTpr_Saml20.gxTpr_Singlelogoutendpoint = "" ;
         AV8AuthenticationTypeSAML20.gxTpr_Saml20.gxTpr_Sloverificatesignature = true ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only for an instance that created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Clears the temporary that receives the base URL before each run.
         GXt_char1 = "" ;
      }

      private string GXt_char1 ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtAuthenticationTypeSaml20SDT AV8AuthenticationTypeSAML20 ;
      private SdtAuthenticationTypeSaml20SDT aP1_AuthenticationTypeSAML20 ;
   }
}
