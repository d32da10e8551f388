/*
 * Wraps an image-context object so the data contract serializer can read and write it as REST
 * JSON: crop hints, language hints, product search entries, a lat/long rectangle and web detection
 * settings. Each getter first asks the wrapped object whether that member has anything to emit and
 * returns null if not, so with EmitDefaultValue false the key is left out. Nested members are read
 * as new REST wrappers around the inner objects, and setters unwrap them back into the wrapped
 * object. checkSdt runs before deserialization fills any member, so the setters always have an
 * object to write into.
 */
using System;
using System.Runtime.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using System.ServiceModel;
using System.Web.Services;
using Newtonsoft.Json;
using System.ServiceModel.Channels;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision {
[DataContractAttribute(Name="AnnotateImageRequest.iRequest.imgCtx", Namespace="DravaDor")]
[GxJsonSerialization("default")]
[GxJsonName("imageContext")]
public class SdtAnnotateImageRequest_iRequest_imgCtx_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageRequest_iRequest_imgCtx>, System.Web.SessionState.IRequiresSessionState
{
   public SdtAnnotateImageRequest_iRequest_imgCtx_RESTInterface( ) : base()
   {
   }

   public SdtAnnotateImageRequest_iRequest_imgCtx_RESTInterface( SdtAnnotateImageRequest_iRequest_imgCtx psdt ) : base(psdt)
   {
   }
   [DataMember( Name = "cropHintsParams", Order = 0 , EmitDefaultValue = false)]
   public  SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_RESTInterface gxTpr_Crophints
   {
      get {
         // A new wrapper is built on every read. Null comes back when the crop hints report
         // nothing to emit, which drops "cropHintsParams" from the output.
         if ( sdt.ShouldSerializegxTpr_Crophints_Json() )
         {
            return new SdtAnnotateImageRequest_iRequest_imgCtx_cropHints_RESTInterface(sdt.gxTpr_Crophints) ;
         }
         else
         {
            return null ;
         }
      }

      set {
         // Stores the wrapper's inner object, not the wrapper itself. A null incoming value throws
         // here, because .sdt is read from it.
         sdt.gxTpr_Crophints = value.sdt;
      }

   }

   [DataMember( Name = "languageHints", Order = 1 , EmitDefaultValue = false)]
   public  GxSimpleCollection<String> gxTpr_Languagehints
   {
      get {
         // Null when the wrapped object's check fails, which leaves "languageHints" out of the
         // output.
         if ( sdt.ShouldSerializegxTpr_Languagehints_GxSimpleCollection_Json() )
         {
            return sdt.gxTpr_Languagehints  ;
         }
         else
         {
            return null ;
         }
      }

      set {
         sdt.gxTpr_Languagehints = value;
      }

   }

   [DataMember( Name = "productSearchParams", Order = 2 , EmitDefaultValue = false)]
   public  GxGenericCollection<SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_RESTInterface> gxTpr_Prodsearch
   {
      get {
         if ( sdt.ShouldSerializegxTpr_Prodsearch_GxSimpleCollection_Json() )
         {
            // Wraps the stored product search collection in a collection of REST items for output.
            return new GxGenericCollection<SdtAnnotateImageRequest_iRequest_imgCtx_iprodSearch_RESTInterface>(sdt.gxTpr_Prodsearch) ;
         }
         else
         {
            return null ;
         }
      }

      set {
         // Unlike the other setters, this one does not replace the reference. It loads the
         // incoming items into the wrapped object's existing product search collection.
         value.LoadCollection(sdt.gxTpr_Prodsearch);
      }

   }

   [DataMember( Name = "latLongRect", Order = 3 , EmitDefaultValue = false)]
   public  SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_RESTInterface gxTpr_Latlongrect
   {
      get {
         if ( sdt.ShouldSerializegxTpr_Latlongrect_Json() )
         {
            return new SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_RESTInterface(sdt.gxTpr_Latlongrect) ;
         }
         else
         {
            return null ;
         }
      }

      set {
         sdt.gxTpr_Latlongrect = value.sdt;
      }

   }

   [DataMember( Name = "webDetectionParams", Order = 4 , EmitDefaultValue = false)]
   public  SdtAnnotateImageRequest_iRequest_imgCtx_webDet_RESTInterface gxTpr_Webdet
   {
      get {
         if ( sdt.ShouldSerializegxTpr_Webdet_Json() )
         {
            return new SdtAnnotateImageRequest_iRequest_imgCtx_webDet_RESTInterface(sdt.gxTpr_Webdet) ;
         }
         else
         {
            return null ;
         }
      }

      set {
         sdt.gxTpr_Webdet = value.sdt;
      }

   }

   /// <summary>
   /// Typed view of the base class's Sdt. Every property above reads and writes through it.
   /// </summary>
   public SdtAnnotateImageRequest_iRequest_imgCtx sdt
   {
      get {
         return (SdtAnnotateImageRequest_iRequest_imgCtx)Sdt;
      }
      set {
         Sdt = value;
      }
   }

   /// <summary>
   /// The data contract serializer can create this object without running a constructor. In that
   /// case Sdt is null, and the setters above would dereference null without this default.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtAnnotateImageRequest_iRequest_imgCtx() ;
      }
   }
}
}
