/*
 * Runs text recognition on an image through a content-security image scan with the single scene
 * "ocr". Each recognized text location becomes an OutputRegion with a label, a confidence and a
 * pixel box. Credentials come from the provider's Properties, and the region is fixed. The image
 * is resolved to a URI; a non-http URI is turned into a local path and then back into a URI, so
 * the scan always gets fileUrl. Conversion failures, response errors and empty results all add to
 * the caller's Messages collection before cleanup.
 */
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Resources;
using GeneXus.Core;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.AI.dravador.zprovider.ali.wrap.image
{
   public class ocr : GXProcedure
   {
      /// <summary>
      /// Owns a new GxContext, so cleanup closes its connections.
      /// </summary>
      public ocr( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Uses the caller's context and leaves its connections open on cleanup.
      /// </summary>
      public ocr( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Messages is passed by ref and the regions come back through out. When an error stops the
      /// run, the region list is empty.
      /// </summary>
      public void execute( string aP0_image ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
      {
         this.AV14image = aP0_image;
         this.AV16language = aP1_language;
         this.AV22provider = aP2_provider;
         this.AV18Messages = aP3_Messages;
         this.AV20OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         // Must run before ExecutePrivate: it resets all working fields, including the region
         // collection created just above.
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV18Messages;
         aP4_OutputRegions=this.AV20OutputRegions;
      }

      /// <summary>
      /// Returns the same collection that execute wrote through the aP4_OutputRegions field.
      /// </summary>
      public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
                                                           string aP1_language ,
                                                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_image, aP1_language, aP2_provider, ref aP3_Messages, out aP4_OutputRegions);
         return AV20OutputRegions ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of initialize and ExecutePrivate. The out values are
      /// copied from the fields right after SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_image ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
      {
         this.AV14image = aP0_image;
         this.AV16language = aP1_language;
         this.AV22provider = aP2_provider;
         this.AV18Messages = aP3_Messages;
         this.AV20OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         SubmitImpl();
         aP3_Messages=this.AV18Messages;
         aP4_OutputRegions=this.AV20OutputRegions;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV21Properties;
         // jsonproperties fills the properties object from the provider's Properties serialized as
         // JSON. The "Id", "Key" and "SecretKey" entries are then read from it.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV22provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV21Properties = GXt_properties1;
         AV28appId = AV21Properties.Get("Id");
         AV8accessKey = AV21Properties.Get("Key");
         AV27secretKey = AV21Properties.Get("SecretKey");
         AV24regionId = "cn-shanghai";
         GXt_char2 = AV11fileUri;
         new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV14image, ref  AV18Messages, out  GXt_char2) ;
         AV11fileUri = GXt_char2;
         // Counts every message in the collection, including any the caller supplied, so a
         // non-empty incoming collection also stops the run here.
         if ( AV18Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // http and https URIs go straight to the scan. Any other URI goes through uritopath and
         // then pathtouri, and each step stops on a new message.
         if ( StringUtil.StartsWith( AV11fileUri, "http") )
         {
            AV12fileUrl = AV11fileUri;
         }
         else
         {
            GXt_char2 = AV10filePath;
            new GeneXus.AI.dravador.zcommon.file.uritopath(context ).execute(  AV11fileUri, ref  AV18Messages, out  GXt_char2) ;
            AV10filePath = GXt_char2;
            if ( AV18Messages.Count > 0 )
            {
               cleanup();
               if (true) return;
            }
            GXt_char2 = AV12fileUrl;
            new GeneXus.AI.dravador.zcommon.file.pathtouri(context ).execute(  AV10filePath, ref  AV18Messages, out  GXt_char2) ;
            AV12fileUrl = GXt_char2;
            if ( AV18Messages.Count > 0 )
            {
               cleanup();
               if (true) return;
            }
         }
         // The request names only the "ocr" scene, and the loop below converts only results whose
         // scene equals "ocr" exactly.
         AV26scenes = new GxSimpleCollection<string>();
         AV26scenes.Add("ocr", 0);
         GXt_SdtImageResponse3 = AV15ImageResponse;
         new GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.imagescan(context ).execute(  AV12fileUrl,  AV26scenes,  AV8accessKey,  AV27secretKey,  AV24regionId, out  GXt_SdtImageResponse3) ;
         AV15ImageResponse = GXt_SdtImageResponse3;
         // A failure is a non-blank Code, or a Message that, once lowercased, is neither empty nor
         // starting with "ok". Unlike the numeric errno elsewhere, any non-blank code string
         // counts here.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15ImageResponse.gxTpr_Code)) || ! GxRegex.IsMatch(StringUtil.Lower( AV15ImageResponse.gxTpr_Message),"^($|ok)") )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15ImageResponse.gxTpr_Message)) )
            {
               GXt_char2 = AV9Exception;
               GXt_char4 = AV15ImageResponse.gxTpr_Code;
               GXt_char5 = AV15ImageResponse.gxTpr_Message;
               // parseexception may rewrite both code and message through ref. They are written
               // back into the response before being placed in the description, so the "[%code]
               // %desc" text shows the rewritten values.
               new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
               AV15ImageResponse.gxTpr_Code = GXt_char4;
               AV15ImageResponse.gxTpr_Message = GXt_char5;
               AV9Exception = GXt_char2;
               AV17message = new GeneXus.Utils.SdtMessages_Message(context);
               AV17message.gxTpr_Type = 1;
               AV17message.gxTpr_Id = AV9Exception;
               AV17message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV9Exception)), "");
               AV17message.gxTpr_Description = AV17message.gxTpr_Description + ". Reason '[%code] %desc'";
               AV17message.gxTpr_Description = StringUtil.StringReplace( AV17message.gxTpr_Description, "%code", AV15ImageResponse.gxTpr_Code);
               AV17message.gxTpr_Description = StringUtil.StringReplace( AV17message.gxTpr_Description, "%desc", AV15ImageResponse.gxTpr_Message);
               AV18Messages.Add(AV17message, 0);
               cleanup();
               if (true) return;
            }
            // This is reached only with a non-blank Code and a blank Message. An empty Data list
            // adds GXAI1000 with type 2.
            if ( AV15ImageResponse.gxTpr_Data.Count == 0 )
            {
               AV9Exception = "GXAI1000";
               AV17message = new GeneXus.Utils.SdtMessages_Message(context);
               AV17message.gxTpr_Type = 2;
               AV17message.gxTpr_Id = AV9Exception;
               AV17message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV9Exception)), "");
               AV18Messages.Add(AV17message, 0);
               cleanup();
               if (true) return;
            }
            // Only the first data item is checked: with no results in it, GXAI1001 is added. If
            // results exist, nothing is reported and they are converted below.
            if ( AV15ImageResponse.gxTpr_Data.Item(1).gxTpr_Results.Count == 0 )
            {
               AV9Exception = "GXAI1001";
               AV17message = new GeneXus.Utils.SdtMessages_Message(context);
               AV17message.gxTpr_Type = 2;
               AV17message.gxTpr_Id = AV9Exception;
               AV17message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV9Exception)), "");
               AV18Messages.Add(AV17message, 0);
               cleanup();
               if (true) return;
            }
         }
         AV13i = 0;
         AV30GXV2 = 1;
         // Only the results of data item 1 are walked, and any other data items are ignored.
         AV29GXV1 = AV15ImageResponse.gxTpr_Data.Item(1).gxTpr_Results;
         while ( AV30GXV2 <= AV29GXV1.Count )
         {
            AV23r = ((GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtImageResponse_dataItem_resultsItem)AV29GXV1.Item(AV30GXV2));
            if ( StringUtil.StrCmp(AV23r.gxTpr_Scene, "ocr") == 0 )
            {
               AV31GXV3 = 1;
               while ( AV31GXV3 <= AV23r.gxTpr_Ocrlocations.Count )
               {
                  AV25rs = ((GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtImageResponse_dataItem_resultsItem_ocrLocationsItem)AV23r.gxTpr_Ocrlocations.Item(AV31GXV3));
                  AV13i = (short)(AV13i+1);
                  AV19outputRegion = new SdtOutputRegion(context);
                  AV19outputRegion.gxTpr_Label = AV25rs.gxTpr_Text;
                  // The confidence comes from the result's rate, so every location in one result
                  // shares it. It is divided by 100 and truncated to 3 decimals: 99.91 becomes
                  // 0.999.
                  AV19outputRegion.gxTpr_Confidence = AV23r.gxTpr_Rate;
                  AV19outputRegion.gxTpr_Confidence = (decimal)(NumberUtil.Trunc( AV19outputRegion.gxTpr_Confidence/ (decimal)(100), 3));
                  // Rounding to 18 decimal places keeps the fraction, so it is the int cast that
                  // drops it: 12.7 becomes 12. Y maps to Top and X to Left.
                  AV19outputRegion.gxTpr_Top = (int)(Math.Round(AV25rs.gxTpr_Y, 18, MidpointRounding.ToEven));
                  AV19outputRegion.gxTpr_Left = (int)(Math.Round(AV25rs.gxTpr_X, 18, MidpointRounding.ToEven));
                  AV19outputRegion.gxTpr_Width = (int)(Math.Round(AV25rs.gxTpr_W, 18, MidpointRounding.ToEven));
                  AV19outputRegion.gxTpr_Height = (int)(Math.Round(AV25rs.gxTpr_H, 18, MidpointRounding.ToEven));
                  AV20OutputRegions.Add(AV19outputRegion, 0);
                  AV31GXV3 = (int)(AV31GXV3+1);
               }
            }
            AV30GXV2 = (int)(AV30GXV2+1);
         }
         // Reached after a response with no "ocr" result, or with results that hold no locations.
         // GXAI1000 is added as type 2 and cleanup follows anyway, so no early return is needed.
         if ( AV20OutputRegions.Count == 0 )
         {
            AV9Exception = "GXAI1000";
            AV17message = new GeneXus.Utils.SdtMessages_Message(context);
            AV17message.gxTpr_Type = 2;
            AV17message.gxTpr_Id = AV9Exception;
            AV17message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV9Exception)), "");
            AV18Messages.Add(AV17message, 0);
         }
         cleanup();
      }

      /// <summary>
      /// Each exit path of ExecutePrivate calls this once. It closes connections only for an owned
      /// context, then calls ExitApp.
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
      /// Sets strings to empty, creates new collections and response objects, and sets up the loop
      /// variables used to walk the results.
      /// </summary>
      public override void initialize( )
      {
         AV20OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
         AV21Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV28appId = "";
         AV8accessKey = "";
         AV27secretKey = "";
         AV24regionId = "";
         AV11fileUri = "";
         AV12fileUrl = "";
         AV10filePath = "";
         AV26scenes = new GxSimpleCollection<string>();
         AV15ImageResponse = new GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtImageResponse(context);
         GXt_SdtImageResponse3 = new GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtImageResponse(context);
         AV9Exception = "";
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV17message = new GeneXus.Utils.SdtMessages_Message(context);
         AV29GXV1 = new GXBaseCollection<GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtImageResponse_dataItem_resultsItem>( context, "ImageResponse.dataItem.resultsItem", "");
         AV23r = new GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtImageResponse_dataItem_resultsItem(context);
         AV25rs = new GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtImageResponse_dataItem_resultsItem_ocrLocationsItem(context);
         AV19outputRegion = new SdtOutputRegion(context);
      }

      private short AV13i ;
      private int AV30GXV2 ;
      private int AV31GXV3 ;
      private string GXt_char2 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV16language ;
      private string AV28appId ;
      private string AV8accessKey ;
      private string AV27secretKey ;
      private string AV24regionId ;
      private string AV11fileUri ;
      private string AV12fileUrl ;
      private string AV10filePath ;
      private string AV9Exception ;
      private string AV14image ;
      private PrireNor AV21Properties ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV22provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV18Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GXBaseCollection<SdtOutputRegion> AV20OutputRegions ;
      private GxSimpleCollection<string> AV26scenes ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtImageResponse AV15ImageResponse ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtImageResponse GXt_SdtImageResponse3 ;
      /// <summary>
      /// Holds the results list of data item 1 while the outer loop runs.
      /// </summary>
      private GXBaseCollection<GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtImageResponse_dataItem_resultsItem> AV29GXV1 ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtImageResponse_dataItem_resultsItem AV23r ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity.SdtImageResponse_dataItem_resultsItem_ocrLocationsItem AV25rs ;
      private GeneXus.Utils.SdtMessages_Message AV17message ;
      private SdtOutputRegion AV19outputRegion ;
      private GXBaseCollection<SdtOutputRegion> aP4_OutputRegions ;
   }

}
