/*
 * Turns an uploaded audio file into recognized text through the sentencerecognition service,
 * reporting every problem through the caller's message collection instead of throwing. The steps
 * are: read the credentials from the provider properties, check the locale, resolve the audio to a
 * file path, convert to pcm when needed, call recognition, then check the response. Each step that
 * can fail ends with cleanup followed by a return, so the output stays an empty SdtOutputText
 * unless every step succeeds. All working state lives in instance fields, and initialize resets
 * them before each direct run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.AI.dravador.configuration;
using GeneXus.AI.dravador.zcommon;
using GeneXus.AI.dravador.zcommon.@file;
using GeneXus.AI.dravador.zcommon.media.audio;
using GeneXus.AI.dravador.zcommon.misc;
using GeneXus.AI.dravador.zprovider.ali.core.api.stream;
using GeneXus.AI.dravador.zcommon.json;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ali.wrap.audio
{
   /// <summary>
   /// Most fields are named AVnn plus a word. GXt_ fields are temporaries that receive out
   /// parameters before the value is copied into the AV field.
   /// </summary>
   public class speechtotext : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It builds its own context and loads the data stores, and
      /// IsMain=true lets cleanup close that context's connections.
      /// </summary>
      public speechtotext( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when called from another procedure. The caller's context is shared, and IsMain=false
      /// keeps cleanup from closing the caller's connections.
      /// </summary>
      public speechtotext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The Messages collection is used by reference, so entries are added to the caller's own
      /// collection, and it must not be null because later steps read Count and call Add.
      /// initialize runs after the fields are set and replaces AV25OutputText with a fresh
      /// instance.
      /// </summary>
      public void execute( string aP0_audio ,
                           string aP1_locale ,
                           SdtProvider aP2_provider ,
                           ref GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                           out SdtOutputText aP4_OutputText )
      {
         this.AV10audio = aP0_audio;
         this.AV16locale = aP1_locale;
         this.AV20provider = aP2_provider;
         this.AV18Messages = aP3_Messages;
         this.AV25OutputText = new SdtOutputText(context) ;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV18Messages;
         aP4_OutputText=this.AV25OutputText;
      }

      /// <summary>
      /// Function-style wrapper. It sends the out value into the unused aP4_OutputText field and
      /// returns the field that ExecutePrivate filled.
      /// </summary>
      public SdtOutputText executeUdp( string aP0_audio ,
                                       string aP1_locale ,
                                       SdtProvider aP2_provider ,
                                       ref GXBaseCollection<SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_audio, aP1_locale, aP2_provider, ref aP3_Messages, out aP4_OutputText);
         return AV25OutputText ;
      }

      /// <summary>
      /// Same parameter handling as execute, but runs through the base class's SubmitImpl and does
      /// not call initialize itself.
      /// </summary>
      public void executeSubmit( string aP0_audio ,
                                 string aP1_locale ,
                                 SdtProvider aP2_provider ,
                                 ref GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                                 out SdtOutputText aP4_OutputText )
      {
         this.AV10audio = aP0_audio;
         this.AV16locale = aP1_locale;
         this.AV20provider = aP2_provider;
         this.AV18Messages = aP3_Messages;
         this.AV25OutputText = new SdtOutputText(context) ;
         SubmitImpl();
         aP3_Messages=this.AV18Messages;
         aP4_OutputText=this.AV25OutputText;
      }

      protected override void ExecutePrivate( )
      {
         // jsonproperties parses the provider's Properties JSON into a key/value set. The Id, Key
         // and SecretKey entries become the app key, access key and secret key.
         GXt_properties1 = AV19Properties;
         new jsonproperties(context ).execute(  AV20provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV19Properties = GXt_properties1;
         AV9appKey = AV19Properties.Get("Id");
         AV8accessKey = AV19Properties.Get("Key");
         AV22secretKey = AV19Properties.Get("SecretKey");
         // The region is fixed here and does not come from the provider properties.
         AV21regionId = "cn-shanghai";
         // Only the prefix is checked, and an empty locale also passes. For example, "cmn-CN" and
         // "" continue, while "en-US" gets GXAI4005 with the list of expected locales.
         if ( ! ( GxRegex.IsMatch(AV16locale,"^(zh|yue|cmn|$)")) )
         {
            AV11Exception = "GXAI4005";
            AV17message = new SdtMessages_Message(context);
            AV17message.gxTpr_Type = 1;
            AV17message.gxTpr_Id = AV11Exception;
            AV17message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,AV11Exception), "");
            AV17message.gxTpr_Description = AV17message.gxTpr_Description + ". Expected values: [";
            AV17message.gxTpr_Description = AV17message.gxTpr_Description + "zh-CN,";
            AV17message.gxTpr_Description = AV17message.gxTpr_Description + "zh-HK,";
            AV17message.gxTpr_Description = AV17message.gxTpr_Description + "zh-SG,";
            AV17message.gxTpr_Description = AV17message.gxTpr_Description + "zh-TW,";
            AV17message.gxTpr_Description = AV17message.gxTpr_Description + "cmn-CN,";
            AV17message.gxTpr_Description = AV17message.gxTpr_Description + "cmn-SG,";
            AV17message.gxTpr_Description = AV17message.gxTpr_Description + "yue-HK,";
            AV17message.gxTpr_Description = AV17message.gxTpr_Description + "yue-MO";
            AV17message.gxTpr_Description = AV17message.gxTpr_Description + "]";
            AV18Messages.Add(AV17message, 0);
            cleanup();
            if (true) return;
         }
         GXt_char2 = AV14fileUri;
         new blobtouri(context ).execute(  AV10audio, ref  AV18Messages, out  GXt_char2) ;
         AV14fileUri = GXt_char2;
         // Count covers the whole collection, so a message the caller passed in beforehand also
         // stops processing here and at each later Count check.
         if ( AV18Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         GXt_char2 = AV13filePath;
         new uritopath(context ).execute(  AV14fileUri, ref  AV18Messages, out  GXt_char2) ;
         AV13filePath = GXt_char2;
         if ( AV18Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // Takes the text after the last dot of the path, e.g. "/tmp/rec.wav" gives "wav".
         AV12fileExt = StringUtil.Substring( AV13filePath, StringUtil.StringSearchRev( AV13filePath, ".", -1)+1, -1);
         // The match is case-sensitive. "pcm" and "opus" go through as the format unchanged, while
         // "wav" or "PCM" are first converted to a pcm file, and the path is replaced by the
         // converted file's path.
         if ( ! ( GxRegex.IsMatch(AV12fileExt,"^(pcm|opus)$")) )
         {
            AV15format = "pcm";
            GXt_char2 = AV13filePath;
            new convert(context ).execute(  AV13filePath,  AV15format, ref  AV18Messages, out  GXt_char2) ;
            AV13filePath = GXt_char2;
            if ( AV18Messages.Count > 0 )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            AV15format = AV12fileExt;
         }
         GXt_SdtStreamResponse3 = AV23StreamResponse;
         new sentencerecognition(context ).execute(  AV13filePath,  AV15format,  AV9appKey,  AV8accessKey,  AV22secretKey,  AV21regionId, out  GXt_SdtStreamResponse3) ;
         AV23StreamResponse = GXt_SdtStreamResponse3;
         // A response counts as failed when the status is non-zero or when the lowercased message
         // is neither empty nor starts with "success". Status 0 with message "Success" passes.
         if ( ( AV23StreamResponse.gxTpr_Status != 0 ) || ! ( GxRegex.IsMatch(StringUtil.Lower( AV23StreamResponse.gxTpr_Message),"^($|success)") ) )
         {
            // A failed response with a message is turned into an error code by parseexception,
            // which may also rewrite the message text used in the description.
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV23StreamResponse.gxTpr_Message)) ) )
            {
               GXt_char2 = AV11Exception;
               GXt_char4 = StringUtil.Trim( StringUtil.Str( (decimal)(AV23StreamResponse.gxTpr_Status), 10, 0));
               GXt_char5 = AV23StreamResponse.gxTpr_Message;
               new parseexception(context ).execute(  ref GXt_char4,  ref GXt_char5, out  GXt_char2) ;
               AV23StreamResponse.gxTpr_Message = GXt_char5;
               AV11Exception = GXt_char2;
               AV17message = new SdtMessages_Message(context);
               AV17message.gxTpr_Type = 1;
               AV17message.gxTpr_Id = AV11Exception;
               AV17message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,AV11Exception), "");
               AV17message.gxTpr_Description = AV17message.gxTpr_Description + ". Reason '[%code] %desc'";
               // The placeholders are filled with the status and message, e.g. status 7 and
               // message "bad audio" give "... Reason '[7] bad audio'".
               AV17message.gxTpr_Description = StringUtil.StringReplace( AV17message.gxTpr_Description, "%code", StringUtil.Trim( StringUtil.Str( (decimal)(AV23StreamResponse.gxTpr_Status), 10, 0)));
               AV17message.gxTpr_Description = StringUtil.StringReplace( AV17message.gxTpr_Description, "%desc", AV23StreamResponse.gxTpr_Message);
               AV18Messages.Add(AV17message, 0);
               cleanup();
               if (true) return;
            }
            // A failed response with an empty message is reported only when the result is also
            // empty. If the status is non-zero, the message is empty and there is a result, that
            // result is still returned as text.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23StreamResponse.gxTpr_Result)) )
            {
               AV11Exception = "GXAI1000";
               AV17message = new SdtMessages_Message(context);
               AV17message.gxTpr_Type = 2;
               AV17message.gxTpr_Id = AV11Exception;
               AV17message.gxTpr_Description = context.GetMessage( gxdomainexception.getDescription(context,AV11Exception), "");
               AV18Messages.Add(AV17message, 0);
               cleanup();
               if (true) return;
            }
         }
         AV25OutputText = new SdtOutputText(context);
         AV25OutputText.gxTpr_Text = AV23StreamResponse.gxTpr_Result;
         // Recognition provides no score here, so confidence is always set to 1.0.
         AV25OutputText.gxTpr_Confidence = 1.0M;
         cleanup();
      }

      /// <summary>
      /// Every exit path of ExecutePrivate ends here: cursors are closed, connections only when
      /// this procedure owns the context, then ExitApp.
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
      /// Resets every field so that a reused instance does not carry values from an earlier run. It
      /// must run before ExecutePrivate, which reads AV19Properties and AV23StreamResponse as
      /// targets.
      /// </summary>
      public override void initialize( )
      {
         AV25OutputText = new SdtOutputText(context);
         AV19Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV9appKey = "";
         AV8accessKey = "";
         AV22secretKey = "";
         AV21regionId = "";
         AV11Exception = "";
         AV17message = new SdtMessages_Message(context);
         AV14fileUri = "";
         AV13filePath = "";
         AV12fileExt = "";
         AV15format = "";
         AV23StreamResponse = new SdtStreamResponse(context);
         GXt_SdtStreamResponse3 = new SdtStreamResponse(context);
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char5 = "";
      }

      private string GXt_char2 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV16locale ;
      private string AV9appKey ;
      private string AV8accessKey ;
      private string AV22secretKey ;
      private string AV21regionId ;
      private string AV11Exception ;
      private string AV14fileUri ;
      private string AV13filePath ;
      private string AV12fileExt ;
      private string AV15format ;
      private string AV10audio ;
      private PrireNor AV19Properties ;
      private PrireNor GXt_properties1 ;
      private SdtProvider AV20provider ;
      private GXBaseCollection<SdtMessages_Message> AV18Messages ;
      private GXBaseCollection<SdtMessages_Message> aP3_Messages ;
      private SdtOutputText AV25OutputText ;
      private SdtMessages_Message AV17message ;
      private SdtStreamResponse AV23StreamResponse ;
      private SdtStreamResponse GXt_SdtStreamResponse3 ;
      private SdtOutputText aP4_OutputText ;
   }

}
