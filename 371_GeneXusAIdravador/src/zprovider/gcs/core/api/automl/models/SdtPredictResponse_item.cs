/*
 * Represents one predicted item: an annotation spec id and a display name as strings, plus four
 * optional result objects for classification, image segmentation, text sentiment and image object
 * detection. The strings start as empty strings and are always written. Each result object stays
 * null until its getter creates it or its setter assigns it, and a paired _N flag marks it as
 * null. JsonMap translates incoming JSON member names into the property suffixes used here, and
 * ToJSON writes the reverse. XML uses shorter element names than JSON, so the same value is named
 * differently in the two formats.
 */
using System;
using System.Collections;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models
{
   [XmlRoot(ElementName="PredictResponse.item")]
   [XmlType(TypeName="PredictResponse.item", Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtPredictResponse_item : GxUserType
   {
      /// <summary>
      /// Sets the strings directly because initialize is not called here; the _N flags stay false
      /// and no context is assigned.
      /// </summary>
      public SdtPredictResponse_item( )
      {
         /* Constructor for serialization */
         gxTv_SdtPredictResponse_item_Annspecid = "";

         gxTv_SdtPredictResponse_item_Dispname = "";

      }

      public SdtPredictResponse_item( IGxContext context )
      {
         this.context = context;
         // Resets both strings to empty and marks all four result objects as null.
         initialize();
      }

      /// <summary>
      /// Maps a JSON member name to the property suffix it feeds, for example displayName to
      /// Dispname; any name not in the table returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            // Built once on the first call and shared by all items through the static field.
            mapper = new Hashtable();
            mapper["annotationSpecId"] = "Annspecid";
            mapper["displayName"] = "Dispname";
            mapper["classification"] = "Class";
            mapper["imageSegmentation"] = "Imgseg";
            mapper["textSentiment"] = "Textsent";
            mapper["imageObjectDetection"] = "Imgobjdet";
         }
         return (string)mapper[value];
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         // Both strings are written on every call, even when empty, so the output always carries
         // annotationSpecId and displayName.
         AddObjectProperty("annotationSpecId", gxTpr_Annspecid, false);


         AddObjectProperty("displayName", gxTpr_Dispname, false);

         // A result object is written whenever its field holds an object, including one created by
         // a getter read with no values set.
         if ( gxTv_SdtPredictResponse_item_Class != null )
         {
            AddObjectProperty("classification", gxTv_SdtPredictResponse_item_Class, false);
         }
         if ( gxTv_SdtPredictResponse_item_Imgseg != null )
         {
            AddObjectProperty("imageSegmentation", gxTv_SdtPredictResponse_item_Imgseg, false);
         }
         if ( gxTv_SdtPredictResponse_item_Textsent != null )
         {
            AddObjectProperty("textSentiment", gxTv_SdtPredictResponse_item_Textsent, false);
         }
         if ( gxTv_SdtPredictResponse_item_Imgobjdet != null )
         {
            AddObjectProperty("imageObjectDetection", gxTv_SdtPredictResponse_item_Imgobjdet, false);
         }
         return  ;
      }

      /// <summary>
      /// XML uses annSpecId here, while JSON uses annotationSpecId as set in JsonMap and ToJSON.
      /// </summary>
      [SoapElement(ElementName="annSpecId" )]
      [XmlElement(ElementName="annSpecId" )]
      public string gxTpr_Annspecid
      {
         get {
            return gxTv_SdtPredictResponse_item_Annspecid ;
         }
         set {
            // Only assignment marks the property dirty; reading the string does not.
            gxTv_SdtPredictResponse_item_Annspecid = value;
            SetDirty("Annspecid");
         }

      }

      [SoapElement(ElementName="dispName" )]
      [XmlElement(ElementName="dispName" )]
      public string gxTpr_Dispname
      {
         get {
            return gxTv_SdtPredictResponse_item_Dispname ;
         }
         set {
            gxTv_SdtPredictResponse_item_Dispname = value;
            SetDirty("Dispname");
         }

      }

      [SoapElement(ElementName="class" )]
      [XmlElement(ElementName="class" )]
      public SdtPredictResponse_item_class gxTpr_Class
      {
         // Reading creates the classification object with this item's context, clears its null
         // flag and marks it dirty, so a read alone makes it present.
         get {
            if ( gxTv_SdtPredictResponse_item_Class == null )
            {
               gxTv_SdtPredictResponse_item_Class = new SdtPredictResponse_item_class(context);
            }
            gxTv_SdtPredictResponse_item_Class_N = false;
            SetDirty("Class");
            return gxTv_SdtPredictResponse_item_Class ;
         }
         set {
            gxTv_SdtPredictResponse_item_Class_N = false;
            gxTv_SdtPredictResponse_item_Class = value;
            SetDirty("Class");
         }

      }

      /// <summary>
      /// Sets the flag and drops the object; a later read of gxTpr_Class builds a new one and
      /// clears the flag again.
      /// </summary>
      public void gxTv_SdtPredictResponse_item_Class_SetNull()
      {
         gxTv_SdtPredictResponse_item_Class_N = true;
         gxTv_SdtPredictResponse_item_Class = null;
      }

      /// <summary>
      /// Checks the field, not the _N flag.
      /// </summary>
      public bool gxTv_SdtPredictResponse_item_Class_IsNull()
      {
         return (gxTv_SdtPredictResponse_item_Class == null) ;
      }

      public bool ShouldSerializegxTpr_Class_Json()
      {
         // The classification type's ShouldSerializeSdtJson always returns true, so any non-null
         // classification qualifies.
         return (gxTv_SdtPredictResponse_item_Class != null) && (gxTv_SdtPredictResponse_item_Class.ShouldSerializeSdtJson()) ;
      }

      [SoapElement(ElementName="imgSeg" )]
      [XmlElement(ElementName="imgSeg" )]
      public SdtPredictResponse_item_imgSeg gxTpr_Imgseg
      {
         // Same lazy creation as gxTpr_Class, applied to the image segmentation result.
         get {
            if ( gxTv_SdtPredictResponse_item_Imgseg == null )
            {
               gxTv_SdtPredictResponse_item_Imgseg = new SdtPredictResponse_item_imgSeg(context);
            }
            gxTv_SdtPredictResponse_item_Imgseg_N = false;
            SetDirty("Imgseg");
            return gxTv_SdtPredictResponse_item_Imgseg ;
         }
         set {
            gxTv_SdtPredictResponse_item_Imgseg_N = false;
            gxTv_SdtPredictResponse_item_Imgseg = value;
            SetDirty("Imgseg");
         }

      }

      public void gxTv_SdtPredictResponse_item_Imgseg_SetNull()
      {
         gxTv_SdtPredictResponse_item_Imgseg_N = true;
         gxTv_SdtPredictResponse_item_Imgseg = null;
      }

      public bool gxTv_SdtPredictResponse_item_Imgseg_IsNull()
      {
         return (gxTv_SdtPredictResponse_item_Imgseg == null) ;
      }

      public bool ShouldSerializegxTpr_Imgseg_Json()
      {
         // Whether the segmentation result is emitted depends on that type's own
         // ShouldSerializeSdtJson.
         return (gxTv_SdtPredictResponse_item_Imgseg != null) && (gxTv_SdtPredictResponse_item_Imgseg.ShouldSerializeSdtJson()) ;
      }

      [SoapElement(ElementName="textSent" )]
      [XmlElement(ElementName="textSent" )]
      public SdtPredictResponse_item_textSent gxTpr_Textsent
      {
         // Same lazy creation, applied to the text sentiment result.
         get {
            if ( gxTv_SdtPredictResponse_item_Textsent == null )
            {
               gxTv_SdtPredictResponse_item_Textsent = new SdtPredictResponse_item_textSent(context);
            }
            gxTv_SdtPredictResponse_item_Textsent_N = false;
            SetDirty("Textsent");
            return gxTv_SdtPredictResponse_item_Textsent ;
         }
         set {
            gxTv_SdtPredictResponse_item_Textsent_N = false;
            gxTv_SdtPredictResponse_item_Textsent = value;
            SetDirty("Textsent");
         }

      }

      public void gxTv_SdtPredictResponse_item_Textsent_SetNull()
      {
         gxTv_SdtPredictResponse_item_Textsent_N = true;
         gxTv_SdtPredictResponse_item_Textsent = null;
      }

      public bool gxTv_SdtPredictResponse_item_Textsent_IsNull()
      {
         return (gxTv_SdtPredictResponse_item_Textsent == null) ;
      }

      public bool ShouldSerializegxTpr_Textsent_Json()
      {
         return (gxTv_SdtPredictResponse_item_Textsent != null) && (gxTv_SdtPredictResponse_item_Textsent.ShouldSerializeSdtJson()) ;
      }

      [SoapElement(ElementName="imgObjDet" )]
      [XmlElement(ElementName="imgObjDet" )]
      public SdtPredictResponse_item_imgObjDet gxTpr_Imgobjdet
      {
         // Same lazy creation, applied to the image object detection result.
         get {
            if ( gxTv_SdtPredictResponse_item_Imgobjdet == null )
            {
               gxTv_SdtPredictResponse_item_Imgobjdet = new SdtPredictResponse_item_imgObjDet(context);
            }
            gxTv_SdtPredictResponse_item_Imgobjdet_N = false;
            SetDirty("Imgobjdet");
            return gxTv_SdtPredictResponse_item_Imgobjdet ;
         }
         set {
            gxTv_SdtPredictResponse_item_Imgobjdet_N = false;
            gxTv_SdtPredictResponse_item_Imgobjdet = value;
            SetDirty("Imgobjdet");
         }

      }

      public void gxTv_SdtPredictResponse_item_Imgobjdet_SetNull()
      {
         gxTv_SdtPredictResponse_item_Imgobjdet_N = true;
         gxTv_SdtPredictResponse_item_Imgobjdet = null;
      }

      public bool gxTv_SdtPredictResponse_item_Imgobjdet_IsNull()
      {
         return (gxTv_SdtPredictResponse_item_Imgobjdet == null) ;
      }

      public bool ShouldSerializegxTpr_Imgobjdet_Json()
      {
         return (gxTv_SdtPredictResponse_item_Imgobjdet != null) && (gxTv_SdtPredictResponse_item_Imgobjdet.ShouldSerializeSdtJson()) ;
      }

      public override bool ShouldSerializeSdtJson()
      {
         // Every item qualifies for output, even one whose strings are empty and whose result
         // objects are all null.
         return true ;
      }

      override protected GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value ;
         }
      }

      public void initialize( )
      {
         // The result fields keep their declared null; only their flags are set.
         gxTv_SdtPredictResponse_item_Annspecid = "";
         gxTv_SdtPredictResponse_item_Dispname = "";
         gxTv_SdtPredictResponse_item_Class_N = true;
         gxTv_SdtPredictResponse_item_Imgseg_N = true;
         gxTv_SdtPredictResponse_item_Textsent_N = true;
         gxTv_SdtPredictResponse_item_Imgobjdet_N = true;
         return  ;
      }




      /// <summary>
      /// Shared by all items and filled on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps;
      /// <summary>
      /// Both strings start empty, not null, whichever constructor is used.
      /// </summary>
      protected string gxTv_SdtPredictResponse_item_Annspecid;
      protected string gxTv_SdtPredictResponse_item_Dispname;
      /// <summary>
      /// Each flag pairs with the result field below it: true after initialize or SetNull, false
      /// once that field's getter or setter runs.
      /// </summary>
      protected bool gxTv_SdtPredictResponse_item_Class_N;
      protected SdtPredictResponse_item_class gxTv_SdtPredictResponse_item_Class=null ;
      protected bool gxTv_SdtPredictResponse_item_Imgseg_N;
      protected SdtPredictResponse_item_imgSeg gxTv_SdtPredictResponse_item_Imgseg=null ;
      protected bool gxTv_SdtPredictResponse_item_Textsent_N;
      protected SdtPredictResponse_item_textSent gxTv_SdtPredictResponse_item_Textsent=null ;
      protected bool gxTv_SdtPredictResponse_item_Imgobjdet_N;
      protected SdtPredictResponse_item_imgObjDet gxTv_SdtPredictResponse_item_Imgobjdet=null ;
   }
}
