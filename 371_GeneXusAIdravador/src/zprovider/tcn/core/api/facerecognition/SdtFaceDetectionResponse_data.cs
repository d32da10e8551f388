/*
 * Holds a face detection reply: the image width and height as decimals, plus an optional list of
 * face entries, mapped to JSON, XML and SOAP. Each number has two properties: a decimal one that
 * records changes through SetDirty, and a string twin used only by XML and SOAP that converts with
 * the invariant culture. The face list is created on its first read and is left out of JSON while
 * its field is null. Instances built with a context run initialize, which sets the list's null
 * flag; the parameterless constructor leaves that flag false.
 */
using System;
using System.Collections;
using System.Globalization;
using System.ServiceModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reorg;
using System.Reflection;
namespace GeneXus.AI.dravador.zprovider.tcn.core.api.facerecognition
{
	/// <summary>
	/// Reply body holding the image size and the detected faces, serialized as JSON, XML and SOAP
	/// under the "DravaDor" namespace.
	/// </summary>
	[XmlRoot(ElementName="FaceDetectionResponse.data")]
	[XmlType(TypeName="FaceDetectionResponse.data", Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFaceDetectionResponse_data : GxUserType
	{
		public SdtFaceDetectionResponse_data( )
		{
		}

		/// <summary>
		/// Stores the context before initialize runs; the face list getter later passes this
		/// context to the collection it creates.
		/// </summary>
		public SdtFaceDetectionResponse_data(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by every instance and filled on the first call to JsonMap; it maps a JSON key to
		/// a property suffix.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["image_width"] = "Imgwidth";
				mapper["image_height"] = "Imgheight";
			}
			// A key with no entry, such as face_list, gives null, because a Hashtable indexer
			// returns null for a missing key.
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			// The parameterless form always passes true; the overload below never reads that flag.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
		   AddObjectProperty("image_width", gxTpr_Imgwidth, false);
		   AddObjectProperty("image_height", gxTpr_Imgheight, false);
			// Reads the field rather than gxTpr_Face_list, so serializing neither creates an empty
			// list nor marks it dirty. A list that exists but is empty is still written.
			if (gxTv_SdtFaceDetectionResponse_data_Face_list != null)
			{
				AddObjectProperty("face_list", gxTv_SdtFaceDetectionResponse_data_Face_list, false);
			}
			return;
		}

		#endregion

		#region Properties
		/// <summary>
		/// String twin for XML and SOAP. The invariant culture keeps '.' as the decimal separator
		/// under any server locale, so 640.5 is written as "640.5". Its setter parses with
		/// NumberUtil.Val and, unlike gxTpr_Imgwidth, does not call SetDirty.
		/// </summary>
		[XmlElement(ElementName="imgWidth")]
		[SoapElement(ElementName="imgWidth" )]
		public string gxTpr_Imgwidth_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtFaceDetectionResponse_data_Imgwidth, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_Imgwidth =NumberUtil.Val( value);
			}

		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Imgwidth
		{
			get {
				return gxTv_SdtFaceDetectionResponse_data_Imgwidth; 
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_Imgwidth = value;
				SetDirty("Imgwidth");
			}

		}

		/// <summary>
		/// Same pairing as imgWidth, applied to the height.
		/// </summary>
		[SoapElement(ElementName="imgHeight" )]
		[XmlElement(ElementName="imgHeight")]
		public string gxTpr_Imgheight_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtFaceDetectionResponse_data_Imgheight, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_Imgheight =NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Imgheight
		{
			get {
				return gxTv_SdtFaceDetectionResponse_data_Imgheight; 
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_Imgheight = value;
				SetDirty("Imgheight");
			}

		}


		[XmlArray(ElementName="face_list" )]
		[SoapElement(ElementName="face_list" )]
		[XmlArrayItem(ElementName="iFace"  , IsNullable=false )]
		public GXBaseCollection<SdtFaceDetectionResponse_data_iFace> gxTpr_Face_list
		{
			// Even a read creates the list when it is missing and marks Face_list dirty, so after
			// any read ToJSON emits face_list. This getter does not clear the _N flag; only the
			// setter does.
			get {
				if ( gxTv_SdtFaceDetectionResponse_data_Face_list == null )
				{
					gxTv_SdtFaceDetectionResponse_data_Face_list = new GXBaseCollection<SdtFaceDetectionResponse_data_iFace>( context, "FaceDetectionResponse.data.iFace", "");
				}
				SetDirty("Face_list");
				return gxTv_SdtFaceDetectionResponse_data_Face_list;
			}

			set {
				gxTv_SdtFaceDetectionResponse_data_Face_list_N = false;
				gxTv_SdtFaceDetectionResponse_data_Face_list = value;
				SetDirty("Face_list");
			}

		}
		/// <summary>
		/// Clears both the flag and the field, so IsNull below, which looks only at the field,
		/// returns true afterwards.
		/// </summary>
		public void gxTv_SdtFaceDetectionResponse_data_Face_list_SetNull()
		{
			gxTv_SdtFaceDetectionResponse_data_Face_list_N = true;
			gxTv_SdtFaceDetectionResponse_data_Face_list = null;
		}

		public bool gxTv_SdtFaceDetectionResponse_data_Face_list_IsNull()
		{
			return gxTv_SdtFaceDetectionResponse_data_Face_list==null ;
		}

		/// <summary>
		/// True only for a list that exists and has at least one item; the REST wrapper relies on
		/// this to return null for an empty list.
		/// </summary>
		public bool ShouldSerializegxTpr_Face_list_GxSimpleCollection_Json()
		{
			return gxTv_SdtFaceDetectionResponse_data_Face_list != null && gxTv_SdtFaceDetectionResponse_data_Face_list.Count > 0 ;
		}

		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Attributes

		protected decimal gxTv_SdtFaceDetectionResponse_data_Imgwidth;
		protected decimal gxTv_SdtFaceDetectionResponse_data_Imgheight;
		protected GXBaseCollection<SdtFaceDetectionResponse_data_iFace> gxTv_SdtFaceDetectionResponse_data_Face_list=null ;
		protected bool gxTv_SdtFaceDetectionResponse_data_Face_list_N;

		#endregion

		/// <summary>
		/// Static, so one type-info value is shared by every instance; setting TypeInfo on one
		/// object changes it for all of them.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;

		[SoapIgnore]
		[XmlIgnore]
		protected override GXTypeInfo TypeInfo {
			get {
				return _typeProps;
			}

			set {
				_typeProps = value;
			}

		}

		public void initialize( )
		{
			gxTv_SdtFaceDetectionResponse_data_Face_list_N=true;
			return  ;
		}

	}
}
