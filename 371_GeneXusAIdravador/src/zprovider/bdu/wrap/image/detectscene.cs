/*
 * Detects the scene in one image by sending it to a landmark recognition API and returning the
 * result as a single output label. The provider's JSON properties supply the API key and secret
 * key. The image is turned into a URI and then into a base64 data URI, whose payload is sent to
 * the API. Every step shares one Messages collection: a non-empty collection after either
 * conversion, an error reply, or an empty landmark each stop the run early with no label added.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.bdu.wrap.image
{
   public class detectscene : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads data stores, and sets IsMain so that
      /// cleanup also closes the connections.
      /// </summary>
      public detectscene( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup keeps the
      /// caller's connections open.
      /// </summary>
      public detectscene( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Messages is passed by ref, so the caller gets back the same collection with any new
      /// messages appended. The labels handed back are whatever AV8outputLabels holds after
      /// initialize and ExecutePrivate run.
      /// </summary>
      public void execute( string aP0_image ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
      {
         this.AV9image = aP0_image;
         this.AV11provider = aP1_provider;
         this.AV10Messages = aP2_Messages;
         this.AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV10Messages;
         aP3_outputLabels=this.AV8outputLabels;
      }

      /// <summary>
      /// Same as execute but returns the labels; the out value is parked in the aP3_outputLabels
      /// field.
      /// </summary>
      public GXBaseCollection<SdtOutputLabel> executeUdp( string aP0_image ,
                                                          GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                          ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputLabels);
         return AV8outputLabels ;
      }

      /// <summary>
      /// Copies parameters into fields like execute but runs SubmitImpl instead of initialize and
      /// ExecutePrivate, then copies the fields straight back.
      /// </summary>
      public void executeSubmit( string aP0_image ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
      {
         this.AV9image = aP0_image;
         this.AV11provider = aP1_provider;
         this.AV10Messages = aP2_Messages;
         this.AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
         SubmitImpl();
         aP2_Messages=this.AV10Messages;
         aP3_outputLabels=this.AV8outputLabels;
      }

      protected override void ExecutePrivate( )
      {
         // The GXt_ fields are temporaries that carry out and ref values between calls and the AV
         // fields.
         GXt_properties1 = AV12Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV12Properties = GXt_properties1;
         // Property names are case as written: "Key" and "SecretKey"; both are passed unchanged to
         // the API call.
         AV13apiKey = AV12Properties.Get("Key");
         AV19secretKey = AV12Properties.Get("SecretKey");
         GXt_char2 = AV15fileUri;
         new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV9image, ref  AV10Messages, out  GXt_char2) ;
         AV15fileUri = GXt_char2;
         // Count includes messages the caller passed in, so a non-empty incoming collection also
         // ends the run here.
         if ( AV10Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         GXt_char2 = AV16imageBase64;
         new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute(  AV15fileUri, ref  AV10Messages, out  GXt_char2) ;
         AV16imageBase64 = GXt_char2;
         if ( AV10Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // Extracts the base64 payload from a data URI. For "data:image/png;base64,AAAA" the
         // replace gives "image/png::AAAA", the split on "::" gives "image/png" and "AAAA", and
         // item 2 is "AAAA".
         AV16imageBase64 = GeneXus.Utils.GxRegex.Split( GeneXus.Utils.GxRegex.Replace( AV16imageBase64, "^data:(.*?);base64,(.*)", "$1::$2"), "::").GetString(2);
         GXt_SdtLandmarkResponse3 = AV17LandmarkResponse;
         new GeneXus.AI.dravador.zprovider.bdu.core.api.imageclassify.landmarkrecognition(context ).execute(  AV16imageBase64,  AV13apiKey,  AV19secretKey, out  GXt_SdtLandmarkResponse3) ;
         AV17LandmarkResponse = GXt_SdtLandmarkResponse3;
         // A non-blank error message means the API rejected the call; the numeric error code is
         // turned into text and passed with the message to parseexception.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV17LandmarkResponse.gxTpr_Error_msg), "") != 0 )
         {
            GXt_char2 = AV14Exception;
            GXt_char4 = StringUtil.Trim( StringUtil.Str( AV17LandmarkResponse.gxTpr_Error_code, 10, 0));
            GXt_char5 = AV17LandmarkResponse.gxTpr_Error_msg;
            // parseexception maps the code and message to an exception id and may rewrite the
            // message through its ref parameter, which is why GXt_char5 is copied back.
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute(  ref GXt_char4,  ref GXt_char5, out  GXt_char2) ;
            AV17LandmarkResponse.gxTpr_Error_msg = GXt_char5;
            AV14Exception = GXt_char2;
            AV18message = new GeneXus.Utils.SdtMessages_Message(context);
            AV18message.gxTpr_Type = 1;
            AV18message.gxTpr_Id = AV14Exception;
            // The description template ends in "Reason '[%code] %desc'". For example, code 18 with
            // message "limit" becomes "Reason '[18] limit'".
            AV18message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV14Exception), "")+". Reason '[%code] %desc'";
            AV18message.gxTpr_Description = StringUtil.StringReplace( AV18message.gxTpr_Description, "%code", StringUtil.Trim( StringUtil.Str( AV17LandmarkResponse.gxTpr_Error_code, 10, 0)));
            AV18message.gxTpr_Description = StringUtil.StringReplace( AV18message.gxTpr_Description, "%desc", AV17LandmarkResponse.gxTpr_Error_msg);
            AV10Messages.Add(AV18message, 0);
            cleanup();
            if (true) return;
         }
         // A reply without an error but with a blank landmark is reported under the fixed id
         // GXAI1000, with message type 2 instead of 1.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV17LandmarkResponse.gxTpr_Result.gxTpr_Landmark), "") == 0 )
         {
            AV14Exception = "GXAI1000";
            AV18message = new GeneXus.Utils.SdtMessages_Message(context);
            AV18message.gxTpr_Type = 2;
            AV18message.gxTpr_Id = AV14Exception;
            AV18message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV14Exception), "");
            AV10Messages.Add(AV18message, 0);
            cleanup();
            if (true) return;
         }
         AV20outputLabel = new SdtOutputLabel(context);
         // The API returns only a landmark name with no score, so the single label always gets
         // confidence 1.
         AV20outputLabel.gxTpr_Confidence = (decimal)(1);
         AV20outputLabel.gxTpr_Label = AV17LandmarkResponse.gxTpr_Result.gxTpr_Landmark;
         AV8outputLabels.Add(AV20outputLabel, 0);
         cleanup();
      }

      /// <summary>
      /// Closes cursors and then ends the run; connections are closed only on the standalone path.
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
      /// Resets every working field to an empty value or a new object, so nothing from an earlier
      /// run carries over.
      /// </summary>
      public override void initialize( )
      {
         AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
         AV12Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV13apiKey = "";
         AV19secretKey = "";
         AV15fileUri = "";
         AV16imageBase64 = "";
         AV17LandmarkResponse = new GeneXus.AI.dravador.zprovider.bdu.core.api.imageclassify.SdtLandmarkResponse(context);
         GXt_SdtLandmarkResponse3 = new GeneXus.AI.dravador.zprovider.bdu.core.api.imageclassify.SdtLandmarkResponse(context);
         AV14Exception = "";
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV18message = new GeneXus.Utils.SdtMessages_Message(context);
         AV20outputLabel = new SdtOutputLabel(context);
      }

      private string GXt_char2 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV16imageBase64 ;
      private string AV13apiKey ;
      private string AV19secretKey ;
      private string AV15fileUri ;
      private string AV14Exception ;
      private string AV9image ;
      private PrireNor AV12Properties ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GXBaseCollection<SdtOutputLabel> AV8outputLabels ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.imageclassify.SdtLandmarkResponse AV17LandmarkResponse ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.imageclassify.SdtLandmarkResponse GXt_SdtLandmarkResponse3 ;
      private GeneXus.Utils.SdtMessages_Message AV18message ;
      private SdtOutputLabel AV20outputLabel ;
      private GXBaseCollection<SdtOutputLabel> aP3_outputLabels ;
   }

}
