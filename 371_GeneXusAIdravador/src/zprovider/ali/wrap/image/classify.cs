/*
 * Wraps an image-tagging call and returns its tags as OutputLabel items. It parses the provider's
 * Properties to get the access and secret keys. It resolves the image either to an http URL or to
 * a base64 payload, then calls imagemarking with a fixed region. Any failure is added to the
 * caller's Messages collection and ends the run through cleanup. execute and executeUdp run the
 * work in place, while executeSubmit runs it through SubmitImpl.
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
   public class classify : GXProcedure
   {
      /// <summary>
      /// Builds its own GxContext and loads the data stores. IsMain is set so that cleanup closes
      /// this context's connections.
      /// </summary>
      public classify( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Reuses the caller's context. IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public classify( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Messages is passed by ref, so messages added during the run reach the caller. The labels
      /// come back through the out parameter, and that list is empty whenever the run stopped
      /// early.
      /// </summary>
      public void execute( string aP0_image ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
      {
         this.AV13image = aP0_image;
         this.AV19provider = aP1_provider;
         this.AV15Messages = aP2_Messages;
         this.AV17outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
         // initialize resets every working field to an empty value, so it must run before
         // ExecutePrivate. The Messages field assigned above is not among the fields it resets.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV15Messages;
         aP3_outputLabels=this.AV17outputLabels;
      }

      /// <summary>
      /// Function-style form. It uses the aP3_outputLabels field as the out target and returns the
      /// same label collection that execute filled.
      /// </summary>
      public GXBaseCollection<SdtOutputLabel> executeUdp( string aP0_image ,
                                                          GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                          ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputLabels);
         return AV17outputLabels ;
      }

      /// <summary>
      /// Stores the inputs the same way as execute, but runs the work through SubmitImpl rather
      /// than calling initialize and ExecutePrivate directly. The out values are read from the
      /// fields as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_image ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
      {
         this.AV13image = aP0_image;
         this.AV19provider = aP1_provider;
         this.AV15Messages = aP2_Messages;
         this.AV17outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor") ;
         SubmitImpl();
         aP2_Messages=this.AV15Messages;
         aP3_outputLabels=this.AV17outputLabels;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV18Properties;
         // Serializes the provider's Properties to JSON, and jsonproperties parses that into a
         // properties object. Because the result is an out argument, it goes through the GXt_
         // temporary.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV19provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV18Properties = GXt_properties1;
         AV8accessKey = AV18Properties.Get("Key");
         AV21secretKey = AV18Properties.Get("SecretKey");
         // The region is a constant here and is not read from Properties.
         AV20regionId = "cn-shanghai";
         GXt_char2 = AV11fileUri;
         new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV13image, ref  AV15Messages, out  GXt_char2) ;
         AV11fileUri = GXt_char2;
         // The check is on the whole collection, so a message the caller passed in also stops the
         // run here.
         if ( AV15Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         // Exactly one of fileUrl and fileBase64 ends up non-empty: the URL for http and https
         // URIs, the encoded content for everything else.
         if ( StringUtil.StartsWith( AV11fileUri, "http") )
         {
            AV12fileUrl = AV11fileUri;
            AV10fileBase64 = "";
         }
         else
         {
            AV12fileUrl = "";
            GXt_char2 = AV10fileBase64;
            new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute(  AV11fileUri, ref  AV15Messages, out  GXt_char2) ;
            AV10fileBase64 = GXt_char2;
            // Strips a data-URI prefix: "data:image/png;base64,AAAA" becomes "AAAA". A string
            // without the prefix does not match and is left as it is.
            AV10fileBase64 = GxRegex.Replace(AV10fileBase64, "^data:(.*?);base64,(.*)", "$2");
            if ( AV15Messages.Count > 0 )
            {
               cleanup();
               if (true) return;
            }
         }
         GXt_SdtImageResponse3 = AV23ImageResponse;
         new GeneXus.AI.dravador.zprovider.ali.core.api.image.imagemarking(context ).execute(  AV12fileUrl,  AV10fileBase64,  AV8accessKey,  AV21secretKey,  AV20regionId, out  GXt_SdtImageResponse3) ;
         AV23ImageResponse = GXt_SdtImageResponse3;
         // A failure is a nonzero errno, or an error text that, once lowercased, is neither empty
         // nor starting with "ok". For example, errno 0 with "OK" passes, while errno 0 with
         // "Invalid" enters this branch.
         if ( AV23ImageResponse.gxTpr_Errno != 0 || ! GxRegex.IsMatch(StringUtil.Lower( AV23ImageResponse.gxTpr_Err_msg),"^($|ok)") )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23ImageResponse.gxTpr_Err_msg)) )
            {
               GXt_char2 = AV9Exception;
               // Formats errno as a trimmed integer string, so 403 becomes "403". parseexception
               // receives code and text by ref and may rewrite the text before it is used below.
               GXt_char4 = StringUtil.Trim( StringUtil.Str( (decimal)(AV23ImageResponse.gxTpr_Errno), 10, 0));
               GXt_char5 = AV23ImageResponse.gxTpr_Err_msg;
               new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
               AV23ImageResponse.gxTpr_Err_msg = GXt_char5;
               AV9Exception = GXt_char2;
               AV14message = new GeneXus.Utils.SdtMessages_Message(context);
               AV14message.gxTpr_Type = 1;
               AV14message.gxTpr_Id = AV9Exception;
               AV14message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV9Exception)), "");
               // The placeholders are replaced in turn. With errno 5 and text "bad", the result is
               // "<description>. Reason '[5] bad'".
               AV14message.gxTpr_Description = AV14message.gxTpr_Description + ". Reason '[%code] %desc'";
               AV14message.gxTpr_Description = StringUtil.StringReplace( AV14message.gxTpr_Description, "%code", StringUtil.Trim( StringUtil.Str( (decimal)(AV23ImageResponse.gxTpr_Errno), 10, 0)));
               AV14message.gxTpr_Description = StringUtil.StringReplace( AV14message.gxTpr_Description, "%desc", AV23ImageResponse.gxTpr_Err_msg);
               AV15Messages.Add(AV14message, 0);
               cleanup();
               if (true) return;
            }
            // This is reached only when errno is nonzero and the error text is blank. If tags did
            // come back, nothing is reported and they are still converted below.
            if ( AV23ImageResponse.gxTpr_Tags.Count == 0 )
            {
               AV9Exception = "GXAI1000";
               AV14message = new GeneXus.Utils.SdtMessages_Message(context);
               AV14message.gxTpr_Type = 2;
               AV14message.gxTpr_Id = AV9Exception;
               AV14message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV9Exception)), "");
               AV15Messages.Add(AV14message, 0);
               cleanup();
               if (true) return;
            }
         }
         // GeneXus collections are 1-based, so the index runs from 1 to Count.
         AV24GXV1 = 1;
         while ( AV24GXV1 <= AV23ImageResponse.gxTpr_Tags.Count )
         {
            AV22t = ((GeneXus.AI.dravador.zprovider.ali.core.api.image.SdtImageResponse_tagsItem)AV23ImageResponse.gxTpr_Tags.Item(AV24GXV1));
            AV16outputLabel = new SdtOutputLabel(context);
            AV16outputLabel.gxTpr_Label = AV22t.gxTpr_Value;
            AV16outputLabel.gxTpr_Confidence = AV22t.gxTpr_Confidence;
            // Rescales the confidence and truncates it to 3 decimals: 87.65 becomes 0.8765, which
            // becomes 0.876.
            AV16outputLabel.gxTpr_Confidence = (decimal)(NumberUtil.Trunc( AV16outputLabel.gxTpr_Confidence/ (decimal)(100), 3));
            AV17outputLabels.Add(AV16outputLabel, 0);
            AV24GXV1 = (int)(AV24GXV1+1);
         }
         cleanup();
      }

      /// <summary>
      /// Every exit from ExecutePrivate calls this before returning. It closes connections only
      /// when this instance created its own context, then calls ExitApp.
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

      public override void initialize( )
      {
         AV17outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
         AV18Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV8accessKey = "";
         AV21secretKey = "";
         AV20regionId = "";
         AV11fileUri = "";
         AV12fileUrl = "";
         AV10fileBase64 = "";
         AV23ImageResponse = new GeneXus.AI.dravador.zprovider.ali.core.api.image.SdtImageResponse(context);
         GXt_SdtImageResponse3 = new GeneXus.AI.dravador.zprovider.ali.core.api.image.SdtImageResponse(context);
         AV9Exception = "";
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV14message = new GeneXus.Utils.SdtMessages_Message(context);
         AV22t = new GeneXus.AI.dravador.zprovider.ali.core.api.image.SdtImageResponse_tagsItem(context);
         AV16outputLabel = new SdtOutputLabel(context);
      }

      private int AV24GXV1 ;
      private string GXt_char2 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV10fileBase64 ;
      private string AV8accessKey ;
      private string AV21secretKey ;
      private string AV20regionId ;
      private string AV11fileUri ;
      private string AV12fileUrl ;
      private string AV9Exception ;
      private string AV13image ;
      private PrireNor AV18Properties ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV19provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV15Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GXBaseCollection<SdtOutputLabel> AV17outputLabels ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.image.SdtImageResponse AV23ImageResponse ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.image.SdtImageResponse GXt_SdtImageResponse3 ;
      private GeneXus.Utils.SdtMessages_Message AV14message ;
      private GeneXus.AI.dravador.zprovider.ali.core.api.image.SdtImageResponse_tagsItem AV22t ;
      private SdtOutputLabel AV16outputLabel ;
      private GXBaseCollection<SdtOutputLabel> aP3_outputLabels ;
   }

}
