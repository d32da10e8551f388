/*
 * Forwards an authentication request to gamgxoauthauthentication. The six string inputs and an
 * empty input object go in, and a result object, a redirect URL, a success flag and an error list
 * come back through the out parameters. execute and executeSubmit first give each output an empty
 * default, then copy out whatever the fields hold after the work runs.
 */
using GeneXus.Application;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   public class gamoauthauthentication : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads data stores, and IsMain = true lets
      /// cleanup close its connections.
      /// </summary>
      public gamoauthauthentication( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Shares the caller's context, and IsMain = false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public gamoauthauthentication( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The outputs get defaults here, then initialize recreates them and builds the empty input
      /// object that ExecutePrivate passes on.
      /// </summary>
      public void execute( string aP0_AutType ,
                           string aP1_UserName ,
                           string aP2_UserPassword ,
                           string aP3_ApplicationCliId ,
                           string aP4_ApplicationSecret ,
                           string aP5_Scope ,
                           out SdtGAMOauthAuthentication_out aP6_GAMOauthAuthentication_out ,
                           out string aP7_RedirURL ,
                           out bool aP8_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP9_Errors )
      {
         this.AV47AutType = aP0_AutType;
         this.AV19UserName = aP1_UserName;
         this.AV20UserPassword = aP2_UserPassword;
         this.AV11ApplicationCliId = aP3_ApplicationCliId;
         this.AV25ApplicationSecret = aP4_ApplicationSecret;
         this.AV16Scope = aP5_Scope;
         this.AV50GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
         this.AV40RedirURL = "" ;
         this.AV13isOK = false ;
         this.AV28Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecutePrivate();
         aP6_GAMOauthAuthentication_out=this.AV50GAMOauthAuthentication_out;
         aP7_RedirURL=this.AV40RedirURL;
         aP8_isOK=this.AV13isOK;
         aP9_Errors=this.AV28Errors;
      }

      /// <summary>
      /// Passes the aP9_Errors field as the errors out argument and returns AV28Errors, the same
      /// collection that execute assigns to it.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_AutType ,
                                                       string aP1_UserName ,
                                                       string aP2_UserPassword ,
                                                       string aP3_ApplicationCliId ,
                                                       string aP4_ApplicationSecret ,
                                                       string aP5_Scope ,
                                                       out SdtGAMOauthAuthentication_out aP6_GAMOauthAuthentication_out ,
                                                       out string aP7_RedirURL ,
                                                       out bool aP8_isOK )
      {
         execute(aP0_AutType, aP1_UserName, aP2_UserPassword, aP3_ApplicationCliId, aP4_ApplicationSecret, aP5_Scope, out aP6_GAMOauthAuthentication_out, out aP7_RedirURL, out aP8_isOK, out aP9_Errors);
         return AV28Errors ;
      }

      /// <summary>
      /// Sets the same defaults as execute, but calls SubmitImpl instead of initialize and
      /// ExecutePrivate; the outputs are read from the fields after it returns.
      /// </summary>
      public void executeSubmit( string aP0_AutType ,
                                 string aP1_UserName ,
                                 string aP2_UserPassword ,
                                 string aP3_ApplicationCliId ,
                                 string aP4_ApplicationSecret ,
                                 string aP5_Scope ,
                                 out SdtGAMOauthAuthentication_out aP6_GAMOauthAuthentication_out ,
                                 out string aP7_RedirURL ,
                                 out bool aP8_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP9_Errors )
      {
         this.AV47AutType = aP0_AutType;
         this.AV19UserName = aP1_UserName;
         this.AV20UserPassword = aP2_UserPassword;
         this.AV11ApplicationCliId = aP3_ApplicationCliId;
         this.AV25ApplicationSecret = aP4_ApplicationSecret;
         this.AV16Scope = aP5_Scope;
         this.AV50GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context) ;
         this.AV40RedirURL = "" ;
         this.AV13isOK = false ;
         this.AV28Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP6_GAMOauthAuthentication_out=this.AV50GAMOauthAuthentication_out;
         aP7_RedirURL=this.AV40RedirURL;
         aP8_isOK=this.AV13isOK;
         aP9_Errors=this.AV28Errors;
      }

      /// <summary>
      /// The inner procedure receives this context and its out values overwrite the defaults;
      /// cleanup then closes the connections only when IsMain.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         new GeneXus.Security.API.gamgxoauthauthentication(context ).execute(  AV47AutType,  AV19UserName,  AV20UserPassword,  AV11ApplicationCliId,  AV25ApplicationSecret,  AV16Scope,  AV56GAMOauthAuthentication_in, out  AV50GAMOauthAuthentication_out, out  AV40RedirURL, out  AV13isOK, out  AV28Errors) ;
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
         AV50GAMOauthAuthentication_out = new SdtGAMOauthAuthentication_out(context);
         AV40RedirURL = "";
         AV28Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         // Created empty and never filled here, so the inner procedure always receives a default
         // input object.
         AV56GAMOauthAuthentication_in = new SdtGAMOauthAuthentication_in(context);
      }

      private string AV47AutType ;
      private string AV20UserPassword ;
      private string AV11ApplicationCliId ;
      private string AV25ApplicationSecret ;
      private string AV16Scope ;
      private bool AV13isOK ;
      private string AV19UserName ;
      private string AV40RedirURL ;
      private SdtGAMOauthAuthentication_out AV50GAMOauthAuthentication_out ;
      private GXBaseCollection<SdtErrorSDT> AV28Errors ;
      private SdtGAMOauthAuthentication_in AV56GAMOauthAuthentication_in ;
      private SdtGAMOauthAuthentication_out aP6_GAMOauthAuthentication_out ;
      private string aP7_RedirURL ;
      private bool aP8_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP9_Errors ;
   }

}
