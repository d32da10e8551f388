/*
 * Extracts text regions from an image through one of several provider-specific OCR wrappers,
 * chosen by the provider's Type code and passed the requested language. The ocr procedure stores
 * the image, language and provider in fields, and initialize resets the collections.
 * ExecutePrivate then calls the matching zprovider wrapper, which adds messages by ref and returns
 * regions through a temporary collection that is copied into the output field. executeUdp and
 * executeSubmit reuse the same fields as other entry points. ocr_services publishes the procedure
 * as a JSON POST operation named OCR, plus a raw upload operation.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using GeneXus.AI.dravador.zprovider.tcn.wrap.image;
using GeneXus.AI.dravador.zprovider.sap.wrap.image;
using GeneXus.AI.dravador.zprovider.branelor.wrap.image;
using GeneXus.AI.dravador.zprovider.ibm.wrap.image;
using GeneXus.AI.dravador.zprovider.gcs.wrap.image;
using GeneXus.AI.dravador.zprovider.bdu.wrap.image;
using GeneXus.AI.dravador.zprovider.aws.wrap.image;
using GeneXus.AI.dravador.zprovider.ali.wrap.image;
using GeneXus.AI.dravador.configuration;
using GeneXus.Mime;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Http.Server;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
namespace GeneXus.AI.dravador.image.inference.cloud
{
   public class ocr : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads data stores, and IsMain true
      /// makes cleanup close that context's connections.
      /// </summary>
      public ocr( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when a caller already holds a context, as the REST service does; IsMain false leaves
      /// that context's connections open during cleanup.
      /// </summary>
      public ocr( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry point. The language is only stored and forwarded to the wrapper, not
      /// checked here. initialize replaces the collections allocated in this method before
      /// dispatch, and ExecutePrivate replaces the messages again.
      /// </summary>
      public void execute( string aP0_image ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
      {
         this.AV8image = aP0_image;
         this.AV9language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV11OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         // This order matters: initialize gives both outputs empty collections first, so an
         // unknown provider type still returns non-null, empty results.
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV10Messages;
         aP4_OutputRegions=this.AV11OutputRegions;
      }

      /// <summary>
      /// Performs the same run as execute but returns the regions directly; the regions out value
      /// is stored in the aP4_OutputRegions field and is the same object as AV11OutputRegions.
      /// </summary>
      public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
                                                           string aP1_language ,
                                                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_image, aP1_language, aP2_provider, out aP3_Messages, out aP4_OutputRegions);
         return AV11OutputRegions ;
      }

      /// <summary>
      /// Fills the same fields as execute but runs through the base class SubmitImpl rather than
      /// initialize and ExecutePrivate; the out values are taken from the fields after SubmitImpl
      /// returns.
      /// </summary>
      public void executeSubmit( string aP0_image ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out GXBaseCollection<SdtOutputRegion> aP4_OutputRegions )
      {
         this.AV8image = aP0_image;
         this.AV9language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV11OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         SubmitImpl();
         aP3_Messages=this.AV10Messages;
         aP4_OutputRegions=this.AV11OutputRegions;
      }

      /// <summary>
      /// Chooses the wrapper by the provider's Type code, and only the first equal code runs. A
      /// null provider throws when Type is read. Example: Type "GCS" calls the gcs OCR wrapper with
      /// the image and language, copies the regions it returns, runs cleanup and returns. A type
      /// matching none of the eight codes skips every wrapper, so the outputs stay the empty
      /// collections from initialize.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Every run starts from an empty message list, which the wrapper fills through ref.
         AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "ALI") == 0 )
         {
            // The temporary is passed as out, so the wrapper must assign it; its value is then
            // copied into the output field.
            GXt_objcol_SdtOutputRegion1 = AV11OutputRegions;
            new zprovider.ali.wrap.image.ocr(context ).execute(  AV8image,  AV9language,  AV12provider, ref  AV10Messages, out  GXt_objcol_SdtOutputRegion1) ;
            AV11OutputRegions = GXt_objcol_SdtOutputRegion1;
            // Every matching branch runs cleanup and returns at once, so the trailing cleanup is
            // never reached after a wrapper has run.
            cleanup();
            return  ;
         }
         else if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "AWS") == 0 )
         {
            GXt_objcol_SdtOutputRegion1 = AV11OutputRegions;
            new zprovider.aws.wrap.image.ocr(context ).execute(  AV8image,  AV9language,  AV12provider, ref  AV10Messages, out  GXt_objcol_SdtOutputRegion1) ;
            AV11OutputRegions = GXt_objcol_SdtOutputRegion1;
            cleanup();
            return  ;
         }
         else if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "BDU") == 0 )
         {
            GXt_objcol_SdtOutputRegion1 = AV11OutputRegions;
            new zprovider.bdu.wrap.image.ocr(context ).execute(  AV8image,  AV9language,  AV12provider, ref  AV10Messages, out  GXt_objcol_SdtOutputRegion1) ;
            AV11OutputRegions = GXt_objcol_SdtOutputRegion1;
            cleanup();
            return  ;
         }
         else if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "GCS") == 0 )
         {
            GXt_objcol_SdtOutputRegion1 = AV11OutputRegions;
            new zprovider.gcs.wrap.image.ocr(context ).execute(  AV8image,  AV9language,  AV12provider, ref  AV10Messages, out  GXt_objcol_SdtOutputRegion1) ;
            AV11OutputRegions = GXt_objcol_SdtOutputRegion1;
            cleanup();
            return  ;
         }
         else if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "IBM") == 0 )
         {
            GXt_objcol_SdtOutputRegion1 = AV11OutputRegions;
            new zprovider.ibm.wrap.image.ocr(context ).execute(  AV8image,  AV9language,  AV12provider, ref  AV10Messages, out  GXt_objcol_SdtOutputRegion1) ;
            AV11OutputRegions = GXt_objcol_SdtOutputRegion1;
            cleanup();
            return  ;
         }
         else if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "BRANELOR") == 0 )
         {
            GXt_objcol_SdtOutputRegion1 = AV11OutputRegions;
            new zprovider.branelor.wrap.image.ocr(context ).execute(  AV8image,  AV9language,  AV12provider, ref  AV10Messages, out  GXt_objcol_SdtOutputRegion1) ;
            AV11OutputRegions = GXt_objcol_SdtOutputRegion1;
            cleanup();
            return  ;
         }
         else if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "SAP") == 0 )
         {
            GXt_objcol_SdtOutputRegion1 = AV11OutputRegions;
            new zprovider.sap.wrap.image.ocr(context ).execute(  AV8image,  AV9language,  AV12provider, ref  AV10Messages, out  GXt_objcol_SdtOutputRegion1) ;
            AV11OutputRegions = GXt_objcol_SdtOutputRegion1;
            cleanup();
            return  ;
         }
         else if ( StringUtil.StrCmp(AV12provider.gxTpr_Type, "TCN") == 0 )
         {
            GXt_objcol_SdtOutputRegion1 = AV11OutputRegions;
            new zprovider.tcn.wrap.image.ocr(context ).execute(  AV8image,  AV9language,  AV12provider, ref  AV10Messages, out  GXt_objcol_SdtOutputRegion1) ;
            AV11OutputRegions = GXt_objcol_SdtOutputRegion1;
            cleanup();
            return  ;
         }
         // Reached only when no provider code matched.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only if this instance created its own context (IsMain),
      /// then calls ExitApp.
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
      /// Allocates fresh collections for the messages, the regions and the temporary that receives
      /// a wrapper's out value.
      /// </summary>
      public override void initialize( )
      {
         AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV11OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
         GXt_objcol_SdtOutputRegion1 = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
      }

      private string AV9language ;
      private string AV8image ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private GXBaseCollection<SdtOutputRegion> AV11OutputRegions ;
      /// <summary>
      /// Receives the regions from whichever wrapper ran, before they become AV11OutputRegions.
      /// </summary>
      private GXBaseCollection<SdtOutputRegion> GXt_objcol_SdtOutputRegion1 ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GXBaseCollection<SdtOutputRegion> aP4_OutputRegions ;
   }

   /// <summary>
   /// WCF service contract for the OCR operation; concurrent calls are allowed, as is ASP.NET
   /// compatibility.
   /// </summary>
   [ServiceContract(Namespace = "GeneXus.AI.dravador.image.inference.cloud.ocr_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class ocr_services : GxRestService
   {
      /// <summary>
      /// POST "/" with a wrapped JSON body of image, language and provider; it answers with
      /// Messages and OutputRegions in JSON.
      /// </summary>
      [OperationContract(Name = "OCR")]
      [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
      public void execute( string image ,
                           string language ,
                           GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
                           out GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
                           out GxGenericCollection<SdtOutputRegion_RESTInterface> OutputRegions )
      {
         // The outputs are initialized before the try so that rejected headers or an exception
         // still yield empty collections.
         Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>() ;
         OutputRegions = new GxGenericCollection<SdtOutputRegion_RESTInterface>() ;
         try
         {
            // If ProcessHeaders returns false, the call ends here with those empty outputs.
            if ( ! ProcessHeaders("dravador.image.inference.cloud.ocr") )
            {
               return  ;
            }
            // The worker reuses the service context; RunAsMain replaces the IsMain false set by
            // this constructor.
            ocr worker = new ocr(context);
            worker.IsMain = RunAsMain;
            // Converts the REST provider into the SdtProvider type that the procedure reads Type
            // from.
            GeneXus.AI.dravador.configuration.SdtProvider Provider = provider.sdt;
            GXBaseCollection<GeneXus.Utils.SdtMessages_Message> resultMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
            GXBaseCollection<SdtOutputRegion> resultOutputRegions = new GXBaseCollection<SdtOutputRegion>();
            worker.execute(image, language, Provider, out resultMessages ,
                        out resultOutputRegions );
            // The worker already ran cleanup inside ExecutePrivate, so this call runs it a second
            // time.
            worker.cleanup( );
            // Converts the procedure's collections into REST interface collections for the JSON
            // reply.
            Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>((IGxCollection)resultMessages);
            OutputRegions = new GxGenericCollection<SdtOutputRegion_RESTInterface>((IGxCollection)resultOutputRegions);
         }
         catch (Exception e)
         {
            // Exceptions are reported through WebException, and the finally block still runs the
            // service Cleanup.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
      }

      /// <summary>
      /// POST "/gxobject" accepts a bare stream for UploadImpl, with the same exception and Cleanup
      /// handling as the OCR operation.
      /// </summary>
      [OperationContract]
      [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Bare , ResponseFormat = WebMessageFormat.Json, UriTemplate = "/gxobject")]
      public void Upload( System.IO.Stream stream )
      {
         try
         {
            UploadImpl(stream);
         }
         catch (Exception e)
         {
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
      }

   }

}
