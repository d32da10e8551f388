/*
 * Holds the image-properties part of an annotate-image response, named imagePropertiesAnnotation
 * in JSON, whose only member is one nested dominantColors object. The main class keeps that object
 * in a field with a companion null flag, creates it on first read of its property, and writes it
 * to JSON. The REST class wraps an instance for DataContract serialization and forwards its single
 * member to the same property. For REST output, whether dominantColors is sent depends on the
 * nested object reporting content of its own, so that decision passes down through the nested
 * types.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   /// <summary>
   /// The XML and JSON names come from these attributes rather than from the class name, so the
   /// wire names stay fixed even if the class is renamed.
   /// </summary>
   [XmlRoot(ElementName = "AnnotateImageResponse.iResponses.imgPropAnn")]
   [XmlType(TypeName = "AnnotateImageResponse.iResponses.imgPropAnn" , Namespace = "DravaDor" )]
   [XmlSerializerFormat]
   [Serializable]
   [GxJsonName("imagePropertiesAnnotation")]
   public class SdtAnnotateImageResponse_iResponses_imgPropAnn : GxUserType
   {
      public SdtAnnotateImageResponse_iResponses_imgPropAnn( )
      {
      }

      /// <summary>
      /// The context is stored before initialize runs so that creating the nested object on demand
      /// can pass it on; the parameterless constructor skips initialize, so there the null flag
      /// stays at its default of false.
      /// </summary>
      public SdtAnnotateImageResponse_iResponses_imgPropAnn( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The static mapper starts empty and nothing in this class adds entries, so the lookup
      /// returns null for every key.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)(mapper[value]);
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Writes dominantColors whenever the field is set, even when its colors list is empty, and
      /// does not read includeState; the REST path is stricter because it also asks the nested
      /// object whether it has content.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_Dominantcolors != null )
         {
            AddObjectProperty("dominantColors", gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_Dominantcolors, false);
         }
         return  ;
      }
      [SoapElement(ElementName="dominantColors")]
      [XmlElement(ElementName="dominantColors")]
      public SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors gxTpr_Dominantcolors
      {
         // A read alone brings the nested object into being: afterwards IsNull returns false, the
         // null flag is cleared and the member is marked dirty, so ToJSON will emit it.
         get {
            if ( gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_Dominantcolors == null )
            {
               gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_Dominantcolors = new SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors(context);
            }
            gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_Dominantcolors_N = false;
            SetDirty("Dominantcolors");
            return gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_Dominantcolors ;
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_Dominantcolors_N = false;
            gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_Dominantcolors = value;
            SetDirty("Dominantcolors");
         }

      }

      /// <summary>
      /// Clears the field and raises the flag together; assigning null through the property would
      /// instead clear the flag.
      /// </summary>
      public void gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_Dominantcolors_SetNull( )
      {
         gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_Dominantcolors_N = true;
         gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_Dominantcolors = null;
      }

      public bool gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_Dominantcolors_IsNull( )
      {
         // Tests only the reference, not the companion flag.
         return (gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_Dominantcolors==null) ;
      }
      public bool ShouldSerializegxTpr_Dominantcolors_Json()
      {
         // Both parts are needed, because a present but empty dominantColors gives false here and
         // the REST member is then left out.
         return (gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_Dominantcolors != null) && (gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_Dominantcolors.ShouldSerializeSdtJson()) ;
      }

      public override bool ShouldSerializeSdtJson()
      {
         return ShouldSerializegxTpr_Dominantcolors_Json();
      }



      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }
         set {
            _typeProps = value;
         }
      }

      public void initialize( )
      {
         gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_Dominantcolors_N = true;
         return  ;
      }

      protected bool gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_Dominantcolors_N;
      protected SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_Dominantcolors = null;
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      private static Hashtable mapper;
   }

   [DataContract(Name = @"AnnotateImageResponse.iResponses.imgPropAnn", Namespace = "DravaDor")]
   [GxJsonName("imagePropertiesAnnotation")]
   [GxJsonSerialization("default")]
   public class SdtAnnotateImageResponse_iResponses_imgPropAnn_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_imgPropAnn>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateImageResponse_iResponses_imgPropAnn_RESTInterface(  ) : base()
      {
      }

      public SdtAnnotateImageResponse_iResponses_imgPropAnn_RESTInterface( SdtAnnotateImageResponse_iResponses_imgPropAnn psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "dominantColors", Order = 0 , EmitDefaultValue = false )]
      public SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_RESTInterface gxTpr_Dominantcolors
      {
         get {
            // A null result combined with EmitDefaultValue = false drops dominantColors from the
            // REST output.
            if ( sdt.ShouldSerializegxTpr_Dominantcolors_Json())
               return new SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_RESTInterface(sdt.gxTpr_Dominantcolors) ;
            else
               return null;
         }

         set {
            // The incoming wrapper must be non-null because its sdt is read directly.
            sdt.gxTpr_Dominantcolors = value.sdt;
         }

      }




      public SdtAnnotateImageResponse_iResponses_imgPropAnn sdt
      {
         get {
            return (SdtAnnotateImageResponse_iResponses_imgPropAnn)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // DataContract deserialization does not run constructors, so without this the sdt getter
         // would return null and the member setters would fail; the inner object comes from the
         // parameterless constructor and so has no context.
         if ( sdt == null )
         {
            sdt = new SdtAnnotateImageResponse_iResponses_imgPropAnn() ;
         }
      }

   }
}
