/*
 * Builds the JSON request body for a Dialogflow call from the user's message and the previous
 * analyze response. ExecutePrivate gets the language code and project through
 * conversationalconfiguration. It copies the previous response through JSON into a private working
 * response and a key/value working context, adds the custom context items and the input text to
 * that context, and makes sure a context name exists. customizebody then writes the body, the
 * top-level context member is removed, and customizeserialization can rewrite the final string.
 * Messages from the configuration lookup and from customizebody end up in one collection.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Core.genexus.common;
using GeneXus.Procedure;
using System;
using System.Collections.Generic;
namespace GeneXus.Programs.chatbot.dialogflow
{
   public class getrequest : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it owns a new context, so cleanup closes its connections.
      /// </summary>
      public getrequest( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: it shares the caller's context, whose connections stay open.
      /// </summary>
      public getrequest( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The inputs are stored before initialize, which resets only the outputs and the working
      /// objects.
      /// </summary>
      public void execute( string aP0_Instance ,
                           chatbot.message.SdtAnalyzeResponse aP1_PreviousAnalyzeResponse ,
                           string aP2_Message ,
                           out string aP3_RequestBody ,
                           out bool aP4_HasErrors ,
                           out GXBaseCollection<SdtMessages_Message> aP5_Messages )
      {
         this.AV12Instance = aP0_Instance;
         this.AV25PreviousAnalyzeResponse = aP1_PreviousAnalyzeResponse;
         this.AV14Message = aP2_Message;
         this.AV19RequestBody = "" ;
         this.AV11HasErrors = false ;
         this.AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP3_RequestBody=this.AV19RequestBody;
         aP4_HasErrors=this.AV11HasErrors;
         aP5_Messages=this.AV15Messages;
      }

      public GXBaseCollection<SdtMessages_Message> executeUdp( string aP0_Instance ,
                                                               chatbot.message.SdtAnalyzeResponse aP1_PreviousAnalyzeResponse ,
                                                               string aP2_Message ,
                                                               out string aP3_RequestBody ,
                                                               out bool aP4_HasErrors )
      {
         // Also returns the messages as the result. The messages out value lands in a private
         // field.
         execute(aP0_Instance, aP1_PreviousAnalyzeResponse, aP2_Message, out aP3_RequestBody, out aP4_HasErrors, out aP5_Messages);
         return AV15Messages ;
      }

      public void executeSubmit( string aP0_Instance ,
                                 chatbot.message.SdtAnalyzeResponse aP1_PreviousAnalyzeResponse ,
                                 string aP2_Message ,
                                 out string aP3_RequestBody ,
                                 out bool aP4_HasErrors ,
                                 out GXBaseCollection<SdtMessages_Message> aP5_Messages )
      {
         this.AV12Instance = aP0_Instance;
         this.AV25PreviousAnalyzeResponse = aP1_PreviousAnalyzeResponse;
         this.AV14Message = aP2_Message;
         this.AV19RequestBody = "" ;
         this.AV11HasErrors = false ;
         this.AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         // SubmitImpl runs the work instead of a direct initialize and ExecutePrivate. The outputs
         // are copied from the fields afterwards.
         SubmitImpl();
         aP3_RequestBody=this.AV19RequestBody;
         aP4_HasErrors=this.AV11HasErrors;
         aP5_Messages=this.AV15Messages;
      }

      protected override void ExecutePrivate( )
      {
         // Only the language code, project and messages are used below. The messages collection is
         // later passed by ref to customizebody.
         new conversationalconfiguration(context ).execute(  AV12Instance, out  AV16Password, out  AV22Url, out  AV21Token, out  AV13LanguageCode, out  AV18Project, out  AV15Messages) ;
         // Serialized once and parsed twice below. Both results are built from the string, so
         // changing them leaves the caller's response object alone.
         AV17PreviousContext = AV25PreviousAnalyzeResponse.ToJSonString(false, true);
         AV23WorkingContext.FromJSonString(AV17PreviousContext, null);
         AV8AnalyzeResponse.FromJSonString(AV17PreviousContext, null);
         // Narrows the working context to the JSON held under its context key. For example,
         // {context:{x:1}, ...} keeps just {x:1}.
         AV23WorkingContext.FromJSonString(AV23WorkingContext.Get("context"), null);
         // A 1-based loop over the custom context items that copies each key and value into the
         // working context.
         AV26GXV1 = 1;
         while ( AV26GXV1 <= AV8AnalyzeResponse.gxTpr_Customcontext.Count )
         {
            AV9CustomProperty = ((chatbot.message.SdtAnalyzeResponse_CustomContextItem)AV8AnalyzeResponse.gxTpr_Customcontext.Item(AV26GXV1));
            AV23WorkingContext.Set(AV9CustomProperty.gxTpr_Key, AV9CustomProperty.gxTpr_Value);
            AV26GXV1 = (int)(AV26GXV1+1);
         }
         // Written after the loop, so this is the last value set under GXInput.
         AV23WorkingContext.Set("GXInput", AV14Message);
         // Adds a context name only when the copy has none. With project p and session s, the name
         // is projects/p/agent/sessions/s/contexts/gxcontext.
         if ( AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxcontextnames.Count == 0 )
         {
            AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxcontextnames.Add(StringUtil.Format( "projects/%1/agent/sessions/%2/contexts/gxcontext", AV18Project, AV25PreviousAnalyzeResponse.gxTpr_Context.gxTpr_Gxsessionid, "", "", "", "", "", "", ""), 0);
         }
         // customizebody gets the working context, the message, the language code and the amended
         // copy. It writes the body and can add to both collections by ref.
         new customizebody(context ).execute(  AV23WorkingContext,  AV14Message,  AV13LanguageCode,  AV8AnalyzeResponse, out  AV19RequestBody, ref  AV10FromRedirMessages, ref  AV15Messages) ;
         // Round-trips the body so the returned string has no top-level context member.
         AV20RequestProperties.FromJSonString(AV19RequestBody, null);
         AV20RequestProperties.Remove("context");
         AV19RequestBody = AV20RequestProperties.ToJSonString();
         // Runs last, so it sees the body after the context member has been removed, and may
         // change it in place.
         new customizeserialization(context ).execute( ref  AV19RequestBody) ;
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
         AV19RequestBody = "" ;
         AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV16Password = "" ;
         AV22Url = "" ;
         AV21Token = "" ;
         AV13LanguageCode = "" ;
         AV18Project = "" ;
         AV17PreviousContext = "" ;
         AV23WorkingContext = new PrireNor();
         AV8AnalyzeResponse = new chatbot.message.SdtAnalyzeResponse(context);
         AV9CustomProperty = new chatbot.message.SdtAnalyzeResponse_CustomContextItem(context);
         AV10FromRedirMessages = new GxSimpleCollection<string>();
         AV20RequestProperties = new PrireNor();
      }

      /// <summary>
      /// Loop index over the custom context items, starting at 1.
      /// </summary>
      private int AV26GXV1 ;
      private bool AV11HasErrors ;
      private string AV19RequestBody ;
      /// <summary>
      /// JSON snapshot of the caller's previous analyze response.
      /// </summary>
      private string AV17PreviousContext ;
      private string AV12Instance ;
      private string AV14Message ;
      private string AV16Password ;
      private string AV22Url ;
      private string AV21Token ;
      private string AV13LanguageCode ;
      private string AV18Project ;
      /// <summary>
      /// Key/value view of the previous context, extended with the custom items and GXInput.
      /// </summary>
      private PrireNor AV23WorkingContext ;
      private PrireNor AV20RequestProperties ;
      private chatbot.message.SdtAnalyzeResponse AV25PreviousAnalyzeResponse ;
      private GXBaseCollection<SdtMessages_Message> AV15Messages ;
      private chatbot.message.SdtAnalyzeResponse AV8AnalyzeResponse ;
      private chatbot.message.SdtAnalyzeResponse_CustomContextItem AV9CustomProperty ;
      /// <summary>
      /// Filled by customizebody by ref. It is not returned to the caller.
      /// </summary>
      private GxSimpleCollection<string> AV10FromRedirMessages ;
      private string aP3_RequestBody ;
      private bool aP4_HasErrors ;
      private GXBaseCollection<SdtMessages_Message> aP5_Messages ;
   }

}
