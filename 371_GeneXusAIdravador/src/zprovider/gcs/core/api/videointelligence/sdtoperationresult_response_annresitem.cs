/*
 * Represents one annotation result with four optional parts: segment labels, frame labels, speech
 * transcriptions and a nested explicit annotation object. Each part follows one pattern. Its field
 * starts null with an _N flag, the getter creates it lazily and calls SetDirty, the setter clears
 * the flag, and SetNull restores both. JsonMap turns the long JSON keys into the short property
 * names, and ToJSON writes only parts whose fields are non-null. ShouldSerializeSdtJson reports
 * content if any one part has some.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Schema;
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
   [XmlRoot(ElementName = "OperationResult.response.annResItem")]
   [XmlType(TypeName =  "OperationResult.response.annResItem" , Namespace = "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [GxJsonName("annotationResults")]
   public class SdtOperationResult_response_annResItem : GxUserType
   {
      /// <summary>
      /// Serializer constructor: context stays unset and the four _N flags stay false, because
      /// initialize is not called.
      /// </summary>
      public SdtOperationResult_response_annResItem( )
      {
         /* Constructor for serialization */
      }

      public SdtOperationResult_response_annResItem(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      static Hashtable mapper;
      /// <summary>
      /// Filled once into the static table; for example "frameLabelAnnotations" maps to
      /// "Fralabann". Keys not listed map to null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
            mapper["segmentLabelAnnotations"] = "Seglabann";
            mapper["frameLabelAnnotations"] = "Fralabann";
            mapper["explicitAnnotation"] = "Expann";
            mapper["speechTranscriptions"] = "Spetrans";
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // Each check reads the field, not the property, so writing JSON never creates empty parts
         // through the lazy getters.
         if (gxTv_SdtOperationResult_response_annResItem_Seglabann != null)
         {
            AddObjectProperty("segmentLabelAnnotations", gxTv_SdtOperationResult_response_annResItem_Seglabann, false);
         }
         if (gxTv_SdtOperationResult_response_annResItem_Fralabann != null)
         {
            AddObjectProperty("frameLabelAnnotations", gxTv_SdtOperationResult_response_annResItem_Fralabann, false);
         }
         if (gxTv_SdtOperationResult_response_annResItem_Expann != null)
         {
            AddObjectProperty("explicitAnnotation", gxTv_SdtOperationResult_response_annResItem_Expann, false);
         }
         if (gxTv_SdtOperationResult_response_annResItem_Spetrans != null)
         {
            AddObjectProperty("speechTranscriptions", gxTv_SdtOperationResult_response_annResItem_Spetrans, false);
         }
      }

      [SoapElement(ElementName="segLabAnn")]
      [XmlArray(ElementName="segLabAnn")]
      [XmlArrayItem(ElementName="segLabAnnItem", IsNullable=false)]
      public GXBaseCollection<SdtOperationResult_response_annResItem_segLabAnnItem> gxTpr_Seglabann
      {
         // The first read creates an empty collection typed by its item name and marks it dirty;
         // IsNull is false from then on, whatever the _N flag says.
         get {
            if ( gxTv_SdtOperationResult_response_annResItem_Seglabann == null )
            {
               gxTv_SdtOperationResult_response_annResItem_Seglabann = new GXBaseCollection<SdtOperationResult_response_annResItem_segLabAnnItem>( context, "OperationResult.response.annResItem.segLabAnnItem", "");
            }
            SetDirty("Seglabann");
            return gxTv_SdtOperationResult_response_annResItem_Seglabann;
         }

         set {
            gxTv_SdtOperationResult_response_annResItem_Seglabann_N = false;
            gxTv_SdtOperationResult_response_annResItem_Seglabann = value;
            SetDirty("Seglabann");
         }

      }

      /// <summary>
      /// Clears both the flag and the collection; a later getter read recreates an empty one.
      /// </summary>
      public void gxTv_SdtOperationResult_response_annResItem_Seglabann_SetNull()
      {
         gxTv_SdtOperationResult_response_annResItem_Seglabann_N = true;
         gxTv_SdtOperationResult_response_annResItem_Seglabann = null;
      }

      public bool gxTv_SdtOperationResult_response_annResItem_Seglabann_IsNull()
      {
         return (gxTv_SdtOperationResult_response_annResItem_Seglabann == null) ;
      }
      /// <summary>
      /// True only for a non-null collection with at least one item; it feeds
      /// ShouldSerializeSdtJson.
      /// </summary>
      public bool ShouldSerializegxTpr_Seglabann_GxSimpleCollection_Json()
      {
         return (gxTv_SdtOperationResult_response_annResItem_Seglabann != null && gxTv_SdtOperationResult_response_annResItem_Seglabann.Count > 0);
      }

      [SoapElement(ElementName="fraLabAnn")]
      [XmlArray(ElementName="fraLabAnn")]
      [XmlArrayItem(ElementName="fraLabAnnItem", IsNullable=false)]
      public GXBaseCollection<SdtOperationResult_response_annResItem_fraLabAnnItem> gxTpr_Fralabann
      {
         // Same lazy creation and dirty marking as the segment labels, for frame labels.
         get {
            if ( gxTv_SdtOperationResult_response_annResItem_Fralabann == null )
            {
               gxTv_SdtOperationResult_response_annResItem_Fralabann = new GXBaseCollection<SdtOperationResult_response_annResItem_fraLabAnnItem>( context, "OperationResult.response.annResItem.fraLabAnnItem", "");
            }
            SetDirty("Fralabann");
            return gxTv_SdtOperationResult_response_annResItem_Fralabann;
         }

         set {
            gxTv_SdtOperationResult_response_annResItem_Fralabann_N = false;
            gxTv_SdtOperationResult_response_annResItem_Fralabann = value;
            SetDirty("Fralabann");
         }

      }

      public void gxTv_SdtOperationResult_response_annResItem_Fralabann_SetNull()
      {
         gxTv_SdtOperationResult_response_annResItem_Fralabann_N = true;
         gxTv_SdtOperationResult_response_annResItem_Fralabann = null;
      }

      public bool gxTv_SdtOperationResult_response_annResItem_Fralabann_IsNull()
      {
         return (gxTv_SdtOperationResult_response_annResItem_Fralabann == null) ;
      }
      public bool ShouldSerializegxTpr_Fralabann_GxSimpleCollection_Json()
      {
         return (gxTv_SdtOperationResult_response_annResItem_Fralabann != null && gxTv_SdtOperationResult_response_annResItem_Fralabann.Count > 0);
      }

      [XmlElement(ElementName="expAnn")]
      [SoapElement(ElementName="expAnn")]
      public SdtOperationResult_response_annResItem_expAnn gxTpr_Expann
      {
         // Unlike the collection getters, this one also clears the _N flag on every read, so
         // reading it marks the part as present.
         get {
            if ( gxTv_SdtOperationResult_response_annResItem_Expann == null )
            {
               gxTv_SdtOperationResult_response_annResItem_Expann = new SdtOperationResult_response_annResItem_expAnn(context);
            }
            gxTv_SdtOperationResult_response_annResItem_Expann_N = false;
            SetDirty("Expann");
            return gxTv_SdtOperationResult_response_annResItem_Expann;
         }

         set {
            gxTv_SdtOperationResult_response_annResItem_Expann_N = false;
            gxTv_SdtOperationResult_response_annResItem_Expann = value;
            SetDirty("Expann");
         }

      }

      public void gxTv_SdtOperationResult_response_annResItem_Expann_SetNull()
      {
         gxTv_SdtOperationResult_response_annResItem_Expann_N = true;
         gxTv_SdtOperationResult_response_annResItem_Expann = null;
      }

      public bool gxTv_SdtOperationResult_response_annResItem_Expann_IsNull()
      {
         return (gxTv_SdtOperationResult_response_annResItem_Expann == null) ;
      }
      /// <summary>
      /// Requires an instance and defers to that object's own ShouldSerializeSdtJson, so merely
      /// having created the nested object is not enough.
      /// </summary>
      public bool ShouldSerializegxTpr_Expann_Json()
      {
         return (gxTv_SdtOperationResult_response_annResItem_Expann != null && gxTv_SdtOperationResult_response_annResItem_Expann.ShouldSerializeSdtJson());
      }

      [SoapElement(ElementName="speTrans")]
      [XmlArray(ElementName="speTrans")]
      [XmlArrayItem(ElementName="speTransItem", IsNullable=false)]
      public GXBaseCollection<SdtOperationResult_response_annResItem_speTransItem> gxTpr_Spetrans
      {
         // Same lazy creation pattern, for speech transcriptions.
         get {
            if ( gxTv_SdtOperationResult_response_annResItem_Spetrans == null )
            {
               gxTv_SdtOperationResult_response_annResItem_Spetrans = new GXBaseCollection<SdtOperationResult_response_annResItem_speTransItem>( context, "OperationResult.response.annResItem.speTransItem", "");
            }
            SetDirty("Spetrans");
            return gxTv_SdtOperationResult_response_annResItem_Spetrans;
         }

         set {
            gxTv_SdtOperationResult_response_annResItem_Spetrans_N = false;
            gxTv_SdtOperationResult_response_annResItem_Spetrans = value;
            SetDirty("Spetrans");
         }

      }

      public void gxTv_SdtOperationResult_response_annResItem_Spetrans_SetNull()
      {
         gxTv_SdtOperationResult_response_annResItem_Spetrans_N = true;
         gxTv_SdtOperationResult_response_annResItem_Spetrans = null;
      }

      public bool gxTv_SdtOperationResult_response_annResItem_Spetrans_IsNull()
      {
         return (gxTv_SdtOperationResult_response_annResItem_Spetrans == null) ;
      }
      public bool ShouldSerializegxTpr_Spetrans_GxSimpleCollection_Json()
      {
         return (gxTv_SdtOperationResult_response_annResItem_Spetrans != null && gxTv_SdtOperationResult_response_annResItem_Spetrans.Count > 0);
      }

      /// <summary>
      /// True if any collection has items or the nested object reports content. For example, a
      /// single transcription item with everything else empty gives true, while four freshly
      /// created empty parts give false.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return (ShouldSerializegxTpr_Seglabann_GxSimpleCollection_Json() || ShouldSerializegxTpr_Fralabann_GxSimpleCollection_Json() || ShouldSerializegxTpr_Expann_Json() || ShouldSerializegxTpr_Spetrans_GxSimpleCollection_Json());
      }

      /// <summary>
      /// Static backing, so the value is shared by every instance of this class.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get{
            return _typeProps;
         }
         set{
            _typeProps = value;
         }
      }
      /// <summary>
      /// Flags all four parts as absent; the fields themselves remain null until first accessed.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtOperationResult_response_annResItem_Seglabann_N = true;
         gxTv_SdtOperationResult_response_annResItem_Fralabann_N = true;
         gxTv_SdtOperationResult_response_annResItem_Expann_N = true;
         gxTv_SdtOperationResult_response_annResItem_Spetrans_N = true;
         return  ;
      }


      #region Declaration

      /// <summary>
      /// Null markers for the four parts: set by initialize and SetNull, cleared by the setters
      /// (and by the expAnn getter).
      /// </summary>
      protected bool gxTv_SdtOperationResult_response_annResItem_Seglabann_N;
      protected bool gxTv_SdtOperationResult_response_annResItem_Fralabann_N;
      protected bool gxTv_SdtOperationResult_response_annResItem_Expann_N;
      protected bool gxTv_SdtOperationResult_response_annResItem_Spetrans_N;
      protected GXBaseCollection<SdtOperationResult_response_annResItem_segLabAnnItem> gxTv_SdtOperationResult_response_annResItem_Seglabann = null;
      protected GXBaseCollection<SdtOperationResult_response_annResItem_fraLabAnnItem> gxTv_SdtOperationResult_response_annResItem_Fralabann = null;
      protected SdtOperationResult_response_annResItem_expAnn gxTv_SdtOperationResult_response_annResItem_Expann = null;
      protected GXBaseCollection<SdtOperationResult_response_annResItem_speTransItem> gxTv_SdtOperationResult_response_annResItem_Spetrans = null;

      #endregion
      #region static info members

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      #endregion
   }
}
