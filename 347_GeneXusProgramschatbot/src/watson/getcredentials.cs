/*
 * Reads the Watson settings of one chatbot instance from a configuration file, decrypts the secret
 * fields and checks them, returning the credentials together with a list of problems found.
 * ExecutePrivate first checks that the file exists, then reads six keys named after the instance,
 * passes the object to decryptcredentials and runs S111. S111 appends one message per missing or
 * invalid setting instead of stopping at the first. A missing file yields one GXCF1001 message and
 * empty credentials. Callers such as conversationalconfiguration treat an empty message list as
 * success.
 */
using System;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs.chatbot.watson {
   public class getcredentials : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns a context, so cleanup closes its connections.
      /// </summary>
      public getcredentials( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false) ;
      }

      /// <summary>
      /// Nested use, as from conversationalconfiguration: shares the caller's context and leaves
      /// its connections open.
      /// </summary>
      public getcredentials( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_ChatbotInstance ,
                           out SdtWatsonCredentials aP1_WatsonCredentials ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         this.AV8ChatbotInstance = aP0_ChatbotInstance;
         // initialize below replaces both output objects with fresh instances as well. The
         // instance name is the only input it keeps.
         this.AV10WatsonCredentials = new SdtWatsonCredentials(context) ;
         this.AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP1_WatsonCredentials=this.AV10WatsonCredentials;
         aP2_Messages=this.AV16Messages;
      }

      /// <summary>
      /// Returns the message list and hands the credentials out. The list's own out slot is the
      /// field aP2_Messages.
      /// </summary>
      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_ChatbotInstance ,
                                                                             out SdtWatsonCredentials aP1_WatsonCredentials )
      {
         execute(aP0_ChatbotInstance, out aP1_WatsonCredentials, out aP2_Messages);
         return AV16Messages ;
      }

      /// <summary>
      /// Same contract as execute, but runs through the base class's SubmitImpl. The outputs are
      /// copied once it returns.
      /// </summary>
      public void executeSubmit( string aP0_ChatbotInstance ,
                                 out SdtWatsonCredentials aP1_WatsonCredentials ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         this.AV8ChatbotInstance = aP0_ChatbotInstance;
         this.AV10WatsonCredentials = new SdtWatsonCredentials(context) ;
         this.AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP1_WatsonCredentials=this.AV10WatsonCredentials;
         aP2_Messages=this.AV16Messages;
      }

      protected override void ExecutePrivate( )
      {
         // The name is relative, and context.FileExists decides where it is looked for; the same
         // path is passed to every getvalue call.
         AV9ConfigurationPath = "GXCF_Chatbots.config";
         AV17IsJava = false;
         if ( ! AV17IsJava )
         {
            // FileExists returns a number, and only 1 counts as present. Any other value is
            // handled as a missing file.
            AV13ConfigExistsNum = context.FileExists( AV9ConfigurationPath);
            if ( AV13ConfigExistsNum == 1 )
            {
               AV12ConfigExists = true;
            }
            else
            {
               AV12ConfigExists = false;
            }
         }
         else
         {
            AV12ConfigExists = true;
         }
         if ( AV12ConfigExists )
         {
            // Each key has the form 'Chatbot:<instance>:<setting>'; for instance 'Demo' the user
            // comes from 'Chatbot:Demo:user'. All six values are read whatever authentication type
            // is set.
            AV10WatsonCredentials.gxTpr_User = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context ).getvalue( StringUtil.Format( "Chatbot:%1:user", AV8ChatbotInstance, "", "", "", "", "", "", "", ""), AV9ConfigurationPath);
            AV10WatsonCredentials.gxTpr_Password = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context ).getvalue( StringUtil.Format( "Chatbot:%1:password", AV8ChatbotInstance, "", "", "", "", "", "", "", ""), AV9ConfigurationPath);
            AV10WatsonCredentials.gxTpr_Workspaceid = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context ).getvalue( StringUtil.Format( "Chatbot:%1:workspaceId", AV8ChatbotInstance, "", "", "", "", "", "", "", ""), AV9ConfigurationPath);
            AV10WatsonCredentials.gxTpr_Apikey = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context ).getvalue( StringUtil.Format( "Chatbot:%1:apiKey", AV8ChatbotInstance, "", "", "", "", "", "", "", ""), AV9ConfigurationPath);
            AV10WatsonCredentials.gxTpr_Authenticationtype = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context ).getvalue( StringUtil.Format( "Chatbot:%1:authenticationType", AV8ChatbotInstance, "", "", "", "", "", "", "", ""), AV9ConfigurationPath);
            AV10WatsonCredentials.gxTpr_Region = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context ).getvalue( StringUtil.Format( "Chatbot:%1:region", AV8ChatbotInstance, "", "", "", "", "", "", "", ""), AV9ConfigurationPath);
            // Decryption comes before the checks, so S111 sees decrypted values. A field that
            // doesn't decrypt keeps the text read from the file.
            new GeneXus.Programs.chatbot.watson.decryptcredentials(context ).execute( ref  AV10WatsonCredentials) ;
            /* Execute user subroutine: 'CHECKFORERRORS' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            // This branch fills the AV15Message created by initialize and logs without the
            // category used by S111. No credential checks run in this case.
            AV15Message.gxTpr_Id = "GXCF1001";
            AV15Message.gxTpr_Description = StringUtil.Format( "%1: Configuration file %2 not found.", AV15Message.gxTpr_Id, AV9ConfigurationPath, "", "", "", "", "", "", "");
            AV15Message.gxTpr_Type = 1;
            AV16Messages.Add(AV15Message, 0);
            new GeneXus.Core.genexus.common.SdtLog(context).error( StringUtil.Format( "%1 not found", AV9ConfigurationPath, "", "", "", "", "", "", "", ""));
         }
         cleanup();
      }

      /// <summary>
      /// Appends a message for each problem found, so several can be reported at once. For example,
      /// type 'IAMAuthentication' with a workspace id and an API key but no region yields just
      /// GXCF5006.
      /// </summary>
      protected void S111( )
      {
         /* 'CHECKFORERRORS' Routine */
         returnInSub = false;
         // RTrim before the empty test means a value made only of spaces counts as missing. The
         // same test is used for every field below.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10WatsonCredentials.gxTpr_Workspaceid)) )
         {
            // Each problem gets its own message object, filled with an id, a formatted description
            // and type 1, then added to the list and logged under 'Chatbot Generator'. The later
            // checks repeat this pattern.
            AV15Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV15Message.gxTpr_Id = "GXCF5007";
            AV15Message.gxTpr_Description = StringUtil.Format( "%1: Watson 'workspaceId' not found.", AV15Message.gxTpr_Id, "", "", "", "", "", "", "", "");
            AV15Message.gxTpr_Type = 1;
            AV16Messages.Add(AV15Message, 0);
            new GeneXus.Core.genexus.common.SdtLog(context).error( AV15Message.gxTpr_Description, "Chatbot Generator");
         }
         // Stays true unless the type is empty. A missing type is reported once here, and the
         // type-specific checks below are then skipped.
         AV14ExistsAuthenticationType = true;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10WatsonCredentials.gxTpr_Authenticationtype)) )
         {
            AV14ExistsAuthenticationType = false;
            AV15Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV15Message.gxTpr_Id = "GXCF5002";
            AV15Message.gxTpr_Description = StringUtil.Format( "%1: Watson authentication type not found.", AV15Message.gxTpr_Id, "", "", "", "", "", "", "", "");
            AV15Message.gxTpr_Type = 1;
            AV16Messages.Add(AV15Message, 0);
            new GeneXus.Core.genexus.common.SdtLog(context).error( AV15Message.gxTpr_Description, "Chatbot Generator");
         }
         if ( AV14ExistsAuthenticationType )
         {
            // IAMAuthentication needs an API key and a region. User and password are not checked
            // in this case.
            if ( StringUtil.StrCmp(AV10WatsonCredentials.gxTpr_Authenticationtype, "IAMAuthentication") == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10WatsonCredentials.gxTpr_Apikey)) )
               {
                  AV15Message = new GeneXus.Utils.SdtMessages_Message(context);
                  AV15Message.gxTpr_Id = "GXCF5005";
                  AV15Message.gxTpr_Description = StringUtil.Format( "%1: Watson api key not found.", AV15Message.gxTpr_Id, "", "", "", "", "", "", "", "");
                  AV15Message.gxTpr_Type = 1;
                  AV16Messages.Add(AV15Message, 0);
                  new GeneXus.Core.genexus.common.SdtLog(context).error( AV15Message.gxTpr_Description, "Chatbot Generator");
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10WatsonCredentials.gxTpr_Region)) )
               {
                  AV15Message = new GeneXus.Utils.SdtMessages_Message(context);
                  AV15Message.gxTpr_Id = "GXCF5006";
                  AV15Message.gxTpr_Description = StringUtil.Format( "%1: Watson region not found.", AV15Message.gxTpr_Id, "", "", "", "", "", "", "", "");
                  AV15Message.gxTpr_Type = 1;
                  AV16Messages.Add(AV15Message, 0);
                  new GeneXus.Core.genexus.common.SdtLog(context).error( AV15Message.gxTpr_Description, "Chatbot Generator");
               }
            }
            else if ( StringUtil.StrCmp(AV10WatsonCredentials.gxTpr_Authenticationtype, "Basic") == 0 )
            {
               // Basic authentication needs user and password. API key and region are not checked
               // in this case.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10WatsonCredentials.gxTpr_User)) )
               {
                  AV15Message = new GeneXus.Utils.SdtMessages_Message(context);
                  AV15Message.gxTpr_Id = "GXCF5003";
                  AV15Message.gxTpr_Description = StringUtil.Format( "%1: Watson user not found.", AV15Message.gxTpr_Id, "", "", "", "", "", "", "", "");
                  AV15Message.gxTpr_Type = 1;
                  AV16Messages.Add(AV15Message, 0);
                  new GeneXus.Core.genexus.common.SdtLog(context).error( AV15Message.gxTpr_Description, "Chatbot Generator");
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10WatsonCredentials.gxTpr_Password)) )
               {
                  AV15Message = new GeneXus.Utils.SdtMessages_Message(context);
                  AV15Message.gxTpr_Id = "GXCF5004";
                  AV15Message.gxTpr_Description = StringUtil.Format( "%1: Watson password not found.", AV15Message.gxTpr_Id, "", "", "", "", "", "", "", "");
                  AV15Message.gxTpr_Type = 1;
                  AV16Messages.Add(AV15Message, 0);
                  new GeneXus.Core.genexus.common.SdtLog(context).error( AV15Message.gxTpr_Description, "Chatbot Generator");
               }
            }
            else
            {
               // Any other non-empty type is rejected with GXCF5009 quoting the value; for
               // example, 'Token' gives "GXCF5009: 'Token' is not a valid value for Watson
               // authentication type."
               AV15Message = new GeneXus.Utils.SdtMessages_Message(context);
               AV15Message.gxTpr_Id = "GXCF5009";
               AV15Message.gxTpr_Description = StringUtil.Format( "%1: '%2' is not a valid value for Watson authentication type.", AV15Message.gxTpr_Id, AV10WatsonCredentials.gxTpr_Authenticationtype, "", "", "", "", "", "", "");
               AV15Message.gxTpr_Type = 1;
               AV16Messages.Add(AV15Message, 0);
               new GeneXus.Core.genexus.common.SdtLog(context).error( AV15Message.gxTpr_Description, "Chatbot Generator");
            }
         }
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
         // Fresh credentials, list and message, so a reused instance doesn't carry results from an
         // earlier call.
         AV10WatsonCredentials = new SdtWatsonCredentials(context);
         AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV9ConfigurationPath = "";
         AV15Message = new GeneXus.Utils.SdtMessages_Message(context);
      }

      private short AV13ConfigExistsNum ;
      private bool AV17IsJava ;
      private bool AV12ConfigExists ;
      private bool returnInSub ;
      private bool AV14ExistsAuthenticationType ;
      private string AV8ChatbotInstance ;
      private string AV9ConfigurationPath ;
      private SdtWatsonCredentials AV10WatsonCredentials ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages ;
      private GeneXus.Utils.SdtMessages_Message AV15Message ;
      private SdtWatsonCredentials aP1_WatsonCredentials ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
   }

}
