/*
 * Represents one recognition entry: a recognized text string, an accuracy kept as a decimal, and
 * an optional bounding box held as SdtTextRecognitionResult_iPred_iRes_bbox. GeneXus JSON goes
 * through ToJSON and JsonMap, which maps the external names boundingBox and bboxAccuracy to the
 * internal Bbox and Bboxacc. XML and SOAP use the bboxAcc string twin.
 * SdtTextRecognitionResult_iPred_iRes_RESTInterface exposes the same fields by delegating to the
 * wrapped object. The box is created on first read, so serializers test for its existence before
 * reading the property.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing
{
   [XmlType(TypeName =  "TextRecognitionResult.iPred.iRes" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "TextRecognitionResult.iPred.iRes" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtTextRecognitionResult_iPred_iRes : GxUserType
   {
      /// <summary>
      /// Only text is set here. The accuracy decimal defaults to 0 and the box field stays null.
      /// </summary>
      public SdtTextRecognitionResult_iPred_iRes( )
      {
         /* Constructor for serialization */
         gxTv_SdtTextRecognitionResult_iPred_iRes_Text = "";

      }

      public SdtTextRecognitionResult_iPred_iRes( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json

      /// <summary>
      /// Built once on the first call and shared by all instances. Any name other than the two
      /// mapped here returns null.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
            mapper["boundingBox"] = "Bbox";
            mapper["bboxAccuracy"] = "Bboxacc";
         }

         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// includeState is not consulted. The box is written only when the field is non-null. Text
      /// and accuracy are always written, with accuracy as 0 when never set.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if (gxTv_SdtTextRecognitionResult_iPred_iRes_Bbox != null)
         {
            AddObjectProperty("boundingBox", gxTv_SdtTextRecognitionResult_iPred_iRes_Bbox, false);
         }
         AddObjectProperty("text", gxTpr_Text, false);

         AddObjectProperty("bboxAccuracy", gxTpr_Bboxacc, false);
         return;
      }
      #endregion

      #region Properties

      [  SoapElement( ElementName = "bbox" )]
      [  XmlElement( ElementName = "bbox"   )]
      public SdtTextRecognitionResult_iPred_iRes_bbox gxTpr_Bbox
      {
         // A read creates a box with this object's context if there is none, clears the null flag
         // and marks Bbox dirty. After any read, ToJSON therefore includes boundingBox.
         get {
            if ( gxTv_SdtTextRecognitionResult_iPred_iRes_Bbox == null )
            {
               gxTv_SdtTextRecognitionResult_iPred_iRes_Bbox = new SdtTextRecognitionResult_iPred_iRes_bbox(context);
            }
            gxTv_SdtTextRecognitionResult_iPred_iRes_Bbox_N = false;
            SetDirty("Bbox");
            return gxTv_SdtTextRecognitionResult_iPred_iRes_Bbox ;
         }
         set {
            gxTv_SdtTextRecognitionResult_iPred_iRes_Bbox_N = false;
            gxTv_SdtTextRecognitionResult_iPred_iRes_Bbox = value;
            SetDirty("Bbox");
         }
      }

      /// <summary>
      /// Drops the box so ToJSON omits it, until the next read of gxTpr_Bbox creates a new one.
      /// </summary>
      public  void gxTv_SdtTextRecognitionResult_iPred_iRes_Bbox_SetNull()
      {
         gxTv_SdtTextRecognitionResult_iPred_iRes_Bbox_N = true;
         gxTv_SdtTextRecognitionResult_iPred_iRes_Bbox = null;
      }

      public bool gxTv_SdtTextRecognitionResult_iPred_iRes_Bbox_IsNull()
      {
         return (gxTv_SdtTextRecognitionResult_iPred_iRes_Bbox == null);
      }
      /// <summary>
      /// The box class's ShouldSerializeSdtJson returns true unconditionally, so this is true
      /// exactly when a box exists.
      /// </summary>
      public bool ShouldSerializegxTpr_Bbox_Json()
      {
         return  (gxTv_SdtTextRecognitionResult_iPred_iRes_Bbox != null && gxTv_SdtTextRecognitionResult_iPred_iRes_Bbox.ShouldSerializeSdtJson()) ;
      }

      [  SoapElement( ElementName = "text" )]
      [  XmlElement( ElementName = "text"   )]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtTextRecognitionResult_iPred_iRes_Text;
         }

         set {
            gxTv_SdtTextRecognitionResult_iPred_iRes_Text = value;
            SetDirty("Text");
         }

      }

      /// <summary>
      /// String twin of the accuracy for XML and SOAP. It is written with invariant culture, so the
      /// decimal separator is a dot whatever the server culture. Its setter parses through
      /// NumberUtil.Val.
      /// </summary>
      [  XmlElement( ElementName = "bboxAcc"  )]
      [  SoapElement( ElementName = "bboxAcc" )]
      public string gxTpr_Bboxacc_double
      {
         get {
            return  Convert.ToString(gxTv_SdtTextRecognitionResult_iPred_iRes_Bboxacc, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTextRecognitionResult_iPred_iRes_Bboxacc =  NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Hidden from XML and SOAP so the accuracy is not written twice. This decimal form is the
      /// one code and ToJSON use.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Bboxacc
      {
         get {
            return gxTv_SdtTextRecognitionResult_iPred_iRes_Bboxacc;
         }

         set {
            gxTv_SdtTextRecognitionResult_iPred_iRes_Bboxacc = value;
            SetDirty("Bboxacc");
         }

      }

      #endregion

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      /// <summary>
      /// Marks the box as null and empties text. Accuracy keeps its default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTextRecognitionResult_iPred_iRes_Bbox_N = true;
         gxTv_SdtTextRecognitionResult_iPred_iRes_Text = "";
         return  ;
      }

      #region Declaration

      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value ;
         }
      }

      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps ;
      protected bool gxTv_SdtTextRecognitionResult_iPred_iRes_Bbox_N;
      protected string gxTv_SdtTextRecognitionResult_iPred_iRes_Text ;
      protected decimal gxTv_SdtTextRecognitionResult_iPred_iRes_Bboxacc ;
      protected SdtTextRecognitionResult_iPred_iRes_bbox gxTv_SdtTextRecognitionResult_iPred_iRes_Bbox=null ;
      #endregion
   }

   /// <summary>
   /// REST view over one entry. boundingBox is emitted only when the wrapped entry has a box.
   /// </summary>
   [GxJsonSerialization("wrapped")]
   [DataContractAttribute(Name = "TextRecognitionResult.iPred.iRes", Namespace = "DravaDor")]
   public class SdtTextRecognitionResult_iPred_iRes_RESTInterface : GxGenericCollectionItem<SdtTextRecognitionResult_iPred_iRes>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTextRecognitionResult_iPred_iRes_RESTInterface( ) : base()
      {
      }

      public SdtTextRecognitionResult_iPred_iRes_RESTInterface( SdtTextRecognitionResult_iPred_iRes psdt ) : base(psdt)
      {
      }


      #region Rest Properties
      /// <summary>
      /// Each read builds a new wrapper around the same box object, so changes made through it land
      /// in the wrapped entry.
      /// </summary>
      [DataMember( Name = "boundingBox" , Order = 0 , EmitDefaultValue = false)]
      public SdtTextRecognitionResult_iPred_iRes_bbox_RESTInterface gxTpr_Bbox
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Bbox_Json())
            return new SdtTextRecognitionResult_iPred_iRes_bbox_RESTInterface(sdt.gxTpr_Bbox) ;
            else
            {
            return null;
            }
         }

         // Stores the incoming wrapper's box object itself rather than copying its coordinates.
         set {
            sdt.gxTpr_Bbox = value.sdt;
         }

      }

      [DataMember( Name = "text" , Order = 1 )]
      public string gxTpr_Text
      {
         get {
            return sdt.gxTpr_Text ;
         }

         set {
            sdt.gxTpr_Text = value;
         }

      }

      /// <summary>
      /// The decimal is sent as text. StringUtil.Str formats it with length 10 and 5 decimals, then
      /// the leading padding is trimmed, so 0.5 becomes 0.50000. On input the string is parsed with
      /// a dot as the decimal separator.
      /// </summary>
      [DataMember( Name = "bboxAccuracy" , Order = 2 )]
      public string gxTpr_Bboxacc
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Bboxacc, 10, 5));
         }

         set {
            sdt.gxTpr_Bboxacc = NumberUtil.Val( value, ".");
         }

      }


      #endregion

      public SdtTextRecognitionResult_iPred_iRes sdt
      {
         get {
            return (SdtTextRecognitionResult_iPred_iRes)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Makes sure a wrapped entry exists before data-contract setters run, since that serializer
      /// does not call constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTextRecognitionResult_iPred_iRes() ;
         }
      }
   }
}
