/*
 * Defines three data types (a recursive graph node, a knowledge base record and a dataset of KB
 * objects) and DataContract wrappers that expose them, and one more type defined elsewhere, as
 * REST JSON. Each GxUserType keeps its values in protected fields and exposes XML/SOAP properties
 * whose setters report the changed name to SetDirty. Each type also writes its own JSON through
 * ToJSON. Each _RESTInterface wrapper holds one instance through the base Sdt and forwards every
 * property to it. On the way through, the wrappers trim strings, convert types, and return null
 * for absent or empty members so that EmitDefaultValue=false leaves them out. Nested objects and
 * collections are created on first read, so reading a property can change what ToJSON emits
 * afterwards.
 */
namespace Jalnora.NormeTra
{
	using System;
	using System.Collections;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ServiceModel;
	using GeneXus.Application;
	using GeneXus.Resources;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Procedure;
	using GeneXus.Web;
	using GeneXus.Http;
	using GeneXus.Http.Client;
	/// <summary>
	/// Wrapper that exposes an SdtInitializationPipelineSDT under lower-case JSON member names;
	/// every property reads and writes straight through to the wrapped sdt.
	/// </summary>
	[DataContract(Name = @"InitializationPipelineSDT", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson]
	public class SdtInitializationPipelineSDT_RESTInterface : GxGenericCollectionItem<SdtInitializationPipelineSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtInitializationPipelineSDT_RESTInterface() : base()
		{
		}

		public SdtInitializationPipelineSDT_RESTInterface( SdtInitializationPipelineSDT psdt ) : base(psdt)
		{
		}

		[DataMember( Name = @"friendlyname", Order = 0 )]
		public String gxTpr_Friendlyname
		{
			get { 
				// RTrim applies only on the way out and the setter stores the value as given, so a
				// value of "abc  " is sent back as "abc".
				return StringUtil.RTrim( sdt.gxTpr_Friendlyname);
			}

			set { 
				sdt.gxTpr_Friendlyname = value;
			}
		}

		[DataMember( Name = @"deploytocloud", Order = 1 )]
		public bool gxTpr_Deploytocloud
		{
			get { 
				return sdt.gxTpr_Deploytocloud;
			}

			set { 
				sdt.gxTpr_Deploytocloud = value;
			}
		}

		[DataMember( Name = @"runtest", Order = 2 )]
		public bool gxTpr_Runtest
		{
			get { 
				return sdt.gxTpr_Runtest;
			}

			set { 
				sdt.gxTpr_Runtest = value;
			}
		}

		[DataMember( Name = @"forcerebuild", Order = 3 )]
		public bool gxTpr_Forcerebuild
		{
			get { 
				return sdt.gxTpr_Forcerebuild;
			}

			set { 
				sdt.gxTpr_Forcerebuild = value;
			}
		}

		[DataMember( Name = @"genexusdefault", Order = 4 )]
		public String gxTpr_Genexusdefault
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Genexusdefault);
			}

			set { 
				sdt.gxTpr_Genexusdefault = value;
			}
		}

		[DataMember( Name = @"genexus", Order = 5, EmitDefaultValue=false )]
		public GxSimpleCollection<String> gxTpr_Genexus
		{
			get { 
				// Returning null when the wrapped type says the list should not be serialized lets
				// EmitDefaultValue=false drop the "genexus" member entirely.
				if ( sdt.ShouldSerializegxTpr_Genexus_GxSimpleCollection_Json() )
					return sdt.gxTpr_Genexus;
				else
					return null;
			}

			set { 
				sdt.gxTpr_Genexus = value;
			}
		}

		/// <summary>
		/// Typed view over the base class's Sdt; the cast assumes the stored object is an
		/// SdtInitializationPipelineSDT.
		/// </summary>
		public SdtInitializationPipelineSDT sdt
		{
			get { 
				return (SdtInitializationPipelineSDT) Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so sdt would be null when the
		/// setters above forward incoming values to it; this hook runs before any member is
		/// assigned and supplies an empty instance.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtInitializationPipelineSDT() ;
			}
		}
	}
	/// <summary>
	/// Node of a tree with an id, label, type, background colour and selection flag. Its children
	/// are instances of the same type, so the tree can nest to any depth.
	/// </summary>
	[XmlRoot(ElementName="JsGraphIt")]
	[XmlType(TypeName =  "JsGraphIt" , Namespace = "Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtJsGraphIt : GxUserType
	{
		/// <summary>
		/// Shared by all instances and created on first use; nothing in this class adds entries, so
		/// JsonMap returns null for every name.
		/// </summary>
		private static Hashtable mapper;
		protected string gxTv_SdtJsGraphIt_Id ;
		protected string gxTv_SdtJsGraphIt_Label ;
		protected string gxTv_SdtJsGraphIt_Type ;
		protected string gxTv_SdtJsGraphIt_Backgroundcolor ;
		protected bool gxTv_SdtJsGraphIt_Selected ;
		/// <summary>
		/// Null-state flag for Children. initialize sets it true; assigning the collection, or
		/// reading it through gxTpr_Children, sets it false. The IsNull method below checks the
		/// reference, not this flag.
		/// </summary>
		protected bool gxTv_SdtJsGraphIt_Children_N ;
		protected GXBaseCollection<SdtJsGraphIt> gxTv_SdtJsGraphIt_Children=null;

		/// <summary>
		/// Only clears the strings. It does not call initialize, so the Children flag keeps its
		/// default false and context stays unset.
		/// </summary>
		public SdtJsGraphIt()
		{
			gxTv_SdtJsGraphIt_Id = "";
			gxTv_SdtJsGraphIt_Label = "";
			gxTv_SdtJsGraphIt_Type = "";
			gxTv_SdtJsGraphIt_Backgroundcolor = "";
		}

		public SdtJsGraphIt( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if (mapper == null){
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON(  )
		{
			ToJSON(true ) ;
		}

		/// <summary>
		/// includeState is not consulted. The five scalar properties are always written, and
		/// Children is written whenever the collection object exists, even if it holds no items.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("Id", gxTpr_Id, false);

			AddObjectProperty("Label", gxTpr_Label, false);

			AddObjectProperty("Type", gxTpr_Type, false);

			AddObjectProperty("BackgroundColor", gxTpr_Backgroundcolor, false);

			AddObjectProperty("Selected", gxTpr_Selected, false);

			// Testing the field rather than gxTpr_Children avoids creating a collection just to
			// serialize. Once any getter has created the collection, though, an empty "Children"
			// array is written.
			if ( gxTv_SdtJsGraphIt_Children != null )
			{
				AddObjectProperty("Children", gxTv_SdtJsGraphIt_Children, false);
			}
		}

		[SoapElement(ElementName="Id" )]
		[XmlElement(ElementName="Id"  )]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtJsGraphIt_Id;
			}
			set {
				gxTv_SdtJsGraphIt_Id = value;
				SetDirty("Id");
			}
		}
		[SoapElement(ElementName="Label" )]
		[XmlElement(ElementName="Label"  )]
		public string gxTpr_Label
		{
			get {
				return gxTv_SdtJsGraphIt_Label;
			}
			set {
				gxTv_SdtJsGraphIt_Label = value;
				SetDirty("Label");
			}
		}
		[SoapElement(ElementName="Type" )]
		[XmlElement(ElementName="Type"  )]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtJsGraphIt_Type;
			}
			set {
				gxTv_SdtJsGraphIt_Type = value;
				SetDirty("Type");
			}
		}
		[SoapElement(ElementName="BackgroundColor" )]
		[XmlElement(ElementName="BackgroundColor"  )]
		public string gxTpr_Backgroundcolor
		{
			get {
				return gxTv_SdtJsGraphIt_Backgroundcolor;
			}
			set {
				gxTv_SdtJsGraphIt_Backgroundcolor = value;
				SetDirty("Backgroundcolor");
			}
		}
		[SoapElement(ElementName="Selected" )]
		[XmlElement(ElementName="Selected"  )]
		public bool gxTpr_Selected
		{
			get {
				return gxTv_SdtJsGraphIt_Selected;
			}
			set {
				gxTv_SdtJsGraphIt_Selected = value;
				SetDirty("Selected");
			}
		}
		[SoapElement(ElementName="Children")]
		[XmlArray(ElementName="Children"  )]
		[XmlArrayItem(ElementName="Item"  , IsNullable=false )]
		public GXBaseCollection<SdtJsGraphIt> gxTpr_Children_GXBaseCollection
		{
			get {
				if ( gxTv_SdtJsGraphIt_Children == null )
				{
					gxTv_SdtJsGraphIt_Children = new GXBaseCollection<SdtJsGraphIt>( context, "JsGraphIt", "");
				}
				return gxTv_SdtJsGraphIt_Children;
			}
			set {
				gxTv_SdtJsGraphIt_Children_N = false;
				gxTv_SdtJsGraphIt_Children = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<SdtJsGraphIt> gxTpr_Children
		{
			get {
				if ( gxTv_SdtJsGraphIt_Children == null )
				{
					gxTv_SdtJsGraphIt_Children = new GXBaseCollection<SdtJsGraphIt>( context, "JsGraphIt", "");
				}
				gxTv_SdtJsGraphIt_Children_N = false;
				return gxTv_SdtJsGraphIt_Children;
			}
			set {
				gxTv_SdtJsGraphIt_Children_N = false;
				gxTv_SdtJsGraphIt_Children = value;
				SetDirty("Children");
			}
		}
		public void gxTv_SdtJsGraphIt_Children_SetNull()
		{
			gxTv_SdtJsGraphIt_Children_N = true;
			gxTv_SdtJsGraphIt_Children = null;
		}
		public bool gxTv_SdtJsGraphIt_Children_IsNull()
		{
			return (gxTv_SdtJsGraphIt_Children==null) ;
		}
		public bool ShouldSerializegxTpr_Children_GXBaseCollection_Json()
		{
			// Used by the REST wrapper, where an empty collection counts as absent. A node whose
			// Children exists but holds 0 items is omitted from REST JSON, while ToJSON still
			// writes it.
			return (gxTv_SdtJsGraphIt_Children!=null) && (gxTv_SdtJsGraphIt_Children.Count > 0) ;
		}

		public override bool ShouldSerializeSdtJson(){
			return true;
		}
		/// <summary>
		/// Called from the context constructor; resets the strings and marks Children as null.
		/// </summary>
		public  void initialize(  )
		{
			gxTv_SdtJsGraphIt_Id = "";
			gxTv_SdtJsGraphIt_Label = "";
			gxTv_SdtJsGraphIt_Type = "";
			gxTv_SdtJsGraphIt_Backgroundcolor = "";
			gxTv_SdtJsGraphIt_Children_N = true;
		}

	}
	/// <summary>
	/// Wraps an SdtJsGraphIt. The wrapped node's children are exposed through this same wrapper
	/// type, so the REST shape is recursive too.
	/// </summary>
	[DataContract(Name = @"JsGraphIt", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson]
	public class SdtJsGraphIt_RESTInterface : GxGenericCollectionItem<SdtJsGraphIt>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtJsGraphIt_RESTInterface() : base()
		{
		}

		public SdtJsGraphIt_RESTInterface( SdtJsGraphIt psdt ) : base(psdt)
		{
		}

		[DataMember( Name = @"Id", Order = 0 )]
		public String gxTpr_Id
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Id);
			}

			set { 
				sdt.gxTpr_Id = value;
			}
		}

		[DataMember( Name = @"Label", Order = 1 )]
		public String gxTpr_Label
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Label);
			}

			set { 
				sdt.gxTpr_Label = value;
			}
		}

		[DataMember( Name = @"Type", Order = 2 )]
		public String gxTpr_Type
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Type);
			}

			set { 
				sdt.gxTpr_Type = value;
			}
		}

		[DataMember( Name = @"BackgroundColor", Order = 3 )]
		public String gxTpr_Backgroundcolor
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Backgroundcolor);
			}

			set { 
				sdt.gxTpr_Backgroundcolor = value;
			}
		}

		[DataMember( Name = @"Selected", Order = 4 )]
		public bool gxTpr_Selected
		{
			get { 
				return sdt.gxTpr_Selected;
			}

			set { 
				sdt.gxTpr_Selected = value;
			}
		}

		[DataMember( Name = @"Children", Order = 5, EmitDefaultValue=false )]
		public GxGenericCollection<SdtJsGraphIt_RESTInterface> gxTpr_Children
		{
			// A fresh wrapper collection is built from the node's children on each read. With no
			// children (null or 0 items) it returns null and the member is left out.
			get { 
				if ( sdt.ShouldSerializegxTpr_Children_GXBaseCollection_Json() )
					return new GxGenericCollection<SdtJsGraphIt_RESTInterface>(sdt.gxTpr_Children);
				else
					return null;
			}

			set { 
				 // Loads the incoming items into the wrapped node's own Children collection, which
				 // the gxTpr_Children getter creates if needed.
				 value.LoadCollection(sdt.gxTpr_Children);
			}
		}

		public SdtJsGraphIt sdt
		{
			get { 
				return (SdtJsGraphIt) Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies an empty node before members are deserialized, because the setters forward to
		/// sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtJsGraphIt() ;
			}
		}
	}
	/// <summary>
	/// Record for a knowledge base: a Guid id, name, location, team id and description, plus an
	/// optional nested SdtCreateKBResponse.
	/// </summary>
	[XmlRoot(ElementName="KBInfo")]
	[XmlType(TypeName =  "KBInfo" , Namespace = "Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtKBInfo : GxUserType
	{
		private static Hashtable mapper;
		protected Guid gxTv_SdtKBInfo_Id ;
		protected string gxTv_SdtKBInfo_Name ;
		protected string gxTv_SdtKBInfo_Location ;
		protected string gxTv_SdtKBInfo_Teamid ;
		protected string gxTv_SdtKBInfo_Teamdescription ;
		protected bool gxTv_SdtKBInfo_Info_N ;
		protected SdtCreateKBResponse gxTv_SdtKBInfo_Info=null;

		public SdtKBInfo()
		{
			gxTv_SdtKBInfo_Name = "";
			gxTv_SdtKBInfo_Location = "";
			gxTv_SdtKBInfo_Teamid = "";
			gxTv_SdtKBInfo_Teamdescription = "";
		}

		public SdtKBInfo( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if (mapper == null){
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON(  )
		{
			ToJSON(true ) ;
		}

		/// <summary>
		/// Id, name, location and team fields are always written; Info is written only when the
		/// nested object exists.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("ID", gxTpr_Id, false);

			AddObjectProperty("Name", gxTpr_Name, false);

			AddObjectProperty("Location", gxTpr_Location, false);

			AddObjectProperty("TeamId", gxTpr_Teamid, false);

			AddObjectProperty("TeamDescription", gxTpr_Teamdescription, false);

			if ( gxTv_SdtKBInfo_Info != null )
			{
				AddObjectProperty("Info", gxTv_SdtKBInfo_Info, false);
			}
		}

		[SoapElement(ElementName="ID" )]
		[XmlElement(ElementName="ID"  )]
		public Guid gxTpr_Id
		{
			get {
				return gxTv_SdtKBInfo_Id;
			}
			set {
				gxTv_SdtKBInfo_Id = value;
				SetDirty("Id");
			}
		}
		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name"  )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtKBInfo_Name;
			}
			set {
				gxTv_SdtKBInfo_Name = value;
				SetDirty("Name");
			}
		}
		[SoapElement(ElementName="Location" )]
		[XmlElement(ElementName="Location"  )]
		public string gxTpr_Location
		{
			get {
				return gxTv_SdtKBInfo_Location;
			}
			set {
				gxTv_SdtKBInfo_Location = value;
				SetDirty("Location");
			}
		}
		[SoapElement(ElementName="TeamId" )]
		[XmlElement(ElementName="TeamId"  )]
		public string gxTpr_Teamid
		{
			get {
				return gxTv_SdtKBInfo_Teamid;
			}
			set {
				gxTv_SdtKBInfo_Teamid = value;
				SetDirty("Teamid");
			}
		}
		[SoapElement(ElementName="TeamDescription" )]
		[XmlElement(ElementName="TeamDescription"  )]
		public string gxTpr_Teamdescription
		{
			get {
				return gxTv_SdtKBInfo_Teamdescription;
			}
			set {
				gxTv_SdtKBInfo_Teamdescription = value;
				SetDirty("Teamdescription");
			}
		}
		[SoapElement(ElementName="Info" )]
		[XmlElement(ElementName="Info"  )]
		public SdtCreateKBResponse gxTpr_Info
		{
			get {
				// The first read creates an empty SdtCreateKBResponse. After that,
				// ShouldSerializegxTpr_Info_Json returns true, and both ToJSON and the REST
				// wrapper include Info.
				if ( gxTv_SdtKBInfo_Info == null )
				{
					gxTv_SdtKBInfo_Info = new SdtCreateKBResponse(context);
				}
				return gxTv_SdtKBInfo_Info;
			}
			set {
				gxTv_SdtKBInfo_Info = value;
				SetDirty("Info");
			}
		}
		/// <summary>
		/// Dropping the nested object is how a KBInfo serializes without Info again after Info has
		/// been read.
		/// </summary>
		public void gxTv_SdtKBInfo_Info_SetNull()
		{
			gxTv_SdtKBInfo_Info_N = true;
			gxTv_SdtKBInfo_Info = null;
		}
		public bool gxTv_SdtKBInfo_Info_IsNull()
		{
			return (gxTv_SdtKBInfo_Info==null) ;
		}
		public bool ShouldSerializegxTpr_Info_Json()
		{
			return gxTv_SdtKBInfo_Info!=null ;
		}

		public override bool ShouldSerializeSdtJson(){
			return true;
		}
		public  void initialize()
		{
			gxTv_SdtKBInfo_Name = "";
			gxTv_SdtKBInfo_Location = "";
			gxTv_SdtKBInfo_Teamid = "";
			gxTv_SdtKBInfo_Teamdescription = "";
			gxTv_SdtKBInfo_Info_N = true;
		}

	}
	[DataContract(Name = @"KBInfo", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson]
	public class SdtKBInfo_RESTInterface : GxGenericCollectionItem<SdtKBInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtKBInfo_RESTInterface() : base()
		{
		}

		public SdtKBInfo_RESTInterface( SdtKBInfo psdt ) : base(psdt)
		{
		}

		[DataMember( Name = @"ID", Order = 0 )]
		public Guid gxTpr_Id
		{
			get { 
				return sdt.gxTpr_Id;
			}

			set { 
				sdt.gxTpr_Id = value;
			}
		}

		[DataMember( Name = @"Name", Order = 1 )]
		public String gxTpr_Name
		{
			get { 
				// Name and Location pass through untrimmed, while TeamId and TeamDescription below
				// are right-trimmed.
				return sdt.gxTpr_Name;
			}

			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember( Name = @"Location", Order = 2 )]
		public String gxTpr_Location
		{
			get { 
				return sdt.gxTpr_Location;
			}

			set { 
				sdt.gxTpr_Location = value;
			}
		}

		[DataMember( Name = @"TeamId", Order = 3 )]
		public String gxTpr_Teamid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Teamid);
			}

			set { 
				sdt.gxTpr_Teamid = value;
			}
		}

		[DataMember( Name = @"TeamDescription", Order = 4 )]
		public String gxTpr_Teamdescription
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Teamdescription);
			}

			set { 
				sdt.gxTpr_Teamdescription = value;
			}
		}

		[DataMember( Name = @"Info", Order = 5, EmitDefaultValue=false )]
		public SdtCreateKBResponse_RESTInterface gxTpr_Info
		{
			get { 
				// Wraps the nested response only when it exists; otherwise null lets
				// EmitDefaultValue=false omit Info.
				if ( sdt.ShouldSerializegxTpr_Info_Json()  )
					return new SdtCreateKBResponse_RESTInterface(sdt.gxTpr_Info);
				else
					return null;
			}

			set { 
				// Stores the SDT held by the incoming wrapper as the Info of the wrapped record.
				sdt.gxTpr_Info = value.sdt;
			}
		}

		public SdtKBInfo sdt
		{
			get { 
				return (SdtKBInfo) Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies an empty record before members are deserialized, because the setters forward to
		/// sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtKBInfo() ;
			}
		}
	}
	/// <summary>
	/// Dataset of KB objects: a numeric id, a short total and a list of SdtKBObjectDataset_Item
	/// entries.
	/// </summary>
	[XmlRoot(ElementName="KBObjectDataset")]
	[XmlType(TypeName =  "KBObjectDataset" , Namespace = "Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtKBObjectDataset : GxUserType
	{
		private static Hashtable mapper;
		protected long gxTv_SdtKBObjectDataset_Id ;
		/// <summary>
		/// Total is a field of its own, not derived from Items.Count; nothing here keeps the two in
		/// step.
		/// </summary>
		protected short gxTv_SdtKBObjectDataset_Total ;
		protected bool gxTv_SdtKBObjectDataset_Items_N ;
		protected GXBaseCollection<SdtKBObjectDataset_Item> gxTv_SdtKBObjectDataset_Items=null;

		/// <summary>
		/// Leaves Items null and its null flag false; only the context constructor calls
		/// initialize.
		/// </summary>
		public SdtKBObjectDataset()
		{
		}

		public SdtKBObjectDataset( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap( string value )
		{
			if (mapper == null){
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON(  )
		{
			ToJSON(true ) ;
		}

		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("Id", gxTpr_Id, false);

			AddObjectProperty("Total", gxTpr_Total, false);

			if ( gxTv_SdtKBObjectDataset_Items != null )
			{
				AddObjectProperty("Items", gxTv_SdtKBObjectDataset_Items, false);
			}
		}

		[SoapElement(ElementName="Id" )]
		[XmlElement(ElementName="Id"  )]
		public long gxTpr_Id
		{
			get {
				return gxTv_SdtKBObjectDataset_Id;
			}
			set {
				gxTv_SdtKBObjectDataset_Id = value;
				SetDirty("Id");
			}
		}
		[SoapElement(ElementName="Total" )]
		[XmlElement(ElementName="Total"  )]
		public short gxTpr_Total
		{
			get {
				return gxTv_SdtKBObjectDataset_Total;
			}
			set {
				gxTv_SdtKBObjectDataset_Total = value;
				SetDirty("Total");
			}
		}
		[SoapElement(ElementName="Items")]
		[XmlArray(ElementName="Items"  )]
		[XmlArrayItem(ElementName="Item"  , IsNullable=false )]
		public GXBaseCollection<SdtKBObjectDataset_Item> gxTpr_Items
		{
			// Creates the list on first read. From then on ToJSON includes "Items", even while the
			// list is empty.
			get {
				if ( gxTv_SdtKBObjectDataset_Items == null )
				{
					gxTv_SdtKBObjectDataset_Items = new GXBaseCollection<SdtKBObjectDataset_Item>( context, "KBObjectDataset.Item", "");
				}
				return gxTv_SdtKBObjectDataset_Items;
			}
			set {
				gxTv_SdtKBObjectDataset_Items_N = false;
				gxTv_SdtKBObjectDataset_Items = value;
				SetDirty("Items");
			}
		}
		public void gxTv_SdtKBObjectDataset_Items_SetNull()
		{
			gxTv_SdtKBObjectDataset_Items_N = true;
			gxTv_SdtKBObjectDataset_Items = null;
		}
		public bool gxTv_SdtKBObjectDataset_Items_IsNull()
		{
			return (gxTv_SdtKBObjectDataset_Items==null) ;
		}
		/// <summary>
		/// Requires a non-null list with at least one entry; the REST wrapper uses it to leave out
		/// an empty Items.
		/// </summary>
		public bool ShouldSerializegxTpr_Items_GxSimpleCollection_Json()
		{
			return (gxTv_SdtKBObjectDataset_Items!=null) && (gxTv_SdtKBObjectDataset_Items.Count > 0) ;
		}

		public override bool ShouldSerializeSdtJson(){
			return true;
		}
		public  void initialize()
		{
			gxTv_SdtKBObjectDataset_Items_N = true;
		}

	}
	[DataContract(Name = @"KBObjectDataset", Namespace = "Jalnora.NormeTra")]
	[GxUnWrappedJson]
	public class SdtKBObjectDataset_RESTInterface : GxGenericCollectionItem<SdtKBObjectDataset>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtKBObjectDataset_RESTInterface() : base()
		{
		}

		public SdtKBObjectDataset_RESTInterface( SdtKBObjectDataset psdt ) : base(psdt)
		{
		}

		[DataMember( Name = @"Id", Order = 0 )]
		public String gxTpr_Id
		{
			get { 
				// The long id is sent as text. It is converted to decimal, formatted by Str to
				// width 10 with 0 decimals, and LTrim strips leading spaces, so an Id of 42 is
				// sent as "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 10, 0));
			}

			set { 
				// Parses the text with "." as the decimal separator, and the cast to long drops
				// any fractional part, so "42.9" stores 42.
				sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = @"Total", Order = 1 )]
		public short gxTpr_Total
		{
			get { 
				return sdt.gxTpr_Total;
			}

			set { 
				sdt.gxTpr_Total = value;
			}
		}

		[DataMember( Name = @"Items", Order = 2, EmitDefaultValue=false )]
		public GxGenericCollection<SdtKBObjectDataset_Item_RESTInterface> gxTpr_Items
		{
			get { 
				// A new wrapper collection is built from the dataset's items on every read; an
				// empty or missing list yields null and the member is omitted.
				if ( sdt.ShouldSerializegxTpr_Items_GxSimpleCollection_Json() )
					return new GxGenericCollection<SdtKBObjectDataset_Item_RESTInterface>(sdt.gxTpr_Items);
				else
					return null;
			}

			set { 
				 // Loads the incoming items into the dataset's own list, which the gxTpr_Items
				 // getter creates if it was null.
				 value.LoadCollection(sdt.gxTpr_Items);
			}
		}

		public SdtKBObjectDataset sdt
		{
			get { 
				return (SdtKBObjectDataset) Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies an empty dataset before members are deserialized, because the setters forward
		/// to sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtKBObjectDataset() ;
			}
		}
	}
}
