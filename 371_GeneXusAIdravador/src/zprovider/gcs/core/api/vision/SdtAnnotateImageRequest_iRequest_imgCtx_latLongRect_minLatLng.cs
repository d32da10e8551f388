/*
 * Holds the other corner of the rectangle as decimal latitude and longitude values, each with a
 * null flag that marks whether it has been assigned. Only the decimal setters clear a flag, and
 * the flags alone decide what ToJSON, ShouldSerializeSdtJson and the REST wrapper emit, so an
 * explicit 0 survives while an unset coordinate is left out. XML/SOAP reads and writes
 * invariant-culture strings. REST JSON uses five-decimal text with "." as the separator. Here
 * latitude comes first in every output.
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
	[XmlRoot(ElementName="AnnotateImageRequest.iRequest.imgCtx.latLongRect.minLatLng")]
	[XmlType(TypeName="AnnotateImageRequest.iRequest.imgCtx.latLongRect.minLatLng" , Namespace="DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng : GxUserType
	{
		private static Hashtable mapper;
		/// <summary>
		/// Marks both coordinates unset directly, so a corner built without a context starts out
		/// contributing nothing to JSON.
		/// </summary>
		public SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng( )
		{
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_Lat_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_Long_N = true;
		}

		public SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Lazily fills the shared table; "longitude" returns "Long", and names outside the two
		/// entries return null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper[ "latitude"] = "Lat";
				mapper[ "longitude"] = "Long";
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Emits latitude, then longitude, each only when its flag has been cleared; includeState
		/// is not consulted.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( false || ShouldSerializegxTpr_Lat_Json() )
			{
				AddObjectProperty("latitude", gxTpr_Lat, false);
			}
			if ( false || ShouldSerializegxTpr_Long_Json() )
			{
				AddObjectProperty("longitude", gxTpr_Long, false);
			}
			return;
		}

		/// <summary>
		/// XML/SOAP string view under element lat. Output is invariant-culture text, and input is
		/// parsed by NumberUtil.Val without touching the flag or calling SetDirty.
		/// </summary>
		[SoapElement(ElementName="lat" )]
		[XmlElement(ElementName="lat"   )]
		public string gxTpr_Lat_double
		{
			get { 
				return Convert.ToString(gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_Lat, System.Globalization.CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_Lat = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Lat
		{
			get { 
				return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_Lat;
			}
			// Assigning any value, 0 included, clears the flag, so latitude will be serialized; it
			// is recorded as dirty under Lat.
			set { 
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_Lat_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_Lat = value;
				SetDirty("Lat");
			}
		}

		public bool ShouldSerializegxTpr_Lat_Json()
		{
			return !gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_Lat_N ;
		}

		/// <summary>
		/// XML/SOAP string view of longitude under element long, with the same conversion rules as
		/// gxTpr_Lat_double.
		/// </summary>
		[SoapElement(ElementName="long" )]
		[XmlElement(ElementName="long"   )]
		public string gxTpr_Long_double
		{
			get { 
				return Convert.ToString(gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_Long, System.Globalization.CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_Long = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Long
		{
			get { 
				return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_Long;
			}
			// Clears the longitude flag and marks Long dirty, which makes
			// ShouldSerializegxTpr_Long_Json return true.
			set { 
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_Long_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_Long = value;
				SetDirty("Long");
			}
		}

		public bool ShouldSerializegxTpr_Long_Json()
		{
			return !gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_Long_N ;
		}

		/// <summary>
		/// True if either coordinate was assigned; the rectangle's
		/// ShouldSerializegxTpr_Minlatlng_Json calls this.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Lat_Json() || ShouldSerializegxTpr_Long_Json() ;
		}

		/// <summary>
		/// Reads and writes a static field, so every minLatLng instance sees the same value.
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

		/// <summary>
		/// Called by the context constructor to put both coordinates in the unset state.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_Lat_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_Long_N = true;
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps ;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_Lat_N ;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_Long_N ;
		protected decimal gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_Lat  ;
		protected decimal gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_Long  ;
	}
	/// <summary>
	/// REST wrapper writing latitude at Order 0 and longitude at Order 1; null results are omitted
	/// because EmitDefaultValue is false.
	/// </summary>
	[DataContract(Name="AnnotateImageRequest.iRequest.imgCtx.latLongRect.minLatLng", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_RESTInterface( ) : base()
		{	
		}

		public SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_RESTInterface( SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng psdt ) : base(psdt)
		{	
		}

		#region Json

		[DataMember(Name="latitude", Order=0, EmitDefaultValue=false)]
		public  string gxTpr_Lat
		{
			// Returns null for an unset latitude; otherwise formats with length 10 and 5 decimals
			// and trims the left, so -3.25 becomes "-3.25000".
			get { 
				if (sdt.ShouldSerializegxTpr_Lat_Json())
					return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Lat, 10, 5));
				else
					return null;
			}
			// Parses with "." passed as the separator and assigns through the corner's setter,
			// which clears the latitude flag.
			set {
				 sdt.gxTpr_Lat = NumberUtil.Val( value, ".");
			}
		}
		[DataMember(Name="longitude", Order=1, EmitDefaultValue=false)]
		public  string gxTpr_Long
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Long_Json())
					return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Long, 10, 5));
				else
					return null;
			}
			set {
				 sdt.gxTpr_Long = NumberUtil.Val( value, ".");
			}
		}

		#endregion

		#region Pattern_Wrapper

		public SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng sdt
		{
			get { 
				return (SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Builds an empty corner before the serializer fills members, since constructors are not
		/// run during DataContract deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng() ;
			}
		}
		#endregion
	}
}
