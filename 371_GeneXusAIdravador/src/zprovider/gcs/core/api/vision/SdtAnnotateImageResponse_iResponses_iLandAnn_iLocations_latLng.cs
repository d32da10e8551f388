/*
 * Holds a geographic point as decimal latitude and longitude and converts it between XML, SOAP,
 * JSON and a REST data contract. Code uses the decimal properties, which mark their fields dirty
 * when set. The string twins with the _double suffix carry the values in XML and SOAP as
 * invariant-culture text. JSON output always writes both values. The REST wrapper renders each
 * value as a string with five decimals and parses input with a dot separator. Because the check
 * here always says yes, the parent location object alone decides whether the point appears.
 */
using System;
using System.Collections;
using System.Globalization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Reflection;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision {
[XmlSerializerFormat]
[XmlRootAttribute(ElementName="AnnotateImageResponse.iResponses.iLandAnn.iLocations.latLng")]
[XmlType(TypeName="AnnotateImageResponse.iResponses.iLandAnn.iLocations.latLng" , Namespace="DravaDor" )]
[Serializable]
public class SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng : GxUserType
{
   public SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng( )
   {
      /* Constructor for serialization */
   }

   public SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng( IGxContext context )
   {
      this.context = context;	
      initialize();
   }

   /// <summary>
   /// Nothing is ever added to the static map, so lookups return null for every key.
   /// </summary>
   public override string JsonMap( string value )
   {
      if (mapper == null)
      {
         mapper = new Hashtable();
      }
      return (string)mapper[value];
   }

   public override void ToJSON( )
   {
      ToJSON(true) ;
      return;
   }

   /// <summary>
   /// Always writes both keys, so a point that was never set appears as latitude 0 and longitude 0.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("latitude", gxTpr_Latitude, false);

      AddObjectProperty("longitude", gxTpr_Longitude, false);
      return;
   }

   [SoapElement(ElementName="latitude" )]
   [XmlElement(ElementName="latitude"  )]
   public string gxTpr_Latitude_double
   {
      // The invariant culture avoids comma separators on servers with other locales; for example,
      // -34.9 stays "-34.9".
      get {
         return Convert.ToString( gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng_Latitude, CultureInfo.InvariantCulture);
      }
      set {
         // NumberUtil.Val parses the text back to a decimal. The field is written directly, so
         // this path does not call SetDirty.
         gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng_Latitude = NumberUtil.Val( value);
      }
   }

   [SoapIgnore]
   [XmlIgnore]
   public decimal gxTpr_Latitude
   {
      get {
         return gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng_Latitude ;
      }
      // Assignment from code records the change with SetDirty, which the XML string setter above
      // skips.
      set {
         gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng_Latitude = value;
         SetDirty("Latitude");
      }
   }

   [SoapElement(ElementName="longitude" )]
   [XmlElement(ElementName="longitude"  )]
   public string gxTpr_Longitude_double
   {
      get {
         return Convert.ToString( gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng_Longitude, CultureInfo.InvariantCulture);
      }
      set {
         gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng_Longitude = NumberUtil.Val( value);
      }
   }

   [SoapIgnore]
   [XmlIgnore]
   public decimal gxTpr_Longitude
   {
      get {
         return gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng_Longitude ;
      }
      set {
         gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng_Longitude = value;
         SetDirty("Longitude");
      }
   }

   /// <summary>
   /// Always true, so the parent's check comes down to whether this object exists.
   /// </summary>
   public override bool ShouldSerializeSdtJson()
   {
      return true;
	}

   #region Instance Properties
   [SoapIgnore]
   [XmlIgnore]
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

   #endregion

   /// <summary>
   /// No setup is needed: both decimal fields already default to 0.
   /// </summary>
   public void initialize( )
   {
      return  ;
   }

   private static Hashtable mapper;
   [SoapIgnore]
   [XmlIgnore]
   private static GXTypeInfo _typeProps;
   /// <summary>
   /// Both values start at 0 and there is no null flag, so 0 and unset look the same.
   /// </summary>
   protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng_Latitude;
   protected decimal gxTv_SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng_Longitude;
}

	/// <summary>
	/// Exposes the point to the data-contract serializer with default JSON serialization; the
	/// location wrapper returns one of these for its latLng member.
	/// </summary>
	[DataContract(Name = @"AnnotateImageResponse.iResponses.iLandAnn.iLocations.latLng", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng_RESTInterface( ) : base()
		{	
		}

		public SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng_RESTInterface( SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name = "latitude", Order = 0 )]
		public string gxTpr_Latitude
		{
			get { 
				// Formats with five decimals within a width of 10 and trims the left padding, so
				// latitude -34.9 becomes "-34.90000". Only five decimals are kept in the text.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Latitude, 10, 5));
			}
			set { 
				// Parses with ".", the same separator the getter emits, so a value read out goes
				// back in at five-decimal precision.
				sdt.gxTpr_Latitude = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name = "longitude", Order = 1 )]
		public string gxTpr_Longitude
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Longitude, 10, 5));
			}
			set { 
				sdt.gxTpr_Longitude = NumberUtil.Val( value, ".");
			}
		}


		#endregion

		public SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng sdt
		{
			get { 
				return (SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies a bare point with no context, so the latitude and longitude setters have an
		/// object to write into during deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageResponse_iResponses_iLandAnn_iLocations_latLng() ;
			}
		}
	}
}
