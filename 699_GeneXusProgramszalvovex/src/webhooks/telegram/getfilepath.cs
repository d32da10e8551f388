/*
 * Turns a Telegram file id into a download URL by calling the Bot API getFile method with the bot
 * token of the given instance. execute stores the inputs, resets working state in initialize, runs
 * ExecutePrivate and copies the path and message list to its out parameters. executeUdp and
 * executeSubmit are other entry points over the same fields. A call with a non-empty id appends
 * one message describing the HTTP outcome; an empty id yields an empty path and no messages.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.webhooks.telegram {
   public class getfilepath : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections.
      /// </summary>
      public getfilepath( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public getfilepath( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_FileId ,
                           string aP1_Instance ,
                           out string aP2_FilePath ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         this.AV11FileId = aP0_FileId;
         this.AV13Instance = aP1_Instance;
         this.AV12FilePath = "" ;
         this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // Runs after the inputs are stored. It resets the outputs, token, client and parsed
         // objects but not the file id or instance, so the inputs survive it.
         initialize();
         ExecutePrivate();
         aP2_FilePath=this.AV12FilePath;
         aP3_Messages=this.AV10Messages;
      }

      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_FileId ,
                                                                             string aP1_Instance ,
                                                                             out string aP2_FilePath )
      {
         // Goes through execute with this class's own aP3_Messages field as the out target, and
         // returns the same collection.
         execute(aP0_FileId, aP1_Instance, out aP2_FilePath, out aP3_Messages);
         return AV10Messages ;
      }

      public void executeSubmit( string aP0_FileId ,
                                 string aP1_Instance ,
                                 out string aP2_FilePath ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         this.AV11FileId = aP0_FileId;
         this.AV13Instance = aP1_Instance;
         this.AV12FilePath = "" ;
         this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // The outputs are read from the fields as they stand when SubmitImpl returns.
         SubmitImpl();
         aP2_FilePath=this.AV12FilePath;
         aP3_Messages=this.AV10Messages;
      }

      protected override void ExecutePrivate( )
      {
         // A file id that is empty or contains only spaces skips the request, so the path and the
         // message list both stay empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11FileId)) )
         {
            // The token is looked up by platform name and instance, so each instance can use its
            // own bot.
            new GeneXus.Programs.zalvovex.webhooks.gettoken(context ).execute( "Telegram",  AV13Instance, out  AV18Token) ;
            AV16ExecuteUrl = StringUtil.Format( "https://api.telegram.org/bot%1/getFile?file_id=%2", AV18Token, AV11FileId, "", "", "", "", "", "", "");
            AV9HttpClient.Execute("GET", AV16ExecuteUrl);
            AV14ResponseBody = AV9HttpClient.ToString();
            // An error code of 0 from the client is treated as success. The body is parsed as a
            // file description, and its file_path is joined with the token to form the download
            // URL.
            if ( 0 == AV9HttpClient.ErrCode )
            {
               AV15TelegramFile.FromJSonString(AV14ResponseBody, null);
               AV12FilePath = StringUtil.Format( "https://api.telegram.org/file/bot%1/%2", AV18Token, AV15TelegramFile.gxTpr_Result.gxTpr_File_path, "", "", "", "", "", "", "");
               // The status code is formatted with 10 digits and 2 decimals and then trimmed, so
               // 200 becomes "200.00". The description is the client's error description.
               AV17Message.gxTpr_Id = StringUtil.Trim( StringUtil.Str( (decimal)(AV9HttpClient.StatusCode), 10, 2));
               AV17Message.gxTpr_Description = AV9HttpClient.ErrDescription;
               AV17Message.gxTpr_Type = 2;
               AV10Messages.Add(AV17Message, 0);
            }
            else
            {
               // On a client error the body is read as a Telegram error reply. Its error_code
               // becomes the id without trimming, so 400 reads " 400.00000" with one leading
               // space.
               AV8ErrorMessage.FromJSonString(AV14ResponseBody, null);
               AV17Message.gxTpr_Id = StringUtil.Str( AV8ErrorMessage.gxTpr_Error_code, 10, 5);
               AV17Message.gxTpr_Description = AV8ErrorMessage.gxTpr_Description;
               AV17Message.gxTpr_Type = 1;
               AV10Messages.Add(AV17Message, 0);
            }
         }
         // Reached after both branches and also for an empty file id.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context, and then ends
      /// with ExitApp.
      /// </summary>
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
         AV12FilePath = "";
         AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV18Token = "";
         AV16ExecuteUrl = "";
         AV9HttpClient = new GeneXus.Http.Client.GxHttpClient( context);
         AV14ResponseBody = "";
         AV15TelegramFile = new SdtTelegramFile(context);
         AV17Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV8ErrorMessage = new GeneXus.Programs.zalvovex.telegram.SdtErrorMessage(context);
      }

      private string AV14ResponseBody ;
      private string AV11FileId ;
      private string AV13Instance ;
      private string AV12FilePath ;
      private string AV18Token ;
      private string AV16ExecuteUrl ;
      private GeneXus.Http.Client.GxHttpClient AV9HttpClient ;
      private string aP2_FilePath ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private SdtTelegramFile AV15TelegramFile ;
      private GeneXus.Utils.SdtMessages_Message AV17Message ;
      private GeneXus.Programs.zalvovex.telegram.SdtErrorMessage AV8ErrorMessage ;
   }

}
