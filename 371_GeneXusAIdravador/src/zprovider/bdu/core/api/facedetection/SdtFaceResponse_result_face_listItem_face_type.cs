/*
 * Represents one face_type entry of a face-detection result: a text label and a decimal
 * probability. It carries the entry across JSON, XML/SOAP and a REST data contract. The stored
 * fields change through typed setters that flag the change with SetDirty, and ToJSON emits them as
 * "type" and "probability". For XML and SOAP the probability goes through a string property that
 * prints and parses it in invariant culture. A second class wraps an instance for REST and
 * forwards each member to it.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "FaceResponse.result.face_listItem.face_type")]
   [XmlType(TypeName =  "FaceResponse.result.face_listItem.face_type" , Namespace = "DravaDor" )]
   [Serializable]
   public class SdtFaceResponse_result_face_listItem_face_type : GxUserType
   {
      /// <summary>
      /// Serializer constructor: sets the label to empty but does not assign context or call
      /// initialize.
      /// </summary>
      public SdtFaceResponse_result_face_listItem_face_type( )
      {
         /* Constructor for serialization */
         gxTv_SdtFaceResponse_result_face_listItem_face_type_Type = "";

      }

      public SdtFaceResponse_result_face_listItem_face_type( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// Nothing in this class fills the private mapper table, so any key maps to null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// The includeState flag is ignored here; both values are added on each call.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("type", gxTpr_Type, false);


         AddObjectProperty("probability", gxTpr_Probability, false);

         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName = "type" )]
      [XmlElement(ElementName = "type"   )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtFaceResponse_result_face_listItem_face_type_Type ;
         }

         set {
            gxTv_SdtFaceResponse_result_face_listItem_face_type_Type = value;
            SetDirty("Type");
         }

      }

      /// <summary>
      /// Text twin of the probability for XML and SOAP, printed in invariant culture (0.25 gives
      /// "0.25") and parsed back with NumberUtil.Val. Its setter does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName = "probability" )]
      [XmlElement(ElementName = "probability"   )]
      public String gxTpr_Probability_double
      {
         get {
            return Convert.ToString(gxTv_SdtFaceResponse_result_face_listItem_face_type_Probability, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtFaceResponse_result_face_listItem_face_type_Probability =NumberUtil.Val(value);
         }

      }

      /// <summary>
      /// Excluded from XML and SOAP because the string twin already owns the "probability" element
      /// there.
      /// </summary>
      [ SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Probability
      {
         get {
            return gxTv_SdtFaceResponse_result_face_listItem_face_type_Probability ;
         }

         set {
            gxTv_SdtFaceResponse_result_face_listItem_face_type_Probability = value;
            SetDirty("Probability");
         }

      }

      #endregion

      public override bool ShouldSerializeSdtJson( )
      {
         bool ret ;
         ret = true;
         return ret ;
      }

      #region Static type definitions

      /// <summary>
      /// Backed by a static field, so the metadata is common to all instances of this type.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps ;
         }
         set
         {
            _typeProps = value ;
         }
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;

      #endregion

      #region GX global variables declaration

      protected string gxTv_SdtFaceResponse_result_face_listItem_face_type_Type ;
      protected decimal gxTv_SdtFaceResponse_result_face_listItem_face_type_Probability ;

      #endregion

      public void initialize( )
      {
         gxTv_SdtFaceResponse_result_face_listItem_face_type_Type = "";

      }

   }
   #region Rest interface
   [ GxJsonSerialization("default"), DataContract(Name="FaceResponse.result.face_listItem.face_type", Namespace="DravaDor")]
   public class SdtFaceResponse_result_face_listItem_face_type_RESTInterface : GxGenericCollectionItem<SdtFaceResponse_result_face_listItem_face_type>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtFaceResponse_result_face_listItem_face_type_RESTInterface( ) : base()
      {
      }

      public SdtFaceResponse_result_face_listItem_face_type_RESTInterface( SdtFaceResponse_result_face_listItem_face_type psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name="type", Order=0)]
      public  string gxTpr_Type
      {
         get {
            return sdt.gxTpr_Type ;
         }

         set {
            sdt.gxTpr_Type = (string)(value);
         }

      }

      /// <summary>
      /// The value is formatted at width 10 with 5 decimals and then left-trimmed, so 0.9 travels
      /// as "0.90000". Incoming text is parsed with "." as the decimal point.
      /// </summary>
      [DataMember( Name="probability", Order=1)]
      public  String gxTpr_Probability
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Probability, 10, 5));
         }

         set {
            sdt.gxTpr_Probability = NumberUtil.Val( value, ".");
         }

      }

      #endregion

      public SdtFaceResponse_result_face_listItem_face_type sdt
      {
         get {
            return (SdtFaceResponse_result_face_listItem_face_type)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates the wrapped object before deserialization sets members, because the setters
      /// dereference sdt and would fail on null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFaceResponse_result_face_listItem_face_type() ;
         }
      }
   }
   #endregion
}
