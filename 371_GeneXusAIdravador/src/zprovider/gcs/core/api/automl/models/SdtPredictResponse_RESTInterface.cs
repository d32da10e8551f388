/*
 * Exposes a SdtPredictResponse to DataContract serialization for REST calls, with payload,
 * metadata and error as optional members. Each getter wraps the matching part of the underlying
 * object in a new wrapper only when that part's ShouldSerialize method reports content. Otherwise
 * the getter returns null, and EmitDefaultValue=false drops the member. Setters write straight
 * into the wrapped object, so this class keeps no state of its own.
 */
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models
{
   [DataContract(Name=@"PredictResponse", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtPredictResponse_RESTInterface : GxGenericCollectionItem<SdtPredictResponse>, IRequiresSessionState
   {
      public SdtPredictResponse_RESTInterface( ) : base()
      {	
      }

      public SdtPredictResponse_RESTInterface( SdtPredictResponse psdt ) : base(psdt)
      {	
      }

      [DataMember(Name="payload", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtPredictResponse_item_RESTInterface> gxTpr_Payload
      {
         get {
            // An empty or absent payload yields null so the member is omitted; a non-empty one is
            // wrapped anew on every read.
            if (sdt.ShouldSerializegxTpr_Payload_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtPredictResponse_item_RESTInterface>(sdt.gxTpr_Payload);
            else
               return null;
         }
         set {
            // Loads the incoming items into the wrapped object's collection, which the
            // gxTpr_Payload getter creates if it is missing.
            value.LoadCollection(sdt.gxTpr_Payload);
         }
      }

      [DataMember(Name="metadata", Order=1, EmitDefaultValue=false)]
      public SdtPredictResponse_metadata_RESTInterface gxTpr_Metadata
      {
         get {
            if (sdt.ShouldSerializegxTpr_Metadata_Json())
               return new SdtPredictResponse_metadata_RESTInterface(sdt.gxTpr_Metadata);
            else
               return null;
         }
         set {
            // Stores the incoming wrapper's underlying object by reference, so later changes made
            // through either one are shared.
            sdt.gxTpr_Metadata = value.sdt;
         }
      }

      [DataMember(Name="error", Order=2, EmitDefaultValue=false)]
      public SdtPredictResponse_error_RESTInterface gxTpr_Error
      {
         get {
            if (sdt.ShouldSerializegxTpr_Error_Json())
               return new SdtPredictResponse_error_RESTInterface(sdt.gxTpr_Error);
            else
               return null;
         }
         set {
            sdt.gxTpr_Error = value.sdt;
         }
      }

      public SdtPredictResponse sdt
      {
         get {
            return (SdtPredictResponse)Sdt ;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data contract deserialization does not run constructors, so this creates the wrapped
      /// object before any member setter needs it; that object comes from the parameterless
      /// constructor and has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtPredictResponse() ;
         }
      }
   }
}
