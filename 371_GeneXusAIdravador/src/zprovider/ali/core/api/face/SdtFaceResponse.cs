/*
 * Holds one response record: a face count, a list of whole-number rectangle values, decimal lists
 * for probabilities, pose, landmarks and iris, a landmark count, an error number, an error message
 * and a request id. The first class stores these values and writes them out through ToJSON,
 * XML/SOAP attributes and per-member null and emptiness checks. The second class wraps an instance
 * for DataContract REST serialization, reading and writing every member through the wrapped
 * object. On the way it turns the lists into string collections and the error number into a
 * string. Collections start null and are created on first access through either property.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Reflection;
using System.Web.SessionState;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.ali.core.api.face
{
	/// <summary>
	/// XML root and type are both named FaceResponse in the DravaDor namespace. Every scalar
	/// setter, and both accessors of each code-facing collection property, pass the member name to
	/// SetDirty.
	/// </summary>
	[XmlRoot(ElementName="FaceResponse")]
	[XmlType(TypeName="FaceResponse" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtFaceResponse : GxUserType
	{
		/// <summary>
		/// Shared by all instances and created only on the first JsonMap call. No shown code adds
		/// entries, so a lookup of any key returns null, because a Hashtable indexer yields null
		/// for a missing key.
		/// </summary>
		private static System.Collections.Hashtable mapper;

		/// <summary>
		/// Static, so one value is shared by every instance through TypeInfo. It is kept out of XML
		/// and SOAP output.
		/// </summary>
		[XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps;

		/// <summary>
		/// A null collection means absent. ToJSON skips null lists, but writes a list that has been
		/// allocated even if it is empty.
		/// </summary>
		protected GxSimpleCollection<long> gxTv_SdtFaceResponse_Face_rect=null ;
		protected short gxTv_SdtFaceResponse_Face_num;
		/// <summary>
		/// Each _N flag is set true by initialize and by the matching SetNull, and cleared by
		/// either setter and by the code-facing getter. IsNull tests the reference, not this flag.
		/// </summary>
		protected bool gxTv_SdtFaceResponse_Face_rect_N;
		protected GxSimpleCollection<decimal> gxTv_SdtFaceResponse_Face_prob=null ;
		protected bool gxTv_SdtFaceResponse_Face_prob_N;
		protected GxSimpleCollection<decimal> gxTv_SdtFaceResponse_Pose=null ;
		protected bool gxTv_SdtFaceResponse_Pose_N;
		protected short gxTv_SdtFaceResponse_Landmark_num;
		protected GxSimpleCollection<decimal> gxTv_SdtFaceResponse_Landmark=null ;
		protected bool gxTv_SdtFaceResponse_Landmark_N;
		protected GxSimpleCollection<decimal> gxTv_SdtFaceResponse_Iris=null ;
		protected bool gxTv_SdtFaceResponse_Iris_N;
		protected long gxTv_SdtFaceResponse_Errno;
		protected string gxTv_SdtFaceResponse_Err_msg;
		protected string gxTv_SdtFaceResponse_Request_id;
		/// <summary>
		/// Used by XML deserialization and by checkSdt. It skips initialize, so all _N flags keep
		/// their default false and only the two strings are set to empty.
		/// </summary>
		public SdtFaceResponse()
		{
			gxTv_SdtFaceResponse_Err_msg = "";
			gxTv_SdtFaceResponse_Request_id = "";
		}

		/// <summary>
		/// Runs initialize, so every collection starts flagged null.
		/// </summary>
		public SdtFaceResponse(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// The lookup table is created lazily here if it is still missing.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is not read. Scalars are always emitted, including face_num 0 and errno 0.
		/// Collections are read from the fields, not the getters, so this method never allocates
		/// them or marks them dirty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("face_num", gxTpr_Face_num, false);
			if ( gxTv_SdtFaceResponse_Face_rect != null )
			{
				AddObjectProperty("face_rect", gxTv_SdtFaceResponse_Face_rect, false);
			}

			if ( gxTv_SdtFaceResponse_Face_prob != null )
			{
				AddObjectProperty("face_prob", gxTv_SdtFaceResponse_Face_prob, false);
			}

			if ( gxTv_SdtFaceResponse_Pose != null )
			{
				AddObjectProperty("pose", gxTv_SdtFaceResponse_Pose, false);
			}

			AddObjectProperty("landmark_num", gxTpr_Landmark_num, false);
			if ( gxTv_SdtFaceResponse_Landmark != null )
			{
				AddObjectProperty("landmark", gxTv_SdtFaceResponse_Landmark, false);
			}

			if ( gxTv_SdtFaceResponse_Iris != null )
			{
				AddObjectProperty("iris", gxTv_SdtFaceResponse_Iris, false);
			}

			AddObjectProperty("errno", gxTpr_Errno, false);
			AddObjectProperty("err_msg", gxTpr_Err_msg, false);
			AddObjectProperty("request_id", gxTpr_Request_id, false);
			return;
		}

		[SoapElement(ElementName="face_num")]
		[XmlElement(ElementName="face_num")]
		public short gxTpr_Face_num
		{
			get {
				return gxTv_SdtFaceResponse_Face_num ;
			}

			set {
				gxTv_SdtFaceResponse_Face_num = value;
				SetDirty("Face_num");
			}

		}

		/// <summary>
		/// Serializer-facing face_rect accessor. The getter allocates an empty list without
		/// SetDirty or clearing the _N flag. After an XML write has read it, the field is non-null
		/// and ToJSON will emit an empty face_rect.
		/// </summary>
		[SoapElement(ElementName="face_rect")]
		[XmlArray(ElementName="face_rect")]
		[XmlArrayItem(ElementName="Item", IsNullable=false)]
		public GxSimpleCollection<long> gxTpr_Face_rect_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtFaceResponse_Face_rect == null )
				{
					gxTv_SdtFaceResponse_Face_rect = new GxSimpleCollection<long>();
				}
				return gxTv_SdtFaceResponse_Face_rect;
			}

			set {
				gxTv_SdtFaceResponse_Face_rect_N = false;
				gxTv_SdtFaceResponse_Face_rect = value;
			}

		}

		/// <summary>
		/// Code-facing accessor. Even a plain read allocates if needed, clears the _N flag and
		/// calls SetDirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<long> gxTpr_Face_rect
		{
			get {
				if ( gxTv_SdtFaceResponse_Face_rect == null )
				{
					gxTv_SdtFaceResponse_Face_rect = new GxSimpleCollection<long>();
				}
				gxTv_SdtFaceResponse_Face_rect_N = false;
				SetDirty("Face_rect");
				return gxTv_SdtFaceResponse_Face_rect;
			}

			set {
				gxTv_SdtFaceResponse_Face_rect_N = false;
				gxTv_SdtFaceResponse_Face_rect = value;
				SetDirty("Face_rect");
			}

		}

		/// <summary>
		/// Clears the list and raises the _N flag. Any later getter call recreates an empty list.
		/// </summary>
		public void gxTv_SdtFaceResponse_Face_rect_SetNull()
		{
			gxTv_SdtFaceResponse_Face_rect_N = true;
			gxTv_SdtFaceResponse_Face_rect = null;
		}

		/// <summary>
		/// Becomes false as soon as any getter has run, even if nothing was added.
		/// </summary>
		public bool gxTv_SdtFaceResponse_Face_rect_IsNull()
		{
			return (gxTv_SdtFaceResponse_Face_rect==null) ;
		}

		/// <summary>
		/// Read by the REST wrapper. It is false for both null and zero items, so the REST output
		/// drops empty lists that ToJSON would still write.
		/// </summary>
		public bool ShouldSerializegxTpr_Face_rect_GxSimpleCollection_Json()
		{
			return gxTv_SdtFaceResponse_Face_rect != null && gxTv_SdtFaceResponse_Face_rect.Count>0;
		}

		/// <summary>
		/// Same pattern as face_rect, holding decimals instead of longs.
		/// </summary>
		[SoapElement(ElementName="face_prob")]
		[XmlArray(ElementName="face_prob")]
		[XmlArrayItem(ElementName="Item", IsNullable=false)]
		public GxSimpleCollection<decimal> gxTpr_Face_prob_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtFaceResponse_Face_prob == null )
				{
					gxTv_SdtFaceResponse_Face_prob = new GxSimpleCollection<decimal>();
				}
				return gxTv_SdtFaceResponse_Face_prob;
			}

			set {
				gxTv_SdtFaceResponse_Face_prob_N = false;
				gxTv_SdtFaceResponse_Face_prob = value;
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<decimal> gxTpr_Face_prob
		{
			get {
				if ( gxTv_SdtFaceResponse_Face_prob == null )
				{
					gxTv_SdtFaceResponse_Face_prob = new GxSimpleCollection<decimal>();
				}
				gxTv_SdtFaceResponse_Face_prob_N = false;
				SetDirty("Face_prob");
				return gxTv_SdtFaceResponse_Face_prob;
			}

			set {
				gxTv_SdtFaceResponse_Face_prob_N = false;
				gxTv_SdtFaceResponse_Face_prob = value;
				SetDirty("Face_prob");
			}

		}

		public void gxTv_SdtFaceResponse_Face_prob_SetNull()
		{
			gxTv_SdtFaceResponse_Face_prob_N = true;
			gxTv_SdtFaceResponse_Face_prob = null;
		}

		public bool gxTv_SdtFaceResponse_Face_prob_IsNull()
		{
			return (gxTv_SdtFaceResponse_Face_prob==null) ;
		}

		public bool ShouldSerializegxTpr_Face_prob_GxSimpleCollection_Json()
		{
			return gxTv_SdtFaceResponse_Face_prob != null && gxTv_SdtFaceResponse_Face_prob.Count>0;
		}

		/// <summary>
		/// Same pattern as face_prob for the pose list.
		/// </summary>
		[SoapElement(ElementName="pose")]
		[XmlArray(ElementName="pose")]
		[XmlArrayItem(ElementName="Item", IsNullable=false)]
		public GxSimpleCollection<decimal> gxTpr_Pose_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtFaceResponse_Pose == null )
				{
					gxTv_SdtFaceResponse_Pose = new GxSimpleCollection<decimal>();
				}
				return gxTv_SdtFaceResponse_Pose;
			}

			set {
				gxTv_SdtFaceResponse_Pose_N = false;
				gxTv_SdtFaceResponse_Pose = value;
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<decimal> gxTpr_Pose
		{
			get {
				if ( gxTv_SdtFaceResponse_Pose == null )
				{
					gxTv_SdtFaceResponse_Pose = new GxSimpleCollection<decimal>();
				}
				gxTv_SdtFaceResponse_Pose_N = false;
				SetDirty("Pose");
				return gxTv_SdtFaceResponse_Pose;
			}

			set {
				gxTv_SdtFaceResponse_Pose_N = false;
				gxTv_SdtFaceResponse_Pose = value;
				SetDirty("Pose");
			}

		}

		public void gxTv_SdtFaceResponse_Pose_SetNull()
		{
			gxTv_SdtFaceResponse_Pose_N = true;
			gxTv_SdtFaceResponse_Pose = null;
		}

		public bool gxTv_SdtFaceResponse_Pose_IsNull()
		{
			return (gxTv_SdtFaceResponse_Pose==null) ;
		}

		public bool ShouldSerializegxTpr_Pose_GxSimpleCollection_Json()
		{
			return gxTv_SdtFaceResponse_Pose != null && gxTv_SdtFaceResponse_Pose.Count>0;
		}

		[SoapElement(ElementName="landmark_num")]
		[XmlElement(ElementName="landmark_num")]
		public short gxTpr_Landmark_num
		{
			get {
				return gxTv_SdtFaceResponse_Landmark_num ;
			}

			set {
				gxTv_SdtFaceResponse_Landmark_num = value;
				SetDirty("Landmark_num");
			}

		}

		/// <summary>
		/// Same pattern for the landmark list.
		/// </summary>
		[SoapElement(ElementName="landmark")]
		[XmlArray(ElementName="landmark")]
		[XmlArrayItem(ElementName="Item", IsNullable=false)]
		public GxSimpleCollection<decimal> gxTpr_Landmark_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtFaceResponse_Landmark == null )
				{
					gxTv_SdtFaceResponse_Landmark = new GxSimpleCollection<decimal>();
				}
				return gxTv_SdtFaceResponse_Landmark;
			}

			set {
				gxTv_SdtFaceResponse_Landmark_N = false;
				gxTv_SdtFaceResponse_Landmark = value;
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<decimal> gxTpr_Landmark
		{
			get {
				if ( gxTv_SdtFaceResponse_Landmark == null )
				{
					gxTv_SdtFaceResponse_Landmark = new GxSimpleCollection<decimal>();
				}
				gxTv_SdtFaceResponse_Landmark_N = false;
				SetDirty("Landmark");
				return gxTv_SdtFaceResponse_Landmark;
			}

			set {
				gxTv_SdtFaceResponse_Landmark_N = false;
				gxTv_SdtFaceResponse_Landmark = value;
				SetDirty("Landmark");
			}

		}

		public void gxTv_SdtFaceResponse_Landmark_SetNull()
		{
			gxTv_SdtFaceResponse_Landmark_N = true;
			gxTv_SdtFaceResponse_Landmark = null;
		}

		public bool gxTv_SdtFaceResponse_Landmark_IsNull()
		{
			return (gxTv_SdtFaceResponse_Landmark==null) ;
		}

		public bool ShouldSerializegxTpr_Landmark_GxSimpleCollection_Json()
		{
			return gxTv_SdtFaceResponse_Landmark != null && gxTv_SdtFaceResponse_Landmark.Count>0;
		}

		/// <summary>
		/// Same pattern for the iris list.
		/// </summary>
		[SoapElement(ElementName="iris")]
		[XmlArray(ElementName="iris")]
		[XmlArrayItem(ElementName="Item", IsNullable=false)]
		public GxSimpleCollection<decimal> gxTpr_Iris_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtFaceResponse_Iris == null )
				{
					gxTv_SdtFaceResponse_Iris = new GxSimpleCollection<decimal>();
				}
				return gxTv_SdtFaceResponse_Iris;
			}

			set {
				gxTv_SdtFaceResponse_Iris_N = false;
				gxTv_SdtFaceResponse_Iris = value;
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<decimal> gxTpr_Iris
		{
			get {
				if ( gxTv_SdtFaceResponse_Iris == null )
				{
					gxTv_SdtFaceResponse_Iris = new GxSimpleCollection<decimal>();
				}
				gxTv_SdtFaceResponse_Iris_N = false;
				SetDirty("Iris");
				return gxTv_SdtFaceResponse_Iris;
			}

			set {
				gxTv_SdtFaceResponse_Iris_N = false;
				gxTv_SdtFaceResponse_Iris = value;
				SetDirty("Iris");
			}

		}

		public void gxTv_SdtFaceResponse_Iris_SetNull()
		{
			gxTv_SdtFaceResponse_Iris_N = true;
			gxTv_SdtFaceResponse_Iris = null;
		}

		public bool gxTv_SdtFaceResponse_Iris_IsNull()
		{
			return (gxTv_SdtFaceResponse_Iris==null) ;
		}

		public bool ShouldSerializegxTpr_Iris_GxSimpleCollection_Json()
		{
			return gxTv_SdtFaceResponse_Iris != null && gxTv_SdtFaceResponse_Iris.Count>0;
		}

		/// <summary>
		/// Stored as long here, but exchanged as text by the REST wrapper.
		/// </summary>
		[SoapElement(ElementName="errno")]
		[XmlElement(ElementName="errno")]
		public long gxTpr_Errno
		{
			get {
				return gxTv_SdtFaceResponse_Errno ;
			}

			set {
				gxTv_SdtFaceResponse_Errno = value;
				SetDirty("Errno");
			}

		}

		[SoapElement(ElementName="err_msg")]
		[XmlElement(ElementName="err_msg")]
		public string gxTpr_Err_msg
		{
			get {
				return gxTv_SdtFaceResponse_Err_msg ;
			}

			set {
				gxTv_SdtFaceResponse_Err_msg = value;
				SetDirty("Err_msg");
			}

		}

		[SoapElement(ElementName="request_id")]
		[XmlElement(ElementName="request_id")]
		public string gxTpr_Request_id
		{
			get {
				return gxTv_SdtFaceResponse_Request_id ;
			}

			set {
				gxTv_SdtFaceResponse_Request_id = value;
				SetDirty("Request_id");
			}

		}

		/// <summary>
		/// Always true, so the object is serialized as JSON whatever its contents.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Backed by the static _typeProps, so assigning it through one instance changes it for all
		/// instances.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}

			set {
				_typeProps = value;
			}

		}

		/// <summary>
		/// Called only from the context constructor. It marks all five collections as null and
		/// empties both strings, but leaves the counts and errno at zero.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtFaceResponse_Face_rect_N = true;
			gxTv_SdtFaceResponse_Face_prob_N = true;
			gxTv_SdtFaceResponse_Pose_N = true;
			gxTv_SdtFaceResponse_Landmark_N = true;
			gxTv_SdtFaceResponse_Iris_N = true;
			gxTv_SdtFaceResponse_Err_msg = "";
			gxTv_SdtFaceResponse_Request_id = "";
			return  ;
		}
	}

	/// <summary>
	/// Exposes the wrapped SdtFaceResponse to DataContract serialization in member Order 0 to 9.
	/// Every property forwards to sdt, so the wrapper holds no values of its own.
	/// </summary>
	[DataContract(Name="FaceResponse", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtFaceResponse_RESTInterface : GxGenericCollectionItem<SdtFaceResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtFaceResponse_RESTInterface( ) : base()
		{
		}

		public SdtFaceResponse_RESTInterface( SdtFaceResponse psdt ) : base(psdt)
		{
		}

		[DataMember(Name="face_num", Order=0)]
		public  short gxTpr_Face_num
		{
			get {
				return sdt.gxTpr_Face_num ;
			}

			set {
				// value is already short, so the cast changes nothing.
				sdt.gxTpr_Face_num = (short)(value);
			}

		}

		/// <summary>
		/// Returning null together with EmitDefaultValue=false leaves face_rect out entirely when
		/// the list is null or empty. The gxTpr_ read, which marks the record dirty, only runs when
		/// the list has items.
		/// </summary>
		[DataMember(Name="face_rect", Order=1, EmitDefaultValue=false)]
		public  GxSimpleCollection<string> gxTpr_Face_rect
		{
			get {
				if (sdt.ShouldSerializegxTpr_Face_rect_GxSimpleCollection_Json())
					return sdt.gxTpr_Face_rect.ToStringCollection(10,0);
				else
					return null;
			}

			set {
				// Goes through the code-facing getter, so the target list is created if needed and
				// marked dirty before FromStringCollection fills it.
				sdt.gxTpr_Face_rect.FromStringCollection(value);
			}

		}

		[DataMember(Name="face_prob", Order=2, EmitDefaultValue=false)]
		public  GxSimpleCollection<string> gxTpr_Face_prob
		{
			get {
				// Probability decimals leave as strings under the same null-or-empty rule as
				// face_rect.
				if (sdt.ShouldSerializegxTpr_Face_prob_GxSimpleCollection_Json())
					return sdt.gxTpr_Face_prob.ToStringCollection(10,0);
				else
					return null;
			}

			set {
				// Incoming strings are loaded into the probability list, which is created and
				// marked dirty first.
				sdt.gxTpr_Face_prob.FromStringCollection(value);
			}

		}

		[DataMember(Name="pose", Order=3, EmitDefaultValue=false)]
		public  GxSimpleCollection<string> gxTpr_Pose
		{
			get {
				// Pose values follow the same string conversion and omission rule.
				if (sdt.ShouldSerializegxTpr_Pose_GxSimpleCollection_Json())
					return sdt.gxTpr_Pose.ToStringCollection(10,0);
				else
					return null;
			}

			set {
				sdt.gxTpr_Pose.FromStringCollection(value);
			}

		}

		[DataMember(Name="landmark_num", Order=4)]
		public  short gxTpr_Landmark_num
		{
			get {
				return sdt.gxTpr_Landmark_num ;
			}

			set {
				sdt.gxTpr_Landmark_num = (short)(value);
			}

		}

		[DataMember(Name="landmark", Order=5, EmitDefaultValue=false)]
		public  GxSimpleCollection<string> gxTpr_Landmark
		{
			get {
				// Landmark values follow the same string conversion and omission rule.
				if (sdt.ShouldSerializegxTpr_Landmark_GxSimpleCollection_Json())
					return sdt.gxTpr_Landmark.ToStringCollection(10,0);
				else
					return null;
			}

			set {
				sdt.gxTpr_Landmark.FromStringCollection(value);
			}

		}

		[DataMember(Name="iris", Order=6, EmitDefaultValue=false)]
		public  GxSimpleCollection<string> gxTpr_Iris
		{
			get {
				// Iris values follow the same string conversion and omission rule.
				if (sdt.ShouldSerializegxTpr_Iris_GxSimpleCollection_Json())
					return sdt.gxTpr_Iris.ToStringCollection(10,0);
				else
					return null;
			}

			set {
				sdt.gxTpr_Iris.FromStringCollection(value);
			}

		}

		[DataMember(Name="errno", Order=7)]
		public  string gxTpr_Errno
		{
			get {
				// The long is widened to decimal, formatted with zero decimals and left-trimmed,
				// so an errno of 42 travels as "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Errno), 10, 0));
			}

			set {
				// Val parses with "." as the decimal separator. The cast to long drops any
				// fraction toward zero, so "12.7" is stored as 12.
				sdt.gxTpr_Errno = (long)(NumberUtil.Val(value, "."));
			}

		}

		[DataMember(Name="err_msg", Order=8)]
		public  string gxTpr_Err_msg
		{
			get {
				return sdt.gxTpr_Err_msg;
			}

			set {
				sdt.gxTpr_Err_msg = value;
			}

		}

		[DataMember(Name="request_id", Order=9)]
		public  string gxTpr_Request_id
		{
			get {
				return sdt.gxTpr_Request_id;
			}

			set {
				sdt.gxTpr_Request_id = value;
			}

		}

		/// <summary>
		/// Casts the base Sdt to this type. Every property above depends on it being non-null.
		/// </summary>
		public SdtFaceResponse sdt
		{
			get {
				return (SdtFaceResponse)Sdt;
			}

			set {
				Sdt = value;
			}

		}

		/// <summary>
		/// DataContractSerializer does not run constructors. This hook creates an instance with the
		/// parameterless constructor before members are set, so the setters have a target. That
		/// instance skips initialize, so its _N flags are false.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtFaceResponse() ;
			}
		}
	}
}
