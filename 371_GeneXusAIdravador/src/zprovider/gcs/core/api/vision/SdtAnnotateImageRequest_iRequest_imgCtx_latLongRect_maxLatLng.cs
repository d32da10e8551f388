/*
 * Holds one corner of the rectangle as decimal longitude and latitude values, each paired with a
 * null flag that records whether it has been set. The flags, not the values, decide output:
 * ToJSON, ShouldSerializeSdtJson and the REST wrapper emit only a coordinate whose flag the
 * decimal setter cleared, so a deliberate 0 is still sent. XML/SOAP goes through separate string
 * properties in invariant culture. The REST wrapper formats to five decimals and parses with a '.'
 * separator. JSON names longitude and latitude map to the internal suffixes Long and Lat.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
	[XmlRoot(ElementName="AnnotateImageRequest.iRequest.imgCtx.latLongRect.maxLatLng")]
	[XmlType(TypeName="AnnotateImageRequest.iRequest.imgCtx.latLongRect.maxLatLng" , Namespace="DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng : GxUserType
	{
		private static Hashtable mapper;
		/// <summary>
		/// Sets both flags directly rather than through initialize, so a new corner serializes
		/// nothing until a coordinate is assigned.
		/// </summary>
		public SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng( )
		{
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_Long_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_Lat_N = true;
		}

		public SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Fills the shared table on the first call; for example "latitude" returns "Lat", and any
		/// unlisted key returns null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper[ "longitude"] = "Long";
				mapper[ "latitude"] = "Lat";
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes longitude before latitude, and includeState is not read; a coordinate set to 0 is
		/// still written because only its flag is tested.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( false || ShouldSerializegxTpr_Long_Json() )
			{
				AddObjectProperty("longitude", gxTpr_Long, false);
			}
			if ( false || ShouldSerializegxTpr_Lat_Json() )
			{
				AddObjectProperty("latitude", gxTpr_Lat, false);
			}
			return;
		}

		/// <summary>
		/// String form for XML/SOAP under element long. The getter uses invariant culture, so 12.5
		/// renders as "12.5" whatever the thread culture. The setter parses with NumberUtil.Val and
		/// leaves the flag and dirty state as they were.
		/// </summary>
		[SoapElement(ElementName="long" )]
		[XmlElement(ElementName="long"   )]
		public string gxTpr_Long_double
		{
			get { 
				return Convert.ToString(gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_Long, System.Globalization.CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_Long = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Long
		{
			get { 
				return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_Long;
			}
			// Clearing the flag here is what makes longitude appear in JSON; SetDirty records it
			// under the internal name Long.
			set { 
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_Long_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_Long = value;
				SetDirty("Long");
			}
		}

		public bool ShouldSerializegxTpr_Long_Json()
		{
			return !gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_Long_N ;
		}

		/// <summary>
		/// Latitude counterpart of gxTpr_Long_double, with the same invariant-culture output and
		/// the same setter that leaves the flag untouched.
		/// </summary>
		[SoapElement(ElementName="lat" )]
		[XmlElement(ElementName="lat"   )]
		public string gxTpr_Lat_double
		{
			get { 
				return Convert.ToString(gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_Lat, System.Globalization.CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_Lat = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Lat
		{
			get { 
				return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_Lat;
			}
			// Clears the latitude flag so the value, including 0, is serialized, and marks Lat
			// dirty.
			set { 
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_Lat_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_Lat = value;
				SetDirty("Lat");
			}
		}

		public bool ShouldSerializegxTpr_Lat_Json()
		{
			return !gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_Lat_N ;
		}

		/// <summary>
		/// True when at least one coordinate has been set; the rectangle's
		/// ShouldSerializegxTpr_Maxlatlng_Json depends on this result.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Long_Json() || ShouldSerializegxTpr_Lat_Json() ;
		}

		/// <summary>
		/// Static backing field, so it is shared by every instance of this corner class.
		/// </summary>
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

		public void initialize( )
		{
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_Long_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_Lat_N = true;
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps ;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_Long_N ;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_Lat_N ;
		protected decimal gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_Long  ;
		protected decimal gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_Lat  ;
	}
	/// <summary>
	/// REST wrapper with longitude at Order 0 and latitude at Order 1; an unset coordinate reads as
	/// null and EmitDefaultValue=false omits it.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name="AnnotateImageRequest.iRequest.imgCtx.latLongRect.maxLatLng", Namespace="DravaDor")]
	public class SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_RESTInterface( ) : base()
		{	
		}

		public SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_RESTInterface( SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng psdt ) : base(psdt)
		{	
		}

		#region Json

		[DataMember(Name="longitude", Order=0, EmitDefaultValue=false)]
		public  string gxTpr_Long
		{
			// Formats with length 10 and 5 decimals, then strips the leading blanks, so 12.5 gives
			// "12.50000"; returns null while the flag is still set.
			get { 
				if (sdt.ShouldSerializegxTpr_Long_Json())
					return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Long, 10, 5));
				else
					return null;
			}
			// Parses with "." passed as the separator and writes through sdt.gxTpr_Long, which
			// clears the flag so the value will be serialized.
			set {
				 sdt.gxTpr_Long = NumberUtil.Val( value, ".");
			}
		}
		[DataMember(Name="latitude", Order=1, EmitDefaultValue=false)]
		public  string gxTpr_Lat
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Lat_Json())
					return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Lat, 10, 5));
				else
					return null;
			}
			set {
				 sdt.gxTpr_Lat = NumberUtil.Val( value, ".");
			}
		}

		#endregion

		#region Pattern_Wrapper

		public SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng sdt
		{
			get { 
				return (SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Creates the wrapped corner before members are deserialized, because DataContract
		/// deserialization skips constructors and sdt would otherwise be null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng() ;
			}
		}
		#endregion
	}
}
