/*
 * Holds a query description: error text, name, text for null values, SQL text, data store,
 * connection details, and collections of fields, parameters and translatable constants. It can be
 * carried as XML/SOAP through the XmlSerializer attributes, as JSON through ToJSON, and as a REST
 * data contract through Sdtgxpl_QueryInfo_RESTInterface. That wrapper holds one Sdtgxpl_QueryInfo
 * and forwards every member to it, trimming strings on read and leaving out absent or empty parts.
 * The nested object and the collections stay null until a getter first creates them. The getter
 * pairs differ in whether that creation also clears the null flag and marks the property dirty, so
 * the accessor used changes what later serialization and null checks see.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using System.Xml;
using System.Runtime.Serialization;
namespace QueryViewer.Services
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="gxpl_QueryInfo")]
	[XmlType(TypeName="gxpl_QueryInfo" , Namespace="QueryViewerServices" )]
	[Serializable]
	public class Sdtgxpl_QueryInfo : GxUserType
	{
		/// <summary>
		/// This is the parameterless constructor used by serializers, and it does not assign
		/// context. It clears the five strings and sets only the ConnectionInfo null flag. The
		/// three collection flags keep the bool default of false, whereas initialize sets them to
		/// true.
		/// </summary>
		public Sdtgxpl_QueryInfo( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_QueryInfo_Errdsc = "";

			gxTv_Sdtgxpl_QueryInfo_Name = "";

			gxTv_Sdtgxpl_QueryInfo_Textfornullvalues = "";

			gxTv_Sdtgxpl_QueryInfo_Sqlsentence = "";

			gxTv_Sdtgxpl_QueryInfo_Datastore = "";

			gxTv_Sdtgxpl_QueryInfo_Connectioninfo_N=true;
		}

		/// <summary>
		/// Stores the context before initialize runs, so the connection object and collections
		/// created lazily later are built with this context.
		/// </summary>
		public Sdtgxpl_QueryInfo(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by every instance and created on the first JsonMap call. A Hashtable lookup of a
		/// key it does not hold returns null, and the string cast then yields null.
		/// </summary>
		private static Hashtable mapper;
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
		/// Always adds the five strings, even when they are empty. Each nested part is added only
		/// when its backing field is non-null. The backing fields are read instead of the gxTpr_
		/// getters because those getters would create an empty object and mark it dirty. A non-null
		/// collection with zero items is still emitted here, while the ShouldSerialize..._Json
		/// checks treat it as absent.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ErrDsc", gxTpr_Errdsc, false);


			AddObjectProperty("Name", gxTpr_Name, false);


			AddObjectProperty("TextForNullValues", gxTpr_Textfornullvalues, false);


			AddObjectProperty("SQLSentence", gxTpr_Sqlsentence, false);


			AddObjectProperty("DataStore", gxTpr_Datastore, false);


			if (gxTv_Sdtgxpl_QueryInfo_Connectioninfo != null)
			{
				AddObjectProperty("ConnectionInfo", gxTv_Sdtgxpl_QueryInfo_Connectioninfo, false);
			}
			if (gxTv_Sdtgxpl_QueryInfo_Fields != null)
			{
				AddObjectProperty("Fields", gxTv_Sdtgxpl_QueryInfo_Fields, false);
			}
			if (gxTv_Sdtgxpl_QueryInfo_Parameters != null)
			{
				AddObjectProperty("Parameters", gxTv_Sdtgxpl_QueryInfo_Parameters, false);
			}
			if (gxTv_Sdtgxpl_QueryInfo_Translatableconstants != null)
			{
				AddObjectProperty("TranslatableConstants", gxTv_Sdtgxpl_QueryInfo_Translatableconstants, false);
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// The setter stores the value exactly as given, with no trimming or null check, and flags
		/// the property dirty. The other four string properties follow the same pattern.
		/// </summary>
		[  SoapElement( ElementName = "ErrDsc" )]
		[XmlElement( ElementName = "ErrDsc"   )]
		public string gxTpr_Errdsc
		{
			get{
				return gxTv_Sdtgxpl_QueryInfo_Errdsc;
			}
			set{
				gxTv_Sdtgxpl_QueryInfo_Errdsc = value;
				SetDirty("Errdsc");
			}
		}




		[  SoapElement( ElementName = "Name" )]
		[XmlElement( ElementName = "Name"   )]
		public string gxTpr_Name
		{
			get{
				return gxTv_Sdtgxpl_QueryInfo_Name;
			}
			set{
				gxTv_Sdtgxpl_QueryInfo_Name = value;
				SetDirty("Name");
			}
		}




		[  SoapElement( ElementName = "TextForNullValues" )]
		[XmlElement( ElementName = "TextForNullValues"   )]
		public string gxTpr_Textfornullvalues
		{
			get{
				return gxTv_Sdtgxpl_QueryInfo_Textfornullvalues;
			}
			set{
				gxTv_Sdtgxpl_QueryInfo_Textfornullvalues = value;
				SetDirty("Textfornullvalues");
			}
		}




		[  SoapElement( ElementName = "SQLSentence" )]
		[XmlElement( ElementName = "SQLSentence"   )]
		public string gxTpr_Sqlsentence
		{
			get{
				return gxTv_Sdtgxpl_QueryInfo_Sqlsentence;
			}
			set{
				gxTv_Sdtgxpl_QueryInfo_Sqlsentence = value;
				SetDirty("Sqlsentence");
			}
		}




		[  SoapElement( ElementName = "DataStore" )]
		[XmlElement( ElementName = "DataStore"   )]
		public string gxTpr_Datastore
		{
			get{
				return gxTv_Sdtgxpl_QueryInfo_Datastore;
			}
			set{
				gxTv_Sdtgxpl_QueryInfo_Datastore = value;
				SetDirty("Datastore");
			}
		}



		[SoapElement(ElementName="ConnectionInfo" )]
		[XmlElement(ElementName="ConnectionInfo")]
		public Sdtgxpl_ConnectionInfo gxTpr_Connectioninfo
		{
			// On the first read this creates a ConnectionInfo with this object's context and marks
			// it dirty, so just reading the property makes it non-null for ToJSON and IsNull. The
			// _N flag is not changed here.
			get{
				if ( gxTv_Sdtgxpl_QueryInfo_Connectioninfo == null )
				{
					gxTv_Sdtgxpl_QueryInfo_Connectioninfo = new Sdtgxpl_ConnectionInfo(context);
					SetDirty("Connectioninfo");
				}
				return gxTv_Sdtgxpl_QueryInfo_Connectioninfo; 
			}
			set{
				gxTv_Sdtgxpl_QueryInfo_Connectioninfo = value;
				SetDirty("Connectioninfo");
			}
		}
		/// <summary>
		/// Sets the flag and drops the reference; the next read of gxTpr_Connectioninfo builds a
		/// new empty instance.
		/// </summary>
		public void gxTv_Sdtgxpl_QueryInfo_Connectioninfo_SetNull()
		{
			gxTv_Sdtgxpl_QueryInfo_Connectioninfo_N = true;
			gxTv_Sdtgxpl_QueryInfo_Connectioninfo = null;
		}
		/// <summary>
		/// Tests the reference itself, not the _N flag.
		/// </summary>
		public bool gxTv_Sdtgxpl_QueryInfo_Connectioninfo_IsNull()
		{
			return (gxTv_Sdtgxpl_QueryInfo_Connectioninfo==null) ;
		}
		/// <summary>
		/// Used by the REST wrapper; it returns true as soon as any instance exists, including one
		/// created only by reading the getter.
		/// </summary>
		public bool ShouldSerializegxTpr_Connectioninfo_Json()
		{
			return (gxTv_Sdtgxpl_QueryInfo_Connectioninfo!= null) ;
		}
		/// <summary>
		/// This is the XML/SOAP view of the collection. Its getter creates an empty collection on
		/// demand but leaves the _N flag and dirty state untouched, so serializing to XML does not
		/// mark the object changed. Its setter clears _N without calling SetDirty.
		/// </summary>
		[SoapElement(ElementName="Fields" )]
		[XmlArray(ElementName="Fields"  )]
		[XmlArrayItemAttribute(ElementName="Field"  , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_Field> gxTpr_Fields_GXBaseCollection
		{
			get{
				if ( gxTv_Sdtgxpl_QueryInfo_Fields == null )
				{
					gxTv_Sdtgxpl_QueryInfo_Fields = new GXBaseCollection<Sdtgxpl_Field>(context, "gxpl_Field", "");
				}
				return gxTv_Sdtgxpl_QueryInfo_Fields; 
			}
			set{
				gxTv_Sdtgxpl_QueryInfo_Fields_N=false;
				gxTv_Sdtgxpl_QueryInfo_Fields = value;
			}
		}
		/// <summary>
		/// This is the code-facing view, hidden from XML/SOAP. Every read, not only the first,
		/// clears _N and flags Fields dirty. A caller that reads the collection to add items
		/// therefore leaves it counted as set.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_Field> gxTpr_Fields
		{
			get{
				if ( gxTv_Sdtgxpl_QueryInfo_Fields == null )
				{
					gxTv_Sdtgxpl_QueryInfo_Fields = new GXBaseCollection<Sdtgxpl_Field>(context, "gxpl_Field", "");
				}
				gxTv_Sdtgxpl_QueryInfo_Fields_N = false;
				SetDirty("Fields");
				return gxTv_Sdtgxpl_QueryInfo_Fields; 
			}
			set {
				gxTv_Sdtgxpl_QueryInfo_Fields_N = false;
				gxTv_Sdtgxpl_QueryInfo_Fields = value;
				SetDirty("Fields");
			}
		}
		/// <summary>
		/// After this, either getter rebuilds an empty collection whose element type name is
		/// gxpl_Field.
		/// </summary>
		public void gxTv_Sdtgxpl_QueryInfo_Fields_SetNull()
		{
			gxTv_Sdtgxpl_QueryInfo_Fields_N = true;
			gxTv_Sdtgxpl_QueryInfo_Fields = null;
		}
		public bool gxTv_Sdtgxpl_QueryInfo_Fields_IsNull()
		{
			return (gxTv_Sdtgxpl_QueryInfo_Fields==null) ;
		}
		/// <summary>
		/// Returns false both for null and for zero items. For example, a collection with Count 0
		/// makes the REST wrapper return null, so the member is omitted.
		/// </summary>
		public bool ShouldSerializegxTpr_Fields_GXBaseCollection_Json()
		{
			return !( ( gxTv_Sdtgxpl_QueryInfo_Fields == null ) || ( gxTv_Sdtgxpl_QueryInfo_Fields.Count == 0 ) ) ;
		}
		/// <summary>
		/// Same on-demand creation as the Fields pair; this getter leaves _N and the dirty state
		/// unchanged.
		/// </summary>
		[SoapElement(ElementName="Parameters" )]
		[XmlArray(ElementName="Parameters"  )]
		[XmlArrayItemAttribute(ElementName="Parameter"  , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Parameters_GXBaseCollection
		{
			get{
				if ( gxTv_Sdtgxpl_QueryInfo_Parameters == null )
				{
					gxTv_Sdtgxpl_QueryInfo_Parameters = new GXBaseCollection<Sdtgxpl_Parameter>(context, "gxpl_Parameter", "");
				}
				return gxTv_Sdtgxpl_QueryInfo_Parameters; 
			}
			set{
				gxTv_Sdtgxpl_QueryInfo_Parameters_N=false;
				gxTv_Sdtgxpl_QueryInfo_Parameters = value;
			}
		}
		/// <summary>
		/// Like gxTpr_Fields, every read clears _N and flags Parameters dirty.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Parameters
		{
			get{
				if ( gxTv_Sdtgxpl_QueryInfo_Parameters == null )
				{
					gxTv_Sdtgxpl_QueryInfo_Parameters = new GXBaseCollection<Sdtgxpl_Parameter>(context, "gxpl_Parameter", "");
				}
				gxTv_Sdtgxpl_QueryInfo_Parameters_N = false;
				SetDirty("Parameters");
				return gxTv_Sdtgxpl_QueryInfo_Parameters; 
			}
			set {
				gxTv_Sdtgxpl_QueryInfo_Parameters_N = false;
				gxTv_Sdtgxpl_QueryInfo_Parameters = value;
				SetDirty("Parameters");
			}
		}
		public void gxTv_Sdtgxpl_QueryInfo_Parameters_SetNull()
		{
			gxTv_Sdtgxpl_QueryInfo_Parameters_N = true;
			gxTv_Sdtgxpl_QueryInfo_Parameters = null;
		}
		public bool gxTv_Sdtgxpl_QueryInfo_Parameters_IsNull()
		{
			return (gxTv_Sdtgxpl_QueryInfo_Parameters==null) ;
		}
		/// <summary>
		/// Returns false for null or empty, so an empty parameter list never reaches the REST
		/// output.
		/// </summary>
		public bool ShouldSerializegxTpr_Parameters_GXBaseCollection_Json()
		{
			return !( ( gxTv_Sdtgxpl_QueryInfo_Parameters == null ) || ( gxTv_Sdtgxpl_QueryInfo_Parameters.Count == 0 ) ) ;
		}
		/// <summary>
		/// Same split as Fields: the XML getter only creates the collection, and the code-facing
		/// getter below also clears _N and marks it dirty on every read.
		/// </summary>
		[SoapElement(ElementName="TranslatableConstants" )]
		[XmlArray(ElementName="TranslatableConstants"  )]
		[XmlArrayItemAttribute(ElementName="TranslatableConstant"  , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_TranslatableConstant> gxTpr_Translatableconstants_GXBaseCollection
		{
			get{
				if ( gxTv_Sdtgxpl_QueryInfo_Translatableconstants == null )
				{
					gxTv_Sdtgxpl_QueryInfo_Translatableconstants = new GXBaseCollection<Sdtgxpl_TranslatableConstant>(context, "gxpl_TranslatableConstant", "");
				}
				return gxTv_Sdtgxpl_QueryInfo_Translatableconstants; 
			}
			set{
				gxTv_Sdtgxpl_QueryInfo_Translatableconstants_N=false;
				gxTv_Sdtgxpl_QueryInfo_Translatableconstants = value;
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_TranslatableConstant> gxTpr_Translatableconstants
		{
			get{
				if ( gxTv_Sdtgxpl_QueryInfo_Translatableconstants == null )
				{
					gxTv_Sdtgxpl_QueryInfo_Translatableconstants = new GXBaseCollection<Sdtgxpl_TranslatableConstant>(context, "gxpl_TranslatableConstant", "");
				}
				gxTv_Sdtgxpl_QueryInfo_Translatableconstants_N = false;
				SetDirty("Translatableconstants");
				return gxTv_Sdtgxpl_QueryInfo_Translatableconstants; 
			}
			set {
				gxTv_Sdtgxpl_QueryInfo_Translatableconstants_N = false;
				gxTv_Sdtgxpl_QueryInfo_Translatableconstants = value;
				SetDirty("Translatableconstants");
			}
		}
		public void gxTv_Sdtgxpl_QueryInfo_Translatableconstants_SetNull()
		{
			gxTv_Sdtgxpl_QueryInfo_Translatableconstants_N = true;
			gxTv_Sdtgxpl_QueryInfo_Translatableconstants = null;
		}
		public bool gxTv_Sdtgxpl_QueryInfo_Translatableconstants_IsNull()
		{
			return (gxTv_Sdtgxpl_QueryInfo_Translatableconstants==null) ;
		}
		public bool ShouldSerializegxTpr_Translatableconstants_GXBaseCollection_Json()
		{
			return !( ( gxTv_Sdtgxpl_QueryInfo_Translatableconstants == null ) || ( gxTv_Sdtgxpl_QueryInfo_Translatableconstants.Count == 0 ) ) ;
		}

		/// <summary>
		/// Returns true for any state, with no check on the contents.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Resets the strings to empty and sets all four null flags to true. It does not clear the
		/// object or collection references, so it only yields an empty state on a newly built
		/// instance.
		/// </summary>
		public void initialize()
		{
			gxTv_Sdtgxpl_QueryInfo_Errdsc = "";
			gxTv_Sdtgxpl_QueryInfo_Name = "";
			gxTv_Sdtgxpl_QueryInfo_Textfornullvalues = "";
			gxTv_Sdtgxpl_QueryInfo_Sqlsentence = "";
			gxTv_Sdtgxpl_QueryInfo_Datastore = "";
			gxTv_Sdtgxpl_QueryInfo_Connectioninfo_N=true;
			gxTv_Sdtgxpl_QueryInfo_Fields_N=true;
			gxTv_Sdtgxpl_QueryInfo_Parameters_N=true;
			gxTv_Sdtgxpl_QueryInfo_Translatableconstants_N=true;

			return  ;
		}



		#endregion

		#region Declaration

		protected string gxTv_Sdtgxpl_QueryInfo_Errdsc ;
		protected string gxTv_Sdtgxpl_QueryInfo_Name ;
		protected string gxTv_Sdtgxpl_QueryInfo_Textfornullvalues ;
		protected string gxTv_Sdtgxpl_QueryInfo_Sqlsentence ;
		protected string gxTv_Sdtgxpl_QueryInfo_Datastore ;
		protected bool gxTv_Sdtgxpl_QueryInfo_Connectioninfo_N;
		protected Sdtgxpl_ConnectionInfo gxTv_Sdtgxpl_QueryInfo_Connectioninfo=null ;
		protected bool gxTv_Sdtgxpl_QueryInfo_Fields_N;
		protected GXBaseCollection<Sdtgxpl_Field> gxTv_Sdtgxpl_QueryInfo_Fields=null ;
		protected bool gxTv_Sdtgxpl_QueryInfo_Parameters_N;
		protected GXBaseCollection<Sdtgxpl_Parameter> gxTv_Sdtgxpl_QueryInfo_Parameters=null ;
		protected bool gxTv_Sdtgxpl_QueryInfo_Translatableconstants_N;
		protected GXBaseCollection<Sdtgxpl_TranslatableConstant> gxTv_Sdtgxpl_QueryInfo_Translatableconstants=null ;
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}

			set
			{
				_typeProps = value;
			}
		}

		#endregion
	}

	#region Rest interface
	/// <summary>
	/// DataContract wrapper for REST that holds no data of its own. Every member reads and writes
	/// through the wrapped object exposed as sdt, and each Order value fixes the position of its
	/// member in the output.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name="gxpl_QueryInfo", Namespace="QueryViewerServices")]
	public class Sdtgxpl_QueryInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_QueryInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public Sdtgxpl_QueryInfo_RESTInterface( ) : base()
		{	
		}

		public Sdtgxpl_QueryInfo_RESTInterface( Sdtgxpl_QueryInfo psdt ) : base(psdt)
		{	
		}

		#region Rest Properties

		/// <summary>
		/// The getter removes trailing spaces, so "Sales  " is returned as "Sales". The setter
		/// stores the value untrimmed, so a round trip can shorten it.
		/// </summary>
		[DataMemberAttribute(Name="ErrDsc", Order=0)]
		public  string gxTpr_Errdsc
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Errdsc);
			}

			set {
				sdt.gxTpr_Errdsc = value;
			}
		}

		[DataMemberAttribute(Name="Name", Order=1)]
		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name);
			}

			set {
				sdt.gxTpr_Name = value;
			}
		}

		[DataMemberAttribute(Name="TextForNullValues", Order=2)]
		public  string gxTpr_Textfornullvalues
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Textfornullvalues);
			}

			set {
				sdt.gxTpr_Textfornullvalues = value;
			}
		}

		[DataMemberAttribute(Name="SQLSentence", Order=3)]
		public  string gxTpr_Sqlsentence
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Sqlsentence);
			}

			set {
				sdt.gxTpr_Sqlsentence = value;
			}
		}

		[DataMemberAttribute(Name="DataStore", Order=4)]
		public  string gxTpr_Datastore
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Datastore);
			}

			set {
				sdt.gxTpr_Datastore = value;
			}
		}

		/// <summary>
		/// EmitDefaultValue=false together with a null getter result keeps ConnectionInfo out of
		/// the output when the wrapped object has none. Each read wraps the connection in a new
		/// wrapper object. The setter dereferences value, so it needs a non-null argument.
		/// </summary>
		[DataMemberAttribute(Name="ConnectionInfo", Order=5, EmitDefaultValue=false)]
		public Sdtgxpl_ConnectionInfo_RESTInterface gxTpr_Connectioninfo
		{
			get { 
				if ( sdt.ShouldSerializegxTpr_Connectioninfo_Json())
					return new Sdtgxpl_ConnectionInfo_RESTInterface(sdt.gxTpr_Connectioninfo);
				else 
					return null;
		
			}

			set {
				sdt.gxTpr_Connectioninfo = value.sdt;
			}
		}

		/// <summary>
		/// Returns null for a missing or empty collection, so the member is omitted. The setter
		/// reads sdt.gxTpr_Fields, which creates the target collection if needed and marks it
		/// dirty, and hands it to the incoming wrapper's LoadCollection.
		/// </summary>
		[DataMemberAttribute(Name="Fields", Order=6, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_Field_RESTInterface> gxTpr_Fields
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Fields_GXBaseCollection_Json())
					return new GxGenericCollection<Sdtgxpl_Field_RESTInterface>(sdt.gxTpr_Fields);
				else 
					return null;
		
			}

			set {
				value.LoadCollection(sdt.gxTpr_Fields);
			}
		}

		[DataMemberAttribute(Name="Parameters", Order=7, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_Parameter_RESTInterface> gxTpr_Parameters
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Parameters_GXBaseCollection_Json())
					return new GxGenericCollection<Sdtgxpl_Parameter_RESTInterface>(sdt.gxTpr_Parameters);
				else 
					return null;
		
			}

			set {
				value.LoadCollection(sdt.gxTpr_Parameters);
			}
		}

		[DataMemberAttribute(Name="TranslatableConstants", Order=8, EmitDefaultValue=false)]
		public GxGenericCollection<Sdtgxpl_TranslatableConstant_RESTInterface> gxTpr_Translatableconstants
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Translatableconstants_GXBaseCollection_Json())
					return new GxGenericCollection<Sdtgxpl_TranslatableConstant_RESTInterface>(sdt.gxTpr_Translatableconstants);
				else 
					return null;
		
			}

			set {
				value.LoadCollection(sdt.gxTpr_Translatableconstants);
			}
		}


		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt; all forwarding in this wrapper goes through it.
		/// </summary>
		public Sdtgxpl_QueryInfo sdt
		{
			get { 
				return (Sdtgxpl_QueryInfo)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so without this step the wrapper
		/// would have no wrapped object when the property setters run. The object created here uses
		/// the parameterless constructor and so has no context assigned.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_QueryInfo() ;
			}
		}

	}

	#endregion
}
