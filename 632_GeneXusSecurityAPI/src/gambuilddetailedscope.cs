/*
 * Builds a scope string for a GAM request from five boolean choices and an optional free-text
 * scope, joining the parts with '+'. It first loads the repository and connection through
 * gamgetrepositoryconnection. If that call reports any error, it stops with isOK false and an
 * empty DetailedScope, because execute and executeSubmit preset both outputs. Otherwise isOK
 * becomes true and the parts are appended in a fixed order. That order is user data, additional
 * data, roles, initial session properties, application data, then the extra scope.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
namespace GeneXus.Security.API {
public class gambuilddetailedscope : GXProcedure
   {
      public gambuilddetailedscope( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gambuilddetailedscope( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( bool aP0_UserData ,
                           bool aP1_UserAdditionalData ,
                           bool aP2_UserRoles ,
                           bool aP3_SessionInitialProperties ,
                           bool aP4_SessionApplicationData ,
                           string aP5_AdditionalScope ,
                           out string aP6_DetailedScope ,
                           out bool aP7_isOK )
      {
         this.AV13UserData = aP0_UserData;
         this.AV12UserAdditionalData = aP1_UserAdditionalData;
         this.AV14UserRoles = aP2_UserRoles;
         this.AV11SessionInitialProperties = aP3_SessionInitialProperties;
         this.AV10SessionApplicationData = aP4_SessionApplicationData;
         this.AV8AdditionalScope = aP5_AdditionalScope;
         // Presetting the outputs means the early return after a connection error still hands back
         // "" and false.
         this.AV9DetailedScope = "" ;
         this.AV18isOK = false ;
         initialize();
         ExecuteImpl();
         aP6_DetailedScope=this.AV9DetailedScope;
         aP7_isOK=this.AV18isOK;
      }

      public bool executeUdp( bool aP0_UserData ,
                              bool aP1_UserAdditionalData ,
                              bool aP2_UserRoles ,
                              bool aP3_SessionInitialProperties ,
                              bool aP4_SessionApplicationData ,
                              string aP5_AdditionalScope ,
                              out string aP6_DetailedScope )
      {
         // The DetailedScope string goes out through the out parameter, and the success flag is
         // the return value.
         execute(aP0_UserData, aP1_UserAdditionalData, aP2_UserRoles, aP3_SessionInitialProperties, aP4_SessionApplicationData, aP5_AdditionalScope, out aP6_DetailedScope, out aP7_isOK);
         return AV18isOK ;
      }

      public void executeSubmit( bool aP0_UserData ,
                                 bool aP1_UserAdditionalData ,
                                 bool aP2_UserRoles ,
                                 bool aP3_SessionInitialProperties ,
                                 bool aP4_SessionApplicationData ,
                                 string aP5_AdditionalScope ,
                                 out string aP6_DetailedScope ,
                                 out bool aP7_isOK )
      {
         this.AV13UserData = aP0_UserData;
         this.AV12UserAdditionalData = aP1_UserAdditionalData;
         this.AV14UserRoles = aP2_UserRoles;
         this.AV11SessionInitialProperties = aP3_SessionInitialProperties;
         this.AV10SessionApplicationData = aP4_SessionApplicationData;
         this.AV8AdditionalScope = aP5_AdditionalScope;
         this.AV9DetailedScope = "" ;
         this.AV18isOK = false ;
         SubmitImpl();
         aP6_DetailedScope=this.AV9DetailedScope;
         aP7_isOK=this.AV18isOK;
      }

      protected override void ExecutePrivate()
      {
         // The repository is passed by reference, so the object created in initialize is replaced
         // or filled here. The tracing check at the end reads the loaded repository.
         new gamgetrepositoryconnection(context ).execute( ref  AV15CacheRepository,  out  AV16CacheConnectionCli,  out  AV17Errors) ;
         if ( AV17Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         AV18isOK = true;
         if ( AV13UserData )
         {
            AV9DetailedScope = "gam_user_data";
         }
         if ( AV12UserAdditionalData )
         {
            // A separator is added only when something is already present. With UserData false and
            // this flag true, the result is "gam_user_additional_data" with no leading '+'.
            AV9DetailedScope += (string.IsNullOrEmpty(StringUtil.RTrim( AV9DetailedScope)) ? "gam_user_additional_data" : "+gam_user_additional_data");
         }
         if ( AV14UserRoles )
         {
            AV9DetailedScope += (string.IsNullOrEmpty(StringUtil.RTrim( AV9DetailedScope)) ? "gam_user_roles" : "+gam_user_roles");
         }
         if ( AV11SessionInitialProperties )
         {
            AV9DetailedScope += (string.IsNullOrEmpty(StringUtil.RTrim( AV9DetailedScope)) ? "session_initial_prop" : "+session_initial_prop");
         }
         if ( AV10SessionApplicationData )
         {
            AV9DetailedScope += (string.IsNullOrEmpty(StringUtil.RTrim( AV9DetailedScope)) ? "session_app_data" : "+session_app_data");
         }
         // An extra scope of only blanks is skipped. Otherwise it is trimmed on both sides first.
         // For example, UserData and UserRoles true with " custom " gives
         // "gam_user_data+gam_user_roles+custom".
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV8AdditionalScope)) )
         {
            AV9DetailedScope += (string.IsNullOrEmpty(StringUtil.RTrim( AV9DetailedScope)) ? StringUtil.Trim( AV8AdditionalScope) : "+"+StringUtil.Trim( AV8AdditionalScope));
         }
         // The trace shows the finished scope string, and only when the repository's Enabletracing
         // is positive.
         if ( AV15CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMBuildDetailedScope - &DetailedScope:"+AV9DetailedScope);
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
         AV9DetailedScope = "";
         AV15CacheRepository = new SdtCacheRepository(context);
         AV16CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV17Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
      }

      private bool AV13UserData ;
      private bool AV12UserAdditionalData ;
      private bool AV14UserRoles ;
      private bool AV11SessionInitialProperties ;
      private bool AV10SessionApplicationData ;
      private bool AV18isOK ;
      private string AV8AdditionalScope ;
      private string AV9DetailedScope ;
      private SdtCacheRepository AV15CacheRepository ;
      private SdtCacheConnectionCli AV16CacheConnectionCli ;
      private GXBaseCollection<SdtErrorSDT> AV17Errors ;
      private string aP6_DetailedScope ;
      private bool aP7_isOK ;
   }

}
