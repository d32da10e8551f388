/*
 * Exposes a SdtPredictResponse_item to DataContract serialization as one element of the payload
 * collection. The two strings pass straight through to the wrapped item and are always emitted.
 * Each of the four result objects is wrapped in a new interface instance only when the item's
 * ShouldSerialize method for it reports content. Otherwise it is returned as null and dropped.
 * Setters write into the wrapped item, so this class keeps no state of its own.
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
   [DataContract(Name=@"PredictResponse.item", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtPredictResponse_item_RESTInterface : GxGenericCollectionItem<SdtPredictResponse_item>, IRequiresSessionState
   {
      public SdtPredictResponse_item_RESTInterface( ) : base()
      {	
      }

      public SdtPredictResponse_item_RESTInterface( SdtPredictResponse_item psdt ) : base(psdt)
      {	
      }
      /// <summary>
      /// Without EmitDefaultValue=false, annotationSpecId appears even when the item holds an empty
      /// string; the same holds for displayName.
      /// </summary>
      [DataMember(Name="annotationSpecId", Order=0)]
      public string gxTpr_Annspecid
      {
         get {
            return sdt.gxTpr_Annspecid ;
         }
         set {
            sdt.gxTpr_Annspecid = value;
         }
      }

      [DataMember(Name="displayName", Order=1)]
      public string gxTpr_Dispname
      {
         get {
            return sdt.gxTpr_Dispname ;
         }
         set {
            sdt.gxTpr_Dispname = value;
         }
      }

      [DataMember(Name="classification", Order=2, EmitDefaultValue=false)]
      public SdtPredictResponse_item_class_RESTInterface gxTpr_Class
      {
         get {
            // An absent classification yields null, which EmitDefaultValue=false omits; a present
            // one is wrapped anew on every read around the same underlying object.
            if (sdt.ShouldSerializegxTpr_Class_Json())
               return new SdtPredictResponse_item_class_RESTInterface(sdt.gxTpr_Class);
            else
               return null;
         }
         set {
            // Stores the incoming wrapper's underlying object by reference rather than copying its
            // fields.
            sdt.gxTpr_Class = value.sdt;
         }
      }

      [DataMember(Name="imageSegmentation", Order=3, EmitDefaultValue=false)]
      public SdtPredictResponse_item_imgSeg_RESTInterface gxTpr_Imgseg
      {
         get {
            // Same wrap-or-null rule as classification; text sentiment and object detection follow
            // it too, at orders 4 and 5.
            if (sdt.ShouldSerializegxTpr_Imgseg_Json())
               return new SdtPredictResponse_item_imgSeg_RESTInterface(sdt.gxTpr_Imgseg);
            else
               return null;
         }
         set {
            sdt.gxTpr_Imgseg = value.sdt;
         }
      }

      [DataMember(Name="textSentiment", Order=4, EmitDefaultValue=false)]
      public SdtPredictResponse_item_textSent_RESTInterface gxTpr_Textsent
      {
         get {
            if (sdt.ShouldSerializegxTpr_Textsent_Json())
               return new SdtPredictResponse_item_textSent_RESTInterface(sdt.gxTpr_Textsent);
            else
               return null;
         }
         set {
            sdt.gxTpr_Textsent = value.sdt;
         }
      }

      [DataMember(Name="imageObjectDetection", Order=5, EmitDefaultValue=false)]
      public SdtPredictResponse_item_imgObjDet_RESTInterface gxTpr_Imgobjdet
      {
         get {
            if (sdt.ShouldSerializegxTpr_Imgobjdet_Json())
               return new SdtPredictResponse_item_imgObjDet_RESTInterface(sdt.gxTpr_Imgobjdet);
            else
               return null;
         }
         set {
            sdt.gxTpr_Imgobjdet = value.sdt;
         }
      }

      public SdtPredictResponse_item sdt
      {
         get {
            return (SdtPredictResponse_item)Sdt ;
         }
         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before any member is read in, since data contract deserialization skips constructors;
      /// the item it creates has empty strings but no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtPredictResponse_item() ;
         }
      }
   }
}
