/*
 * Holds a face's name, a decimal radio value and an optional nested baikeInfo object, serialised
 * to XML, to JSON and through a REST wrapper. It is the nested data of a face tracking item. The
 * baikeInfo object follows the same lazy pattern as the parent's data: reading it creates it,
 * clears its null flag and marks it dirty. ShouldSerializeSdtJson is always true here. Whether
 * baikeInfo appears in REST output is decided by the baikeInfo class's own check on its zps list.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Encryption;
using System.Reflection;
namespace GeneXus.AI.dravador.zprovider.bdu.wrap.video
{
	[XmlRoot(ElementName="FaceTrackResponse.facesItem.data" )]
	[XmlType(TypeName =  "FaceTrackResponse.facesItem.data" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFaceTrackResponse_facesItem_data : GxUserType
	{
		/// <summary>
		/// Sets only the name. It neither sets context nor calls initialize, so the baikeInfo null
		/// flag stays false.
		/// </summary>
		public SdtFaceTrackResponse_facesItem_data(  )
		{
			 this.gxTv_SdtFaceTrackResponse_facesItem_data_Name = "";

		}

		public SdtFaceTrackResponse_facesItem_data(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string) mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is not read. Name and radio are always emitted, even when the name is empty
		/// and radio is zero.
		/// </summary>
		public override void ToJSON(bool includeState)
		{

			AddObjectProperty("name", gxTpr_Name, false);


			AddObjectProperty("radio", gxTpr_Radio, false);

			// Reads the field directly, so building JSON does not trigger the creating getter. An
			// object that was read but left empty is still emitted.
			if ( gxTv_SdtFaceTrackResponse_facesItem_data_Baikeinfo != null )
			{
				AddObjectProperty("baikeInfo", gxTv_SdtFaceTrackResponse_facesItem_data_Baikeinfo, false);
			}
			return;
		}
		[ SoapElement( ElementName = "name" )]
		[ XmlElement( ElementName = "name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtFaceTrackResponse_facesItem_data_Name; 
			}
			set {
				 
				gxTv_SdtFaceTrackResponse_facesItem_data_Name = value;
				SetDirty("Name");
			}
		}

		/// <summary>
		/// XML string view of radio, written in the invariant culture, so 0.75 becomes "0.75".
		/// </summary>
		[ SoapElement( ElementName = "radio" )]
		[ XmlElement( ElementName = "radio"   )]
		public  string gxTpr_Radio_double
		{
			get {
				return Convert.ToString( gxTv_SdtFaceTrackResponse_facesItem_data_Radio, System.Globalization.CultureInfo.InvariantCulture);
			}
			// Writes the field without calling SetDirty, unlike the decimal setter below.
			set {
				gxTv_SdtFaceTrackResponse_facesItem_data_Radio = NumberUtil.Val( value);
			}
		}

		[ SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Radio
		{
			get {
				return gxTv_SdtFaceTrackResponse_facesItem_data_Radio;
			}
			set {
				gxTv_SdtFaceTrackResponse_facesItem_data_Radio = value;
				SetDirty("Radio");
			}
		}

		[ SoapElement( ElementName = "baikeInfo" )]
		[ XmlElement( ElementName = "baikeInfo"   )]
		public SdtFaceTrackResponse_facesItem_data_baikeInfo gxTpr_Baikeinfo
		{
			// A read creates baikeInfo with this object's context when it is missing, clears the
			// null flag and marks Baikeinfo dirty.
			get {
				if ( gxTv_SdtFaceTrackResponse_facesItem_data_Baikeinfo == null )
				{
					gxTv_SdtFaceTrackResponse_facesItem_data_Baikeinfo = new SdtFaceTrackResponse_facesItem_data_baikeInfo(context);
				}
				gxTv_SdtFaceTrackResponse_facesItem_data_Baikeinfo_N = false;
				SetDirty("Baikeinfo");
				return gxTv_SdtFaceTrackResponse_facesItem_data_Baikeinfo  ;
			}
			set {
				gxTv_SdtFaceTrackResponse_facesItem_data_Baikeinfo_N = false;
				gxTv_SdtFaceTrackResponse_facesItem_data_Baikeinfo = value;
				SetDirty("Baikeinfo");
			}
		}

		public void gxTv_SdtFaceTrackResponse_facesItem_data_Baikeinfo_SetNull()
		{
			gxTv_SdtFaceTrackResponse_facesItem_data_Baikeinfo_N = true;
			gxTv_SdtFaceTrackResponse_facesItem_data_Baikeinfo = null;
		}

		/// <summary>
		/// Tests the reference only, not the null flag.
		/// </summary>
		public bool gxTv_SdtFaceTrackResponse_facesItem_data_Baikeinfo_IsNull()
		{
			if (gxTv_SdtFaceTrackResponse_facesItem_data_Baikeinfo == null)
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// baikeInfo answers false when its zps list is null or empty. So a baikeInfo with zero zps
		/// entries makes this false, even though the object exists and ToJSON still emits it.
		/// </summary>
		public bool ShouldSerializegxTpr_Baikeinfo_Json()
		{
			return (gxTv_SdtFaceTrackResponse_facesItem_data_Baikeinfo != null) && ((SdtFaceTrackResponse_facesItem_data_baikeInfo)gxTv_SdtFaceTrackResponse_facesItem_data_Baikeinfo).ShouldSerializeSdtJson();
		}

		/// <summary>
		/// Always true, so the parent item includes this data whenever its reference is non-null.
		/// </summary>
		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}




		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set{
				_typeProps = value;
			}
		}

		/// <summary>
		/// Clears the name and marks baikeInfo as null. Radio keeps its default of zero.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtFaceTrackResponse_facesItem_data_Name = "";
			gxTv_SdtFaceTrackResponse_facesItem_data_Baikeinfo_N = true;
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps = null;

		#region Static Mapper
		private static Hashtable mapper;
		#endregion
		protected string gxTv_SdtFaceTrackResponse_facesItem_data_Name;
		protected decimal gxTv_SdtFaceTrackResponse_facesItem_data_Radio;
		protected bool gxTv_SdtFaceTrackResponse_facesItem_data_Baikeinfo_N;
		protected SdtFaceTrackResponse_facesItem_data_baikeInfo gxTv_SdtFaceTrackResponse_facesItem_data_Baikeinfo=null ;

	}

	/// <summary>
	/// REST data contract that forwards name, radio and baikeInfo to the wrapped data object, in
	/// that order.
	/// </summary>
	[DataContract(Name = @"FaceTrackResponse.facesItem.data", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtFaceTrackResponse_facesItem_data_RESTInterface : GxGenericCollectionItem<GeneXus.AI.dravador.zprovider.bdu.wrap.video.SdtFaceTrackResponse_facesItem_data>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFaceTrackResponse_facesItem_data_RESTInterface( ) : base()
		{	
		}

		public SdtFaceTrackResponse_facesItem_data_RESTInterface(GeneXus.AI.dravador.zprovider.bdu.wrap.video.SdtFaceTrackResponse_facesItem_data psdt ) : base(psdt)
		{	
		}


		[DataMember(Name="name", Order=0)]
		public  String gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;

			}
			set { 
				 sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="radio", Order=1)]
		public  String gxTpr_Radio
		{
			get { 
				// Length 10 with 5 decimals, left-trimmed, so a radio of 0.75 is sent as
				// "0.75000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Radio, 10, 5));

			}
			set { 
				 sdt.gxTpr_Radio = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="baikeInfo", Order=2, EmitDefaultValue=false)]
		public GeneXus.AI.dravador.zprovider.bdu.wrap.video.SdtFaceTrackResponse_facesItem_data_baikeInfo_RESTInterface gxTpr_Baikeinfo
		{
			// Null when baikeInfo is missing or its zps list is empty, and the member is then
			// omitted because EmitDefaultValue is false.
			get {
				return sdt.ShouldSerializegxTpr_Baikeinfo_Json()? new GeneXus.AI.dravador.zprovider.bdu.wrap.video.SdtFaceTrackResponse_facesItem_data_baikeInfo_RESTInterface(sdt.gxTpr_Baikeinfo): null;
			}

			// Expects a non-null wrapper, since it reads value.sdt.
			set {
				sdt.gxTpr_Baikeinfo = value.sdt;
			}

		}


		#region Json

		public GeneXus.AI.dravador.zprovider.bdu.wrap.video.SdtFaceTrackResponse_facesItem_data sdt
		{
			get { 
				return (GeneXus.AI.dravador.zprovider.bdu.wrap.video.SdtFaceTrackResponse_facesItem_data)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are deserialised, because constructors are not invoked. It gives the
		/// setters a target object built by the parameterless constructor.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.AI.dravador.zprovider.bdu.wrap.video.SdtFaceTrackResponse_facesItem_data() ;
			}
		}
		#endregion
	}
}
