/*
 * Holds a decimal Confidence and a boolean Value and moves them between XML/SOAP, GeneXus JSON and
 * a REST data contract. The main class owns the fields and records changes made through its typed
 * setters with SetDirty. The REST wrapper owns nothing itself; every member it exposes reads or
 * writes the wrapped main-class instance, so both views see the same data.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reflection;
using GeneXus.Attributes;
using System.Runtime.Serialization;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Runtime.Serialization.Json;
using GeneXus.Web.Security;

namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   /// <summary>
   /// The XML root and type names use the dotted form rather than the C# class name, so serialized
   /// XML carries that dotted name in the DravaDor namespace.
   /// </summary>
   [XmlRoot(ElementName="DetectFacesResponse.FaceDetailsItem.Mustache")]
   [XmlType(TypeName="DetectFacesResponse.FaceDetailsItem.Mustache" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDetectFacesResponse_FaceDetailsItem_Mustache : GxUserType
   {
      public SdtDetectFacesResponse_FaceDetailsItem_Mustache( )
      {
      }

      public SdtDetectFacesResponse_FaceDetailsItem_Mustache(  IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// includeState is not consulted here; both properties are always added, Confidence as a
      /// decimal and Value as a boolean.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Confidence", gxTpr_Confidence, false);


         AddObjectProperty("Value", gxTpr_Value, false);
      }

      [SoapElement(ElementName="Confidence")]
      [XmlElement(ElementName="Confidence")]
      public string gxTpr_Confidence_double
      {
         get {
            return  Convert.ToString(gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache_Confidence, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache_Confidence =  NumberUtil.Val(value);
         }

      }

      /// <summary>
      /// Hidden from XML because the string property above already maps to the Confidence element;
      /// setting this one records the change through SetDirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache_Confidence ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache_Confidence = value;
            SetDirty("Confidence");
         }

      }

      [SoapElement(ElementName="Value")]
      [XmlElement(ElementName="Value")]
      public bool gxTpr_Value
      {
         get {
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache_Value ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache_Value = value;
            SetDirty("Value");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
          return true;
      }

      #region Dirty
      #endregion

      /// <summary>
      /// Backed by a static field, so a value set through any instance is seen by all instances of
      /// this class.
      /// </summary>
      protected override GXTypeInfo TypeInfo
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
         return  ;
      }

      #region Declaration

      static Hashtable mapper;

      [SoapIgnore]
      [XmlIgnore]
      static GXTypeInfo _typeProps;

      protected Decimal gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache_Confidence ;
      protected bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Mustache_Value ;
      #endregion
   }

   /// <summary>
   /// IRequiresSessionState is the ASP.NET marker that asks for session state on requests handled
   /// through this type; the data contract name matches the XML type name of the wrapped class.
   /// </summary>
   [DataContract(Name="DetectFacesResponse.FaceDetailsItem.Mustache", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtDetectFacesResponse_FaceDetailsItem_Mustache_RESTInterface : GxGenericCollectionItem<SdtDetectFacesResponse_FaceDetailsItem_Mustache>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDetectFacesResponse_FaceDetailsItem_Mustache_RESTInterface() : base()
      {
      }

      public SdtDetectFacesResponse_FaceDetailsItem_Mustache_RESTInterface( SdtDetectFacesResponse_FaceDetailsItem_Mustache psdt ) : base(psdt)
      {
      }

      #region IGxJSONSerializable

      [DataMember( Name = "Confidence" , Order = 0 )]
      public string gxTpr_Confidence
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
         }

         set {
            sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// Passed through unchanged, so the boolean keeps its native form in the REST output.
      /// </summary>
      [DataMember( Name = "Value" , Order = 1 )]
      public bool gxTpr_Value
      {
         get {
            return sdt.gxTpr_Value;
         }

         set {
            sdt.gxTpr_Value = value;
         }

      }

      #endregion

      /// <summary>
      /// Casts the base class's stored object to the concrete type; a stored object of any other
      /// type would make the getter throw InvalidCastException.
      /// </summary>
      public SdtDetectFacesResponse_FaceDetailsItem_Mustache sdt
      {
         get {
            return (SdtDetectFacesResponse_FaceDetailsItem_Mustache)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before members are filled, because deserialization skips constructors and the member
      /// setters need a wrapped object to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDetectFacesResponse_FaceDetailsItem_Mustache() ;
         }
      }

   }

}
