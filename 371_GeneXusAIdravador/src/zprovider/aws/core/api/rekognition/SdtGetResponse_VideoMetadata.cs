/*
 * Describes a video's technical properties, with codec and format as text and duration, frame
 * height, frame rate and frame width as decimals, all written to JSON by ToJSON. Each decimal has
 * a string twin carrying the XML and SOAP element, formatted and parsed with invariant culture,
 * while the decimal property itself is hidden from those serializers. Writes through the decimal
 * and text properties call SetDirty, but writes through the string twins do not. Both constructors
 * start codec and format as empty strings, and the decimals start at zero.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   [System.Serializable]
   [XmlRoot(ElementName="GetResponse.VideoMetadata")]
   [XmlType(TypeName="GetResponse.VideoMetadata" , Namespace="DravaDor" )]
   [XmlSerializerFormat]
   public class SdtGetResponse_VideoMetadata : GxUserType
   {
      /// <summary>
      /// Created lazily by JsonMap and never filled here, so that lookup returns null for every
      /// key.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      public SdtGetResponse_VideoMetadata( )
      {
         /* Constructor for serialization */
         gxTv_SdtGetResponse_VideoMetadata_Codec = "";
         gxTv_SdtGetResponse_VideoMetadata_Format = "";
      }

      /// <summary>
      /// Uses the caller's context and runs initialize; the parameterless constructor sets the same
      /// two strings without it.
      /// </summary>
      public SdtGetResponse_VideoMetadata(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // includeState is not consulted; the six properties are written in this fixed order each
         // time, decimals as numbers.
         AddObjectProperty("Codec", gxTpr_Codec, false);
         AddObjectProperty("DurationMillis", gxTpr_Durationmillis, false);
         AddObjectProperty("Format", gxTpr_Format, false);
         AddObjectProperty("FrameHeight", gxTpr_Frameheight, false);
         AddObjectProperty("FrameRate", gxTpr_Framerate, false);
         AddObjectProperty("FrameWidth", gxTpr_Framewidth, false);
         return  ;
      }

      [SoapElement(ElementName="Codec")]
      [XmlElement(ElementName="Codec")]
      public string gxTpr_Codec
      {
         get {
            return gxTv_SdtGetResponse_VideoMetadata_Codec ;
         }

         set {
            gxTv_SdtGetResponse_VideoMetadata_Codec = (string)(value);
            SetDirty("Codec");
         }

      }

      [SoapElement(ElementName="DurationMillis")]
      [XmlElement(ElementName="DurationMillis")]
      public string gxTpr_Durationmillis_double
      {
         get {
            // Invariant culture keeps "." as the separator, so 1500.25 is written as "1500.25"
            // regardless of the server locale.
            return Convert.ToString( gxTv_SdtGetResponse_VideoMetadata_Durationmillis, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            // Writes the field directly, so an XML or SOAP load leaves the property out of the
            // dirty set.
            gxTv_SdtGetResponse_VideoMetadata_Durationmillis = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// XmlIgnore leaves the element to the string twin above; ToJSON and callers use this decimal
      /// form.
      /// </summary>
      [XmlIgnore, SoapIgnore]
      public decimal gxTpr_Durationmillis
      {
         get {
            return gxTv_SdtGetResponse_VideoMetadata_Durationmillis ;
         }

         set {
            gxTv_SdtGetResponse_VideoMetadata_Durationmillis = (decimal)(value);
            SetDirty("Durationmillis");
         }

      }

      [SoapElement(ElementName="Format")]
      [XmlElement(ElementName="Format")]
      public string gxTpr_Format
      {
         get {
            return gxTv_SdtGetResponse_VideoMetadata_Format ;
         }

         set {
            gxTv_SdtGetResponse_VideoMetadata_Format = (string)(value);
            SetDirty("Format");
         }

      }

      [SoapElement(ElementName="FrameHeight")]
      [XmlElement(ElementName="FrameHeight")]
      public string gxTpr_Frameheight_double
      {
         get {
            // Same invariant formatting as DurationMillis; a value of 1080m is written as "1080".
            return Convert.ToString( gxTv_SdtGetResponse_VideoMetadata_Frameheight, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtGetResponse_VideoMetadata_Frameheight = NumberUtil.Val( value);
         }

      }

      [XmlIgnore, SoapIgnore]
      public decimal gxTpr_Frameheight
      {
         get {
            return gxTv_SdtGetResponse_VideoMetadata_Frameheight ;
         }

         set {
            gxTv_SdtGetResponse_VideoMetadata_Frameheight = (decimal)(value);
            // Dirty names use this casing, such as "Frameheight", not the element name
            // "FrameHeight".
            SetDirty("Frameheight");
         }

      }

      [SoapElement(ElementName="FrameRate")]
      [XmlElement(ElementName="FrameRate")]
      public string gxTpr_Framerate_double
      {
         get {
            return Convert.ToString( gxTv_SdtGetResponse_VideoMetadata_Framerate, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            // Frame rate is kept as a decimal, so a rate such as 29.97 round-trips without binary
            // rounding.
            gxTv_SdtGetResponse_VideoMetadata_Framerate = NumberUtil.Val( value);
         }

      }

      [XmlIgnore, SoapIgnore]
      public decimal gxTpr_Framerate
      {
         get {
            return gxTv_SdtGetResponse_VideoMetadata_Framerate ;
         }

         set {
            gxTv_SdtGetResponse_VideoMetadata_Framerate = (decimal)(value);
            SetDirty("Framerate");
         }

      }

      [SoapElement(ElementName="FrameWidth")]
      [XmlElement(ElementName="FrameWidth")]
      public string gxTpr_Framewidth_double
      {
         get {
            return Convert.ToString( gxTv_SdtGetResponse_VideoMetadata_Framewidth, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtGetResponse_VideoMetadata_Framewidth = NumberUtil.Val( value);
         }

      }

      [XmlIgnore, SoapIgnore]
      public decimal gxTpr_Framewidth
      {
         get {
            return gxTv_SdtGetResponse_VideoMetadata_Framewidth ;
         }

         set {
            gxTv_SdtGetResponse_VideoMetadata_Framewidth = (decimal)(value);
            SetDirty("Framewidth");
         }

      }

      /// <summary>
      /// Returns true unconditionally, so this object never reports itself as empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #pragma warning disable CS0109
      [XmlIgnore, SoapIgnore]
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
      /// Resets only the two strings; the four decimals keep their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGetResponse_VideoMetadata_Codec = "";
         gxTv_SdtGetResponse_VideoMetadata_Format = "";
         return  ;
      }

      #pragma warning restore CS0109

      protected string gxTv_SdtGetResponse_VideoMetadata_Codec;
      protected decimal gxTv_SdtGetResponse_VideoMetadata_Durationmillis;
      protected string gxTv_SdtGetResponse_VideoMetadata_Format;
      protected decimal gxTv_SdtGetResponse_VideoMetadata_Frameheight;
      protected decimal gxTv_SdtGetResponse_VideoMetadata_Framerate;
      protected decimal gxTv_SdtGetResponse_VideoMetadata_Framewidth;
      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps ;
   }
}
