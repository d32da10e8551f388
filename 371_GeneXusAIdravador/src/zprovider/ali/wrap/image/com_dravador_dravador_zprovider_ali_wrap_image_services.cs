/*
 * Runs two image-analysis requests against a remote image API and turns the replies into the
 * program's output types: detectscene yields scene labels and detectfaces yields face regions.
 * Both procedures follow the same path. They read the Key and SecretKey entries from the
 * provider's JSON properties, turn the image into a URI, and send it either as an http URL or as a
 * bare base64 payload. They then call the API wrapper with a fixed region and map the response.
 * Failures the code detects are appended to the caller's Messages collection and end the run
 * through cleanup, so callers must check Messages after each call.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ali.wrap.image
{
   /// <summary>
   /// Procedure that returns one OutputLabel per tag in the scene response, using the tag value as
   /// the label and the tag confidence divided by 100.
   /// </summary>
   public class detectscene : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// One-based position in the response's tag collection while labels are built.
      /// </summary>
      private int AV24GXV1 ;
      /// <summary>
      /// GXt_ fields are scratch targets for out and ref arguments; each result is copied into the
      /// matching AV field right after the call.
      /// </summary>
      private String GXt_char2 ;
      private String GXt_char4 ;
      private String GXt_char5 ;
      /// <summary>
      /// Holds only the base64 payload, with any data URI header removed; empty when the image is
      /// sent by URL.
      /// </summary>
      private String AV10fileBase64 ;
      private String AV8accessKey ;
      private String AV22secretKey ;
      private String AV21regionId ;
      /// <summary>
      /// URI produced from the image input; whether it starts with http decides between URL and
      /// base64 upload.
      /// </summary>
      private String AV11fileUri ;
      private String AV12fileUrl ;
      private String AV9Exception ;
      private String AV13image ;
      /// <summary>
      /// Name/value set parsed from the provider's Properties JSON, from which Key and SecretKey
      /// are read.
      /// </summary>
      private GeneXus.Utils.PrireNor AV19Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV20provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages ;
      /// <summary>
      /// These out-target fields let executeUdp call execute and then return the output field.
      /// </summary>
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel> AV18outputLabels ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.image.SdtImageResponse AV14ImageResponse ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.image.SdtImageResponse GXt_SdtImageResponse3 ;
      private GeneXus.Utils.SdtMessages_Message AV15message ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.image.SdtImageResponse_tagsItem AV23t ;
      private SdtOutputLabel AV17OutputLabel ;
      private GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel> aP3_outputLabels ;
      /// <summary>
      /// Standalone use: creates its own context and loads data stores, and IsMain makes cleanup
      /// close the connections this instance opened.
      /// </summary>
      public detectscene( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Nested use: shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public detectscene( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Inputs are stored before initialize runs, and initialize leaves the image, provider and
      /// Messages fields alone. It does replace the label collection made here, so each call starts
      /// with an empty list. Messages is extended in place; if it already holds any message on
      /// entry, processing stops right after the URI conversion, because that check counts every
      /// message.
      /// </summary>
      public void execute( String aP0_image ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel> aP3_outputLabels )
      {
         this.AV13image = aP0_image;
         this.AV20provider = aP1_provider;
         this.AV16Messages = aP2_Messages;
         this.AV18outputLabels = new GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV16Messages;
         aP3_outputLabels=this.AV18outputLabels;
      }

      /// <summary>
      /// Function-style entry: runs execute with the aP3_outputLabels field as out target and
      /// returns the same label collection.
      /// </summary>
      public GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel> executeUdp( String aP0_image ,
                                                                               GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                                               ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputLabels);
         return AV18outputLabels ;
      }

      /// <summary>
      /// Stores inputs and copies results back like execute, but runs through the base class
      /// SubmitImpl instead of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( String aP0_image ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel> aP3_outputLabels )
      {
         this.AV13image = aP0_image;
         this.AV20provider = aP1_provider;
         this.AV16Messages = aP2_Messages;
         this.AV18outputLabels = new GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
         SubmitImpl();
         aP2_Messages=this.AV16Messages;
         aP3_outputLabels=this.AV18outputLabels;
      }

      /// <summary>
      /// Steps run in a fixed order, each using the previous result: credentials, URI, payload
      /// form, API call, response check, mapping. Every early exit calls cleanup before returning,
      /// and so does the normal end.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV19Properties;
         // Properties is serialized to JSON without formatting and parsed into a name/value set so
         // entries can be read by name.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV20provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV19Properties = GXt_properties1;
         AV8accessKey = AV19Properties.Get("Key");
         AV22secretKey = AV19Properties.Get("SecretKey");
         // The region sent to the API is fixed here and is not taken from the provider properties.
         AV21regionId = "cn-shanghai";
         GXt_char2 = AV11fileUri;
         // blobtouri reports problems by adding to Messages; the Count check below treats any
         // message as failure.
         new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV13image, ref  AV16Messages, out  GXt_char2) ;
         AV11fileUri = GXt_char2;
         if ( AV16Messages.Count > 0 )
         {
            cleanup();
            return  ;
         }
         else
         {
            // The prefix test also covers https. A URL is sent with an empty base64 field, and any
            // other URI is read into base64 with an empty URL, so only one of the two sources is
            // filled.
            if ( StringUtil.StartsWith( AV11fileUri, "http") )
            {
               AV12fileUrl = AV11fileUri;
               AV10fileBase64 = "";
            }
            else
            {
               AV12fileUrl = "";
               GXt_char2 = AV10fileBase64;
               new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute(  AV11fileUri, ref  AV16Messages, out  GXt_char2) ;
               AV10fileBase64 = GXt_char2;
               // Keeps only the payload after a data URI header: 'data:image/png;base64,AAAA'
               // becomes 'AAAA'. A string without that header does not match and stays unchanged.
               AV10fileBase64 = GxRegex.Replace(AV10fileBase64, "^data:(.*?);base64,(.*)", "$2");
               // Checked after the strip, so messages from uritobase64 still stop the procedure
               // before the API call.
               if ( AV16Messages.Count > 0 )
               {
                  cleanup();
                  return  ;
               }
            }
            GXt_SdtImageResponse3 = AV14ImageResponse;
            // The wrapper gets the URL or base64 payload, both keys and the region, and returns an
            // error number, an error text and the tags.
            new GeneXus.AI.dravador.zprovider.ali.core.api.image.scenerecognition(context ).execute(  AV12fileUrl,  AV10fileBase64,  AV8accessKey,  AV22secretKey,  AV21regionId, out  GXt_SdtImageResponse3) ;
            AV14ImageResponse = GXt_SdtImageResponse3;
            // A reply counts as success when errno is 0, or when the lowercased error text is
            // empty or begins with ok. For example, errno 5 with text 'OK' still goes on to
            // mapping.
            if ( ( AV14ImageResponse.gxTpr_Errno == 0 ) || GxRegex.IsMatch(StringUtil.Lower( AV14ImageResponse.gxTpr_Err_msg),"^($|ok)") )
            {
            }
            else
            {
               // A non-blank error text becomes a domain exception id and a type 1 message. Text
               // made only of spaces fails the regex above but counts as blank here, so it falls
               // through to the tag check.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14ImageResponse.gxTpr_Err_msg)) )
               {
                  GXt_char2 = AV9Exception;
                  GXt_char4 = StringUtil.Trim( StringUtil.Str( (decimal)(AV14ImageResponse.gxTpr_Errno), 10, 0));
                  GXt_char5 = AV14ImageResponse.gxTpr_Err_msg;
                  // parseexception takes the error number text and the error text by reference and
                  // yields the exception id; the text it hands back replaces the response's error
                  // text used for %desc below.
                  new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
                  AV14ImageResponse.gxTpr_Err_msg = GXt_char5;
                  AV9Exception = GXt_char2;
                  AV15message = new GeneXus.Utils.SdtMessages_Message(context);
                  AV15message.gxTpr_Type = 1;
                  AV15message.gxTpr_Id = AV9Exception;
                  // The description is the domain text for the exception id, passed through
                  // GetMessage; the reason template is then appended and its placeholders filled.
                  AV15message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV9Exception), "");
                  AV15message.gxTpr_Description = AV15message.gxTpr_Description + ". Reason '[%code] %desc'";
                  // With errno 403 and text 'denied', the appended part becomes . Reason '[403]
                  // denied'.
                  AV15message.gxTpr_Description = StringUtil.StringReplace( AV15message.gxTpr_Description, "%code", StringUtil.Trim( StringUtil.Str( (decimal)(AV14ImageResponse.gxTpr_Errno), 10, 0)));
                  AV15message.gxTpr_Description = StringUtil.StringReplace( AV15message.gxTpr_Description, "%desc", AV14ImageResponse.gxTpr_Err_msg);
                  AV16Messages.Add(AV15message, 0);
                  cleanup();
                  return  ;
               }
               // Reached only on a non-success reply with blank error text: no tags then gives a
               // type 2 message with id GXAI1000 and no reason suffix.
               if ( AV14ImageResponse.gxTpr_Tags.Count == 0 )
               {
                  AV9Exception = "GXAI1000";
                  AV15message = new GeneXus.Utils.SdtMessages_Message(context);
                  AV15message.gxTpr_Type = 2;
                  AV15message.gxTpr_Id = AV9Exception;
                  AV15message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV9Exception), "");
                  AV16Messages.Add(AV15message, 0);
                  cleanup();
                  return  ;
               }
            }
            // Tags are read one-based, from 1 to Count; after a success reply with no tags the
            // loop does not run and the output stays empty with no message.
            AV24GXV1 = 1;
            while ( AV24GXV1 <= AV14ImageResponse.gxTpr_Tags.Count )
            {
               AV23t = ((GeneXus.AI.dravador.zprovider.ali.core.api.image.SdtImageResponse_tagsItem)AV14ImageResponse.gxTpr_Tags.Item(AV24GXV1));
               AV17OutputLabel = new SdtOutputLabel(context);
               AV17OutputLabel.gxTpr_Label = AV23t.gxTpr_Value;
               AV17OutputLabel.gxTpr_Confidence = AV23t.gxTpr_Confidence;
               // Confidence is divided by 100 and then truncated, not rounded, to three decimals:
               // 87.6549 becomes 0.876549 and then 0.876.
               AV17OutputLabel.gxTpr_Confidence = AV17OutputLabel.gxTpr_Confidence/ (decimal)(100);
               AV17OutputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV17OutputLabel.gxTpr_Confidence, 3);
               AV18outputLabels.Add(AV17OutputLabel, 0);
               AV24GXV1 = (int)(AV24GXV1+1);
            }
            // The normal end also goes through cleanup, so every path closes cursors and exits the
            // same way.
            cleanup();
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance created its own context, then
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
      /// Resets every working field to an empty string or a new object, including the output
      /// collection, so nothing carries over between calls on the same instance.
      /// </summary>
      public override void initialize( )
      {
         AV18outputLabels = new GXBaseCollection<GeneXus.AI.dravador.SdtOutputLabel>( context, "OutputLabel", "DravaDor");
         AV19Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor() ;
         AV8accessKey = "";
         AV22secretKey = "";
         AV21regionId = "";
         AV11fileUri = "";
         AV12fileUrl = "";
         AV10fileBase64 = "";
         AV14ImageResponse = new GeneXus.AI.dravador.zprovider.ali.core.api.image.SdtImageResponse(context);
         GXt_SdtImageResponse3 = new GeneXus.AI.dravador.zprovider.ali.core.api.image.SdtImageResponse(context);
         AV9Exception = "";
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV15message = new GeneXus.Utils.SdtMessages_Message(context);
         AV23t = new GeneXus.AI.dravador.zprovider.ali.core.api.image.SdtImageResponse_tagsItem(context);
         AV17OutputLabel = new SdtOutputLabel(context);
      }

   }

   /// <summary>
   /// Procedure that returns one OutputRegion per detected face. Each region has a numbered label,
   /// a confidence, a bounding box and, when the response has them, landmark and iris coordinate
   /// lists.
   /// </summary>
   public class detectfaces : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// One-based face number; also the position in the per-face probability list.
      /// </summary>
      private short AV14i ;
      /// <summary>
      /// Start offset of the current face in a flat array; the stride is 4 for the box, 105 for
      /// landmarks and 6 for iris values.
      /// </summary>
      private short AV29idx ;
      /// <summary>
      /// One-based position within the current face's slice of the landmark or iris array.
      /// </summary>
      private short AV33k ;
      private String GXt_char2 ;
      private String GXt_char4 ;
      private String GXt_char5 ;
      /// <summary>
      /// Bare base64 payload with any data URI header removed; empty when a URL is sent.
      /// </summary>
      private String AV30fileBase64 ;
      private String AV8accessKey ;
      private String AV28secretKey ;
      private String AV25regionId ;
      /// <summary>
      /// URI produced from the image input; whether it starts with http decides between URL and
      /// base64 upload.
      /// </summary>
      private String AV12fileUri ;
      private String AV13fileUrl ;
      private String AV9Exception ;
      private String AV15image ;
      private GeneXus.Utils.PrireNor AV22Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV23provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV18Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GXBaseCollection<GeneXus.AI.dravador.SdtOutputRegion> AV21outputRegions ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.face.SdtFaceResponse AV10FaceResponse ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.face.SdtFaceResponse GXt_SdtFaceResponse3 ;
      private GeneXus.Utils.SdtMessages_Message AV17message ;
      private SdtOutputRegion AV19outputRegion ;
      /// <summary>
      /// A new object is created before each property is filled, so the entries added to a region
      /// stay separate.
      /// </summary>
      private SdtOutputRegion_Item AV20outputRegionInfo ;
      private GXBaseCollection<GeneXus.AI.dravador.SdtOutputRegion> aP3_outputRegions ;
      /// <summary>
      /// Standalone use: own context and data stores, and cleanup closes the connections.
      /// </summary>
      public detectfaces( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves its connections open on cleanup.
      /// </summary>
      public detectfaces( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Inputs are stored before initialize, which keeps them but replaces the region collection
      /// made here. If Messages already holds any message on entry, the run stops after the URI
      /// conversion.
      /// </summary>
      public void execute( String aP0_image ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GXBaseCollection<GeneXus.AI.dravador.SdtOutputRegion> aP3_outputRegions )
      {
         this.AV15image = aP0_image;
         this.AV23provider = aP1_provider;
         this.AV18Messages = aP2_Messages;
         this.AV21outputRegions = new GXBaseCollection<GeneXus.AI.dravador.SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV18Messages;
         aP3_outputRegions=this.AV21outputRegions;
      }

      /// <summary>
      /// Function-style entry: runs execute into the aP3_outputRegions field and returns the same
      /// region collection.
      /// </summary>
      public GXBaseCollection<GeneXus.AI.dravador.SdtOutputRegion> executeUdp( String aP0_image ,
                                                                                GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                                                ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputRegions);
         return AV21outputRegions ;
      }

      /// <summary>
      /// Same input and output handling as execute, but runs through the base class SubmitImpl.
      /// </summary>
      public void executeSubmit( String aP0_image ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GXBaseCollection<GeneXus.AI.dravador.SdtOutputRegion> aP3_outputRegions )
      {
         this.AV15image = aP0_image;
         this.AV23provider = aP1_provider;
         this.AV18Messages = aP2_Messages;
         this.AV21outputRegions = new GXBaseCollection<GeneXus.AI.dravador.SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         SubmitImpl();
         aP2_Messages=this.AV18Messages;
         aP3_outputRegions=this.AV21outputRegions;
      }

      /// <summary>
      /// Same credential, URI, payload and response-check path as the scene procedure; only the API
      /// call and the mapping of faces differ.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV22Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV23provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV22Properties = GXt_properties1;
         AV8accessKey = AV22Properties.Get("Key");
         AV28secretKey = AV22Properties.Get("SecretKey");
         // Fixed region; not read from the provider properties.
         AV25regionId = "cn-shanghai";
         GXt_char2 = AV12fileUri;
         new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV15image, ref  AV18Messages, out  GXt_char2) ;
         AV12fileUri = GXt_char2;
         if ( AV18Messages.Count > 0 )
         {
            cleanup();
            return  ;
         }
         else
         {
            // The http prefix test also matches https; only one of URL and base64 is filled.
            if ( StringUtil.StartsWith( AV12fileUri, "http") )
            {
               AV13fileUrl = AV12fileUri;
               AV30fileBase64 = "";
            }
            else
            {
               AV13fileUrl = "";
               GXt_char2 = AV30fileBase64;
               new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute(  AV12fileUri, ref  AV18Messages, out  GXt_char2) ;
               AV30fileBase64 = GXt_char2;
               // Strips a 'data:...;base64,' header so only the payload is sent; a string without
               // it stays unchanged.
               AV30fileBase64 = GxRegex.Replace(AV30fileBase64, "^data:(.*?);base64,(.*)", "$2");
               if ( AV18Messages.Count > 0 )
               {
                  cleanup();
                  return  ;
               }
            }
            GXt_SdtFaceResponse3 = AV10FaceResponse;
            // Returns the face count, per-face probabilities and flat arrays of box values,
            // landmarks and iris values.
            new GeneXus.AI.dravador.zprovider.ali.core.api.face.facedetectionlocation(context ).execute(  AV13fileUrl,  AV30fileBase64,  AV8accessKey,  AV28secretKey,  AV25regionId, out  GXt_SdtFaceResponse3) ;
            AV10FaceResponse = GXt_SdtFaceResponse3;
            // Success means errno 0, or an error text that is empty or begins with ok after
            // lowercasing.
            if ( ( AV10FaceResponse.gxTpr_Errno == 0 ) || GxRegex.IsMatch(StringUtil.Lower( AV10FaceResponse.gxTpr_Err_msg),"^($|ok)") )
            {
            }
            else
            {
               // A non-blank error text becomes a type 1 message whose description ends with the
               // reason, for example . Reason '[403] denied'.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10FaceResponse.gxTpr_Err_msg)) )
               {
                  GXt_char2 = AV9Exception;
                  GXt_char4 = StringUtil.Trim( StringUtil.Str( (decimal)(AV10FaceResponse.gxTpr_Errno), 10, 0));
                  GXt_char5 = AV10FaceResponse.gxTpr_Err_msg;
                  new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
                  AV10FaceResponse.gxTpr_Err_msg = GXt_char5;
                  AV9Exception = GXt_char2;
                  AV17message = new GeneXus.Utils.SdtMessages_Message(context);
                  AV17message.gxTpr_Type = 1;
                  AV17message.gxTpr_Id = AV9Exception;
                  AV17message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV9Exception), "");
                  AV17message.gxTpr_Description = AV17message.gxTpr_Description + ". Reason '[%code] %desc'";
                  AV17message.gxTpr_Description = StringUtil.StringReplace( AV17message.gxTpr_Description, "%code", StringUtil.Trim( StringUtil.Str( (decimal)(AV10FaceResponse.gxTpr_Errno), 10, 0)));
                  AV17message.gxTpr_Description = StringUtil.StringReplace( AV17message.gxTpr_Description, "%desc", AV10FaceResponse.gxTpr_Err_msg);
                  AV18Messages.Add(AV17message, 0);
                  cleanup();
                  return  ;
               }
               // Reached only on a non-success reply with blank error text; a face count of 0 then
               // gives the type 2 GXAI1000 message.
               if ( AV10FaceResponse.gxTpr_Face_num == 0 )
               {
                  AV9Exception = "GXAI1000";
                  AV17message = new GeneXus.Utils.SdtMessages_Message(context);
                  AV17message.gxTpr_Type = 2;
                  AV17message.gxTpr_Id = AV9Exception;
                  AV17message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV9Exception), "");
                  AV18Messages.Add(AV17message, 0);
                  cleanup();
                  return  ;
               }
            }
            // Faces are numbered from 1 to Face_num; after a success reply with zero faces the
            // loop does not run and the output stays empty.
            AV14i = 1;
            while ( AV14i <= AV10FaceResponse.gxTpr_Face_num )
            {
               AV19outputRegion = new SdtOutputRegion(context);
               // LTrimStr removes padding, so face 3 is labeled 'Face 3'.
               AV19outputRegion.gxTpr_Label = StringUtil.Format( "Face %1", StringUtil.LTrimStr( (decimal)(AV14i), 4, 0), "", "", "", "", "", "", "", "");
               // Unlike scene tags, face probability is not divided by 100; it is only truncated
               // to three decimals.
               AV19outputRegion.gxTpr_Confidence = AV10FaceResponse.gxTpr_Face_prob.GetNumeric((int)(AV14i));
               AV19outputRegion.gxTpr_Confidence = NumberUtil.Trunc( AV19outputRegion.gxTpr_Confidence, 3);
               // Boxes are stored as four values per face, in the order left, top, width, height.
               // For face 2 the offset is 4, so items 5 to 8 are read. The int casts drop any
               // fraction.
               AV29idx = (short)((AV14i-1)*4);
               AV19outputRegion.gxTpr_Top = (int)(AV10FaceResponse.gxTpr_Face_rect.GetNumeric(AV29idx+2));
               AV19outputRegion.gxTpr_Left = (int)(AV10FaceResponse.gxTpr_Face_rect.GetNumeric(AV29idx+1));
               AV19outputRegion.gxTpr_Width = (int)(AV10FaceResponse.gxTpr_Face_rect.GetNumeric(AV29idx+3));
               AV19outputRegion.gxTpr_Height = (int)(AV10FaceResponse.gxTpr_Face_rect.GetNumeric(AV29idx+4));
               // Landmarks are read only when the count is positive, as a block of 105 values per
               // face: eyebrows 1–24, eye 25–56, nose 57–62, mouth 63–96 and outer contours
               // 97–105, each relative to the face's offset.
               if ( AV10FaceResponse.gxTpr_Landmark_num > 0 )
               {
                  // For face 2 the offset is 105, so the eyebrows read items 106 to 129.
                  AV29idx = (short)((AV14i-1)*105);
                  AV20outputRegionInfo = new SdtOutputRegion_Item(context);
                  AV20outputRegionInfo.gxTpr_Property = "EYEBROWS";
                  AV33k = 1;
                  while ( AV33k <= 24 )
                  {
                     // Each value is written with two decimals and followed by a comma.
                     AV20outputRegionInfo.gxTpr_Value = AV20outputRegionInfo.gxTpr_Value+StringUtil.Trim( StringUtil.Str( AV10FaceResponse.gxTpr_Landmark.GetNumeric((int)(AV29idx+AV33k)), 10, 2))+",";
                     AV33k = (short)(AV33k+1);
                  }
                  // Removing the last comma and wrapping the text in brackets gives a list such as
                  // [12.50,30.00].
                  AV20outputRegionInfo.gxTpr_Value = GxRegex.Replace(AV20outputRegionInfo.gxTpr_Value, ",$", "");
                  AV20outputRegionInfo.gxTpr_Value = StringUtil.Format( "[%1]", AV20outputRegionInfo.gxTpr_Value, "", "", "", "", "", "", "", "");
                  AV19outputRegion.gxTpr_Info.Add(AV20outputRegionInfo, 0);
                  AV20outputRegionInfo = new SdtOutputRegion_Item(context);
                  AV20outputRegionInfo.gxTpr_Property = "EYE";
                  AV33k = 25;
                  while ( AV33k <= 56 )
                  {
                     AV20outputRegionInfo.gxTpr_Value = AV20outputRegionInfo.gxTpr_Value+StringUtil.Trim( StringUtil.Str( AV10FaceResponse.gxTpr_Landmark.GetNumeric((int)(AV29idx+AV33k)), 10, 2))+",";
                     AV33k = (short)(AV33k+1);
                  }
                  AV20outputRegionInfo.gxTpr_Value = GxRegex.Replace(AV20outputRegionInfo.gxTpr_Value, ",$", "");
                  AV20outputRegionInfo.gxTpr_Value = StringUtil.Format( "[%1]", AV20outputRegionInfo.gxTpr_Value, "", "", "", "", "", "", "", "");
                  AV19outputRegion.gxTpr_Info.Add(AV20outputRegionInfo, 0);
                  AV20outputRegionInfo = new SdtOutputRegion_Item(context);
                  AV20outputRegionInfo.gxTpr_Property = "NOSE";
                  AV33k = 57;
                  while ( AV33k <= 62 )
                  {
                     AV20outputRegionInfo.gxTpr_Value = AV20outputRegionInfo.gxTpr_Value+StringUtil.Trim( StringUtil.Str( AV10FaceResponse.gxTpr_Landmark.GetNumeric((int)(AV29idx+AV33k)), 10, 2))+",";
                     AV33k = (short)(AV33k+1);
                  }
                  AV20outputRegionInfo.gxTpr_Value = GxRegex.Replace(AV20outputRegionInfo.gxTpr_Value, ",$", "");
                  AV20outputRegionInfo.gxTpr_Value = StringUtil.Format( "[%1]", AV20outputRegionInfo.gxTpr_Value, "", "", "", "", "", "", "", "");
                  AV19outputRegion.gxTpr_Info.Add(AV20outputRegionInfo, 0);
                  AV20outputRegionInfo = new SdtOutputRegion_Item(context);
                  AV20outputRegionInfo.gxTpr_Property = "MOUTH";
                  AV33k = 63;
                  while ( AV33k <= 96 )
                  {
                     AV20outputRegionInfo.gxTpr_Value = AV20outputRegionInfo.gxTpr_Value+StringUtil.Trim( StringUtil.Str( AV10FaceResponse.gxTpr_Landmark.GetNumeric((int)(AV29idx+AV33k)), 10, 2))+",";
                     AV33k = (short)(AV33k+1);
                  }
                  AV20outputRegionInfo.gxTpr_Value = GxRegex.Replace(AV20outputRegionInfo.gxTpr_Value, ",$", "");
                  AV20outputRegionInfo.gxTpr_Value = StringUtil.Format( "[%1]", AV20outputRegionInfo.gxTpr_Value, "", "", "", "", "", "", "", "");
                  AV19outputRegion.gxTpr_Info.Add(AV20outputRegionInfo, 0);
                  AV20outputRegionInfo = new SdtOutputRegion_Item(context);
                  AV20outputRegionInfo.gxTpr_Property = "OUTER CONTOURS";
                  AV33k = 97;
                  while ( AV33k <= 105 )
                  {
                     AV20outputRegionInfo.gxTpr_Value = AV20outputRegionInfo.gxTpr_Value+StringUtil.Trim( StringUtil.Str( AV10FaceResponse.gxTpr_Landmark.GetNumeric((int)(AV29idx+AV33k)), 10, 2))+",";
                     AV33k = (short)(AV33k+1);
                  }
                  AV20outputRegionInfo.gxTpr_Value = GxRegex.Replace(AV20outputRegionInfo.gxTpr_Value, ",$", "");
                  AV20outputRegionInfo.gxTpr_Value = StringUtil.Format( "[%1]", AV20outputRegionInfo.gxTpr_Value, "", "", "", "", "", "", "", "");
                  AV19outputRegion.gxTpr_Info.Add(AV20outputRegionInfo, 0);
               }
               // Iris values take six items per face; for face 3 the offset is 12, so items 13 to
               // 18 are read.
               if ( AV10FaceResponse.gxTpr_Iris.Count > 0 )
               {
                  AV29idx = (short)((AV14i-1)*6);
                  AV20outputRegionInfo = new SdtOutputRegion_Item(context);
                  AV20outputRegionInfo.gxTpr_Property = "IRIS";
                  AV33k = 1;
                  while ( AV33k <= 6 )
                  {
                     AV20outputRegionInfo.gxTpr_Value = AV20outputRegionInfo.gxTpr_Value+StringUtil.Trim( StringUtil.Str( AV10FaceResponse.gxTpr_Iris.GetNumeric((int)(AV29idx+AV33k)), 10, 2))+",";
                     AV33k = (short)(AV33k+1);
                  }
                  AV20outputRegionInfo.gxTpr_Value = GxRegex.Replace(AV20outputRegionInfo.gxTpr_Value, ",$", "");
                  AV20outputRegionInfo.gxTpr_Value = StringUtil.Format( "[%1]", AV20outputRegionInfo.gxTpr_Value, "", "", "", "", "", "", "", "");
                  AV19outputRegion.gxTpr_Info.Add(AV20outputRegionInfo, 0);
               }
               // The region is appended only after all its info entries are attached.
               AV21outputRegions.Add(AV19outputRegion, 0);
               AV14i = (short)(AV14i+1);
            }
            // The normal end goes through cleanup like the early exits.
            cleanup();
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone instance, then calls ExitApp.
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
      /// Resets working fields and the output collection so nothing carries over between calls; the
      /// image, provider and Messages fields are left as set.
      /// </summary>
      public override void initialize( )
      {
         AV21outputRegions = new GXBaseCollection<GeneXus.AI.dravador.SdtOutputRegion>( context, "OutputRegion", "DravaDor");
         AV22Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor() ;
         AV8accessKey = "";
         AV28secretKey = "";
         AV25regionId = "";
         AV12fileUri = "";
         AV13fileUrl = "";
         AV30fileBase64 = "";
         AV10FaceResponse = new GeneXus.AI.dravador.zprovider.ali.core.api.face.SdtFaceResponse(context);
         GXt_SdtFaceResponse3 = new GeneXus.AI.dravador.zprovider.ali.core.api.face.SdtFaceResponse(context);
         AV9Exception = "";
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV17message = new GeneXus.Utils.SdtMessages_Message(context);
         AV19outputRegion = new SdtOutputRegion(context);
         AV20outputRegionInfo = new SdtOutputRegion_Item(context);
      }

   }

}
