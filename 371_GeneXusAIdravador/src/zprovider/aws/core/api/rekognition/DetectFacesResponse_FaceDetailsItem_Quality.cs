/*
 * Holds two decimals, Brightness and Sharpness, and carries them through XML/SOAP, GeneXus JSON
 * and a REST data contract. The main class keeps the values; XML reads and writes them as
 * invariant-culture text, while the typed decimal properties mark each field dirty when set. The
 * REST wrapper owns no data and formats or parses the values of the main-class instance it wraps,
 * creating an empty one if deserialization finds none.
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
   /// The dotted XML root and type name differ from the C# class name, so XML produced here uses
   /// the dotted name in the DravaDor namespace.
   /// </summary>
   [XmlRoot(ElementName="DetectFacesResponse.FaceDetailsItem.Quality")]
   [XmlType(TypeName="DetectFacesResponse.FaceDetailsItem.Quality" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDetectFacesResponse_FaceDetailsItem_Quality : GxUserType
   {
      public SdtDetectFacesResponse_FaceDetailsItem_Quality( )
      {
      }

      /// <summary>
      /// Keeps the context passed in and calls initialize, which returns immediately.
      /// </summary>
      public SdtDetectFacesResponse_FaceDetailsItem_Quality(  IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Lookups go to a static table shared by all instances and built lazily; with no entries
      /// added in this class, every name maps to null.
      /// </summary>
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
      /// includeState is ignored; Brightness and Sharpness are always added as decimals, in that
      /// order.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Brightness", gxTpr_Brightness, false);


         AddObjectProperty("Sharpness", gxTpr_Sharpness, false);
      }

      /// <summary>
      /// Prints the decimal with InvariantCulture so a dot separates the decimals (57.25m gives
      /// "57.25"); the setter parses with NumberUtil.Val and bypasses SetDirty.
      /// </summary>
      [SoapElement(ElementName="Brightness")]
      [XmlElement(ElementName="Brightness")]
      public string gxTpr_Brightness_double
      {
         get {
            return  Convert.ToString(gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality_Brightness, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality_Brightness =  NumberUtil.Val(value);
         }

      }

      /// <summary>
      /// Not bound to XML, which uses the string property for the same element; setting it marks
      /// Brightness dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Brightness
      {
         get {
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality_Brightness ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality_Brightness = value;
            SetDirty("Brightness");
         }

      }

      [SoapElement(ElementName="Sharpness")]
      [XmlElement(ElementName="Sharpness")]
      public string gxTpr_Sharpness_double
      {
         get {
            return  Convert.ToString(gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality_Sharpness, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality_Sharpness =  NumberUtil.Val(value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Sharpness
      {
         get {
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality_Sharpness ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality_Sharpness = value;
            SetDirty("Sharpness");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
          return true;
      }

      #region Dirty
      #endregion

      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      /// <summary>
      /// Has no fields to reset, so it returns at once; the context constructor still calls it.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #region Declaration

      /// <summary>
      /// Static, so one table serves all instances of this class.
      /// </summary>
      static Hashtable mapper;

      [SoapIgnore]
      [XmlIgnore]
      static GXTypeInfo _typeProps;

      protected Decimal gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality_Brightness ;
      protected Decimal gxTv_SdtDetectFacesResponse_FaceDetailsItem_Quality_Sharpness ;
      #endregion
   }

   [DataContract(Name="DetectFacesResponse.FaceDetailsItem.Quality", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtDetectFacesResponse_FaceDetailsItem_Quality_RESTInterface : GxGenericCollectionItem<SdtDetectFacesResponse_FaceDetailsItem_Quality>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDetectFacesResponse_FaceDetailsItem_Quality_RESTInterface() : base()
      {
      }

      public SdtDetectFacesResponse_FaceDetailsItem_Quality_RESTInterface( SdtDetectFacesResponse_FaceDetailsItem_Quality psdt ) : base(psdt)
      {
      }

      #region IGxJSONSerializable

      /// <summary>
      /// Sent as text with five decimals: Str pads to ten characters and LTrim removes the padding,
      /// so 57.25 becomes "57.25000"; input is parsed with a dot as separator.
      /// </summary>
      [DataMember( Name = "Brightness" , Order = 0 )]
      public string gxTpr_Brightness
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Brightness, 10, 5));
         }

         set {
            sdt.gxTpr_Brightness = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "Sharpness" , Order = 1 )]
      public string gxTpr_Sharpness
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Sharpness, 10, 5));
         }

         set {
            sdt.gxTpr_Sharpness = NumberUtil.Val( value, ".");
         }

      }

      #endregion

      /// <summary>
      /// Reads and writes the base class's stored object, cast to this type; the cast throws if a
      /// different type was stored.
      /// </summary>
      public SdtDetectFacesResponse_FaceDetailsItem_Quality sdt
      {
         get {
            return (SdtDetectFacesResponse_FaceDetailsItem_Quality)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates an empty wrapped object before members are set, since the deserializer does not
      /// run constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDetectFacesResponse_FaceDetailsItem_Quality() ;
         }
      }

   }

}
