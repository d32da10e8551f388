/*
 * Defines five serializable data structures (a revision with its changed objects, a run, a
 * collection of runs with a result, and a status/message result), each paired with a
 * _RESTInterface wrapper for DataContract serialization. Each GxUserType class keeps its values in
 * protected fields and exposes them through gxTpr_ properties whose setters call SetDirty. ToJSON
 * writes them out through AddObjectProperty. Nested collections and the nested result are created
 * on first read, so reading a property changes what ToJSON and the ShouldSerialize checks see
 * afterwards. The wrappers hold the wrapped instance in the base Sdt property, right-trim strings
 * on read, pass writes straight through, and leave out empty collections and absent results.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mime;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Holds one revision as four strings plus an optional collection of SdtRevisionObjectSDT
	/// items; the collection is null until it is read or assigned.
	/// </summary>
	[XmlRoot(ElementName="RestRevisionSDT")]
	[XmlType(TypeName="RestRevisionSDT" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtRestRevisionSDT : GxUserType
	{
		/// <summary>
		/// Sets the four strings to empty but neither assigns context nor runs initialize, so
		/// gxTv_SdtRestRevisionSDT_Objects_N keeps the bool default false here, while the context
		/// constructor sets it true.
		/// </summary>
		public SdtRestRevisionSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtRestRevisionSDT_Revision = "";
			gxTv_SdtRestRevisionSDT_Date = "";
			gxTv_SdtRestRevisionSDT_Message = "";
			gxTv_SdtRestRevisionSDT_User = "";
		}

		/// <summary>
		/// Stores the context before initialize, because the collection getters later pass it to
		/// each new GXBaseCollection they build.
		/// </summary>
		public SdtRestRevisionSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// mapper is private and static, and nothing in this class adds entries, so the lookup
		/// returns null for every key; the Hashtable indexer gives null for a missing key rather
		/// than throwing. The one table is shared by all instances and created on the first call.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Delegates with includeState true; the overload below never reads that flag.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes the four strings every time and objects only when the field is non-null. Reading
		/// gxTpr_Objects beforehand creates an empty collection, after which objects is written
		/// even with zero items.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("revision", gxTpr_Revision, false);

			AddObjectProperty("date", gxTpr_Date, false);

			AddObjectProperty("message", gxTpr_Message, false);

			AddObjectProperty("user", gxTpr_User, false);
			if (gxTv_SdtRestRevisionSDT_Objects != null)
			{
				AddObjectProperty("objects", gxTv_SdtRestRevisionSDT_Objects, false);
			}
			return;
		}

		/// <summary>
		/// Each setter in this class records the member name through SetDirty after storing the
		/// value; getters return the field exactly as stored, untrimmed.
		/// </summary>
		[XmlElement(ElementName="revision")]
		[SoapElement(ElementName="revision")]
		public string gxTpr_Revision
		{
			get {
				return gxTv_SdtRestRevisionSDT_Revision; 
			}
			set {
				gxTv_SdtRestRevisionSDT_Revision = value;
				SetDirty("Revision");
			}
		}

		[XmlElement(ElementName="date")]
		[SoapElement(ElementName="date")]
		public string gxTpr_Date
		{
			get {
				return gxTv_SdtRestRevisionSDT_Date; 
			}
			set {
				gxTv_SdtRestRevisionSDT_Date = value;
				SetDirty("Date");
			}
		}

		[XmlElement(ElementName="message")]
		[SoapElement(ElementName="message")]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtRestRevisionSDT_Message; 
			}
			set {
				gxTv_SdtRestRevisionSDT_Message = value;
				SetDirty("Message");
			}
		}

		[XmlElement(ElementName="user")]
		[SoapElement(ElementName="user")]
		public string gxTpr_User
		{
			get {
				return gxTv_SdtRestRevisionSDT_User; 
			}
			set {
				gxTv_SdtRestRevisionSDT_User = value;
				SetDirty("User");
			}
		}

		/// <summary>
		/// XML-facing view of the same field as gxTpr_Objects. Its getter creates the collection on
		/// demand but leaves the _N flag as it is, and its setter clears _N without calling
		/// SetDirty.
		/// </summary>
		[XmlArray(ElementName="objects")]
		[XmlArrayItem(ElementName="Item"  , IsNullable=false )]
		[SoapElement(ElementName="objects")]
		public GXBaseCollection<SdtRevisionObjectSDT > gxTpr_Objects_GXBaseCollection
		{
			get {
				if ( gxTv_SdtRestRevisionSDT_Objects == null )
				{
					gxTv_SdtRestRevisionSDT_Objects = new GXBaseCollection<SdtRevisionObjectSDT >(context, "RevisionObjectSDT", "");
				}
				return gxTv_SdtRestRevisionSDT_Objects;
			}
			set {
				gxTv_SdtRestRevisionSDT_Objects_N = false;
				gxTv_SdtRestRevisionSDT_Objects = value;
			}
		}

		/// <summary>
		/// Reading this property creates the collection if absent and also clears _N, so a read
		/// alone marks the member as present; assigning marks it dirty under the name Objects.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<SdtRevisionObjectSDT > gxTpr_Objects
		{
			get {
				if ( gxTv_SdtRestRevisionSDT_Objects == null )
				{
					gxTv_SdtRestRevisionSDT_Objects = new GXBaseCollection<SdtRevisionObjectSDT >(context, "RevisionObjectSDT", "");
				}
				gxTv_SdtRestRevisionSDT_Objects_N = false;
				return gxTv_SdtRestRevisionSDT_Objects;
			}
			set {
				gxTv_SdtRestRevisionSDT_Objects_N = false;
				gxTv_SdtRestRevisionSDT_Objects = value;
				SetDirty("Objects");
			}
		}

		/// <summary>
		/// After this, a read through either collection property builds a fresh empty collection.
		/// </summary>
		public void gxTv_SdtRestRevisionSDT_Objects_SetNull()
		{
			gxTv_SdtRestRevisionSDT_Objects_N = true;
			gxTv_SdtRestRevisionSDT_Objects = null;
		}

		/// <summary>
		/// Tests the reference only, not the _N flag, so once gxTpr_Objects_GXBaseCollection has
		/// created a collection this returns false even while _N may still be true.
		/// </summary>
		public bool gxTv_SdtRestRevisionSDT_Objects_IsNull()
		{
			return (gxTv_SdtRestRevisionSDT_Objects==null) ;
		}

		/// <summary>
		/// False when the collection is null or has zero items, so the REST wrapper omits an empty
		/// list that ToJSON would still write.
		/// </summary>
		public bool ShouldSerializegxTpr_Objects_GXBaseCollection_Json()
		{
			return gxTv_SdtRestRevisionSDT_Objects!=null && gxTv_SdtRestRevisionSDT_Objects.Count>0;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Marks the collection as null through _N; the collection reference itself is not touched.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtRestRevisionSDT_Revision = "";
			gxTv_SdtRestRevisionSDT_Date = "";
			gxTv_SdtRestRevisionSDT_Message = "";
			gxTv_SdtRestRevisionSDT_User = "";
			gxTv_SdtRestRevisionSDT_Objects_N = true;
			return  ;
		}

		private static Hashtable mapper;
		protected string gxTv_SdtRestRevisionSDT_Revision;
		protected string gxTv_SdtRestRevisionSDT_Date;
		protected string gxTv_SdtRestRevisionSDT_Message;
		protected string gxTv_SdtRestRevisionSDT_User;
		/// <summary>
		/// True while the collection counts as null. It is set by initialize and SetNull, and
		/// cleared by both setters and by the gxTpr_Objects getter.
		/// </summary>
		protected bool gxTv_SdtRestRevisionSDT_Objects_N;
		protected GXBaseCollection<SdtRevisionObjectSDT > gxTv_SdtRestRevisionSDT_Objects=null ;
	}

	/// <summary>
	/// All members read from and write to the wrapped SdtRestRevisionSDT; apart from that instance
	/// the wrapper keeps no values of its own.
	/// </summary>
	[DataContract(Name="RestRevisionSDT", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson]
	public class SdtRestRevisionSDT_RESTInterface : GxGenericCollectionItem<SdtRestRevisionSDT>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used by deserialization, where checkSdt supplies the wrapped instance before any member
		/// is set.
		/// </summary>
		public SdtRestRevisionSDT_RESTInterface() : base()
		{
		}

		public SdtRestRevisionSDT_RESTInterface( SdtRestRevisionSDT psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Getters right-trim, so a stored "r12  " is emitted as "r12"; setters store the incoming
		/// value unchanged, trailing spaces included.
		/// </summary>
		[DataMember(Name="revision", Order=0)]
		public  string gxTpr_Revision
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Revision);
			}

			set { 
				 sdt.gxTpr_Revision = value;
			}
		}

		[DataMember(Name="date", Order=1)]
		public  string gxTpr_Date
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Date);
			}

			set { 
				 sdt.gxTpr_Date = value;
			}
		}

		[DataMember(Name="message", Order=2)]
		public  string gxTpr_Message
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Message);
			}

			set { 
				 sdt.gxTpr_Message = value;
			}
		}

		[DataMember(Name="user", Order=3)]
		public  string gxTpr_User
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_User);
			}

			set { 
				 sdt.gxTpr_User = value;
			}
		}

		/// <summary>
		/// Together with the null return below, EmitDefaultValue=false drops the objects member;
		/// for example, zero items gives null, so no objects key appears.
		/// </summary>
		[DataMember(Name="objects", Order=4, EmitDefaultValue=false)]
		public  GxGenericCollection<SdtRevisionObjectSDT_RESTInterface> gxTpr_Objects
		{
			get { 
				// The check reads the field directly before gxTpr_Objects is touched, so
				// serializing does not create an absent collection.
				if (sdt.ShouldSerializegxTpr_Objects_GXBaseCollection_Json())
					return new GxGenericCollection<SdtRevisionObjectSDT_RESTInterface>(sdt.gxTpr_Objects);
				else
					return null;
			}

			// Fills the wrapped instance's collection, which gxTpr_Objects creates if absent and
			// marks non-null. value must be non-null, since LoadCollection is called on it.
			set { 
				value.LoadCollection(sdt.gxTpr_Objects);
			}
		}

		/// <summary>
		/// Typed view of the base Sdt property; the cast throws if the base holds some other type.
		/// </summary>
		public SdtRestRevisionSDT sdt
		{
			get { 
				return (SdtRestRevisionSDT)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are filled during deserialization, so the setters above have an
		/// instance to write into; that instance comes from the parameterless constructor and so
		/// has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRestRevisionSDT() ;
			}
		}
	}

	/// <summary>
	/// Holds an outcome as a bool Status and a string Message. ToJSON writes both every time, and
	/// ShouldSerializeSdtJson returns true, so the object is never treated as empty.
	/// </summary>
	[XmlRoot(ElementName="ResultSDT")]
	[XmlType(TypeName="ResultSDT" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtResultSDT : GxUserType
	{
		/// <summary>
		/// Status stays false, the default for bool.
		/// </summary>
		public SdtResultSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtResultSDT_Message = "";
		}

		public SdtResultSDT(IGxContext context)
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
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Status", gxTpr_Status, false);

			AddObjectProperty("Message", gxTpr_Message, false);
			return;
		}

		[XmlElement(ElementName="Status")]
		[SoapElement(ElementName="Status")]
		public bool gxTpr_Status
		{
			get {
				return gxTv_SdtResultSDT_Status; 
			}
			set {
				gxTv_SdtResultSDT_Status = value;
				SetDirty("Status");
			}
		}

		[XmlElement(ElementName="Message")]
		[SoapElement(ElementName="Message")]
		public string gxTpr_Message
		{
			get {
				return gxTv_SdtResultSDT_Message; 
			}
			set {
				gxTv_SdtResultSDT_Message = value;
				SetDirty("Message");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Only Message is reset; Status keeps its current value, which right after construction is
		/// false.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtResultSDT_Message = "";
			return  ;
		}

		private static Hashtable mapper;
		protected bool gxTv_SdtResultSDT_Status;
		protected string gxTv_SdtResultSDT_Message;
	}

	[DataContract(Name="ResultSDT", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson]
	public class SdtResultSDT_RESTInterface : GxGenericCollectionItem<SdtResultSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtResultSDT_RESTInterface() : base()
		{
		}

		public SdtResultSDT_RESTInterface( SdtResultSDT psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Status passes through untouched; only the string member of this wrapper is
		/// right-trimmed.
		/// </summary>
		[DataMember(Name="Status", Order=0)]
		public  bool gxTpr_Status
		{
			get { 
				return sdt.gxTpr_Status;
			}

			set { 
				 sdt.gxTpr_Status = value;
			}
		}

		[DataMember(Name="Message", Order=1)]
		public  string gxTpr_Message
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Message);
			}

			set { 
				 sdt.gxTpr_Message = value;
			}
		}

		public SdtResultSDT sdt
		{
			get { 
				return (SdtResultSDT)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtResultSDT() ;
			}
		}
	}

	/// <summary>
	/// Describes one changed object through three strings. Instances are the items of the objects
	/// collection in SdtRestRevisionSDT, which names them RevisionObjectSDT when it builds that
	/// collection.
	/// </summary>
	[XmlRoot(ElementName="RevisionObjectSDT")]
	[XmlType(TypeName="RevisionObjectSDT" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtRevisionObjectSDT : GxUserType
	{
		public SdtRevisionObjectSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtRevisionObjectSDT_Edittype = "";
			gxTv_SdtRevisionObjectSDT_File = "";
			gxTv_SdtRevisionObjectSDT_Objecttypeguid = "";
		}

		public SdtRevisionObjectSDT(IGxContext context)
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
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes all three members, empty strings included, under the keys editType, file and
		/// objectTypeGuid.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("editType", gxTpr_Edittype, false);

			AddObjectProperty("file", gxTpr_File, false);

			AddObjectProperty("objectTypeGuid", gxTpr_Objecttypeguid, false);
			return;
		}

		[XmlElement(ElementName="editType")]
		[SoapElement(ElementName="editType")]
		public string gxTpr_Edittype
		{
			get {
				return gxTv_SdtRevisionObjectSDT_Edittype; 
			}
			set {
				gxTv_SdtRevisionObjectSDT_Edittype = value;
				SetDirty("Edittype");
			}
		}

		[XmlElement(ElementName="file")]
		[SoapElement(ElementName="file")]
		public string gxTpr_File
		{
			get {
				return gxTv_SdtRevisionObjectSDT_File; 
			}
			set {
				gxTv_SdtRevisionObjectSDT_File = value;
				SetDirty("File");
			}
		}

		[XmlElement(ElementName="objectTypeGuid")]
		[SoapElement(ElementName="objectTypeGuid")]
		public string gxTpr_Objecttypeguid
		{
			get {
				return gxTv_SdtRevisionObjectSDT_Objecttypeguid; 
			}
			set {
				gxTv_SdtRevisionObjectSDT_Objecttypeguid = value;
				SetDirty("Objecttypeguid");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		public void initialize( )
		{
			gxTv_SdtRevisionObjectSDT_Edittype = "";
			gxTv_SdtRevisionObjectSDT_File = "";
			gxTv_SdtRevisionObjectSDT_Objecttypeguid = "";
			return  ;
		}

		private static Hashtable mapper;
		protected string gxTv_SdtRevisionObjectSDT_Edittype;
		protected string gxTv_SdtRevisionObjectSDT_File;
		protected string gxTv_SdtRevisionObjectSDT_Objecttypeguid;
	}

	/// <summary>
	/// Item wrapper that SdtRestRevisionSDT_RESTInterface uses when it builds a GxGenericCollection
	/// over the objects collection.
	/// </summary>
	[DataContract(Name="RevisionObjectSDT", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson]
	public class SdtRevisionObjectSDT_RESTInterface : GxGenericCollectionItem<SdtRevisionObjectSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRevisionObjectSDT_RESTInterface() : base()
		{
		}

		public SdtRevisionObjectSDT_RESTInterface( SdtRevisionObjectSDT psdt ) : base(psdt)
		{
		}

		[DataMember(Name="editType", Order=0)]
		public  string gxTpr_Edittype
		{
			// A value of only spaces comes back as an empty string after RTrim.
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Edittype);
			}

			set { 
				 sdt.gxTpr_Edittype = value;
			}
		}

		[DataMember(Name="file", Order=1)]
		public  string gxTpr_File
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_File);
			}

			set { 
				 sdt.gxTpr_File = value;
			}
		}

		[DataMember(Name="objectTypeGuid", Order=2)]
		public  string gxTpr_Objecttypeguid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Objecttypeguid);
			}

			set { 
				 sdt.gxTpr_Objecttypeguid = value;
			}
		}

		public SdtRevisionObjectSDT sdt
		{
			get { 
				return (SdtRevisionObjectSDT)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRevisionObjectSDT() ;
			}
		}
	}

	/// <summary>
	/// Groups a list of SdtRunSDT items with an optional SdtResultSDT. Both start null and are
	/// created on first read, and the object counts as worth serializing only when at least one of
	/// them has content.
	/// </summary>
	[XmlRoot(ElementName="RunsCollectionSDT")]
	[XmlType(TypeName="RunsCollectionSDT" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtRunsCollectionSDT : GxUserType
	{
		/// <summary>
		/// Leaves both _N flags at false and both references null; only the context constructor
		/// marks them null, through initialize.
		/// </summary>
		public SdtRunsCollectionSDT( )
		{
			/* Constructor for serialization */
		}

		public SdtRunsCollectionSDT(IGxContext context)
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
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes Runs and result only when their fields are non-null. An empty Runs list built by
		/// an earlier read is still written here, whereas the REST wrapper omits it.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtRunsCollectionSDT_Runs != null )
			{
				AddObjectProperty("Runs", gxTv_SdtRunsCollectionSDT_Runs, false);
			}
			if ( gxTv_SdtRunsCollectionSDT_Result != null )
			{
				AddObjectProperty("result", gxTv_SdtRunsCollectionSDT_Result, false);
			}
			return;
		}

		/// <summary>
		/// Items are written as Run elements inside a Runs element; IsNullable=false means a null
		/// item is skipped rather than written with xsi:nil.
		/// </summary>
		[XmlArray(ElementName="Runs")]
		[XmlArrayItem(ElementName="Run"  , IsNullable=false )]
		[SoapElement(ElementName="Runs")]
		public GXBaseCollection<SdtRunSDT > gxTpr_Runs_GXBaseCollection
		{
			get {
				if ( gxTv_SdtRunsCollectionSDT_Runs == null )
				{
					gxTv_SdtRunsCollectionSDT_Runs = new GXBaseCollection<SdtRunSDT >(context, "RunSDT", "");
				}
				return gxTv_SdtRunsCollectionSDT_Runs;
			}
			set {
				gxTv_SdtRunsCollectionSDT_Runs_N = false;
				gxTv_SdtRunsCollectionSDT_Runs = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<SdtRunSDT > gxTpr_Runs
		{
			get {
				if ( gxTv_SdtRunsCollectionSDT_Runs == null )
				{
					gxTv_SdtRunsCollectionSDT_Runs = new GXBaseCollection<SdtRunSDT >(context, "RunSDT", "");
				}
				gxTv_SdtRunsCollectionSDT_Runs_N = false;
				return gxTv_SdtRunsCollectionSDT_Runs;
			}
			set {
				gxTv_SdtRunsCollectionSDT_Runs_N = false;
				gxTv_SdtRunsCollectionSDT_Runs = value;
				SetDirty("Runs");
			}
		}

		public void gxTv_SdtRunsCollectionSDT_Runs_SetNull()
		{
			gxTv_SdtRunsCollectionSDT_Runs_N = true;
			gxTv_SdtRunsCollectionSDT_Runs = null;
		}

		public bool gxTv_SdtRunsCollectionSDT_Runs_IsNull()
		{
			return (gxTv_SdtRunsCollectionSDT_Runs==null) ;
		}

		public bool ShouldSerializegxTpr_Runs_GXBaseCollection_Json()
		{
			return gxTv_SdtRunsCollectionSDT_Runs!=null && gxTv_SdtRunsCollectionSDT_Runs.Count>0;
		}

		/// <summary>
		/// A read creates a new SdtResultSDT with this object's context when the field is absent,
		/// which makes ShouldSerializegxTpr_Result_Json true from then on. The setter marks the
		/// member dirty but, unlike the Runs setter, leaves gxTv_SdtRunsCollectionSDT_Result_N
		/// unchanged.
		/// </summary>
		[XmlElement(ElementName="result")]
		[SoapElement(ElementName="result")]
		public SdtResultSDT gxTpr_Result
		{
			get {
				if ( gxTv_SdtRunsCollectionSDT_Result == null )
				{
					gxTv_SdtRunsCollectionSDT_Result = new SdtResultSDT(context);
				}
				return gxTv_SdtRunsCollectionSDT_Result;
			}
			set {
				gxTv_SdtRunsCollectionSDT_Result = value;
				SetDirty("Result");
			}
		}

		/// <summary>
		/// Dropping the reference lets ShouldSerializegxTpr_Result_Json, and possibly
		/// ShouldSerializeSdtJson, turn false again.
		/// </summary>
		public void gxTv_SdtRunsCollectionSDT_Result_SetNull()
		{
			gxTv_SdtRunsCollectionSDT_Result_N = true;
			gxTv_SdtRunsCollectionSDT_Result = null;
		}

		public bool gxTv_SdtRunsCollectionSDT_Result_IsNull()
		{
			return (gxTv_SdtRunsCollectionSDT_Result==null) ;
		}

		public bool ShouldSerializegxTpr_Result_Json()
		{
			return !(gxTv_SdtRunsCollectionSDT_Result==null) ;
		}

		/// <summary>
		/// True if Runs has at least one item or a result exists. For example, an empty Runs list
		/// with a null result gives false, while one run, or any earlier read of gxTpr_Result,
		/// gives true.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return ShouldSerializegxTpr_Runs_GXBaseCollection_Json() || ShouldSerializegxTpr_Result_Json();
		}

		/// <summary>
		/// Marks both members null without touching their references, which are null at
		/// construction anyway.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtRunsCollectionSDT_Runs_N = true;
			gxTv_SdtRunsCollectionSDT_Result_N = true;
			return  ;
		}

		private static Hashtable mapper;
		protected bool gxTv_SdtRunsCollectionSDT_Runs_N;
		protected bool gxTv_SdtRunsCollectionSDT_Result_N;
		protected GXBaseCollection<SdtRunSDT > gxTv_SdtRunsCollectionSDT_Runs=null ;
		protected SdtResultSDT gxTv_SdtRunsCollectionSDT_Result=null ;
	}

	[DataContract(Name="RunsCollectionSDT", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson]
	public class SdtRunsCollectionSDT_RESTInterface : GxGenericCollectionItem<SdtRunsCollectionSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRunsCollectionSDT_RESTInterface() : base()
		{
		}

		public SdtRunsCollectionSDT_RESTInterface( SdtRunsCollectionSDT psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Returns null, so the member is omitted, when the list is null or has zero items; the
		/// check reads the field, so serializing does not create the list.
		/// </summary>
		[DataMember(Name="Runs", Order=0, EmitDefaultValue=false)]
		public  GxGenericCollection<SdtRunSDT_RESTInterface> gxTpr_Runs
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Runs_GXBaseCollection_Json())
					return new GxGenericCollection<SdtRunSDT_RESTInterface>(sdt.gxTpr_Runs);
				else
					return null;
			}

			set { 
				value.LoadCollection(sdt.gxTpr_Runs);
			}
		}

		/// <summary>
		/// The same rule applies to the result: it is emitted only when the field already exists,
		/// and checking does not create it.
		/// </summary>
		[DataMember(Name="result", Order=1, EmitDefaultValue=false)]
		public SdtResultSDT_RESTInterface gxTpr_Result
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Result_Json())
					return new SdtResultSDT_RESTInterface(sdt.gxTpr_Result);
				else
					return null;
			}

			// value must be non-null, since its sdt property is read to obtain the result stored
			// in the wrapped instance.
			set { 
				 sdt.gxTpr_Result = value.sdt;
			}
		}

		public SdtRunsCollectionSDT sdt
		{
			get { 
				return (SdtRunsCollectionSDT)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Without this, the first member setter would dereference a null sdt during
		/// deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRunsCollectionSDT() ;
			}
		}
	}

	/// <summary>
	/// Describes one run through five strings; ToJSON writes all of them even when empty, under
	/// lower-case keys that include jenkinsurl.
	/// </summary>
	[XmlRoot(ElementName="RunSDT")]
	[XmlType(TypeName="RunSDT" , Namespace="Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtRunSDT : GxUserType
	{
		/// <summary>
		/// Every string starts empty, so no member of a new run is null.
		/// </summary>
		public SdtRunSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtRunSDT_Id = "";
			gxTv_SdtRunSDT_Timestamp = "";
			gxTv_SdtRunSDT_Status = "";
			gxTv_SdtRunSDT_Duration = "";
			gxTv_SdtRunSDT_Jenkinsurl = "";
		}

		public SdtRunSDT(IGxContext context)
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
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);

			AddObjectProperty("timestamp", gxTpr_Timestamp, false);

			AddObjectProperty("status", gxTpr_Status, false);

			AddObjectProperty("duration", gxTpr_Duration, false);

			AddObjectProperty("jenkinsurl", gxTpr_Jenkinsurl, false);
			return;
		}

		[XmlElement(ElementName="id")]
		[SoapElement(ElementName="id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtRunSDT_Id; 
			}
			set {
				gxTv_SdtRunSDT_Id = value;
				SetDirty("Id");
			}
		}

		[XmlElement(ElementName="timestamp")]
		[SoapElement(ElementName="timestamp")]
		public string gxTpr_Timestamp
		{
			get {
				return gxTv_SdtRunSDT_Timestamp; 
			}
			set {
				gxTv_SdtRunSDT_Timestamp = value;
				SetDirty("Timestamp");
			}
		}

		[XmlElement(ElementName="status")]
		[SoapElement(ElementName="status")]
		public string gxTpr_Status
		{
			get {
				return gxTv_SdtRunSDT_Status; 
			}
			set {
				gxTv_SdtRunSDT_Status = value;
				SetDirty("Status");
			}
		}

		[XmlElement(ElementName="duration")]
		[SoapElement(ElementName="duration")]
		public string gxTpr_Duration
		{
			get {
				return gxTv_SdtRunSDT_Duration; 
			}
			set {
				gxTv_SdtRunSDT_Duration = value;
				SetDirty("Duration");
			}
		}

		[XmlElement(ElementName="jenkinsurl")]
		[SoapElement(ElementName="jenkinsurl")]
		public string gxTpr_Jenkinsurl
		{
			get {
				return gxTv_SdtRunSDT_Jenkinsurl; 
			}
			set {
				gxTv_SdtRunSDT_Jenkinsurl = value;
				SetDirty("Jenkinsurl");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Sets the same values as the parameterless constructor; the context constructor reaches
		/// them through here.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtRunSDT_Id = "";
			gxTv_SdtRunSDT_Timestamp = "";
			gxTv_SdtRunSDT_Status = "";
			gxTv_SdtRunSDT_Duration = "";
			gxTv_SdtRunSDT_Jenkinsurl = "";
			return  ;
		}

		private static Hashtable mapper;
		protected string gxTv_SdtRunSDT_Id;
		protected string gxTv_SdtRunSDT_Timestamp;
		protected string gxTv_SdtRunSDT_Status;
		protected string gxTv_SdtRunSDT_Duration;
		protected string gxTv_SdtRunSDT_Jenkinsurl;
	}

	[DataContract(Name="RunSDT", Namespace="Jalnora.NormeTra")]
	[GxUnWrappedJson]
	public class SdtRunSDT_RESTInterface : GxGenericCollectionItem<SdtRunSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRunSDT_RESTInterface() : base()
		{
		}

		public SdtRunSDT_RESTInterface( SdtRunSDT psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Order fixes the member sequence in DataContract output: id, timestamp, status, duration,
		/// jenkinsurl.
		/// </summary>
		[DataMember(Name="id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Id);
			}

			set { 
				 sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name="timestamp", Order=1)]
		public  string gxTpr_Timestamp
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Timestamp);
			}

			set { 
				 sdt.gxTpr_Timestamp = value;
			}
		}

		[DataMember(Name="status", Order=2)]
		public  string gxTpr_Status
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Status);
			}

			set { 
				 sdt.gxTpr_Status = value;
			}
		}

		[DataMember(Name="duration", Order=3)]
		public  string gxTpr_Duration
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Duration);
			}

			set { 
				 sdt.gxTpr_Duration = value;
			}
		}

		[DataMember(Name="jenkinsurl", Order=4)]
		public  string gxTpr_Jenkinsurl
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Jenkinsurl);
			}

			set { 
				 sdt.gxTpr_Jenkinsurl = value;
			}
		}

		public SdtRunSDT sdt
		{
			get { 
				return (SdtRunSDT)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures a wrapped instance exists before the serializer assigns members, since each
		/// setter writes through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRunSDT() ;
			}
		}
	}

}
