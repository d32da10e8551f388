/*
 * SdtUpdate_message_location carries the location part of an update message: longitude, latitude
 * and horizontal_accuracy as decimals, and live_period, heading and proximity_alert_radius as
 * shorts. Each decimal has three views. The decimal property serves code and ToJSON, an
 * invariant-culture string property serves XML and SOAP, and a five-decimal string serves
 * SdtUpdate_message_location_RESTInterface. The short fields pass through unchanged in every form.
 * Unlike the TelegramFile types, both XML and DataContract use the ZalvoVex namespace.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Programs.zalvovex.webhooks.telegram;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.webhooks.telegram {
   [XmlType( TypeName = "Update.message.location" , Namespace="ZalvoVex")]
   [XmlRoot("Update.message.location")]
   [Serializable]      
   [XmlSerializerFormat]
   public class SdtUpdate_message_location : GxUserType
   {
      /// <summary>
      /// Every field is numeric, so a new instance reads as all zeros. initialize adds nothing, and
      /// both constructors produce the same values.
      /// </summary>
      public SdtUpdate_message_location( )
      {
      }

      public SdtUpdate_message_location( IGxContext context )
      {
         this.context = context;
         initialize();
      }


      /// <summary>
      /// The map stays empty, so each lookup returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
			ToJSON(true) ;
			return  ;
      }

      /// <summary>
      /// All six values are written even when zero, so a location at 0,0 cannot be told apart from
      /// one that was never filled in.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("longitude", gxTpr_Longitude, false);
         AddObjectProperty("latitude", gxTpr_Latitude, false);
         AddObjectProperty("horizontal_accuracy", gxTpr_Horizontal_accuracy, false);
         AddObjectProperty("live_period", gxTpr_Live_period, false);
         AddObjectProperty("heading", gxTpr_Heading, false);
         AddObjectProperty("proximity_alert_radius", gxTpr_Proximity_alert_radius, false);
      }


      /// <summary>
      /// The XML and SOAP string view formats with invariant culture, so -34.9 is written as
      /// "-34.9" and never "-34,9". Its setter does not call SetDirty, unlike the decimal property
      /// below.
      /// </summary>
      [XmlElement(ElementName="longitude")]
      [SoapElement(ElementName="longitude")]
      public string gxTpr_Longitude_double
      {
         get {
            return Convert.ToString( gxTv_SdtUpdate_message_location_Longitude, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtUpdate_message_location_Longitude = (decimal)(NumberUtil.Val( value));
         }

      }

      /// <summary>
      /// XmlIgnore keeps the raw decimal out of XML so that longitude is written once, through the
      /// string view.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Longitude
      {
         get {
            return gxTv_SdtUpdate_message_location_Longitude ;
         }

         set {
            gxTv_SdtUpdate_message_location_Longitude = (decimal)(value);
            SetDirty("Longitude");
         }

      }

      [XmlElement(ElementName="latitude")]
      [SoapElement(ElementName="latitude")]
      public string gxTpr_Latitude_double
      {
         get {
            return Convert.ToString( gxTv_SdtUpdate_message_location_Latitude, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtUpdate_message_location_Latitude = (decimal)(NumberUtil.Val( value));
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Latitude
      {
         get {
            return gxTv_SdtUpdate_message_location_Latitude ;
         }

         set {
            gxTv_SdtUpdate_message_location_Latitude = (decimal)(value);
            SetDirty("Latitude");
         }

      }

      /// <summary>
      /// Follows the same string-view pattern as longitude and latitude for horizontal_accuracy.
      /// </summary>
      [XmlElement(ElementName="horizontal_accuracy")]
      [SoapElement(ElementName="horizontal_accuracy")]
      public string gxTpr_Horizontal_accuracy_double
      {
         get {
            return Convert.ToString( gxTv_SdtUpdate_message_location_Horizontal_accuracy, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtUpdate_message_location_Horizontal_accuracy = (decimal)(NumberUtil.Val( value));
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Horizontal_accuracy
      {
         get {
            return gxTv_SdtUpdate_message_location_Horizontal_accuracy ;
         }

         set {
            gxTv_SdtUpdate_message_location_Horizontal_accuracy = (decimal)(value);
            SetDirty("Horizontal_accuracy");
         }

      }

      /// <summary>
      /// Stored as a short, so the value is limited to -32768 through 32767. A larger incoming
      /// number cannot be held by this field.
      /// </summary>
      [XmlElement(ElementName="live_period")]
      [SoapElement(ElementName="live_period")]
      public short gxTpr_Live_period
      {
         get {
            return gxTv_SdtUpdate_message_location_Live_period ;
         }

         set {
            gxTv_SdtUpdate_message_location_Live_period = (short)(value);
            SetDirty("Live_period");
         }

      }

      /// <summary>
      /// Also a short, with the same range limit as live_period.
      /// </summary>
      [XmlElement(ElementName="heading")]
      [SoapElement(ElementName="heading")]
      public short gxTpr_Heading
      {
         get {
            return gxTv_SdtUpdate_message_location_Heading ;
         }

         set {
            gxTv_SdtUpdate_message_location_Heading = (short)(value);
            SetDirty("Heading");
         }

      }

      /// <summary>
      /// The same short field pattern, with the same range limit.
      /// </summary>
      [XmlElement(ElementName="proximity_alert_radius")]
      [SoapElement(ElementName="proximity_alert_radius")]
      public short gxTpr_Proximity_alert_radius
      {
         get {
            return gxTv_SdtUpdate_message_location_Proximity_alert_radius ;
         }

         set {
            gxTv_SdtUpdate_message_location_Proximity_alert_radius = (short)(value);
            SetDirty("Proximity_alert_radius");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }



      #region Class Members 

      private static System.Collections.Hashtable mapper;
      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps;
         }
         set
         {
            _typeProps = value;
         }
      }

      /// <summary>
      /// Has nothing to set, because every field is numeric and already defaults to zero.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      protected decimal gxTv_SdtUpdate_message_location_Longitude;
      protected decimal gxTv_SdtUpdate_message_location_Latitude;
      protected decimal gxTv_SdtUpdate_message_location_Horizontal_accuracy;
      protected short gxTv_SdtUpdate_message_location_Live_period;
      protected short gxTv_SdtUpdate_message_location_Heading;
      protected short gxTv_SdtUpdate_message_location_Proximity_alert_radius;
      #endregion
   }

   /// <summary>
   /// The DataContract name and namespace match the XmlType above, so both serializers use the same
   /// element name.
   /// </summary>
   [DataContract(Name=@"Update.message.location", Namespace="ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtUpdate_message_location_RESTInterface : GxGenericCollectionItem<SdtUpdate_message_location>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtUpdate_message_location_RESTInterface() : base()
      {
      }

      public SdtUpdate_message_location_RESTInterface( SdtUpdate_message_location psdt ) : base(psdt)
      {
      }

      [DataMember( Name="longitude" , Order=0 )]
      public  string gxTpr_Longitude 
      {
         get {
            // Formats to a width of 10 with five decimals and trims the left padding. For example,
            // -34.901112 becomes "-34.90111", so precision past five decimals is not kept in REST
            // output.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Longitude, 10, 5)) ;
         }

         set {
            // Parses with "." as the decimal separator, so "-56.16454" reads the same on any
            // locale.
            sdt.gxTpr_Longitude = NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name="latitude" , Order=1 )]
      public  string gxTpr_Latitude 
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Latitude, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Latitude = NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name="horizontal_accuracy" , Order=2 )]
      public  string gxTpr_Horizontal_accuracy 
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Horizontal_accuracy, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Horizontal_accuracy = NumberUtil.Val( value, ".");
         }
      }

      /// <summary>
      /// The short fields need no conversion and forward directly to the wrapped instance.
      /// </summary>
      [DataMember( Name="live_period" , Order=3 )]
      public short gxTpr_Live_period 
      {
         get {
            return sdt.gxTpr_Live_period;
         }

         set {
            sdt.gxTpr_Live_period = value;
         }
      }

      [DataMember( Name="heading" , Order=4 )]
      public short gxTpr_Heading 
      {
         get {
            return sdt.gxTpr_Heading;
         }

         set {
            sdt.gxTpr_Heading = value;
         }
      }

      [DataMember( Name="proximity_alert_radius" , Order=5 )]
      public short gxTpr_Proximity_alert_radius 
      {
         get {
            return sdt.gxTpr_Proximity_alert_radius;
         }

         set {
            sdt.gxTpr_Proximity_alert_radius = value;
         }
      }

      public SdtUpdate_message_location sdt
      {
         get {
            return (SdtUpdate_message_location)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Ensures the wrapped object exists before DataContract deserialization calls the setters
      /// above, since that process skips constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtUpdate_message_location() ;
         }
      }
   }
}
