/*
 * Runs object detection on an image through one of several provider-specific wrappers, picking the
 * wrapper from the provider's Type code and returning its messages and detected regions. The
 * detectobjects procedure stores the inputs in fields and resets its collections in initialize.
 * ExecutePrivate then calls the matching zprovider wrapper and copies that wrapper's region
 * collection back into the output field. executeUdp and executeSubmit are other entry points over
 * the same fields. detectobjects_services exposes the procedure as a JSON POST operation and
 * converts its results to REST collections; a second operation accepts raw uploads.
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
   public class detectobjects : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and data stores and sets IsMain, so
      /// cleanup also closes that context's connections.
      /// </summary>
      public detectobjects( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when another procedure or the REST service calls in: it shares the caller's context,
      /// and IsMain false keeps cleanup from closing the caller's connections.
      /// </summary>
      public detectobjects( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry point. initialize replaces the collections allocated here, and
      /// ExecutePrivate replaces messages once more, so the out values are whatever those later
      /// steps and the chosen wrapper leave in the fields.
      /// </summary>
      public void execute( string aP0_image ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GXBaseCollection<SdtOutputRegion> aP3_OutputRegions )
      {
         this.AV8image = aP0_image;
         this.AV11provider = aP1_provider;
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         // initialize must run before ExecutePrivate so that a provider type with no match still
         // yields empty, non-null collections.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV9Messages;
         aP3_OutputRegions=this.AV10OutputRegions;
      }

      /// <summary>
      /// Performs the same run as execute but gives the regions back as the return value; the
      /// regions out value lands in the aP3_OutputRegions field and is the same object that
      /// AV10OutputRegions holds.
      /// </summary>
      public GXBaseCollection<SdtOutputRegion> executeUdp( string aP0_image ,
                                                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_image, aP1_provider, out aP2_Messages, out aP3_OutputRegions);
         return AV10OutputRegions ;
      }

      /// <summary>
      /// Stores the inputs in the same fields as execute but runs through the base class SubmitImpl
      /// instead of calling initialize and ExecutePrivate directly; the out values are read from
      /// the fields once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_image ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GXBaseCollection<SdtOutputRegion> aP3_OutputRegions )
      {
         this.AV8image = aP0_image;
         this.AV11provider = aP1_provider;
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor") ;
         SubmitImpl();
         aP2_Messages=this.AV9Messages;
         aP3_OutputRegions=this.AV10OutputRegions;
      }

      /// <summary>
      /// Dispatches on the provider's Type code, and only the first equal code runs. A null
      /// provider throws when Type is read. Example: with Type "AWS", the aws wrapper adds to
      /// AV9Messages by ref and returns regions through the temporary, then cleanup runs and the
      /// method returns. With Type "XYZ", nothing matches, so only the final cleanup runs and both
      /// outputs stay empty.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Messages start empty on every run; the wrappers add to this collection through ref.
         AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "ALI") == 0 )
         {
            // The temporary is an out argument, so the wrapper must assign it; the line after the
            // call copies that result into the output field.
            GXt_objcol_SdtOutputRegion1 = AV10OutputRegions;
            new zprovider.ali.wrap.image.detectobjects(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputRegion1) ;
            AV10OutputRegions = GXt_objcol_SdtOutputRegion1;
         }
         else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "AWS") == 0 )
         {
            GXt_objcol_SdtOutputRegion1 = AV10OutputRegions;
            new zprovider.aws.wrap.image.detectobjects(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputRegion1) ;
            AV10OutputRegions = GXt_objcol_SdtOutputRegion1;
            // Whether a branch returns early or falls through, cleanup runs exactly once.
            cleanup();
            return  ;
         }
         else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "BDU") == 0 )
         {
            GXt_objcol_SdtOutputRegion1 = AV10OutputRegions;
            new zprovider.bdu.wrap.image.detectobjects(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputRegion1) ;
            AV10OutputRegions = GXt_objcol_SdtOutputRegion1;
         }
         else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "GCS") == 0 )
         {
            GXt_objcol_SdtOutputRegion1 = AV10OutputRegions;
            new zprovider.gcs.wrap.image.detectobjects(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputRegion1) ;
            AV10OutputRegions = GXt_objcol_SdtOutputRegion1;
            cleanup();
            return  ;
         }
         else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "IBM") == 0 )
         {
            GXt_objcol_SdtOutputRegion1 = AV10OutputRegions;
            new zprovider.ibm.wrap.image.detectobjects(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputRegion1) ;
            AV10OutputRegions = GXt_objcol_SdtOutputRegion1;
         }
         else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "BRANELOR") == 0 )
         {
            GXt_objcol_SdtOutputRegion1 = AV10OutputRegions;
            new zprovider.branelor.wrap.image.detectobjects(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputRegion1) ;
            AV10OutputRegions = GXt_objcol_SdtOutputRegion1;
            cleanup();
            return  ;
         }
         else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "SAP") == 0 )
         {
            GXt_objcol_SdtOutputRegion1 = AV10OutputRegions;
            new zprovider.sap.wrap.image.detectobjects(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputRegion1) ;
            AV10OutputRegions = GXt_objcol_SdtOutputRegion1;
         }
         else if ( StringUtil.StrCmp(AV11provider.gxTpr_Type, "TCN") == 0 )
         {
            GXt_objcol_SdtOutputRegion1 = AV10OutputRegions;
            new zprovider.tcn.wrap.image.detectobjects(context ).execute(  AV8image,  AV11provider, ref  AV9Messages, out  GXt_objcol_SdtOutputRegion1) ;
            AV10OutputRegions = GXt_objcol_SdtOutputRegion1;
            cleanup();
            return  ;
         }
         // Reached after the ALI, BDU, IBM and SAP branches and for any type that matched nothing.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context (IsMain), then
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
      /// Gives both output fields and the temporary fresh collections that carry the same type
      /// names used throughout the class.
      /// </summary>
      public override void initialize( )
      {
         AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV10OutputRegions = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
         GXt_objcol_SdtOutputRegion1 = new GXBaseCollection<SdtOutputRegion>( context, "OutputRegion", "DravaDor");
      }

      private string AV8image ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GXBaseCollection<SdtOutputRegion> AV10OutputRegions ;
      /// <summary>
      /// Holds the region collection produced by whichever wrapper ran, until it is copied to
      /// AV10OutputRegions.
      /// </summary>
      private GXBaseCollection<SdtOutputRegion> GXt_objcol_SdtOutputRegion1 ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GXBaseCollection<SdtOutputRegion> aP3_OutputRegions ;
   }

   /// <summary>
   /// REST front end as a WCF contract that allows concurrent calls and allows ASP.NET
   /// compatibility.
   /// </summary>
   [ServiceContract(Namespace = "GeneXus.AI.dravador.image.inference.cloud.detectobjects_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class detectobjects_services : GxRestService
   {
      /// <summary>
      /// POST "/" with a wrapped JSON body holding image and provider; the reply carries Messages
      /// and OutputRegions as JSON.
      /// </summary>
      [OperationContract(Name = "DetectObjects")]
      [WebInvoke(Method = "POST", BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json, UriTemplate = "/")]
      public void execute( string image ,
                           GeneXus.AI.dravador.configuration.SdtProvider_RESTInterface provider ,
                           out GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface> Messages ,
                           out GxGenericCollection<SdtOutputRegion_RESTInterface> OutputRegions )
      {
         // The outputs are set before the try, so an early return or an exception still leaves
         // empty collections.
         Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>() ;
         OutputRegions = new GxGenericCollection<SdtOutputRegion_RESTInterface>() ;
         try
         {
            // When header processing rejects the request, the method returns with the empty
            // outputs.
            if ( ! ProcessHeaders("dravador.image.inference.cloud.detectobjects") )
            {
               return  ;
            }
            // The worker shares the service context, and RunAsMain decides whether its cleanup
            // closes connections.
            detectobjects worker = new detectobjects(context);
            worker.IsMain = RunAsMain;
            // Unwraps the REST provider into the SdtProvider whose Type the procedure dispatches
            // on.
            GeneXus.AI.dravador.configuration.SdtProvider Provider = provider.sdt;
            GXBaseCollection<GeneXus.Utils.SdtMessages_Message> resultMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>();
            GXBaseCollection<SdtOutputRegion> resultOutputRegions = new GXBaseCollection<SdtOutputRegion>();
            worker.execute(image, Provider, out resultMessages ,
                        out resultOutputRegions );
            // ExecutePrivate has already called cleanup, so the worker goes through cleanup a
            // second time here.
            worker.cleanup( );
            // Wraps the result collections as REST interface collections for JSON serialization.
            Messages = new GxGenericCollection<GeneXus.Utils.SdtMessages_Message_RESTInterface>((IGxCollection)resultMessages);
            OutputRegions = new GxGenericCollection<SdtOutputRegion_RESTInterface>((IGxCollection)resultOutputRegions);
         }
         catch (Exception e)
         {
            // Any exception goes to WebException, and the finally block runs the service Cleanup
            // in every case.
            WebException(e);
         }
         finally
         {
            Cleanup();
         }
      }

      /// <summary>
      /// POST "/gxobject" takes a bare stream and hands it to UploadImpl; failures go to
      /// WebException and Cleanup always runs.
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
