/*
 * Builds the endpoint and the login pair for a chatbot instance's Watson message call. It first
 * gets credentials from getcredentials and goes on only when that call returned no messages. It
 * then picks the user and password by authentication type, gets an API version from getversion,
 * formats the workspace message path, and puts the base from getapibase in front of it. When the
 * credentials fail, user, password and URL stay empty and the caller receives getcredentials'
 * messages unchanged. All outputs pass through instance fields that execute copies to its out
 * parameters.
 */
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs.chatbot.watson {
   public class conversationalconfiguration : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns a context, so cleanup closes its connections.
      /// </summary>
      public conversationalconfiguration( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false) ;
      }

      /// <summary>
      /// Nested use: runs inside the caller's context and leaves its connections open.
      /// </summary>
      public conversationalconfiguration( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_ChatbotInstance ,
                           out string aP1_User ,
                           out string aP2_Password ,
                           out string aP3_Url ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         this.AV8ChatbotInstance = aP0_ChatbotInstance;
         this.AV17User = "" ;
         this.AV12Password = "" ;
         this.AV16Url = "" ;
         this.AV31Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // initialize blanks the outputs again. The instance name set above is the only input it
         // keeps.
         initialize();
         ExecutePrivate();
         aP1_User=this.AV17User;
         aP2_Password=this.AV12Password;
         aP3_Url=this.AV16Url;
         aP4_Messages=this.AV31Messages;
      }

      /// <summary>
      /// Returns the message collection, with user, password and URL as out parameters. The
      /// collection's own out slot is the field aP4_Messages.
      /// </summary>
      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_ChatbotInstance ,
                                                                             out string aP1_User ,
                                                                             out string aP2_Password ,
                                                                             out string aP3_Url )
      {
         // Delegates to execute, so the returned collection is the one execute left in
         // AV31Messages.
         execute(aP0_ChatbotInstance, out aP1_User, out aP2_Password, out aP3_Url, out aP4_Messages);
         return AV31Messages ;
      }

      public void executeSubmit( string aP0_ChatbotInstance ,
                                 out string aP1_User ,
                                 out string aP2_Password ,
                                 out string aP3_Url ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         this.AV8ChatbotInstance = aP0_ChatbotInstance;
         this.AV17User = "" ;
         this.AV12Password = "" ;
         this.AV16Url = "" ;
         this.AV31Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP1_User=this.AV17User;
         aP2_Password=this.AV12Password;
         aP3_Url=this.AV16Url;
         aP4_Messages=this.AV31Messages;
      }

      protected override void ExecutePrivate( )
      {
         // The out argument replaces AV31Messages with the collection getcredentials built. An
         // empty Count here therefore means every credential check there passed.
         new GeneXus.Programs.chatbot.watson.getcredentials(context ).execute(  AV8ChatbotInstance, out  AV29WatsonCredentials, out  AV31Messages) ;
         if ( AV31Messages.Count == 0 )
         {
            // Basic authentication keeps the configured user and password as they are.
            AV17User = AV29WatsonCredentials.gxTpr_User;
            AV12Password = AV29WatsonCredentials.gxTpr_Password;
            AV18WorkspaceId = AV29WatsonCredentials.gxTpr_Workspaceid;
            // For IAMAuthentication the pair becomes the literal user 'apiKey' with the API key as
            // password, overriding the configured user and password.
            if ( StringUtil.StrCmp(AV29WatsonCredentials.gxTpr_Authenticationtype, "IAMAuthentication") == 0 )
            {
               AV17User = "apiKey";
               AV12Password = AV29WatsonCredentials.gxTpr_Apikey;
            }
            // GXt_char1 is a scratch variable for the out parameter, copied into AV30Version after
            // the call.
            GXt_char1 = AV30Version;
            new GeneXus.Programs.chatbot.watson.getversion(context ).execute(  AV29WatsonCredentials.gxTpr_Authenticationtype, out  GXt_char1) ;
            AV30Version = GXt_char1;
            // The version depends only on the authentication type. For example, workspace 'w1' and
            // version 'v' give '/v1/workspaces/w1/message?version=v'.
            AV16Url = StringUtil.Format( "/v1/workspaces/%1/message?version=%2", AV18WorkspaceId, AV30Version, "", "", "", "", "", "", "");
            GXt_char1 = AV16Url;
            // The base depends on both authentication type and region. The call's out result
            // replaces what GXt_char1 was set to just before, so only the base is held there.
            new GeneXus.Programs.chatbot.watson.getapibase(context ).execute(  AV29WatsonCredentials.gxTpr_Authenticationtype, AV29WatsonCredentials.gxTpr_Region, out  GXt_char1) ;
            // The base goes in front of the path, so with base B the result is B followed by
            // '/v1/workspaces/w1/message?version=v'.
            AV16Url = GXt_char1 + AV16Url;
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
         AV17User = "";
         AV12Password = "";
         AV16Url = "";
         AV31Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV29WatsonCredentials = new SdtWatsonCredentials(context);
         AV18WorkspaceId = "";
         AV30Version = "";
         GXt_char1 = "";
      }

      private string AV17User ;
      private string AV12Password ;
      private string AV16Url ;
      private string AV18WorkspaceId ;
      private string AV30Version ;
      private string GXt_char1 ;
      private string AV8ChatbotInstance ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV31Messages ;
      private SdtWatsonCredentials AV29WatsonCredentials ;
      private string aP1_User ;
      private string aP2_Password ;
      private string aP3_Url ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
   }

}
