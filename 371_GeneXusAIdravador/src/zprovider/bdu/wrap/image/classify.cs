/*
 * Classifies an image into labels through a general image-classification call and maps the reply
 * into a collection of OutputLabel items, recording any problem in the caller's Messages list. A
 * call runs in a fixed order: execute copies its arguments into fields, initialize resets the
 * working fields, and ExecutePrivate does the work. ExecutePrivate reads the Key and SecretKey
 * properties from the provider, turns the image into a URI and then into base64, strips the
 * data-URI prefix, and calls advancedgeneral. Each step runs only while Messages is still empty,
 * so the first recorded problem stops the chain, and every path ends in cleanup.
 */
using GeneXus.AI.dravador.zcommon.@file;
using GeneXus.AI.dravador.zcommon.json;
using GeneXus.AI.dravador.zcommon.misc;
using GeneXus.AI.dravador.zcommon;
using GeneXus.AI.dravador.configuration;
using GeneXus.Utils;
using GeneXus.AI.dravador.zprovider.bdu.core.api.imageclassify;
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
   /// All working state lives in instance fields that each entry point overwrites, so two
   /// overlapping calls on one instance would share them.
   /// </summary>
   public class classify : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context, loads data stores and sets IsMain, which makes
      /// cleanup close the context's connections.
      /// </summary>
      public classify( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: reuses the caller's context and leaves IsMain false, so cleanup leaves the
      /// shared connections open.
      /// </summary>
      public classify( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Messages is passed by ref because the steps append to the caller's collection, and it is
      /// handed back afterwards. The output collection built here is replaced by initialize, and
      /// the one initialize creates is what is returned.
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
      /// Function-style wrapper: runs execute, parks the out value in a field, and returns that
      /// same label collection.
      /// </summary>
      public GXBaseCollection<SdtOutputLabel> executeUdp( string aP0_image ,
                                                          GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                          ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputLabels);
         return AV8outputLabels ;
      }

      /// <summary>
      /// Binds arguments the same way as execute, but hands off to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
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
         // The provider's Properties are serialized to JSON and reparsed by jsonproperties into a
         // PrireNor, from which both credentials are read by name.
         GXt_properties1 = AV12Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV12Properties = GXt_properties1;
         AV14apiKey = AV12Properties.Get("Key");
         AV22secretKey = AV12Properties.Get("SecretKey");
         GXt_char2 = AV16fileUri;
         // blobtouri may append to Messages. The Count check below counts every message, including
         // any the caller passed in, so any existing entry stops the chain.
         new GeneXus.AI.dravador.zcommon.@file.blobtouri(context ).execute(  AV9image, ref  AV10Messages, out  GXt_char2) ;
         AV16fileUri = GXt_char2;
         if ( AV10Messages.Count <= 0 )
         {
            GXt_char2 = AV17imageBase64;
            new GeneXus.AI.dravador.zcommon.@file.uritobase64(context ).execute(  AV16fileUri, ref  AV10Messages, out  GXt_char2) ;
            AV17imageBase64 = GXt_char2;
            if ( AV10Messages.Count <= 0 )
            {
               // Rewrites a data URI into mime::payload and keeps the second piece. For example,
               // 'data:image/png;base64,iVBOR' becomes 'image/png::iVBOR', and 'iVBOR' is kept.
               // Base64 text contains no colons, so the split yields exactly two pieces when the
               // prefix is present.
               AV17imageBase64 = GxRegex.Split(GxRegex.Replace( AV17imageBase64, "^data:(.*?);base64,(.*)", "$1::$2"), "::").GetString( 2);
               GXt_SdtAdvancedResponse3 = AV13AdvancedResponse;
               new GeneXus.AI.dravador.zprovider.bdu.core.api.imageclassify.advancedgeneral(context ).execute(  AV17imageBase64,  AV14apiKey,  AV22secretKey, out  GXt_SdtAdvancedResponse3) ;
               AV13AdvancedResponse = GXt_SdtAdvancedResponse3;
               // A non-blank error message, with trailing spaces ignored, marks the call as
               // failed, whatever the error code is.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13AdvancedResponse.gxTpr_Error_msg)) )
               {
                  GXt_char2 = AV15Exception;
                  GXt_char4 = StringUtil.Trim( StringUtil.Str( (decimal)(AV13AdvancedResponse.gxTpr_Error_code), 10, 0));
                  GXt_char5 = AV13AdvancedResponse.gxTpr_Error_msg;
                  // parseexception maps the code and text to an exception id. The text is passed
                  // by ref and may come back changed, so it is written back into the response
                  // before the description uses it.
                  new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
                  AV13AdvancedResponse.gxTpr_Error_msg = GXt_char5;
                  AV15Exception = GXt_char2;
                  AV18message = new GeneXus.Utils.SdtMessages_Message(context);
                  AV18message.gxTpr_Type = 1;
                  AV18message.gxTpr_Id = AV15Exception;
                  // The description is the localized text for the exception id plus a reason tail.
                  // With code 6 and message 'denied', the tail reads: . Reason '[6] denied'. %code
                  // is substituted before %desc, so a literal %code inside the provider message
                  // stays as it is.
                  AV18message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV15Exception)), "");
                  AV18message.gxTpr_Description = AV18message.gxTpr_Description + ". Reason '[%code] %desc'";
                  AV18message.gxTpr_Description = StringUtil.StringReplace( AV18message.gxTpr_Description, "%code", StringUtil.Trim( StringUtil.Str( (decimal)(AV13AdvancedResponse.gxTpr_Error_code), 10, 0)));
                  AV18message.gxTpr_Description = StringUtil.StringReplace( AV18message.gxTpr_Description, "%desc", AV13AdvancedResponse.gxTpr_Error_msg);
                  AV10Messages.Add(AV18message, 0);
                  cleanup();
               }
               else
               {
                  // When no error is reported, each result item becomes one label. An empty result
                  // is still reported, as a type 2 message with the fixed id GXAI1000, and the
                  // output stays empty.
                  if ( ! ( AV13AdvancedResponse.gxTpr_Result.Count == 0 ) )
                  {
                     AV23GXV1 = 1;
                     // The collection is 1-based, so the index runs from 1 through Count
                     // inclusive.
                     while ( AV23GXV1 <= AV13AdvancedResponse.gxTpr_Result.Count )
                     {
                        AV21r = ((GeneXus.AI.dravador.zprovider.bdu.core.api.imageclassify.SdtAdvancedResponse_resultItem)AV13AdvancedResponse.gxTpr_Result.Item(AV23GXV1));
                        AV19outputLabel = new SdtOutputLabel(context);
                        // Trunc keeps three decimals without rounding, so a score of 0.98765
                        // becomes 0.987.
                        AV19outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV21r.gxTpr_Score, 3);
                        AV19outputLabel.gxTpr_Label = AV21r.gxTpr_Keyword;
                        AV20outputLabelInfo = new SdtOutputLabel_Item(context);
                        // The root value travels as the label's single Info entry, keyed ROOT.
                        AV20outputLabelInfo.gxTpr_Property = "ROOT";
                        AV20outputLabelInfo.gxTpr_Value = AV21r.gxTpr_Root;
                        AV19outputLabel.gxTpr_Info.Add(AV20outputLabelInfo, 0);
                        AV8outputLabels.Add(AV19outputLabel, 0);
                        AV23GXV1 = (int)(AV23GXV1+1);
                     }
                     cleanup();
                  }
                  else
                  {
                     AV15Exception = "GXAI1000";
                     AV18message = new GeneXus.Utils.SdtMessages_Message(context);
                     AV18message.gxTpr_Type = 2;
                     AV18message.gxTpr_Id = AV15Exception;
                     AV18message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV15Exception)), "");
                     AV10Messages.Add(AV18message, 0);
                     cleanup();
                  }
               }
            }
            else
            {
               cleanup();
            }
         }
         else
         {
            cleanup();
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when this procedure owns its context, and then
      /// calls ExitApp.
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
      /// Resets each working field to an empty string or a new object, so values from an earlier
      /// call on the same instance do not carry over.
      /// </summary>
      public override void initialize( )
      {
         AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
         AV12Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV14apiKey = "";
         AV22secretKey = "";
         AV16fileUri = "";
         AV17imageBase64 = "";
         AV13AdvancedResponse = new GeneXus.AI.dravador.zprovider.bdu.core.api.imageclassify.SdtAdvancedResponse(context);
         GXt_SdtAdvancedResponse3 = new GeneXus.AI.dravador.zprovider.bdu.core.api.imageclassify.SdtAdvancedResponse(context);
         AV15Exception = "";
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV18message = new GeneXus.Utils.SdtMessages_Message(context);
         AV21r = new GeneXus.AI.dravador.zprovider.bdu.core.api.imageclassify.SdtAdvancedResponse_resultItem(context);
         AV19outputLabel = new SdtOutputLabel(context);
         AV20outputLabelInfo = new SdtOutputLabel_Item(context);
      }

      /// <summary>
      /// 1-based loop index over the response's result items.
      /// </summary>
      private int AV23GXV1 ;
      /// <summary>
      /// GXt_ fields are ref/out holders for the nested procedure calls and are copied into the AV
      /// fields right after each call.
      /// </summary>
      private string GXt_char2 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV17imageBase64 ;
      private string AV14apiKey ;
      private string AV22secretKey ;
      private string AV16fileUri ;
      private string AV15Exception ;
      private string AV9image ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GXBaseCollection<SdtOutputLabel> AV8outputLabels ;
      /// <summary>
      /// Target for the out argument that executeUdp passes to execute.
      /// </summary>
      private GXBaseCollection<SdtOutputLabel> aP3_outputLabels ;
      private GeneXus.Utils.PrireNor AV12Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.imageclassify.SdtAdvancedResponse AV13AdvancedResponse ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.imageclassify.SdtAdvancedResponse GXt_SdtAdvancedResponse3 ;
      private GeneXus.Utils.SdtMessages_Message AV18message ;
      private GeneXus.AI.dravador.zprovider.bdu.core.api.imageclassify.SdtAdvancedResponse_resultItem AV21r ;
      private SdtOutputLabel AV19outputLabel ;
      private SdtOutputLabel_Item AV20outputLabelInfo ;
   }

}
