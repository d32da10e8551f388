/*
 * Exposes an UploadBlob procedure as a WCF REST service. The procedure itself only stores its blob
 * argument and cleans up. The service offers two POST operations. "/" takes a wrapped JSON body
 * and runs the procedure. "/gxobject" takes the raw request stream and hands it to UploadImpl.
 * CallGxRest posts local media files to "/gxobject" and expects a 201 reply carrying an object_id.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Server;
using System;
using System.Xml.Serialization;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.IO;
using System.Web.Security;
namespace GeneXus.AI.dravador.zcommon.http.sd {
   public class uploadblob : GXProcedure
   {
      public uploadblob( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public uploadblob( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the blob text and runs the procedure, whose body performs only cleanup.
      /// </summary>
      public void execute( string aP0_blob )
      {
         this.AV8blob = aP0_blob;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( string aP0_blob )
      {
         this.AV8blob = aP0_blob;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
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

      public override void initialize( )
      {
      }

      private string AV8blob ;
   }

   /// <summary>
   /// ConcurrencyMode.Multiple lets calls run on the service instance at the same time, and ASP.NET
   /// compatibility gives operations the HTTP context.
   /// </summary>
   [ServiceContract(Namespace = "GeneXus.AI.dravador.zcommon.http.sd.uploadblob_services")]
   [ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple)]
   [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Allowed)]
   public class uploadblob_services : GxRestService
   {
      [OperationContract(Name="UploadBlob")]
      [WebInvoke(Method="POST" , BodyStyle = WebMessageBodyStyle.Wrapped , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/")]
      public void execute( string blob )
      {
         try
         {
            // When header processing fails, the method returns without running the worker.
            if ( ! ProcessHeaders("dravador.zcommon.http.sd.uploadblob") )
            {
               return  ;
            }
            uploadblob worker = new uploadblob(context) ;
            // The worker shares the service's context and takes its main status from RunAsMain,
            // which decides whether its cleanup closes connections.
            worker.IsMain = RunAsMain ;
            worker.execute(blob );
            worker.cleanup( );
         }
         catch ( Exception e )
         {
            WebException(e) ;
         }
         finally
         {
            // Runs on success and after errors alike, releasing the service's resources.
            Cleanup();
         }
      }

      /// <summary>
      /// The Bare body style passes the raw request stream, the posted file, to UploadImpl without
      /// JSON unwrapping.
      /// </summary>
      [OperationContract]
      [WebInvoke(Method="POST" , BodyStyle = WebMessageBodyStyle.Bare , ResponseFormat = WebMessageFormat.Json , UriTemplate = "/gxobject")]
      public void Upload( System.IO.Stream stream )
      {
         try
         {
            UploadImpl(stream) ;
         }
         catch ( Exception e )
         {
            WebException(e) ;
         }
         finally
         {
            Cleanup();
         }
      }
   }

}
