/*
 * Holds one list of strings, zps, exposed through two properties over the same field. The XML
 * property is array-shaped with "Item" entries and creates the list quietly. The code-facing
 * property also clears the null flag and marks Zps dirty. The object counts as worth serialising
 * only when zps has at least one entry. The parent data class asks this through
 * ShouldSerializeSdtJson to decide whether its REST output includes baikeInfo.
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
	[XmlRoot(ElementName="FaceTrackResponse.facesItem.data.baikeInfo" )]
	[XmlType(TypeName =  "FaceTrackResponse.facesItem.data.baikeInfo" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFaceTrackResponse_facesItem_data_baikeInfo : GxUserType
	{
		/// <summary>
		/// Sets nothing, so the zps null flag stays false and context stays null, unlike the
		/// context constructor, which calls initialize.
		/// </summary>
		public SdtFaceTrackResponse_facesItem_data_baikeInfo(  )
		{
		}

		public SdtFaceTrackResponse_facesItem_data_baikeInfo(IGxContext context)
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
		/// Emits zps whenever the list exists, including an empty list. The REST path instead drops
		/// an empty list.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps != null)
			{
				AddObjectProperty("zps", gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps, false);
			}
			return;
		}
		/// <summary>
		/// XML view of zps, each string written as an "Item" element. The field is shared with
		/// gxTpr_Zps.
		/// </summary>
		[SoapElement(ElementName = "zps" )]
		[XmlArray(ElementName = "zps" )]
		[XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Zps_GxSimpleCollection
		{
			// Creates the list when missing but leaves the null flag and dirty state alone, unlike
			// the gxTpr_Zps getter.
			get {
				if ( gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps == null )
				{
					gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps = new GxSimpleCollection<string>();
				}
				return gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps;
			}
			set {
				gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps_N = false;
				gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps = value;
			}
		}

		public void gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps_SetNull()
		{
			gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps_N = true;
			gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps = null;
		}

		public bool gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps_IsNull()
		{
			if (gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps == null)
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Null gives false, a list of 0 entries gives false, and a list of 2 entries gives true.
		/// </summary>
		public bool ShouldSerializegxTpr_Zps_GxSimpleCollection_Json()
		{
			return  ((gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps==null) || (gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps.Count==0))? false : true;
		}
		/// <summary>
		/// Code-facing view of zps, hidden from XML. Reading it creates the list if needed, clears
		/// the null flag and marks Zps dirty.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GxSimpleCollection<string> gxTpr_Zps
		{
			get {
				if ( gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps == null )
				{
					gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps = new GxSimpleCollection<string>();
				}
				gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps_N = false;
				SetDirty("Zps");
				return gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps;
			}
			set {
				gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps_N = false;
				gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps = value;
				SetDirty("Zps");
			}
		}

		/// <summary>
		/// Serialisation depends only on zps having entries. That answer flows up to the parent
		/// data's ShouldSerializegxTpr_Baikeinfo_Json.
		/// </summary>
		public override Boolean ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Zps_GxSimpleCollection_Json();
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
		/// Only marks zps as null. The list reference is already null from its field initialiser.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps_N = true;
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps = null;

		#region Static Mapper
		private static Hashtable mapper;
		#endregion
		protected bool gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps_N;
		protected GxSimpleCollection<string> gxTv_SdtFaceTrackResponse_facesItem_data_baikeInfo_Zps=null ;

	}

	[DataContract(Name = @"FaceTrackResponse.facesItem.data.baikeInfo", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtFaceTrackResponse_facesItem_data_baikeInfo_RESTInterface : GxGenericCollectionItem<GeneXus.AI.dravador.zprovider.bdu.wrap.video.SdtFaceTrackResponse_facesItem_data_baikeInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFaceTrackResponse_facesItem_data_baikeInfo_RESTInterface( ) : base()
		{	
		}

		public SdtFaceTrackResponse_facesItem_data_baikeInfo_RESTInterface(GeneXus.AI.dravador.zprovider.bdu.wrap.video.SdtFaceTrackResponse_facesItem_data_baikeInfo psdt ) : base(psdt)
		{	
		}


		/// <summary>
		/// Omitted from REST output when the getter returns null, which happens for a missing or
		/// empty list.
		/// </summary>
		[DataMember(Name="zps", Order=0, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Zps
		{
			// Returns the same list instance the wrapped object holds, so changes made through it
			// reach the wrapped object.
			get {
				return sdt.ShouldSerializegxTpr_Zps_GxSimpleCollection_Json()? sdt.gxTpr_Zps: null;
			}

			set {
				sdt.gxTpr_Zps = value;
			}

		}


		#region Json

		public GeneXus.AI.dravador.zprovider.bdu.wrap.video.SdtFaceTrackResponse_facesItem_data_baikeInfo sdt
		{
			get { 
				return (GeneXus.AI.dravador.zprovider.bdu.wrap.video.SdtFaceTrackResponse_facesItem_data_baikeInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Deserialisation skips constructors, so this creates the wrapped object before zps is
		/// assigned through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.AI.dravador.zprovider.bdu.wrap.video.SdtFaceTrackResponse_facesItem_data_baikeInfo() ;
			}
		}
		#endregion
	}
}
