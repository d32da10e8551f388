/*
 * Holds a shared location as decimal latitude and longitude, plus address and name strings. XML
 * serialization goes through the string-typed _double properties, which format the decimals with
 * the invariant culture and parse text back with NumberUtil.Val. Code and ToJSON use the decimal
 * properties instead. The constructors set only the two strings, so the coordinates start at zero
 * until they are assigned.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Web.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace GeneXus.Programs.zalvovex.webhooks.whatsapp.botmaker
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName="IncomingData.location")]
   [XmlType(TypeName="IncomingData.location" , Namespace="ZalvoVex" )]
   [Serializable]
   public class SdtIncomingData_location : GxUserType
   {
      /// <summary>
      /// Sets only the two strings; latitude and longitude keep the decimal default of zero.
      /// </summary>
      public SdtIncomingData_location( )
      {
         /* Constructor for serialization */
         gxTv_SdtIncomingData_location_Address = "";

         gxTv_SdtIncomingData_location_Name = "";
      }

      public SdtIncomingData_location(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json

      private static Hashtable mapper;
      /// <summary>
      /// Looks up a JSON member name in a static table shared by every location and created empty
      /// on first call; a key with no entry gives null.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Emits all four members, with the decimals as numbers; for example, a fresh location gives
      /// latitude 0, an empty address, longitude 0 and an empty name.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("latitude", gxTpr_Latitude, false);
         AddObjectProperty("address", gxTpr_Address, false);
         AddObjectProperty("longitude", gxTpr_Longitude, false);
         AddObjectProperty("name", gxTpr_Name, false);
         return;
      }

      #endregion

      #region Properties

      /// <summary>
      /// Carries the XML element latitude as text, so the serializer never handles the decimal
      /// directly.
      /// </summary>
      [  XmlElement(ElementName="latitude"   )]
      [SoapElement(ElementName="latitude" )]
      public string gxTpr_Latitude_double
      {
         get {
            // The invariant culture keeps a dot as the decimal separator whatever the server
            // culture, so a latitude of -34.9 is written as -34.9 rather than -34,9.
            return Convert.ToString( gxTv_SdtIncomingData_location_Latitude, CultureInfo.InvariantCulture) ;
         }

         set {
            // Parses with NumberUtil.Val and writes the field directly, so this path does not go
            // through the decimal setter or its SetDirty call.
            gxTv_SdtIncomingData_location_Latitude =  NumberUtil.Val( value) ;
         }

      }

      /// <summary>
      /// Hidden from XML and SOAP so that the element is serialized only once, through the string
      /// form.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Latitude
      {
         get {
            return gxTv_SdtIncomingData_location_Latitude ;
         }

         set {
            gxTv_SdtIncomingData_location_Latitude = value;
            SetDirty("Latitude");
         }

      }

      [  XmlElement(ElementName="address"   )]
      [SoapElement(ElementName="address" )]
      public string gxTpr_Address
      {
         get {
            return gxTv_SdtIncomingData_location_Address ;
         }

         set {
            gxTv_SdtIncomingData_location_Address = value;
            SetDirty("Address");
         }

      }

      [  XmlElement(ElementName="longitude"   )]
      [SoapElement(ElementName="longitude" )]
      public string gxTpr_Longitude_double
      {
         get {
            return Convert.ToString( gxTv_SdtIncomingData_location_Longitude, CultureInfo.InvariantCulture) ;
         }

         set {
            // Parses the same way as latitude, setting the field directly without the decimal
            // setter.
            gxTv_SdtIncomingData_location_Longitude =  NumberUtil.Val( value) ;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Longitude
      {
         get {
            return gxTv_SdtIncomingData_location_Longitude ;
         }

         set {
            gxTv_SdtIncomingData_location_Longitude = value;
            SetDirty("Longitude");
         }

      }

      [  XmlElement(ElementName="name"   )]
      [SoapElement(ElementName="name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtIncomingData_location_Name ;
         }

         set {
            gxTv_SdtIncomingData_location_Name = value;
            SetDirty("Name");
         }

      }

      #endregion

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }



      #region Static type variable and method
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      override protected GXTypeInfo TypeInfo {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      #endregion

      protected decimal gxTv_SdtIncomingData_location_Latitude;
      protected string gxTv_SdtIncomingData_location_Address;
      protected decimal gxTv_SdtIncomingData_location_Longitude;
      protected string gxTv_SdtIncomingData_location_Name;

      /// <summary>
      /// Resets only address and name; the decimals are left as they are, which is zero for a newly
      /// built object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtIncomingData_location_Address = "";

         gxTv_SdtIncomingData_location_Name = "";
         return  ;
      }

   }
}
