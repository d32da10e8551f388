/*
 * Models a latitude/longitude rectangle as two optional corner objects, a max corner and a min
 * corner, and serializes it to GeneXus JSON, to XML/SOAP, and through a DataContract REST wrapper.
 * Each corner is created lazily the first time its property is read, so a plain read makes the
 * corner non-null and marks it dirty. Two paths decide output differently. ToJSON emits a corner
 * whenever its reference is non-null, while the ShouldSerialize checks and the REST wrapper also
 * require the corner to hold at least one set coordinate. The REST wrapper reaches the rectangle
 * through sdt and builds a new corner wrapper on every read.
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
	[XmlRoot(ElementName="AnnotateImageRequest.iRequest.imgCtx.latLongRect")]
	[XmlType(TypeName="AnnotateImageRequest.iRequest.imgCtx.latLongRect" , Namespace="DravaDor" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect : GxUserType
	{
		/// <summary>
		/// Shared by every instance of this class, and it stays empty because this type declares no
		/// JSON name mappings.
		/// </summary>
		private static Hashtable mapper;
		public SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect( )
		{
		}

		public SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Builds the table on the first call and then looks the key up; because the table is
		/// empty, every key, such as "maxLatLng", yields null. A null key makes Hashtable throw.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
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
		/// includeState is not read. A corner is added whenever its reference is set, even when it
		/// holds no coordinates, which differs from ShouldSerializeSdtJson.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( !( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Maxlatlng == null ) )
			{
				AddObjectProperty("maxLatLng", gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Maxlatlng, false);
			}
			if ( !( gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Minlatlng == null ) )
			{
				AddObjectProperty("minLatLng", gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Minlatlng, false);
			}
			return;
		}

		[SoapElement(ElementName="maxLatLng" )]
		[XmlElement(ElementName="maxLatLng" )]
		public SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng gxTpr_Maxlatlng
		{
			// Reading creates the corner on demand with this object's context, clears the null
			// flag and marks the member dirty, so merely reading the property makes the next
			// ToJSON emit an empty maxLatLng.
			get {
				if (gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Maxlatlng == null)
				{
					gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Maxlatlng = new SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng(context);
				}
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Maxlatlng_N = false;
				SetDirty("Maxlatlng");
				return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Maxlatlng ; 
			}
			// Assigning null is accepted and still leaves the null flag false; IsNull tests the
			// reference, not the flag.
			set { 
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Maxlatlng_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Maxlatlng = value;
				SetDirty("Maxlatlng");
			}
		}

		/// <summary>
		/// Sets the flag and drops the reference; a later read of gxTpr_Maxlatlng recreates an
		/// empty corner.
		/// </summary>
		public void gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Maxlatlng_SetNull()
		{
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Maxlatlng_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Maxlatlng = null;
		}

		public bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Maxlatlng_IsNull()
		{
			return (gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Maxlatlng==null) ;
		}
		/// <summary>
		/// True only when the corner exists and has at least one coordinate set; an untouched
		/// corner created by a read still gives false.
		/// </summary>
		public bool ShouldSerializegxTpr_Maxlatlng_Json()
		{
			return (gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Maxlatlng != null) && (gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Maxlatlng.ShouldSerializeSdtJson());
		}

		[SoapElement(ElementName="minLatLng" )]
		[XmlElement(ElementName="minLatLng" )]
		public SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng gxTpr_Minlatlng
		{
			// Same lazy creation, flag clearing and dirty marking as gxTpr_Maxlatlng, applied to
			// the min corner.
			get {
				if (gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Minlatlng == null)
				{
					gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Minlatlng = new SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng(context);
				}
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Minlatlng_N = false;
				SetDirty("Minlatlng");
				return gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Minlatlng ; 
			}
			set { 
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Minlatlng_N = false;
				gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Minlatlng = value;
				SetDirty("Minlatlng");
			}
		}

		public void gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Minlatlng_SetNull()
		{
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Minlatlng_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Minlatlng = null;
		}

		public bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Minlatlng_IsNull()
		{
			return (gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Minlatlng==null) ;
		}
		public bool ShouldSerializegxTpr_Minlatlng_Json()
		{
			return (gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Minlatlng != null) && (gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Minlatlng.ShouldSerializeSdtJson());
		}

		/// <summary>
		/// False when neither corner carries a set coordinate, even if both corner objects exist.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Maxlatlng_Json() || ShouldSerializegxTpr_Minlatlng_Json() ;
		}

		/// <summary>
		/// Backed by a static field, so a value set through any instance is seen by all instances
		/// of this class.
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
		/// Only the context constructor calls this; the parameterless constructor leaves both flags
		/// at false.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Maxlatlng_N = true;
			gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Minlatlng_N = true;
			return  ;
		}

		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps ;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Maxlatlng_N ;
		protected bool gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Minlatlng_N ;
		protected SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Maxlatlng=null  ;
		protected SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng gxTv_SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_Minlatlng=null  ;
	}
	/// <summary>
	/// DataContract wrapper for REST JSON; members are written in Order, maxLatLng first, and
	/// EmitDefaultValue=false drops a corner that reads as null.
	/// </summary>
	[DataContract(Name="AnnotateImageRequest.iRequest.imgCtx.latLongRect", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_RESTInterface( ) : base()
		{	
		}

		public SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_RESTInterface( SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect psdt ) : base(psdt)
		{	
		}

		#region Json

		[DataMember(Name="maxLatLng", Order=0, EmitDefaultValue=false)]
		public  SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_RESTInterface gxTpr_Maxlatlng
		{
			// The check runs before gxTpr_Maxlatlng is touched, so the lazy getter never creates a
			// corner here; a present, non-empty corner is returned as a fresh wrapper around the
			// live object.
			get { 
				if (sdt.ShouldSerializegxTpr_Maxlatlng_Json())
					return new SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_maxLatLng_RESTInterface(sdt.gxTpr_Maxlatlng) ;
				else
					return null ;
			}
			// Expects a non-null wrapper, because it reads value.sdt, and stores that wrapper's
			// underlying corner through the rectangle's setter.
			set {
				 sdt.gxTpr_Maxlatlng = value.sdt;
			}
		}

		[DataMember(Name="minLatLng", Order=1, EmitDefaultValue=false)]
		public  SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_RESTInterface gxTpr_Minlatlng
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Minlatlng_Json())
					return new SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect_minLatLng_RESTInterface(sdt.gxTpr_Minlatlng) ;
				else
					return null ;
			}
			set {
				 sdt.gxTpr_Minlatlng = value.sdt;
			}
		}

		#endregion

		#region Pattern_Wrapper

		public SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect sdt
		{
			get { 
				return (SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// DataContract deserialization does not run constructors, so this creates the wrapped
		/// rectangle before any member setter writes into sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateImageRequest_iRequest_imgCtx_latLongRect() ;
			}
		}
		#endregion
	}
}
