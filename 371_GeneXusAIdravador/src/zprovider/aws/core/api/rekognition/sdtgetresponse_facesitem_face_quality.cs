/*
 * Holds the image quality measures of a detected face, Brightness and Sharpness, as decimals, and
 * serializes them to JSON, to XML and SOAP, and through a companion REST wrapper. The XML path
 * uses string properties that convert with invariant culture and write the fields directly. The
 * REST wrapper converts to fixed five-decimal text and writes through the typed setters, which
 * flag each member dirty. Both classes share one set of member names, so JSON, XML and REST output
 * line up.
 */
using GeneXus.Utils;
using GeneXus.Xml;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Http.Server;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Http.Client;
using System.Globalization;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "GetResponse.FacesItem.Face.Quality")]
   [XmlType(TypeName = "GetResponse.FacesItem.Face.Quality" , Namespace = "DravaDor" )]
   [Serializable]
   public class SdtGetResponse_FacesItem_Face_Quality : GxUserType
   {
      public SdtGetResponse_FacesItem_Face_Quality( )
      {
      }

      public SdtGetResponse_FacesItem_Face_Quality( IGxContext context )
      {
         this.context = context;
         initialize();
      }
      static Hashtable mapper;
      /// <summary>
      /// Builds an empty map the first time it is needed. This class never adds entries, so the
      /// lookup yields null for any name.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         // Passes true, but the two-argument overload does not read the flag, so the output is the
         // same either way.
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // Brightness is emitted before Sharpness, the same order the REST wrapper declares.
         AddObjectProperty("Brightness", gxTpr_Brightness, false);


         AddObjectProperty("Sharpness", gxTpr_Sharpness, false);
         return;
      }

      #region Properties

      /// <summary>
      /// XML and SOAP handle Brightness only through this string form, since the decimal property
      /// is ignored by the XML serializer.
      /// </summary>
      [SoapElement(ElementName="Brightness")]
      [XmlElement(ElementName="Brightness")]
      public string gxTpr_Brightness_double
      {
         get {
            // With invariant culture, 42.125 is always written with a period, as 42.125.
            return System.Convert.ToString(gxTv_SdtGetResponse_FacesItem_Face_Quality_Brightness, CultureInfo.InvariantCulture);
         }

         set {
            // Sets the field without SetDirty, so XML input does not mark Brightness dirty.
            gxTv_SdtGetResponse_FacesItem_Face_Quality_Brightness =NumberUtil.Val( value);
         }

      }
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Brightness
      {
         get {
            return gxTv_SdtGetResponse_FacesItem_Face_Quality_Brightness;
         }

         set {
            gxTv_SdtGetResponse_FacesItem_Face_Quality_Brightness = value;
            // Flags the member under the same name used for JSON and XML.
            SetDirty("Brightness");
         }

      }

      [SoapElement(ElementName="Sharpness")]
      [XmlElement(ElementName="Sharpness")]
      public string gxTpr_Sharpness_double
      {
         get {
            return System.Convert.ToString(gxTv_SdtGetResponse_FacesItem_Face_Quality_Sharpness, CultureInfo.InvariantCulture);
         }

         set {
            // As with Brightness, this bypasses the dirty flag.
            gxTv_SdtGetResponse_FacesItem_Face_Quality_Sharpness =NumberUtil.Val( value);
         }

      }
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Sharpness
      {
         get {
            return gxTv_SdtGetResponse_FacesItem_Face_Quality_Sharpness;
         }

         set {
            gxTv_SdtGetResponse_FacesItem_Face_Quality_Sharpness = value;
            SetDirty("Sharpness");
         }

      }

      #endregion

      /// <summary>
      /// Always true, so JSON serialization is always enabled for quality objects.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #region Initialization

      public void initialize( )
      {
         return  ;
      }


     #region Static Type Properties 
  
      /// <summary>
      /// Reads and writes a static field, so every quality instance sees the same type information.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }

         set {
            _typeProps = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;

      #endregion


      #endregion

      #region Declaration

      protected decimal gxTv_SdtGetResponse_FacesItem_Face_Quality_Brightness;
      protected decimal gxTv_SdtGetResponse_FacesItem_Face_Quality_Sharpness;

      #endregion

   }

   /// <summary>
   /// REST wrapper exposing Brightness then Sharpness as text, backed by the wrapped quality
   /// object.
   /// </summary>
   [DataContract(Name = @"GetResponse.FacesItem.Face.Quality", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtGetResponse_FacesItem_Face_Quality_RESTInterface : GxGenericCollectionItem<SdtGetResponse_FacesItem_Face_Quality>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGetResponse_FacesItem_Face_Quality_RESTInterface() : base()
      {
      }

      public SdtGetResponse_FacesItem_Face_Quality_RESTInterface( SdtGetResponse_FacesItem_Face_Quality psdt ) : base(psdt)
      {
      }
      #region Properties

      [DataMember( Name = "Brightness", Order = 0 )]
      public string gxTpr_Brightness
      {
         get {
            // 42.125 becomes 42.12500 after formatting to five decimals in a 10-character field
            // and trimming the left padding.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Brightness, 10, 5));
         }

         set {
            // Parses with a period as the separator and goes through the typed setter, so
            // Brightness is flagged dirty.
            sdt.gxTpr_Brightness = NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name = "Sharpness", Order = 1 )]
      public string gxTpr_Sharpness
      {
         get {
            // Same five-decimal text form as Brightness.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Sharpness, 10, 5));
         }

         set {
            sdt.gxTpr_Sharpness = NumberUtil.Val( value, ".");
         }
      }

      #endregion

      public SdtGetResponse_FacesItem_Face_Quality sdt
      {
         get {
            return (SdtGetResponse_FacesItem_Face_Quality)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Needed because deserialization skips constructors; it supplies a wrapped object before
      /// Brightness or Sharpness is set.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGetResponse_FacesItem_Face_Quality() ;
         }
      }
   }
}
