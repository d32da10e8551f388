/*
 * Extracts text from an image through a general text-recognition call and maps each recognized
 * word item into an OutputRegion with its box and vertex data. ExecutePrivate reads Key and
 * SecretKey from the provider properties and converts the image to a URI. If that URI names an
 * existing file, the image is sent as base64; otherwise the URI itself is sent as an image URL.
 * Messages is the shared error channel: a step runs only while it is empty, and both service
 * errors and an empty result are appended to it. Every path ends in cleanup.
 */
using GeneXus.AI.dravador.zcommon.@file;
using GeneXus.AI.dravador.zcommon.json;
using GeneXus.AI.dravador.zcommon.misc;
using GeneXus.AI.dravador.zcommon;
using GeneXus.AI.dravador.configuration;
using GeneXus.Utils;
using GeneXus.AI.dravador.zprovider.bdu.core.api.ocr;
using GeneXus.Resources;
using System.Xml.Serialization;
using System;
using System.Web;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Data;
using GeneXus.Data.NTier;
namespace GeneXus.AI.dravador.zprovider.bdu.wrap.image {
   /// <summary>
   /// Per-call state is held in instance fields that each entry point overwrites, so one instance
   /// serves one call at a time.
   /// </summary>
   public class ocr : GXProcedure
   {
      /// <summary>
      /// Owns a fresh context with its data stores loaded. IsMain=true makes cleanup close that
      /// context's connections.
      /// </summary>
      public ocr( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain=false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public ocr( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The caller's Messages collection is written into and returned by ref. The region
      /// collection created here is replaced in initialize, and that replacement receives the
      /// regions and is returned.
      /// </summary>
      public void execute( string aP0_image ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
      {
         this.AV8image = aP0_image;
         this.AV13language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         this.AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV9Messages;
         aP4_OutputRegions=this.AV10OutputRegions;
      }

      /// <summary>
      /// Returns the regions directly; the out value of execute lands in a field and refers to the
      /// same collection.
      /// </summary>
      public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
                                                           string aP1_language ,
                                                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_image, aP1_language, aP2_provider, ref aP3_Messages, out aP4_OutputRegions);
         return AV10OutputRegions ;
      }

      /// <summary>
      /// Copies arguments like execute, then defers to SubmitImpl rather than running initialize
      /// and ExecutePrivate inline.
      /// </summary>
      public void executeSubmit( string aP0_image ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
      {
         this.AV8image = aP0_image;
         this.AV13language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         this.AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         SubmitImpl();
         aP3_Messages=this.AV9Messages;
         aP4_OutputRegions=this.AV10OutputRegions;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV11Properties;
         // Credentials come from the provider's Properties, round-tripped through JSON into a
         // PrireNor and looked up by key name.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV11Properties = GXt_properties1;
         AV14apiKey = AV11Properties.Get("Key");
         AV24secretKey = AV11Properties.Get("SecretKey");
         GXt_char2 = AV17fileUri;
         // Any message at all, including one already in the caller's collection, makes the Count
         // check below skip the request.
         new GeneXus.AI.dravador.zcommon.@file.blobtouri(context ).execute(  AV8image, ref  AV9Messages, out  GXt_char2) ;
         AV17fileUri = GXt_char2;
         if ( AV9Messages.Count <= 0 )
         {
            // The GxFile was built on the physical path in initialize. Pointing its Source at the
            // URI lets Exists choose between sending file content and sending a link.
            AV16file.Source = AV17fileUri;
            if ( AV16file.Exists() )
            {
               GXt_char2 = AV18imageBase64;
               new GeneXus.AI.dravador.zcommon.@file.uritobase64(context ).execute(  AV17fileUri, ref  AV9Messages, out  GXt_char2) ;
               AV18imageBase64 = GXt_char2;
               if ( AV9Messages.Count <= 0 )
               {
                  // Strips a data-URI prefix. For 'data:image/jpeg;base64,/9j/4A', the replace
                  // gives 'image/jpeg::/9j/4A', and the second split piece, '/9j/4A', is the
                  // payload. Base64 uses no colons, so the payload is never split further.
                  AV18imageBase64 = GxRegex.Split(GxRegex.Replace( AV18imageBase64, "^data:(.*?);base64,(.*)", "$1::$2"), "::").GetString( 2);
                  AV19imageUrl = "";
               }
               else
               {
                  // The explicit return is needed here because the request code follows this if
                  // block and would otherwise still run after cleanup.
                  cleanup();
                  return  ;
               }
            }
            else
            {
               // A URI that is not an existing file is sent as an image URL, and imageBase64 keeps
               // the empty string set by initialize, so only one of the two request values is
               // filled.
               AV19imageUrl = AV17fileUri;
            }
            GXt_SdtOcrGeneralResponse3 = AV21OcrGeneralResponse;
            new GeneXus.AI.dravador.zprovider.bdu.core.api.ocr.textrecognitiongeneral(context ).execute(  AV19imageUrl,  AV18imageBase64,  AV14apiKey,  AV24secretKey, out  GXt_SdtOcrGeneralResponse3) ;
            AV21OcrGeneralResponse = GXt_SdtOcrGeneralResponse3;
            // A non-blank error message, ignoring trailing spaces, is what marks failure; the code
            // alone does not.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21OcrGeneralResponse.gxTpr_Error_msg)) )
            {
               GXt_char2 = AV15Exception;
               GXt_char4 = StringUtil.Trim( StringUtil.Str( (decimal)(AV21OcrGeneralResponse.gxTpr_Error_code), 10, 0));
               GXt_char5 = AV21OcrGeneralResponse.gxTpr_Error_msg;
               // parseexception turns the code and text into an exception id. The text comes back
               // by ref and is stored before the description uses it.
               new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
               AV21OcrGeneralResponse.gxTpr_Error_msg = GXt_char5;
               AV15Exception = GXt_char2;
               AV20message = new GeneXus.Utils.SdtMessages_Message(context);
               AV20message.gxTpr_Type = 1;
               AV20message.gxTpr_Id = AV15Exception;
               AV20message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV15Exception)), "");
               // Appends a reason tail to the localized description. For code 6 and message
               // 'denied', the result ends with . Reason '[6] denied'. %code is replaced first, so
               // a literal %code in the message text is left as it is.
               AV20message.gxTpr_Description = AV20message.gxTpr_Description + ". Reason '[%code] %desc'";
               AV20message.gxTpr_Description = StringUtil.StringReplace( AV20message.gxTpr_Description, "%code", StringUtil.Trim( StringUtil.Str( (decimal)(AV21OcrGeneralResponse.gxTpr_Error_code), 10, 0)));
               AV20message.gxTpr_Description = StringUtil.StringReplace( AV20message.gxTpr_Description, "%desc", AV21OcrGeneralResponse.gxTpr_Error_msg);
               AV9Messages.Add(AV20message, 0);
               cleanup();
            }
            else
            {
               // A successful reply with no word items yields no regions and a type 2 message with
               // the fixed id GXAI1000.
               if ( ! ( AV21OcrGeneralResponse.gxTpr_Words_result.Count == 0 ) )
               {
                  AV26GXV1 = 1;
                  // Items are read by 1-based position, from 1 through Count.
                  while ( AV26GXV1 <= AV21OcrGeneralResponse.gxTpr_Words_result.Count )
                  {
                     AV25w = ((GeneXus.AI.dravador.zprovider.bdu.core.api.ocr.SdtOcrGeneralResponse_words_resultItem)AV21OcrGeneralResponse.gxTpr_Words_result.Item(AV26GXV1));
                     AV22outputRegion = new SdtOutputRegion(context);
                     AV22outputRegion.gxTpr_Label = AV25w.gxTpr_Words;
                     // Confidence is the constant 1.000 for every region; nothing from the word
                     // item feeds it.
                     AV22outputRegion.gxTpr_Confidence = 1.000m;
                     // Each location value is rounded at 18 decimals and then cast to int, which
                     // drops any remaining fraction toward zero, so a top of 12.7 is stored as 12.
                     AV22outputRegion.gxTpr_Top = (int)(Math.Round( AV25w.gxTpr_Location.gxTpr_Top, 18, MidpointRounding.ToEven));
                     AV22outputRegion.gxTpr_Left = (int)(Math.Round( AV25w.gxTpr_Location.gxTpr_Left, 18, MidpointRounding.ToEven));
                     AV22outputRegion.gxTpr_Width = (int)(Math.Round( AV25w.gxTpr_Location.gxTpr_Width, 18, MidpointRounding.ToEven));
                     AV22outputRegion.gxTpr_Height = (int)(Math.Round( AV25w.gxTpr_Location.gxTpr_Height, 18, MidpointRounding.ToEven));
                     AV23outputRegionInfo = new SdtOutputRegion_Item(context);
                     // The two vertex lists are not mapped to box fields; each is serialized with
                     // ToJSonString into its own named Info entry, so every region carries exactly
                     // two entries.
                     AV23outputRegionInfo.gxTpr_Property = "finegrained_vertexes_location";
                     AV23outputRegionInfo.gxTpr_Value = AV25w.gxTpr_Finegrained_vertexes_location.ToJSonString(false);
                     AV22outputRegion.gxTpr_Info.Add(AV23outputRegionInfo, 0);
                     AV23outputRegionInfo = new SdtOutputRegion_Item(context);
                     AV23outputRegionInfo.gxTpr_Property = "min_finegrained_vertexes_location";
                     AV23outputRegionInfo.gxTpr_Value = AV25w.gxTpr_Min_finegrained_vertexes_location.ToJSonString(false);
                     AV22outputRegion.gxTpr_Info.Add(AV23outputRegionInfo, 0);
                     AV10OutputRegions.Add(AV22outputRegion, 0);
                     AV26GXV1 = (int)(AV26GXV1+1);
                  }
                  cleanup();
               }
               else
               {
                  AV15Exception = "GXAI1000";
                  AV20message = new GeneXus.Utils.SdtMessages_Message(context);
                  AV20message.gxTpr_Type = 2;
                  AV20message.gxTpr_Id = AV15Exception;
                  AV20message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV15Exception)), "");
                  AV9Messages.Add(AV20message, 0);
                  cleanup();
               }
            }
         }
         else
         {
            cleanup();
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only for a self-owned context, and then calls ExitApp.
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
      /// Clears every working field, including a GxFile rooted at the physical path, so nothing
      /// from an earlier call on this instance carries over.
      /// </summary>
      public override void initialize( )
      {
         AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
         AV11Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV14apiKey = "";
         AV24secretKey = "";
         AV17fileUri = "";
         AV16file = new GxFile(context.GetPhysicalPath( ));
         AV18imageBase64 = "";
         AV19imageUrl = "";
         AV21OcrGeneralResponse = new GeneXus.AI.dravador.zprovider.bdu.core.api.ocr.SdtOcrGeneralResponse(context);
         GXt_SdtOcrGeneralResponse3 = new GeneXus.AI.dravador.zprovider.bdu.core.api.ocr.SdtOcrGeneralResponse(context);
         AV15Exception = "";
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV20message = new GeneXus.Utils.SdtMessages_Message(context);
         AV25w = new GeneXus.AI.dravador.zprovider.bdu.core.api.ocr.SdtOcrGeneralResponse_words_resultItem(context);
         AV22outputRegion = new SdtOutputRegion(context);
         AV23outputRegionInfo = new SdtOutputRegion_Item(context);
      }

      /// <summary>
      /// 1-based index over the response's word items.
      /// </summary>
      private int AV26GXV1 ;
      /// <summary>
      /// GXt_ fields hold ref/out values for nested calls and are copied into the AV fields right
      /// after each call.
      /// </summary>
      private string GXt_char2 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV18imageBase64 ;
      private string AV13language ;
      private string AV14apiKey ;
      private string AV24secretKey ;
      private string AV17fileUri ;
      private string AV19imageUrl ;
      private string AV15Exception ;
      private string AV8image ;
      private GxFile AV16file ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GXBaseCollection<SdtOutputRegion> AV10OutputRegions ;
      /// <summary>
      /// Receives the out argument that executeUdp passes to execute.
      /// </summary>
      private GXBaseCollection<SdtOutputRegion> aP4_OutputRegions ;
      private GeneXus.Utils.PrireNor AV11Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.ocr.SdtOcrGeneralResponse AV21OcrGeneralResponse ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.ocr.SdtOcrGeneralResponse GXt_SdtOcrGeneralResponse3 ;
      private GeneXus.Utils.SdtMessages_Message AV20message ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.ocr.SdtOcrGeneralResponse_words_resultItem AV25w ;
      private SdtOutputRegion AV22outputRegion ;
      private SdtOutputRegion_Item AV23outputRegionInfo ;
   }

}
