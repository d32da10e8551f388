/*
 * Converts a raw JSON reply from the conversation service into the chatbot's SdtAnalyzeResponse,
 * along with a message list and an error flag. execute or executeSubmit stores the input,
 * initialize allocates the working objects, and ExecutePrivate parses the same JSON twice: once as
 * a PrireNor key/value object and once as the typed SdtWatsonResponse. If the reply carries an
 * output error, that error is returned as a message and logged. Otherwise the last generic item's
 * text, the context entries, the intents and each generic item's text are copied into the
 * response. The out parameters are read back from fields after ExecutePrivate finishes with
 * cleanup.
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
   /// <summary>
   /// All working state lives in instance fields that each call resets, and results reach the
   /// caller by copying those fields into the out parameters.
   /// </summary>
   public class getabstractresponse : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its own context and data stores, and sets IsMain so
      /// that cleanup closes the connections it opened.
      /// </summary>
      public getabstractresponse( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context, and IsMain false
      /// leaves the connections open for the caller.
      /// </summary>
      public getabstractresponse( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Called at the end of ExecutePrivate; connections are closed only when this instance
      /// created its own context.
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
      /// The output fields are reset here and then reallocated by initialize. The out parameters
      /// get whatever ExecutePrivate left in AV8AnalyzeResponse, AV18HasErrors and AV19Messages.
      /// </summary>
      public void execute( string aP0_APIResponse ,
                           out GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP1_AnalyzeResponse ,
                           out bool aP2_HasErrors ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         this.AV11APIResponse = aP0_APIResponse;
         this.AV8AnalyzeResponse = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse(context) ;
         this.AV18HasErrors = false ;
         this.AV19Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP1_AnalyzeResponse=this.AV8AnalyzeResponse;
         aP2_HasErrors=this.AV18HasErrors;
         aP3_Messages=this.AV19Messages;
      }

      /// <summary>
      /// Runs the same steps as execute and also returns the message list as the function result.
      /// </summary>
      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_APIResponse ,
                                                                             out GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP1_AnalyzeResponse ,
                                                                             out bool aP2_HasErrors )
      {
         execute(aP0_APIResponse, out aP1_AnalyzeResponse, out aP2_HasErrors, out aP3_Messages);
         return AV19Messages ;
      }

      /// <summary>
      /// Same setup as execute, but runs through SubmitImpl; the fields are copied to the out
      /// parameters as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_APIResponse ,
                                 out GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP1_AnalyzeResponse ,
                                 out bool aP2_HasErrors ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         this.AV11APIResponse = aP0_APIResponse;
         this.AV8AnalyzeResponse = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse(context) ;
         this.AV18HasErrors = false ;
         this.AV19Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP1_AnalyzeResponse=this.AV8AnalyzeResponse;
         aP2_HasErrors=this.AV18HasErrors;
         aP3_Messages=this.AV19Messages;
      }

      protected override void ExecutePrivate( )
      {
         // The generic parse gives raw access to the context and intents members as JSON text,
         // while the typed parse supplies the output text, the error and the generic items.
         AV15APIResponseProperties.FromJSonString(AV11APIResponse, null);
         AV21WatsonResponse.FromJSonString(AV11APIResponse, null);
         // Clears any suggestion custom property on the response before a new one may be set
         // further down.
         new removecustomproperty(context ).execute(  "suggestion", ref  AV8AnalyzeResponse) ;
         // RTrim means an error made only of spaces counts as empty. A real error skips all the
         // mapping below: the response stays as allocated, and the error becomes a type 1 message
         // that is also written to the log.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21WatsonResponse.gxTpr_Output.gxTpr_Error)) )
         {
            AV22Message.gxTpr_Type = 1;
            AV22Message.gxTpr_Description = AV21WatsonResponse.gxTpr_Output.gxTpr_Error;
            AV19Messages.Add(AV22Message, 0);
            new GeneXus.Core.genexus.common.SdtLog(context).error( AV22Message.gxTpr_Description, "Chatbot Generator");
         }
         else
         {
            // When there are no generic items, AV20OutputMessage stays empty and GXOutput is set
            // to an empty string.
            if ( AV21WatsonResponse.gxTpr_Output.gxTpr_Generic.Count > 0 )
            {
               // Collections are indexed from 1, as the loops here show, so Item(Count) is the
               // last generic item; only that item sets the main output text.
               AV24WatsonGenericItem = ((SdtWatsonResponse_output_genericItem)AV21WatsonResponse.gxTpr_Output.gxTpr_Generic.Item(AV21WatsonResponse.gxTpr_Output.gxTpr_Generic.Count));
               // For a suggestion item the text is rebuilt as the title followed by one line per
               // suggestion label. For example, title "Pick one" with labels A and B gives three
               // lines: "Pick one", A, B. The suggestions are also saved as JSON in the suggestion
               // custom property.
               if ( StringUtil.StrCmp(AV24WatsonGenericItem.gxTpr_Response_type, "suggestion") == 0 )
               {
                  AV24WatsonGenericItem.gxTpr_Text = AV24WatsonGenericItem.gxTpr_Title;
                  AV29GXV1 = 1;
                  while ( AV29GXV1 <= AV24WatsonGenericItem.gxTpr_Suggestions.Count )
                  {
                     AV25WatsonSuggestion = ((SdtSuggestion)AV24WatsonGenericItem.gxTpr_Suggestions.Item(AV29GXV1));
                     AV24WatsonGenericItem.gxTpr_Text = AV24WatsonGenericItem.gxTpr_Text + StringUtil.NewLine( ) + AV25WatsonSuggestion.gxTpr_Label;
                     AV29GXV1 = (int)(AV29GXV1+1);
                  }
                  new setcustompropertyvalue(context ).execute(  "suggestion",  AV24WatsonGenericItem.gxTpr_Suggestions.ToJSonString(false), ref  AV8AnalyzeResponse) ;
               }
               AV20OutputMessage = AV24WatsonGenericItem.gxTpr_Text;
            }
            // context and intents are taken as JSON strings from the generic parse and parsed
            // again, so every key of the context object can be walked below.
            AV12APIResponseContext.FromJSonString(AV15APIResponseProperties.Get("context"), null);
            AV14APIResponseIntents.FromJSonString(AV15APIResponseProperties.Get("intents"), null);
            // GXOutput carries the chosen text. The three GX flags default to the string false
            // when they are missing or blank, so the typed context always receives a value for
            // them.
            AV12APIResponseContext.Set("GXOutput", AV20OutputMessage);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12APIResponseContext.Get("GXSetImageResponse"))) )
            {
               AV12APIResponseContext.Set("GXSetImageResponse", "false");
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12APIResponseContext.Get("GXClean"))) )
            {
               AV12APIResponseContext.Set("GXClean", "false");
            }
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12APIResponseContext.Get("GXRedirectFromInput"))) )
            {
               AV12APIResponseContext.Set("GXRedirectFromInput", "false");
            }
            // The flags were stored as strings, so they serialize quoted. These replacements turn
            // quoted False, false, True and true into JSON literals; for example "GXClean":"false"
            // becomes "GXClean":false. Any other value that is exactly one of these words is
            // converted as well.
            AV28APIResponseContextString = AV12APIResponseContext.ToJSonString();
            AV28APIResponseContextString = StringUtil.StringReplace( AV28APIResponseContextString, "\"False\"", "false");
            AV28APIResponseContextString = StringUtil.StringReplace( AV28APIResponseContextString, "\"false\"", "false");
            AV28APIResponseContextString = StringUtil.StringReplace( AV28APIResponseContextString, "\"True\"", "true");
            AV28APIResponseContextString = StringUtil.StringReplace( AV28APIResponseContextString, "\"true\"", "true");
            // A failed parse does not stop processing and does not add to AV19Messages; it only
            // logs the parse messages and the string that was used.
            AV27Success = AV8AnalyzeResponse.gxTpr_Context.FromJSonString(AV28APIResponseContextString, AV26FromJSONMessages);
            if ( ! AV27Success )
            {
               new GeneXus.Core.genexus.common.SdtLog(context).error( "FromJSONError: "+ AV26FromJSONMessages.ToJSonString(false), "Chatbot Generator");
               new GeneXus.Core.genexus.common.SdtLog(context).error( "Using this string to deserialize: "+ AV28APIResponseContextString, "Chatbot Generator");
            }
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "From JSON AnalyzeResponse: "+ AV8AnalyzeResponse.ToJSonString(false, true), "GetAbstractResponse");
            // Each context entry with a non-empty value is copied into Customcontext, which
            // getrequest sends back on the next turn. GXFromRedirectionAction is also written to
            // its typed context field.
            AV10APIProperty = AV12APIResponseContext.GetFirst();
            while ( ! AV12APIResponseContext.Eof() )
            {
               if ( StringUtil.StrCmp(AV10APIProperty.Value, "") != 0 )
               {
                  AV16CustomContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
                  AV16CustomContextProperty.gxTpr_Key = AV10APIProperty.Key;
                  AV16CustomContextProperty.gxTpr_Value = AV10APIProperty.Value;
                  AV8AnalyzeResponse.gxTpr_Customcontext.Add(AV16CustomContextProperty, 0);
                  if ( StringUtil.StrCmp(AV10APIProperty.Key, "GXFromRedirectionAction") == 0 )
                  {
                     AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxfromredirectionaction = AV10APIProperty.Value;
                  }
               }
               AV10APIProperty = AV12APIResponseContext.GetNext();
            }
            // Copies each intent's name and confidence, keeping their order.
            AV30GXV2 = 1;
            while ( AV30GXV2 <= AV14APIResponseIntents.Count )
            {
               AV9APIIntent = ((SdtWatsonIntents_WatsonIntentsItem)AV14APIResponseIntents.Item(AV30GXV2));
               AV13APIResponseIntent = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_IntentsItem(context);
               AV13APIResponseIntent.gxTpr_Confidence = AV9APIIntent.gxTpr_Confidence;
               AV13APIResponseIntent.gxTpr_Intent = AV9APIIntent.gxTpr_Intent;
               AV8AnalyzeResponse.gxTpr_Intents.Add(AV13APIResponseIntent, 0);
               AV30GXV2 = (int)(AV30GXV2+1);
            }
            AV8AnalyzeResponse.gxTpr_Gxoutput = AV20OutputMessage;
            // Unlike GXOutput, which uses only the last item, every generic item adds one
            // GXResponse entry carrying its text.
            AV31GXV3 = 1;
            while ( AV31GXV3 <= AV21WatsonResponse.gxTpr_Output.gxTpr_Generic.Count )
            {
               AV17Generic = ((SdtWatsonResponse_output_genericItem)AV21WatsonResponse.gxTpr_Output.gxTpr_Generic.Item(AV31GXV3));
               AV23GXResponse = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_GXResponseItem(context);
               AV23GXResponse.gxTpr_Gxoutput = AV17Generic.gxTpr_Text;
               AV8AnalyzeResponse.gxTpr_Gxresponse.Add(AV23GXResponse, 0);
               AV31GXV3 = (int)(AV31GXV3+1);
            }
         }
         // Runs on both the error and the success path.
         cleanup();
      }

      /// <summary>
      /// Gives each call fresh objects, so parsing and collection adds never start from a previous
      /// call's data.
      /// </summary>
      public override void initialize( )
      {
         AV8AnalyzeResponse = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse(context);
         AV19Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV15APIResponseProperties = new PrireNor();
         AV21WatsonResponse = new SdtWatsonResponse(context);
         AV22Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV24WatsonGenericItem = new SdtWatsonResponse_output_genericItem(context);
         AV25WatsonSuggestion = new SdtSuggestion(context);
         AV20OutputMessage = "" ;
         AV12APIResponseContext = new PrireNor();
         AV14APIResponseIntents = new GXBaseCollection<SdtWatsonIntents_WatsonIntentsItem>( context, "WatsonIntentsItem", "ChatbotsGenerator");
         AV28APIResponseContextString = "" ;
         AV26FromJSONMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV10APIProperty = new GxKeyValuePair();
         AV16CustomContextProperty = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
         AV9APIIntent = new SdtWatsonIntents_WatsonIntentsItem(context);
         AV13APIResponseIntent = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_IntentsItem(context);
         AV17Generic = new SdtWatsonResponse_output_genericItem(context);
         AV23GXResponse = new GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_GXResponseItem(context);
      }

      /// <summary>
      /// Loop counters start at 1, matching the 1-based collections they index.
      /// </summary>
      private int AV29GXV1 ;
      private int AV30GXV2 ;
      private int AV31GXV3 ;
      private bool AV18HasErrors ;
      private bool AV27Success ;
      private string AV11APIResponse ;
      private string AV28APIResponseContextString ;
      private string AV20OutputMessage ;
      private PrireNor AV15APIResponseProperties ;
      private PrireNor AV12APIResponseContext ;
      private GxKeyValuePair AV10APIProperty ;
      private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse AV8AnalyzeResponse ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV19Messages ;
      private SdtWatsonResponse AV21WatsonResponse ;
      private GeneXus.Utils.SdtMessages_Message AV22Message ;
      private SdtWatsonResponse_output_genericItem AV24WatsonGenericItem ;
      private SdtSuggestion AV25WatsonSuggestion ;
      private GXBaseCollection<SdtWatsonIntents_WatsonIntentsItem> AV14APIResponseIntents ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV26FromJSONMessages ;
      private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_CustomContextItem AV16CustomContextProperty ;
      private SdtWatsonIntents_WatsonIntentsItem AV9APIIntent ;
      private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_IntentsItem AV13APIResponseIntent ;
      private SdtWatsonResponse_output_genericItem AV17Generic ;
      private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse_GXResponseItem AV23GXResponse ;
      private GeneXus.Programs.chatbot.message.SdtAnalyzeResponse aP1_AnalyzeResponse ;
      private bool aP2_HasErrors ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
   }

}
