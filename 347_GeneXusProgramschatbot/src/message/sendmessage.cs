/*
 * The sendmessage procedure is the full conversation step around analyze. First it turns an empty
 * message into the keyword "Image" or "GeoPoint" when the user sent an image or location. It saves
 * the current response as JSON so it can step back later, and then runs analyze. If analyze
 * returned no messages and the provider is not "None", a handler validates the answer. A failed
 * validation either ends the flow once the try limit is reached or steps back to the saved
 * context. A passed validation leads to redirection, output checks and variable updates. GXOutput
 * is set at the end of every path except an early return caused by provider errors.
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
   public class sendmessage : GXProcedure
   {
      public sendmessage( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public sendmessage( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// As in analyze, the inputs are stored, initialize resets the working variables and then
      /// ExecutePrivate runs. The response is returned through ref and the messages through out.
      /// </summary>
      public void execute( string aP0_Instance ,
                           string aP1_Message ,
                           string aP2_Image ,
                           ref SdtAnalyzeResponse aP3_AnalyzeResponse ,
                           out GXBaseCollection<SdtMessages_Message> aP4_Messages )
      {
         this.AV11Instance = aP0_Instance;
         this.AV12Message = aP1_Message;
         this.AV10Image = aP2_Image;
         this.AV8AnalyzeResponse = aP3_AnalyzeResponse;
         this.AV13Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP3_AnalyzeResponse=this.AV8AnalyzeResponse;
         aP4_Messages=this.AV13Messages;
      }

      public GXBaseCollection<SdtMessages_Message> executeUdp( string aP0_Instance ,
                                                               string aP1_Message ,
                                                               string aP2_Image ,
                                                               ref SdtAnalyzeResponse aP3_AnalyzeResponse )
      {
         execute(aP0_Instance, aP1_Message, aP2_Image, ref aP3_AnalyzeResponse, out aP4_Messages);
         return AV13Messages ;
      }

      public void executeSubmit( string aP0_Instance ,
                                 string aP1_Message ,
                                 string aP2_Image ,
                                 ref SdtAnalyzeResponse aP3_AnalyzeResponse ,
                                 out GXBaseCollection<SdtMessages_Message> aP4_Messages )
      {
         this.AV11Instance = aP0_Instance;
         this.AV12Message = aP1_Message;
         this.AV10Image = aP2_Image;
         this.AV8AnalyzeResponse = aP3_AnalyzeResponse;
         this.AV13Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP3_AnalyzeResponse=this.AV8AnalyzeResponse;
         aP4_Messages=this.AV13Messages;
      }

      protected override void ExecutePrivate( )
      {
         new SdtLog(context).debug("----------------------------Starting Send Message execution----------------------------", "Chatbot Generator");
         // A message counts as empty when it is blank after trimming trailing spaces. Only then is
         // it replaced.
         if ( StringUtil.Len( StringUtil.RTrim( AV12Message)) == 0 )
         {
            // An image in either variable turns the message into "Image". initialize sets
            // AV19Image_GXI to an empty string, so in this flow only AV10Image can trigger this
            // branch.
            if ( ! ( ( StringUtil.Len( StringUtil.RTrim( AV10Image)) == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV19Image_GXI), "") == 0 ) ) )
            {
               AV12Message = "Image";
            }
            else if ( ! Geospatial.IsNullOrEmpty(AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxgeopoint) )
            {
               // The geopoint is taken only in the no-image branch. In every other case
               // AV18GeoPoint stays the empty Geospatial from initialize.
               AV18GeoPoint = AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxgeopoint;
               AV12Message = "GeoPoint";
            }
         }
         // This JSON snapshot is taken before analyze changes the response. stepback,
         // executehandler and performredirection later receive it as the previous context.
         AV14PreviousContext = AV8AnalyzeResponse.ToJSonString(false, true);
         new analyze(context ).execute(  AV11Instance,  AV12Message, ref  AV8AnalyzeResponse, out  AV13Messages) ;
         // The image, image_gxi and geopoint from this call are written into the new context. For
         // a typed text message, this overwrites any earlier geopoint with an empty one.
         AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gximage = AV10Image;
         AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gximage_gxi = AV19Image_GXI;
         AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxgeopoint = AV18GeoPoint;
         // Validation, redirection and variable handling run only when analyze reported no
         // messages. Otherwise the flow goes straight to setgxoutput.
         if ( AV13Messages.Count == 0 )
         {
            // getprovider replaces AV13Messages, so its messages are what the caller receives from
            // here on.
            new GeneXus.Programs.chatbot.getprovider(context ).execute(  AV11Instance, out  AV15Provider, out  AV9HasErrors, out  AV13Messages) ;
            if ( StringUtil.StrCmp(AV15Provider, "None") != 0 )
            {
               // When the provider is "None", the handler is skipped, and AV16ValidationErrors
               // keeps its current value, which is false on a fresh instance.
               new GeneXus.Programs.chatbot.executehandler(context ).execute(  AV11Instance,  AV14PreviousContext,  AV8AnalyzeResponse, out  AV8AnalyzeResponse, out  AV16ValidationErrors) ;
            }
            // Only getprovider's error flag is checked here. When it is set, the procedure returns
            // without running setgxoutput or the final log.
            if ( AV9HasErrors )
            {
               cleanup();
               if (true) return;
            }
            if ( AV16ValidationErrors )
            {
               // The flow ends only when a positive try limit is reached. For example, with a
               // limit of 3 and 3 attempts, endflow runs. With 2 attempts, or with a limit of 0,
               // it steps back.
               if ( ( AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxtrylimit > 0 ) && ( AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxvalidationattempts >= AV8AnalyzeResponse.gxTpr_Context.gxTpr_Gxtrylimit ) )
               {
                  new endflow(context ).execute( ref  AV8AnalyzeResponse) ;
               }
               else
               {
                  new SdtLog(context).debug("Step back", "Chatbot Generator");
                  // stepback restores from the JSON saved before analyze ran, so the user is asked
                  // the same question again.
                  new GeneXus.Programs.chatbot.stepback(context ).execute(  AV15Provider,  AV14PreviousContext, ref  AV8AnalyzeResponse) ;
               }
            }
            else
            {
               // The step-back state is cleared before redirection, so a later failure does not
               // return to an outdated point.
               new GeneXus.Programs.chatbot.cleanstepback(context ).execute( ref  AV8AnalyzeResponse) ;
               new GeneXus.Programs.chatbot.performredirection(context ).execute(  AV11Instance,  AV15Provider,  AV12Message,  AV10Image,  AV14PreviousContext, ref  AV8AnalyzeResponse, ref  AV13Messages) ;
            }
            // These two steps run after both the validation-error and success branches, so output
            // checks and variables are applied either way.
            new GeneXus.Programs.chatbot.checkoutputcollection(context ).execute( ref  AV8AnalyzeResponse) ;
            new GeneXus.Programs.chatbot.setvariables(context ).execute( ref  AV8AnalyzeResponse) ;
         }
         // This runs on every path except the early provider-error return.
         new setgxoutput(context ).execute( ref  AV8AnalyzeResponse) ;
         new SdtLog(context).debug(StringUtil.Format( "Send Message Response: %1", AV8AnalyzeResponse.ToJSonString(false, true), "", "", "", "", "", "", "", ""), "Chatbot Generator");
         new SdtLog(context).debug("--------------------------Send Message execution has finished--------------------------", "Chatbot Generator");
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

      /// <summary>
      /// The geopoint starts as an empty Geospatial, and the image URI starts empty, because the
      /// execute paths shown never receive it.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         AV13Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV19Image_GXI = "";
         AV18GeoPoint = new Geospatial();
         AV14PreviousContext = "";
         AV15Provider = "";
      }

      private bool AV9HasErrors ;
      private bool AV16ValidationErrors ;
      private string AV14PreviousContext ;
      private string AV11Instance ;
      private string AV12Message ;
      private string AV19Image_GXI ;
      private string AV15Provider ;
      private string AV10Image ;
      private Geospatial AV18GeoPoint ;
      private SdtAnalyzeResponse AV8AnalyzeResponse ;
      private SdtAnalyzeResponse aP3_AnalyzeResponse ;
      private GXBaseCollection<SdtMessages_Message> AV13Messages ;
      private GXBaseCollection<SdtMessages_Message> aP4_Messages ;
   }

}
