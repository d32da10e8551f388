/*
 * Builds the JSON request body for the next conversation turn from the previous SdtAnalyzeResponse
 * and the user's new message. ExecutePrivate records the message, lets checkforsuggestions decide
 * whether it selects an earlier suggestion, and serializes the previous response. From that
 * serialized response it derives a PrireNor working context and an SdtWatsonResponse input. Custom
 * context entries and GXInput are added to the working context, contextadapter combines both
 * objects into the body, and empty JSON arrays in the body are then replaced with empty strings.
 */
using GeneXus;
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;

namespace GeneXus.Programs.chatbot.watson {
   public class getrequest : GXProcedure
   {
      public getrequest( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public getrequest( IGxContext context )
      {
         this.context = context;
         IsMain = false;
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
      /// The previous response object is modified in place: its Gxinput is set, and
      /// checkforsuggestions may change it.
      /// </summary>
      public void execute( string aP0_Instance ,
                           GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP1_PreviousAnalyzeResponse ,
                           string aP2_Message ,
                           out string aP3_RequestBody ,
                           out bool aP4_HasErrors ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP5_Messages )
      {
         this.AV11Instance = aP0_Instance;
         this.AV19PreviousAnalyzeResponse = aP1_PreviousAnalyzeResponse;
         this.AV12Message = aP2_Message;
         this.AV16RequestBody = "" ;
         this.AV10HasErrors = false ;
         this.AV13Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP3_RequestBody=this.AV16RequestBody;
         aP4_HasErrors=this.AV10HasErrors;
         aP5_Messages=this.AV13Messages;
      }

      /// <summary>
      /// Runs the same steps as execute and also returns the message list as the function result.
      /// </summary>
      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_Instance ,
                                                                             GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP1_PreviousAnalyzeResponse ,
                                                                             string aP2_Message ,
                                                                             out string aP3_RequestBody ,
                                                                             out bool aP4_HasErrors )
      {
         execute(aP0_Instance, aP1_PreviousAnalyzeResponse, aP2_Message, out aP3_RequestBody, out aP4_HasErrors, out aP5_Messages);
         return AV13Messages ;
      }

      /// <summary>
      /// Same setup as execute, but runs through SubmitImpl; the fields are copied to the out
      /// parameters as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_Instance ,
                                 GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP1_PreviousAnalyzeResponse ,
                                 string aP2_Message ,
                                 out string aP3_RequestBody ,
                                 out bool aP4_HasErrors ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP5_Messages )
      {
         this.AV11Instance = aP0_Instance;
         this.AV19PreviousAnalyzeResponse = aP1_PreviousAnalyzeResponse;
         this.AV12Message = aP2_Message;
         this.AV16RequestBody = "" ;
         this.AV10HasErrors = false ;
         this.AV13Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP3_RequestBody=this.AV16RequestBody;
         aP4_HasErrors=this.AV10HasErrors;
         aP5_Messages=this.AV13Messages;
      }

      protected override void ExecutePrivate( )
      {
         // Set before serialization, so the new message is already part of the context JSON parsed
         // below.
         AV19PreviousAnalyzeResponse.gxTpr_Context.gxTpr_Gxinput = AV12Message;
         // Passed by ref, so checkforsuggestions can change the previous response before it is
         // serialized. The returned flag decides below whether the suggestion's stored input is
         // used.
         new checkforsuggestions(context ).execute(  ref AV19PreviousAnalyzeResponse, out  AV21Suggestion, out  AV20ShouldSetFromSuggestion) ;
         // The previous response is serialized once and then parsed several times. The working
         // context is loaded from the whole document and then from its context member.
         AV15PreviousContext = AV19PreviousAnalyzeResponse.ToJSonString(false, true);
         AV18WorkingContext.FromJSonString(AV15PreviousContext, null);
         AV18WorkingContext.FromJSonString(AV18WorkingContext.Get("context"), null);
         AV17WatsonInput.FromJSonString(AV15PreviousContext, null);
         // The typed input gets the same context and the new text. Its intents and entities are
         // cleared so the previous turn's values are not sent again.
         AV17WatsonInput.gxTpr_Context.FromJSonString(AV18WorkingContext.ToJSonString(), null);
         AV17WatsonInput.gxTpr_Input.gxTpr_Text = AV12Message;
         ((GXBaseList<GeneXus.Programs.chatbot.watson.SdtWatsonIntent>)(AV17WatsonInput.gxTpr_Intents)).Clear();
         ((GXBaseList<GeneXus.Programs.chatbot.watson.SdtWatsonEntity>)(AV17WatsonInput.gxTpr_Entities)).Clear();
         // When the message matches a suggestion, the input text, intents and entities come from
         // that suggestion's stored value instead of the typed message.
         if ( AV20ShouldSetFromSuggestion )
         {
            AV17WatsonInput.gxTpr_Input.gxTpr_Text = AV21Suggestion.gxTpr_Value.gxTpr_Input.gxTpr_Text;
            AV17WatsonInput.gxTpr_Intents = AV21Suggestion.gxTpr_Value.gxTpr_Intents;
            AV17WatsonInput.gxTpr_Entities = AV21Suggestion.gxTpr_Value.gxTpr_Entities;
         }
         // Custom context entries from the previous response are set on the working context after
         // it is loaded. GXInput is set after them to the new message.
         AV22GXV1 = 1;
         while ( AV22GXV1 <= AV19PreviousAnalyzeResponse.gxTpr_Customcontext.Count )
         {
            AV9ContextProperty = ((GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem)AV19PreviousAnalyzeResponse.gxTpr_Customcontext.Item(AV22GXV1));
            AV18WorkingContext.Set(AV9ContextProperty.gxTpr_Key, AV9ContextProperty.gxTpr_Value);
            AV22GXV1 = (int)(AV22GXV1+1);
         }
         AV18WorkingContext.Set("GXInput", AV12Message);
         // contextadapter receives the working context, the typed input and a string collection
         // that is still empty, and writes the request body.
         new contextadapter(context ).execute(  AV18WorkingContext,  AV17WatsonInput,  AV14OutputMessages, out  AV16RequestBody) ;
         // Each [] becomes an empty string; for example "entities":[] becomes "entities":"". The
         // replacement is plain text, so [] inside a string value changes too.
         AV16RequestBody = StringUtil.StringReplace( AV16RequestBody, "[]", "\"\"");
         cleanup();
      }

      /// <summary>
      /// Called by execute before ExecutePrivate, so every call starts from fresh working objects.
      /// </summary>
      public override void initialize( )
      {
         AV16RequestBody = "" ;
         AV13Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV21Suggestion = new SdtSuggestion(context);
         AV15PreviousContext = "" ;
         AV18WorkingContext = new PrireNor();
         AV17WatsonInput = new SdtWatsonResponse(context);
         AV9ContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
         AV14OutputMessages = new GxSimpleCollection<string>();
      }

      private int AV22GXV1 ;
      private bool AV10HasErrors ;
      private bool AV20ShouldSetFromSuggestion ;
      private string AV16RequestBody ;
      private string AV15PreviousContext ;
      private string AV11Instance ;
      private string AV12Message ;
      private PrireNor AV18WorkingContext ;
      private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV19PreviousAnalyzeResponse ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV13Messages ;
      private SdtSuggestion AV21Suggestion ;
      private SdtWatsonResponse AV17WatsonInput ;
      private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem AV9ContextProperty ;
      private GxSimpleCollection<string> AV14OutputMessages ;
      private string aP3_RequestBody ;
      private bool aP4_HasErrors ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP5_Messages ;
   }

}
