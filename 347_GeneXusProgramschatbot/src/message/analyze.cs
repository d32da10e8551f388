/*
 * The analyze procedure runs one chatbot message through a provider pipeline and returns the
 * updated response and any error messages. Each step checks the instance, resolves the provider or
 * validates the message. The steps report a HasErrors flag and a Messages collection, and S111
 * turns that flag into an early return. When the provider is not "None", the message is sent over
 * HTTP and the reply is turned into an SdtAnalyzeResponse. When the provider is "None", the
 * command-based sender handles it instead. Each step's output replaces the Messages collection, so
 * the caller sees the messages of the last step run.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using System.Xml.Serialization;
using GeneXus.Runtime.Session;
using GeneXus.Programs.chatbot.commandbased;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
using GeneXus.Mime;
using GeneXus.Encryption;
using GeneXus.Http;
using Jayrock.Json;
using GeneXus.Cryptography;
using GeneXus.Programs.chatbot.message;
using GeneXus.WebRemote;
using GeneXus.Core.genexus.common;
namespace GeneXus.Programs.chatbot.message {
   public class analyze : GXProcedure
   {
      /// <summary>
      /// This standalone entry point builds its own context, loads the data stores and runs as
      /// main, so cleanup also closes connections.
      /// </summary>
      public analyze( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// This constructor reuses the caller's context and runs as non-main, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public analyze( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The arguments are copied into fields, then initialize runs before ExecutePrivate.
      /// initialize replaces the Messages collection created just above. The response the pipeline
      /// ends with is written back through the ref parameter.
      /// </summary>
      public void execute( string aP0_Instance ,
                           string aP1_Message ,
                           ref SdtAnalyzeResponse aP2_AnalyzeResponse ,
                           out GXBaseCollection<SdtMessages_Message> aP3_Messages )
      {
         this.AV12Instance = aP0_Instance;
         this.AV13Message = aP1_Message;
         this.AV8AnalyzeResponse = aP2_AnalyzeResponse;
         this.AV14Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP2_AnalyzeResponse=this.AV8AnalyzeResponse;
         aP3_Messages=this.AV14Messages;
      }

      /// <summary>
      /// This is the same as execute, but the messages are returned as the result instead of an out
      /// parameter.
      /// </summary>
      public GXBaseCollection<SdtMessages_Message> executeUdp( string aP0_Instance ,
                                                               string aP1_Message ,
                                                               ref SdtAnalyzeResponse aP2_AnalyzeResponse )
      {
         execute(aP0_Instance, aP1_Message, ref aP2_AnalyzeResponse, out aP3_Messages);
         return AV14Messages ;
      }

      /// <summary>
      /// This path stores the inputs and hands them to SubmitImpl instead of calling initialize and
      /// ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_Instance ,
                                 string aP1_Message ,
                                 ref SdtAnalyzeResponse aP2_AnalyzeResponse ,
                                 out GXBaseCollection<SdtMessages_Message> aP3_Messages )
      {
         this.AV12Instance = aP0_Instance;
         this.AV13Message = aP1_Message;
         this.AV8AnalyzeResponse = aP2_AnalyzeResponse;
         this.AV14Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP2_AnalyzeResponse=this.AV8AnalyzeResponse;
         aP3_Messages=this.AV14Messages;
      }

      protected override void ExecutePrivate( )
      {
         // Every error-checked step is followed by S111 and an early return. This keeps a failing
         // step's messages from being overwritten by later steps.
         new GeneXus.Programs.chatbot.checkinstanceerrors(context ).execute( AV12Instance, out  AV10HasErrors, out  AV14Messages) ;
         S111 ();
         if (returnInSub) { cleanup(); return; }
         new GeneXus.Programs.chatbot.getprovider(context ).execute(  AV12Instance, out  AV15Provider, out  AV10HasErrors, out  AV14Messages) ;
         S111 ();
         if (returnInSub) { cleanup(); return; }
         // Escaped newlines become spaces and escaped returns are dropped. Then the remaining
         // backslashes are removed and double quotes become single quotes. The backslash step must
         // come last, or "\n" would turn into "n". For example, the text Hi\n"Bob" becomes Hi
         // 'Bob'.
         AV17SendMessage = StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( StringUtil.StringReplace( AV13Message, "\\n", " "), "\\r", ""), "\\", ""), "\"", "'");
         new GeneXus.Programs.chatbot.messagingerrors(context ).execute(  AV8AnalyzeResponse,  AV15Provider,  AV17SendMessage, out  AV10HasErrors, out  AV14Messages) ;
         S111 ();
         if (returnInSub) { cleanup(); return; }
         // The value "None" takes the else branch, which sends the message through the
         // command-based handler with an empty image and false.
         if ( StringUtil.StrCmp(AV15Provider, "None") != 0 )
         {
            new GeneXus.Programs.chatbot.initializecustomdata(context ).execute(  AV15Provider, ref  AV8AnalyzeResponse) ;
            // The request is built from a clone, so mergecontexts and getrequest can change it
            // while AV8AnalyzeResponse stays as it was until the reply is parsed.
            AV19PreviousAnalyzeResponse = (SdtAnalyzeResponse)(AV8AnalyzeResponse.Clone());
            new GeneXus.Programs.chatbot.gethttpclient(context ).execute(  AV12Instance,  AV15Provider,  AV19PreviousAnalyzeResponse, out  AV11HttpClient, out  AV18Url, out  AV10HasErrors, out  AV14Messages) ;
            S111 ();
            if (returnInSub) { cleanup(); return; }
            // No error check follows mergecontexts or initializecustomdata, because neither step
            // reports a HasErrors flag.
            new mergecontexts(context ).execute(  AV12Instance, ref  AV19PreviousAnalyzeResponse) ;
            new GeneXus.Programs.chatbot.getrequest(context ).execute(  AV12Instance,  AV15Provider,  AV19PreviousAnalyzeResponse,  AV17SendMessage, out  AV16RequestBody, out  AV10HasErrors, out  AV14Messages) ;
            S111 ();
            if (returnInSub) { cleanup(); return; }
            new GeneXus.Programs.chatbot.performrequest(context ).execute(  AV15Provider,  AV11HttpClient,  AV18Url,  AV16RequestBody, out  AV9APIResponse, out  AV10HasErrors, out  AV14Messages) ;
            S111 ();
            if (returnInSub) { cleanup(); return; }
            // This step has no S111 check. On error the response is reloaded with FromJSonString
            // from an empty string, and the flow still goes on to setgxoutput and the debug log.
            new GeneXus.Programs.chatbot.getabstractresponse(context ).execute(  AV15Provider,  AV9APIResponse,  AV19PreviousAnalyzeResponse, out  AV8AnalyzeResponse, out  AV10HasErrors, out  AV14Messages) ;
            if ( AV10HasErrors )
            {
               AV8AnalyzeResponse.FromJSonString("", null);
            }
         }
         else
         {
            new GeneXus.Programs.chatbot.commandbased.sendmessage(context ).execute( AV12Instance,  AV13Message,  "",  false, ref  AV8AnalyzeResponse, out  AV14Messages) ;
         }
         // Both branches end here, so GXOutput is set after a successful run of either path. The
         // full response is then logged as JSON.
         new setgxoutput(context ).execute( ref  AV8AnalyzeResponse) ;
         new SdtLog(context).debug("Analyze response: " + AV8AnalyzeResponse.ToJSonString(false, true), "Chatbot Generator");
         cleanup();
      }

      /// <summary>
      /// This is the CHECKERRORS routine. It sets returnInSub exactly when the last step reported
      /// errors, and the caller returns when it sees that flag.
      /// </summary>
      protected void S111( )
      {
         /* 'CHECKERRORS' Routine */
         returnInSub = false;
         if ( AV10HasErrors )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Cursors are closed and ExitApp runs every time, but connections are closed only when
      /// running as main.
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

      /// <summary>
      /// Each working variable starts as an empty string, an empty response or a fresh HTTP client,
      /// so a step that fails early still leaves well-defined values.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         AV14Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV15Provider = "";
         AV17SendMessage = "";
         AV19PreviousAnalyzeResponse = new SdtAnalyzeResponse(context);
         AV11HttpClient = new GxHttpClient( context);
         AV18Url = "";
         AV16RequestBody = "";
         AV9APIResponse = "";
      }

      private bool AV10HasErrors ;
      private bool returnInSub ;
      private string AV16RequestBody ;
      private string AV9APIResponse ;
      private string AV12Instance ;
      private string AV13Message ;
      private string AV15Provider ;
      private string AV17SendMessage ;
      private string AV18Url ;
      private GxHttpClient AV11HttpClient ;
      private SdtAnalyzeResponse AV8AnalyzeResponse ;
      private SdtAnalyzeResponse aP2_AnalyzeResponse ;
      private GXBaseCollection<SdtMessages_Message> AV14Messages ;
      private SdtAnalyzeResponse AV19PreviousAnalyzeResponse ;
      private GXBaseCollection<SdtMessages_Message> aP3_Messages ;
   }

}
