/*
 * Finds the remembered login for the current request and returns the user name, authentication
 * type name, remember type and a success flag. It first loads the repository and connection, and
 * it returns early with the defaults if that load reports errors. Requests that come from a device
 * take the last-login-by-device path, and all others use the remember-user procedure. Names are
 * returned only when the lookup succeeded and the remember type is 2. In every other case the
 * outputs are blank, the type is 1 and isOK is false. When the repository has tracing enabled, the
 * start and the final values are written as status messages.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class getrememberlogin : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates and owns its context, and IsMain makes cleanup close its
      /// connections.
      /// </summary>
      public getrememberlogin( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested constructor: shares the caller's context without closing its connections.
      /// </summary>
      public getrememberlogin( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_UserAuthTypeName ,
                           out string aP1_UserName ,
                           out short aP2_RememberUserType ,
                           out bool aP3_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV38UserAuthTypeName = "" ;
         this.AV11UserName = "" ;
         this.AV14RememberUserType = 0 ;
         this.AV33isOK = false ;
         this.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP0_UserAuthTypeName=this.AV38UserAuthTypeName;
         aP1_UserName=this.AV11UserName;
         aP2_RememberUserType=this.AV14RememberUserType;
         aP3_isOK=this.AV33isOK;
         aP4_Errors=this.AV24Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( out string aP0_UserAuthTypeName ,
                                                       out string aP1_UserName ,
                                                       out short aP2_RememberUserType ,
                                                       out bool aP3_isOK )
      {
         // The errors also come back through the aP4_Errors field, which ends up as the same
         // collection that is returned.
         execute(out aP0_UserAuthTypeName, out aP1_UserName, out aP2_RememberUserType, out aP3_isOK, out aP4_Errors);
         return AV24Errors ;
      }

      public void executeSubmit( out string aP0_UserAuthTypeName ,
                                 out string aP1_UserName ,
                                 out short aP2_RememberUserType ,
                                 out bool aP3_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV38UserAuthTypeName = "" ;
         this.AV11UserName = "" ;
         this.AV14RememberUserType = 0 ;
         this.AV33isOK = false ;
         this.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP0_UserAuthTypeName=this.AV38UserAuthTypeName;
         aP1_UserName=this.AV11UserName;
         aP2_RememberUserType=this.AV14RememberUserType;
         aP3_isOK=this.AV33isOK;
         aP4_Errors=this.AV24Errors;
      }

      protected override void ExecutePrivate( )
      {
         // These defaults are the result on the early-error return: isOK false, empty names,
         // remember type 1.
         AV33isOK = false;
         AV38UserAuthTypeName = "";
         AV11UserName = "";
         AV14RememberUserType = 1;
         // The errors collection is replaced by the one this call produces, so a count above zero
         // means the repository could not be loaded.
         new gamgetrepositoryconnection(context ).execute(  ref  AV12CacheRepository, out  AV19CacheConnectionCli, out  AV24Errors) ;
         if ( AV24Errors.Count > 0 )
         {
            cleanup();
            // Returns after cleanup with the defaults set above; the tracing below does not run.
            if (true) return ;
         }
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GetRememberLogin ====== START ---") ;
            context.StatusMessage( "GAMTrace-CacheRepository:"+AV12CacheRepository.ToJSonString( false, true)) ;
         }
         // The value passes through the temporary GXt_boolean1 because the out argument is a
         // separate variable from the field; the token and client ID are not used later in this
         // method.
         GXt_boolean1 = AV37isFromDevice;
         new gamaccessfromdevice(context ).execute( out  AV36OauthToken, out  AV42AppClientID, out  GXt_boolean1) ;
         AV37isFromDevice = GXt_boolean1;
         if ( AV37isFromDevice )
         {
            // On the device path the remember type is forced to 2, so success depends only on the
            // flag this call returns.
            new gamgetlastloginfromdeviceid(context ).execute(  AV12CacheRepository, out  AV23User, out  AV34isOKRemember) ;
            AV14RememberUserType = 2;
         }
         else
         {
            // On the other path both the success flag and the remember type come from the result
            // object, so a successful lookup with type 1 still counts as no remembered login.
            new gamgetrememberuserluw(context ).execute( AV12CacheRepository,  2,  true, out  AV41GAMGetRememberUser_Out) ;
            AV34isOKRemember = AV41GAMGetRememberUser_Out.gxTpr_Isok;
            AV14RememberUserType = AV41GAMGetRememberUser_Out.gxTpr_Rememberusertype;
         }
         // For example, isOKRemember true with type 2 copies the name, auth type name and type
         // from the result, while true with type 1, or any false flag, blanks both names and
         // resets the type to 1.
         if ( AV34isOKRemember && ( AV14RememberUserType == 2 ) )
         {
            AV33isOK = true;
            AV38UserAuthTypeName = AV41GAMGetRememberUser_Out.gxTpr_Userauthtypename;
            AV11UserName = AV41GAMGetRememberUser_Out.gxTpr_Username;
            AV14RememberUserType = AV41GAMGetRememberUser_Out.gxTpr_Rememberusertype;
         }
         else
         {
            AV11UserName = "";
            AV38UserAuthTypeName = "";
            AV14RememberUserType = 1;
         }
         // The final outputs and errors are traced only after both branches have settled them, so
         // the trace shows exactly what the caller receives.
         if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&UserAuthTypeName:"+AV38UserAuthTypeName) ;
            context.StatusMessage( "GAMTrace-&UserName:"+AV11UserName) ;
            context.StatusMessage( "GAMTrace-&RememberUserType:"+StringUtil.Str( (decimal)(AV14RememberUserType), 2, 0)) ;
            context.StatusMessage( "GAMTrace-&isOK:"+StringUtil.BoolToStr( AV33isOK)) ;
            context.StatusMessage( "GAMTrace-&Errors:"+AV24Errors.ToJSonString( false)) ;
            context.StatusMessage( "GAMTrace-==++-GetRememberLogin ====== END !!!") ;
         }
         // Runs on the normal path too: it closes cursors, closes connections only when IsMain,
         // and then exits.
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
         AV38UserAuthTypeName = "";
         AV11UserName = "";
         AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV12CacheRepository = new SdtCacheRepository(context);
         AV19CacheConnectionCli = new SdtCacheConnectionCli(context);
         AV36OauthToken = "";
         AV42AppClientID = "";
         AV23User = new SdtUserSDT(context);
         AV41GAMGetRememberUser_Out = new SdtGAMGetRememberUser_Out(context);
      }

      private short AV14RememberUserType ;
      private string AV38UserAuthTypeName ;
      private string AV36OauthToken ;
      private string AV42AppClientID ;
      private bool AV33isOK ;
      private bool AV37isFromDevice ;
      private bool GXt_boolean1 ;
      private bool AV34isOKRemember ;
      private string AV11UserName ;
      private GXBaseCollection<SdtErrorSDT> AV24Errors ;
      private SdtCacheRepository AV12CacheRepository ;
      private SdtCacheConnectionCli AV19CacheConnectionCli ;
      private SdtUserSDT AV23User ;
      private SdtGAMGetRememberUser_Out AV41GAMGetRememberUser_Out ;
      private string aP0_UserAuthTypeName ;
      private string aP1_UserName ;
      private short aP2_RememberUserType ;
      private bool aP3_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
   }

}
