/*
 * Wraps an SdtAnnotateTextResponse_error so its message and status can be serialized as
 * data-contract JSON. Each property forwards to the wrapped object, which is kept in the base
 * class's Sdt slot and reached through the typed sdt property.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Data.SqlTypes;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage
{
using System.Runtime.Serialization ;
[GeneXus.Utils.GxJsonSerialization("default")]
[DataContract(Name=@"AnnotateTextResponse.error", Namespace="DravaDor")]
public class SdtAnnotateTextResponse_error_RESTInterface : GxGenericCollectionItem<SdtAnnotateTextResponse_error>, System.Web.SessionState.IRequiresSessionState
{
   public SdtAnnotateTextResponse_error_RESTInterface( ) : base()
   {	
   }

   public SdtAnnotateTextResponse_error_RESTInterface( SdtAnnotateTextResponse_error psdt ) : base(psdt)
   {	
   }

   /// <summary>
   /// Order puts message before status in the serialized output. Reads and writes go straight to
   /// the wrapped error object, so this wrapper holds no value of its own.
   /// </summary>
   [DataMember( Name = "message" , Order = 0 )]
   public  string gxTpr_Message
   {
      get {
         return sdt.gxTpr_Message ;
      }

      set {
         sdt.gxTpr_Message = value;
      }

   }

   [DataMember( Name = "status" , Order = 1 )]
   public  string gxTpr_Status
   {
      get {
         return sdt.gxTpr_Status ;
      }

      set {
         sdt.gxTpr_Status = value;
      }

   }

   /// <summary>
   /// Typed view of the base class's Sdt slot; the cast assumes that slot holds an error object.
   /// </summary>
   public SdtAnnotateTextResponse_error sdt
   {
      get {
         return (SdtAnnotateTextResponse_error)Sdt ;
      }

      set {
         Sdt = value;
      }

   }

   /// <summary>
   /// Data-contract deserialization builds the wrapper without running its constructors, so sdt
   /// starts out null. This runs first and supplies an empty error object for the message and
   /// status setters to write into.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtAnnotateTextResponse_error() ;
      }
   }

}
}
