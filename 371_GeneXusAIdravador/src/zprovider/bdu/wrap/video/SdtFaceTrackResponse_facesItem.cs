/*
 * Holds one tracked face (a nested data object, an image string, a face URL and two decimal frame
 * numbers) and maps it to XML through attributes, to JSON through ToJSON, and to a REST data
 * contract through a wrapper class. The wrapper stores no values of its own: every property reads
 * or writes the wrapped item. The nested data property is created on first read, and that read
 * also clears its null flag and marks it dirty. Each decimal has a second string property that XML
 * serialisation uses. That string form is written with the invariant culture, so the decimal point
 * is always ".".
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
	/// <summary>
	/// One face found by the tracking service, serialised as XML element
	/// "FaceTrackResponse.facesItem" in namespace "DravaDor" and as JSON through ToJSON.
	/// </summary>
	[XmlRoot(ElementName="FaceTrackResponse.facesItem" )]
	[XmlType(TypeName =  "FaceTrackResponse.facesItem" , Namespace = "DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFaceTrackResponse_facesItem : GxUserType
	{
		/// <summary>
		/// Leaves context null and does not call initialize, so the data null flag keeps its
		/// default of false. A data object created later by the lazy getter receives that null
		/// context.
		/// </summary>
		public SdtFaceTrackResponse_facesItem(  )
		{
			 this.gxTv_SdtFaceTrackResponse_facesItem_Image = "";
			 this.gxTv_SdtFaceTrackResponse_facesItem_Faceurl = "";

		}

		/// <summary>
		/// Stores the context before initialize runs. Any nested data object the getter creates
		/// later is built with this context.
		/// </summary>
		public SdtFaceTrackResponse_facesItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		/// <summary>
		/// The map is a static Hashtable shared by every instance. Nothing in this class adds
		/// entries to it, so every lookup returns null.
		/// </summary>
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
		/// includeState is not read. Properties are added in a fixed order: data, image, faceUrl,
		/// frame_num, start_frame.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			// Reads the field rather than gxTpr_Data so that building JSON does not create an
			// empty data object or mark it dirty.
			if ( gxTv_SdtFaceTrackResponse_facesItem_Data != null )
			{
				AddObjectProperty("data", gxTv_SdtFaceTrackResponse_facesItem_Data, false);
			}
			AddObjectProperty("image", gxTpr_Image, false);


			AddObjectProperty("faceUrl", gxTpr_Faceurl, false);


			AddObjectProperty("frame_num", gxTpr_Frame_num, false);


			AddObjectProperty("start_frame", gxTpr_Start_frame, false);
			return;
		}
		[ SoapElement( ElementName = "data" )]
		[ XmlElement( ElementName = "data"   )]
		public SdtFaceTrackResponse_facesItem_data gxTpr_Data
		{
			// Reading has side effects: a null field is replaced by a new object, the null flag is
			// cleared and Data is marked dirty. After one read, ToJSON emits "data" even if
			// nothing was assigned to it.
			get {
				if ( gxTv_SdtFaceTrackResponse_facesItem_Data == null )
				{
					gxTv_SdtFaceTrackResponse_facesItem_Data = new SdtFaceTrackResponse_facesItem_data(context);
				}
				gxTv_SdtFaceTrackResponse_facesItem_Data_N = false;
				SetDirty("Data");
				return gxTv_SdtFaceTrackResponse_facesItem_Data  ;
			}
			set {
				gxTv_SdtFaceTrackResponse_facesItem_Data_N = false;
				gxTv_SdtFaceTrackResponse_facesItem_Data = value;
				SetDirty("Data");
			}
		}

		/// <summary>
		/// This is the only member that sets the null flag back to true after construction. It also
		/// drops the reference, so the next read of gxTpr_Data creates a fresh object.
		/// </summary>
		public void gxTv_SdtFaceTrackResponse_facesItem_Data_SetNull()
		{
			gxTv_SdtFaceTrackResponse_facesItem_Data_N = true;
			gxTv_SdtFaceTrackResponse_facesItem_Data = null;
		}

		/// <summary>
		/// Tests the reference, not the null flag. An item built with the parameterless constructor
		/// has a false flag but still reports null here until data is created.
		/// </summary>
		public bool gxTv_SdtFaceTrackResponse_facesItem_Data_IsNull()
		{
			if (gxTv_SdtFaceTrackResponse_facesItem_Data == null)
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// The nested data class always answers true from ShouldSerializeSdtJson, so this returns
		/// true exactly when the field is non-null.
		/// </summary>
		public bool ShouldSerializegxTpr_Data_Json()
		{
			return (gxTv_SdtFaceTrackResponse_facesItem_Data != null) && ((SdtFaceTrackResponse_facesItem_data)gxTv_SdtFaceTrackResponse_facesItem_Data).ShouldSerializeSdtJson();
		}

		[SoapElement(ElementName = "image")]
		[XmlElement(ElementName="image")]
		public string gxTpr_Image
		{
			get {
				return gxTv_SdtFaceTrackResponse_facesItem_Image; 
			}
			set {
				 
				gxTv_SdtFaceTrackResponse_facesItem_Image = value;
				SetDirty("Image");
			}
		}

		[ SoapElement( ElementName = "faceUrl" )]
		[ XmlElement( ElementName = "faceUrl"   )]
		public string gxTpr_Faceurl
		{
			get {
				return gxTv_SdtFaceTrackResponse_facesItem_Faceurl; 
			}
			set {
				 
				gxTv_SdtFaceTrackResponse_facesItem_Faceurl = value;
				SetDirty("Faceurl");
			}
		}

		/// <summary>
		/// String view of frame_num used by XML. A value of 12.5 is written as "12.5" whatever the
		/// thread culture.
		/// </summary>
		[ SoapElement( ElementName = "frame_num" )]
		[ XmlElement( ElementName = "frame_num"   )]
		public  string gxTpr_Frame_num_double
		{
			get {
				return Convert.ToString( gxTv_SdtFaceTrackResponse_facesItem_Frame_num, System.Globalization.CultureInfo.InvariantCulture);
			}
			// Assigns the field directly, so unlike gxTpr_Frame_num this does not mark Frame_num
			// dirty.
			set {
				gxTv_SdtFaceTrackResponse_facesItem_Frame_num = NumberUtil.Val( value);
			}
		}

		/// <summary>
		/// Decimal view used by code and by ToJSON. It is hidden from XML, which uses the string
		/// property above instead.
		/// </summary>
		[ SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Frame_num
		{
			get {
				return gxTv_SdtFaceTrackResponse_facesItem_Frame_num;
			}
			set {
				gxTv_SdtFaceTrackResponse_facesItem_Frame_num = value;
				SetDirty("Frame_num");
			}
		}

		[ SoapElement( ElementName = "start_frame" )]
		[ XmlElement( ElementName = "start_frame"   )]
		public  string gxTpr_Start_frame_double
		{
			get {
				return Convert.ToString( gxTv_SdtFaceTrackResponse_facesItem_Start_frame, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtFaceTrackResponse_facesItem_Start_frame = NumberUtil.Val( value);
			}
		}

		[ SoapIgnore]
		[XmlIgnore]
		public  decimal gxTpr_Start_frame
		{
			get {
				return gxTv_SdtFaceTrackResponse_facesItem_Start_frame;
			}
			set {
				gxTv_SdtFaceTrackResponse_facesItem_Start_frame = value;
				SetDirty("Start_frame");
			}
		}

		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}




		/// <summary>
		/// Backed by a static field, so setting it on one instance changes the type info for every
		/// instance.
		/// </summary>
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
		/// Marks data as null and empties both strings. Frame_num and start_frame keep their
		/// default of zero.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtFaceTrackResponse_facesItem_Data_N = true;
			gxTv_SdtFaceTrackResponse_facesItem_Image = "";
			gxTv_SdtFaceTrackResponse_facesItem_Faceurl = "";
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps = null;

		#region Static Mapper
		private static Hashtable mapper;
		#endregion
		/// <summary>
		/// Null flag for data: true after initialize or SetNull, false once data is read or
		/// assigned.
		/// </summary>
		protected bool gxTv_SdtFaceTrackResponse_facesItem_Data_N;
		protected string gxTv_SdtFaceTrackResponse_facesItem_Image;
		protected string gxTv_SdtFaceTrackResponse_facesItem_Faceurl;
		protected decimal gxTv_SdtFaceTrackResponse_facesItem_Frame_num;
		protected decimal gxTv_SdtFaceTrackResponse_facesItem_Start_frame;
		protected SdtFaceTrackResponse_facesItem_data gxTv_SdtFaceTrackResponse_facesItem_Data=null ;

	}

	/// <summary>
	/// REST data contract that forwards each member to the wrapped item held in sdt.
	/// </summary>
	[DataContract(Name = @"FaceTrackResponse.facesItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtFaceTrackResponse_facesItem_RESTInterface : GxGenericCollectionItem<GeneXus.AI.dravador.zprovider.bdu.wrap.video.SdtFaceTrackResponse_facesItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFaceTrackResponse_facesItem_RESTInterface( ) : base()
		{	
		}

		public SdtFaceTrackResponse_facesItem_RESTInterface(GeneXus.AI.dravador.zprovider.bdu.wrap.video.SdtFaceTrackResponse_facesItem psdt ) : base(psdt)
		{	
		}


		[DataMember(Name="data", Order=0, EmitDefaultValue=false)]
		public GeneXus.AI.dravador.zprovider.bdu.wrap.video.SdtFaceTrackResponse_facesItem_data_RESTInterface gxTpr_Data
		{
			// Returns null when there is no data object, and EmitDefaultValue=false then omits
			// "data" from the output. Otherwise it wraps the live object, not a copy.
			get {
				return sdt.ShouldSerializegxTpr_Data_Json()? new GeneXus.AI.dravador.zprovider.bdu.wrap.video.SdtFaceTrackResponse_facesItem_data_RESTInterface(sdt.gxTpr_Data): null;
			}

			// Expects a non-null wrapper, because it reads value.sdt. It goes through gxTpr_Data,
			// so the null flag is cleared and Data is marked dirty.
			set {
				sdt.gxTpr_Data = value.sdt;
			}

		}

		[DataMember(Name="image", Order=1)]
		public  String gxTpr_Image
		{
			get { 
				return sdt.gxTpr_Image;

			}
			set { 
				 sdt.gxTpr_Image = value;
			}
		}

		[DataMember(Name="faceUrl", Order=2)]
		public  String gxTpr_Faceurl
		{
			get { 
				return sdt.gxTpr_Faceurl;

			}
			set { 
				 sdt.gxTpr_Faceurl = value;
			}
		}

		[DataMember(Name="frame_num", Order=3)]
		public  String gxTpr_Frame_num
		{
			// Str is given length 10 and 5 decimals and LTrim removes the leading padding, so 12.5
			// comes out as "12.50000" rather than the invariant "12.5" used by XML.
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Frame_num, 10, 5));

			}
			set { 
				 // Parses with "." as the decimal separator, matching the format the getter
				 // writes.
				 sdt.gxTpr_Frame_num = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="start_frame", Order=4)]
		public  String gxTpr_Start_frame
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Start_frame, 10, 5));

			}
			set { 
				 sdt.gxTpr_Start_frame = NumberUtil.Val( value, ".");
			}
		}


		#region Json

		/// <summary>
		/// Typed view of the base Sdt slot. Every property of this wrapper depends on it being set.
		/// </summary>
		public GeneXus.AI.dravador.zprovider.bdu.wrap.video.SdtFaceTrackResponse_facesItem sdt
		{
			get { 
				return (GeneXus.AI.dravador.zprovider.bdu.wrap.video.SdtFaceTrackResponse_facesItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// A data contract deserialiser does not run constructors, so sdt would be null when
		/// members are set. This supplies an item from the parameterless constructor before that
		/// happens.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.AI.dravador.zprovider.bdu.wrap.video.SdtFaceTrackResponse_facesItem() ;
			}
		}
		#endregion
	}
}
