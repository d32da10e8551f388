/*
 * Holds the settings of one query-viewer data request as a serializable object, with a second
 * class that exposes it over REST. Sdtgxpl_DataPostInfo stores scalar options, three child
 * collections and an optional cache-info object. Its public setters record each change through
 * SetDirty, and ToJSON writes the members in a fixed order. Sdtgxpl_DataPostInfo_RESTInterface
 * wraps one instance and maps it to DataContract members: it trims strings, turns the numeric id
 * into text, and returns null for empty collections or a missing cache object so they are left out
 * of the output.
 */
using GeneXus.Utils;
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using GeneXus.Messages;
using System.ServiceModel;
using GeneXus.XML;
using GeneXus.Encryption;
using GxServices = GeneXus.Http.Services;
using System.Reflection;
using GeneXus.Http;
using GeneXus.Application;

namespace QueryViewer.Services
{
	/// <summary>
	/// XML and SOAP serialization use the element and type name gxpl_DataPostInfo in the
	/// QueryViewerServices namespace, the same names the REST wrapper declares in its DataContract.
	/// </summary>
	[XmlRoot(ElementName="gxpl_DataPostInfo")]
	[XmlType(TypeName="gxpl_DataPostInfo" , Namespace="QueryViewerServices" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class Sdtgxpl_DataPostInfo : GxUserType
	{
		/// <summary>
		/// Sets the string fields to empty and marks cache info as null, but leaves the three
		/// collection null-flags at their default false and does not assign a context, so
		/// collections created lazily later receive whatever context the base holds.
		/// </summary>
		public Sdtgxpl_DataPostInfo( )
		{
			gxTv_Sdtgxpl_DataPostInfo_Applicationnamespace = "";
			gxTv_Sdtgxpl_DataPostInfo_Parentpanel = "";
			gxTv_Sdtgxpl_DataPostInfo_Objectname = "";
			gxTv_Sdtgxpl_DataPostInfo_Alt_objecttype = "";
			gxTv_Sdtgxpl_DataPostInfo_Outputtype = "";
			gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo_N = true;
			gxTv_Sdtgxpl_DataPostInfo_Translationtype = "";
		}

		/// <summary>
		/// Keeps the supplied context, which the lazy getters pass on to the collections and the
		/// cache object they create, then resets the fields through initialize.
		/// </summary>
		public Sdtgxpl_DataPostInfo(IGxContext context)
		{
			this.context = context;
			initialize();
		}

        /// <summary>
        /// Private and static, so one table is shared by every instance; nothing in this class adds
        /// entries to it.
        /// </summary>
        private static Hashtable mapper;

        /// <summary>
        /// Static, so a value assigned through TypeInfo on any instance is seen by all instances.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
	    private static GXTypeInfo _typeProps;

        /// <summary>
        /// Creates the shared table on first use; since it stays empty, Hashtable returns null for
        /// any key and this method returns null every time.
        /// </summary>
        public override string JsonMap(string value)
        {
            if (mapper == null)
            {
                mapper = new Hashtable();
            }
            return (string)mapper[value];
        }
        public override void ToJSON()
        {
            ToJSON(true) ;
            return;
        }

        /// <summary>
        /// Scalars are always written, even when empty or false, while the three collections and
        /// RecordsetCacheInfo are written only when their fields are non-null. Reading the fields
        /// directly here, rather than through the properties, keeps the lazy getters from creating
        /// empty objects during output.
        /// </summary>
        public override void ToJSON(bool includeState)
        {
            AddObjectProperty("ApplicationNamespace", gxTpr_Applicationnamespace, false);

            AddObjectProperty("ParentPanel", gxTpr_Parentpanel, false);

            AddObjectProperty("ObjectName", gxTpr_Objectname, false);

            AddObjectProperty("Alt_ObjectType", gxTpr_Alt_objecttype, false);

            AddObjectProperty("Alt_ObjectId", gxTpr_Alt_objectid, false);


            if (gxTv_Sdtgxpl_DataPostInfo_Appsettings != null)
            {
                AddObjectProperty("AppSettings", gxTv_Sdtgxpl_DataPostInfo_Appsettings, false);
            }

            if (gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters != null)
            {
                AddObjectProperty("RuntimeParameters", gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters, false);
            }


            if (gxTv_Sdtgxpl_DataPostInfo_Runtimefields != null)
            {
                AddObjectProperty("RuntimeFields", gxTv_Sdtgxpl_DataPostInfo_Runtimefields, false);
            }

            AddObjectProperty("OutputType", gxTpr_Outputtype, false);

            AddObjectProperty("SortAscendingForced", gxTpr_Sortascendingforced, false);

            AddObjectProperty("AllowElementsOrderChange", gxTpr_Allowelementsorderchange, false);


            if (gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo != null)
            {
                AddObjectProperty("RecordsetCacheInfo", gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo, false);
            }
            AddObjectProperty("ReturnSampleData", gxTpr_Returnsampledata, false);

            AddObjectProperty("TranslationType", gxTpr_Translationtype, false);
            return;
        }
		[SoapElement(ElementName="ApplicationNamespace" )]
		[XmlElement(ElementName="ApplicationNamespace"   )]
		public string gxTpr_Applicationnamespace
		{
			get {
				return gxTv_Sdtgxpl_DataPostInfo_Applicationnamespace;
			}

			set {
				gxTv_Sdtgxpl_DataPostInfo_Applicationnamespace = value;
				SetDirty("Applicationnamespace");
			}

		}

		[SoapElement(ElementName="ParentPanel" )]
		[XmlElement(ElementName="ParentPanel"   )]
		public string gxTpr_Parentpanel
		{
			get {
				return gxTv_Sdtgxpl_DataPostInfo_Parentpanel;
			}

			set {
				gxTv_Sdtgxpl_DataPostInfo_Parentpanel = value;
				SetDirty("Parentpanel");
			}

		}

		[SoapElement(ElementName="ObjectName" )]
		[XmlElement(ElementName="ObjectName"   )]
		public string gxTpr_Objectname
		{
			get {
				return gxTv_Sdtgxpl_DataPostInfo_Objectname;
			}

			set {
				gxTv_Sdtgxpl_DataPostInfo_Objectname = value;
				SetDirty("Objectname");
			}

		}

		[SoapElement(ElementName="Alt_ObjectType" )]
		[XmlElement(ElementName="Alt_ObjectType"   )]
		public string gxTpr_Alt_objecttype
		{
			get {
				return gxTv_Sdtgxpl_DataPostInfo_Alt_objecttype;
			}

			set {
				gxTv_Sdtgxpl_DataPostInfo_Alt_objecttype = value;
				SetDirty("Alt_objecttype");
			}

		}

		[SoapElement(ElementName="Alt_ObjectId" )]
		[XmlElement(ElementName="Alt_ObjectId"   )]
		public long gxTpr_Alt_objectid
		{
			get {
				return gxTv_Sdtgxpl_DataPostInfo_Alt_objectid;
			}

			set {
				gxTv_Sdtgxpl_DataPostInfo_Alt_objectid = value;
				SetDirty("Alt_objectid");
			}

		}
		/// <summary>
		/// Property the XML serializer uses for the AppSettings array. Its getter creates an empty
		/// collection on demand, but unlike gxTpr_Appsettings it neither clears the null flag nor
		/// marks the member dirty, and its setter does not call SetDirty either.
		/// </summary>
		[SoapElement(ElementName="AppSettings" )]
		[XmlArray(ElementName="AppSettings"  )]
		[XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_AppSetting> gxTpr_Appsettings_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_DataPostInfo_Appsettings == null )
				{
					gxTv_Sdtgxpl_DataPostInfo_Appsettings = new GXBaseCollection<Sdtgxpl_AppSetting>(context, "gxpl_AppSetting", "");
				}
				return gxTv_Sdtgxpl_DataPostInfo_Appsettings;
			}
			set {
				gxTv_Sdtgxpl_DataPostInfo_Appsettings_N = false;
				gxTv_Sdtgxpl_DataPostInfo_Appsettings = value;
			}

		}

		/// <summary>
		/// Code-facing accessor: every read, not only a write, clears the null flag and marks
		/// AppSettings dirty, because callers may change the returned collection in place.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<Sdtgxpl_AppSetting> gxTpr_Appsettings
		{
			get {
				if ( gxTv_Sdtgxpl_DataPostInfo_Appsettings == null )
				{
					gxTv_Sdtgxpl_DataPostInfo_Appsettings = new GXBaseCollection<Sdtgxpl_AppSetting>(context, "gxpl_AppSetting", "");
				}
				gxTv_Sdtgxpl_DataPostInfo_Appsettings_N = false;;
				SetDirty("Appsettings");
				return gxTv_Sdtgxpl_DataPostInfo_Appsettings;
			}
			set {
				gxTv_Sdtgxpl_DataPostInfo_Appsettings_N = false;
				gxTv_Sdtgxpl_DataPostInfo_Appsettings = value;
				SetDirty("Appsettings");
			}
		}

		/// <summary>
		/// Clears both the flag and the reference; a later read through either getter will build a
		/// new empty collection.
		/// </summary>
		public void gxTv_Sdtgxpl_DataPostInfo_Appsettings_SetNull()
		{
			gxTv_Sdtgxpl_DataPostInfo_Appsettings_N = true;
			gxTv_Sdtgxpl_DataPostInfo_Appsettings = null;
		}

		/// <summary>
		/// Tests only the reference, not the _N flag, so after the getter has created an empty
		/// collection this returns false.
		/// </summary>
		public bool gxTv_Sdtgxpl_DataPostInfo_Appsettings_IsNull()
		{
			return (gxTv_Sdtgxpl_DataPostInfo_Appsettings==null) ;
		}
		/// <summary>
		/// False for a null collection and also for an empty one (Count 0); the REST wrapper relies
		/// on this to leave out the member.
		/// </summary>
		public bool ShouldSerializegxTpr_Appsettings_GXBaseCollection_Json()
		{
			return (gxTv_Sdtgxpl_DataPostInfo_Appsettings!=null && gxTv_Sdtgxpl_DataPostInfo_Appsettings.Count > 0);
		}

		/// <summary>
		/// Same pattern as AppSettings: this is the serializer-facing view of RuntimeParameters,
		/// which creates the collection lazily without marking it dirty.
		/// </summary>
		[SoapElement(ElementName="RuntimeParameters" )]
		[XmlArray(ElementName="RuntimeParameters"  )]
		[XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Runtimeparameters_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters == null )
				{
					gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters = new GXBaseCollection<Sdtgxpl_Parameter>(context, "gxpl_Parameter", "");
				}
				return gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters;
			}
			set {
				gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters_N = false;
				gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters = value;
			}

		}

		/// <summary>
		/// Each read clears the null flag and marks RuntimeParameters dirty, even when the caller
		/// only inspects the collection.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Runtimeparameters
		{
			get {
				if ( gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters == null )
				{
					gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters = new GXBaseCollection<Sdtgxpl_Parameter>(context, "gxpl_Parameter", "");
				}
				gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters_N = false;;
				SetDirty("Runtimeparameters");
				return gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters;
			}
			set {
				gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters_N = false;
				gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters = value;
				SetDirty("Runtimeparameters");
			}
		}

		public void gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters_SetNull()
		{
			gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters_N = true;
			gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters = null;
		}

		public bool gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters_IsNull()
		{
			return (gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters==null) ;
		}
		/// <summary>
		/// True only when the collection exists and holds at least one item.
		/// </summary>
		public bool ShouldSerializegxTpr_Runtimeparameters_GXBaseCollection_Json()
		{
			return (gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters!=null && gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters.Count > 0);
		}

		/// <summary>
		/// Serializer-facing view of RuntimeFields; it creates the collection on demand and its
		/// setter clears the null flag without calling SetDirty.
		/// </summary>
		[SoapElement(ElementName="RuntimeFields" )]
		[XmlArray(ElementName="RuntimeFields"  )]
		[XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_Field> gxTpr_Runtimefields_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_DataPostInfo_Runtimefields == null )
				{
					gxTv_Sdtgxpl_DataPostInfo_Runtimefields = new GXBaseCollection<Sdtgxpl_Field>(context, "gxpl_Field", "");
				}
				return gxTv_Sdtgxpl_DataPostInfo_Runtimefields;
			}
			set {
				gxTv_Sdtgxpl_DataPostInfo_Runtimefields_N = false;
				gxTv_Sdtgxpl_DataPostInfo_Runtimefields = value;
			}

		}

		/// <summary>
		/// Like the other collection accessors, both get and set clear the null flag and mark
		/// RuntimeFields dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<Sdtgxpl_Field> gxTpr_Runtimefields
		{
			get {
				if ( gxTv_Sdtgxpl_DataPostInfo_Runtimefields == null )
				{
					gxTv_Sdtgxpl_DataPostInfo_Runtimefields = new GXBaseCollection<Sdtgxpl_Field>(context, "gxpl_Field", "");
				}
				gxTv_Sdtgxpl_DataPostInfo_Runtimefields_N = false;;
				SetDirty("Runtimefields");
				return gxTv_Sdtgxpl_DataPostInfo_Runtimefields;
			}
			set {
				gxTv_Sdtgxpl_DataPostInfo_Runtimefields_N = false;
				gxTv_Sdtgxpl_DataPostInfo_Runtimefields = value;
				SetDirty("Runtimefields");
			}
		}

		public void gxTv_Sdtgxpl_DataPostInfo_Runtimefields_SetNull()
		{
			gxTv_Sdtgxpl_DataPostInfo_Runtimefields_N = true;
			gxTv_Sdtgxpl_DataPostInfo_Runtimefields = null;
		}

		public bool gxTv_Sdtgxpl_DataPostInfo_Runtimefields_IsNull()
		{
			return (gxTv_Sdtgxpl_DataPostInfo_Runtimefields==null) ;
		}
		/// <summary>
		/// A null or empty RuntimeFields collection counts as not serializable.
		/// </summary>
		public bool ShouldSerializegxTpr_Runtimefields_GXBaseCollection_Json()
		{
			return (gxTv_Sdtgxpl_DataPostInfo_Runtimefields!=null && gxTv_Sdtgxpl_DataPostInfo_Runtimefields.Count > 0);
		}

		[SoapElement(ElementName="OutputType" )]
		[XmlElement(ElementName="OutputType"   )]
		public string gxTpr_Outputtype
		{
			get {
				return gxTv_Sdtgxpl_DataPostInfo_Outputtype;
			}

			set {
				gxTv_Sdtgxpl_DataPostInfo_Outputtype = value;
				SetDirty("Outputtype");
			}

		}

		[SoapElement(ElementName="SortAscendingForced" )]
		[XmlElement(ElementName="SortAscendingForced"   )]
		public bool gxTpr_Sortascendingforced
		{
			get {
				return gxTv_Sdtgxpl_DataPostInfo_Sortascendingforced;
			}

			set {
				gxTv_Sdtgxpl_DataPostInfo_Sortascendingforced = value;
				SetDirty("Sortascendingforced");
			}

		}

		[SoapElement(ElementName="AllowElementsOrderChange" )]
		[XmlElement(ElementName="AllowElementsOrderChange"   )]
		public bool gxTpr_Allowelementsorderchange
		{
			get {
				return gxTv_Sdtgxpl_DataPostInfo_Allowelementsorderchange;
			}

			set {
				gxTv_Sdtgxpl_DataPostInfo_Allowelementsorderchange = value;
				SetDirty("Allowelementsorderchange");
			}

		}

		[SoapElement(ElementName="RecordsetCacheInfo" )]
		[XmlElement(ElementName="RecordsetCacheInfo"   )]
		public Sdtgxpl_RecordsetCacheInfo gxTpr_Recordsetcacheinfo
		{
			// The first read creates a default cache-info object and marks the member dirty; later
			// reads return that same instance without marking it again.
			get {
				if ( gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo == null )
				{
					gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo = new Sdtgxpl_RecordsetCacheInfo(context);
					SetDirty("Recordsetcacheinfo");
				}
				return gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo;
			}

			// Marks the member dirty but leaves the _N flag as it is, so a value assigned here
			// does not clear a true flag.
			set {
				gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo = value;
				SetDirty("Recordsetcacheinfo");
			}

		}

		public void gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo_SetNull()
		{
			gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo_N = true;
			gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo = null;
		}

		public bool gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo_IsNull()
		{
			return (gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo==null) ;
		}
		/// <summary>
		/// Depends only on the reference, so an object created by a plain read of the getter counts
		/// as present.
		/// </summary>
		public bool ShouldSerializegxTpr_Recordsetcacheinfo_Json()
		{
			return  !(gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo == null);
		}

		[SoapElement(ElementName="ReturnSampleData" )]
		[XmlElement(ElementName="ReturnSampleData"   )]
		public bool gxTpr_Returnsampledata
		{
			get {
				return gxTv_Sdtgxpl_DataPostInfo_Returnsampledata;
			}

			set {
				gxTv_Sdtgxpl_DataPostInfo_Returnsampledata = value;
				SetDirty("Returnsampledata");
			}

		}

		[SoapElement(ElementName="TranslationType" )]
		[XmlElement(ElementName="TranslationType"   )]
		public string gxTpr_Translationtype
		{
			get {
				return gxTv_Sdtgxpl_DataPostInfo_Translationtype;
			}

			set {
				gxTv_Sdtgxpl_DataPostInfo_Translationtype = value;
				SetDirty("Translationtype");
			}

		}



		/// <summary>
		/// Always true, so this object is included whenever a containing structure serializes it to
		/// JSON.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps ;
			}
			set
			{
				_typeProps = value;
			}
		}

		/// <summary>
		/// Resets the strings to empty and sets all four null flags to true. The collections and
		/// the cache object are not allocated here; their getters create them on first read.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_DataPostInfo_Applicationnamespace = "";
			gxTv_Sdtgxpl_DataPostInfo_Parentpanel = "";
			gxTv_Sdtgxpl_DataPostInfo_Objectname = "";
			gxTv_Sdtgxpl_DataPostInfo_Alt_objecttype = "";
			gxTv_Sdtgxpl_DataPostInfo_Appsettings_N = true;
			gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters_N = true;
			gxTv_Sdtgxpl_DataPostInfo_Runtimefields_N = true;
			gxTv_Sdtgxpl_DataPostInfo_Outputtype = "";
			gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo_N = true;
			gxTv_Sdtgxpl_DataPostInfo_Translationtype = "";
			return  ;
		}



		/// <summary>
		/// Backing fields are protected and read directly by ToJSON and the null helpers, so the
		/// lazy creation in the getters applies only to access through the properties.
		/// </summary>
		protected string gxTv_Sdtgxpl_DataPostInfo_Applicationnamespace;
		protected string gxTv_Sdtgxpl_DataPostInfo_Parentpanel;
		protected string gxTv_Sdtgxpl_DataPostInfo_Objectname;
		protected string gxTv_Sdtgxpl_DataPostInfo_Alt_objecttype;
		protected GXBaseCollection<Sdtgxpl_AppSetting> gxTv_Sdtgxpl_DataPostInfo_Appsettings=null ;
		protected GXBaseCollection<Sdtgxpl_Parameter> gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters=null ;
		protected GXBaseCollection<Sdtgxpl_Field> gxTv_Sdtgxpl_DataPostInfo_Runtimefields=null ;
		protected string gxTv_Sdtgxpl_DataPostInfo_Outputtype;
		protected bool gxTv_Sdtgxpl_DataPostInfo_Sortascendingforced;
		protected bool gxTv_Sdtgxpl_DataPostInfo_Allowelementsorderchange;
		protected Sdtgxpl_RecordsetCacheInfo gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo=null ;
		protected bool gxTv_Sdtgxpl_DataPostInfo_Returnsampledata;
		protected string gxTv_Sdtgxpl_DataPostInfo_Translationtype;
		protected long gxTv_Sdtgxpl_DataPostInfo_Alt_objectid;
		/// <summary>
		/// The _N flags mark a member as null: initialize sets them, the collection setters and
		/// code-facing getters clear them, and SetNull sets them again. The IsNull methods test the
		/// references instead.
		/// </summary>
		protected bool gxTv_Sdtgxpl_DataPostInfo_Appsettings_N;
		protected bool gxTv_Sdtgxpl_DataPostInfo_Runtimeparameters_N;
		protected bool gxTv_Sdtgxpl_DataPostInfo_Runtimefields_N;
		protected bool gxTv_Sdtgxpl_DataPostInfo_Recordsetcacheinfo_N;
	}
	/// <summary>
	/// REST-facing mirror of Sdtgxpl_DataPostInfo; every member reads from and writes to the
	/// wrapped instance held in sdt, so no values are stored here.
	/// </summary>
	[DataContract(Name="gxpl_DataPostInfo", Namespace="QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_DataPostInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_DataPostInfo>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The parameterless form leaves the wrapped instance to the base class; when the
		/// serializer deserializes, checkSdt supplies one before any member is set.
		/// </summary>
		public Sdtgxpl_DataPostInfo_RESTInterface( ) : base()
		{	
		}

		public Sdtgxpl_DataPostInfo_RESTInterface( Sdtgxpl_DataPostInfo psdt ) : base(psdt)
		{	
		}
		/// <summary>
		/// String members are returned with trailing spaces removed by RTrim; on write the value is
		/// passed through unchanged.
		/// </summary>
		[DataMember( Name="ApplicationNamespace", Order=0 )]
		public  string gxTpr_Applicationnamespace
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Applicationnamespace);
			}

			set { 
				 sdt.gxTpr_Applicationnamespace = value;
			}

		}
		[DataMember( Name="ParentPanel", Order=1 )]
		public  string gxTpr_Parentpanel
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Parentpanel);
			}

			set { 
				 sdt.gxTpr_Parentpanel = value;
			}

		}
		[DataMember( Name="ObjectName", Order=2 )]
		public  string gxTpr_Objectname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Objectname);
			}

			set { 
				 sdt.gxTpr_Objectname = value;
			}

		}
		[DataMember( Name="Alt_ObjectType", Order=3 )]
		public  string gxTpr_Alt_objecttype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Alt_objecttype);
			}

			set { 
				 sdt.gxTpr_Alt_objecttype = value;
			}

		}
		/// <summary>
		/// The long id is exposed as text. On read it is formatted to 12 digits with no decimals
		/// and then left-trimmed, so 42 becomes "42". On write the text is parsed with "." as the
		/// decimal separator and cast to long, which drops any fractional part.
		/// </summary>
		[DataMember( Name="Alt_ObjectId", Order=4 )]
		public  string gxTpr_Alt_objectid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Alt_objectid), 12, 0));
			}

			set { 
				 sdt.gxTpr_Alt_objectid = (long)(NumberUtil.Val( value, "."));
			}

		}
		/// <summary>
		/// Returns null when the collection is missing or empty, so EmitDefaultValue=false leaves
		/// AppSettings out of the output. Writing loads the incoming items into the wrapped
		/// collection, which the code-facing getter creates first if needed.
		/// </summary>
		[DataMember( Name="AppSettings", Order=5, EmitDefaultValue=false )]
		public GxGenericCollection<Sdtgxpl_AppSetting_RESTInterface> gxTpr_Appsettings
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Appsettings_GXBaseCollection_Json()) return new GxGenericCollection<Sdtgxpl_AppSetting_RESTInterface>(sdt.gxTpr_Appsettings);
				else return null;
			}

			set { 
				value.LoadCollection(sdt.gxTpr_Appsettings);
			}

		}
		/// <summary>
		/// Same rule as AppSettings: an empty or missing RuntimeParameters collection is returned
		/// as null so it is omitted.
		/// </summary>
		[DataMember( Name="RuntimeParameters", Order=6, EmitDefaultValue=false )]
		public GxGenericCollection<Sdtgxpl_Parameter_RESTInterface> gxTpr_Runtimeparameters
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Runtimeparameters_GXBaseCollection_Json()) return new GxGenericCollection<Sdtgxpl_Parameter_RESTInterface>(sdt.gxTpr_Runtimeparameters);
				else return null;
			}

			set { 
				value.LoadCollection(sdt.gxTpr_Runtimeparameters);
			}

		}
		/// <summary>
		/// RuntimeFields also serializes as null when it has no items; the setter fills the
		/// existing wrapped collection rather than replacing it.
		/// </summary>
		[DataMember( Name="RuntimeFields", Order=7, EmitDefaultValue=false )]
		public GxGenericCollection<Sdtgxpl_Field_RESTInterface> gxTpr_Runtimefields
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Runtimefields_GXBaseCollection_Json()) return new GxGenericCollection<Sdtgxpl_Field_RESTInterface>(sdt.gxTpr_Runtimefields);
				else return null;
			}

			set { 
				value.LoadCollection(sdt.gxTpr_Runtimefields);
			}

		}
		[DataMember( Name="OutputType", Order=8 )]
		public  string gxTpr_Outputtype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Outputtype);
			}

			set { 
				 sdt.gxTpr_Outputtype = value;
			}

		}
		/// <summary>
		/// Boolean members pass through unchanged in both directions, with no trimming or
		/// conversion.
		/// </summary>
		[DataMember( Name="SortAscendingForced", Order=9 )]
		public bool gxTpr_Sortascendingforced
		{
			get { 
				return sdt.gxTpr_Sortascendingforced;
			}

			set { 
				 sdt.gxTpr_Sortascendingforced = value;
			}

		}
		[DataMember( Name="AllowElementsOrderChange", Order=10 )]
		public bool gxTpr_Allowelementsorderchange
		{
			get { 
				return sdt.gxTpr_Allowelementsorderchange;
			}

			set { 
				 sdt.gxTpr_Allowelementsorderchange = value;
			}

		}
		/// <summary>
		/// The check comes before the getter call so that reading this member never creates a cache
		/// object through the lazy getter. The setter stores the inner object of the incoming
		/// wrapper, so both then share the same instance.
		/// </summary>
		[DataMember( Name="RecordsetCacheInfo", Order=11, EmitDefaultValue=false )]
		public Sdtgxpl_RecordsetCacheInfo_RESTInterface gxTpr_Recordsetcacheinfo
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Recordsetcacheinfo_Json()) return new Sdtgxpl_RecordsetCacheInfo_RESTInterface(sdt.gxTpr_Recordsetcacheinfo);
				else return null;
			}

			set { 
				 sdt.gxTpr_Recordsetcacheinfo = value.sdt;
			}

		}
		[DataMember( Name="ReturnSampleData", Order=12 )]
		public bool gxTpr_Returnsampledata
		{
			get { 
				return sdt.gxTpr_Returnsampledata;
			}

			set { 
				 sdt.gxTpr_Returnsampledata = value;
			}

		}
		[DataMember( Name="TranslationType", Order=13 )]
		public  string gxTpr_Translationtype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Translationtype);
			}

			set { 
				 sdt.gxTpr_Translationtype = value;
			}

		}


		/// <summary>
		/// Typed view of the base Sdt value; the cast assumes the base holds a
		/// Sdtgxpl_DataPostInfo.
		/// </summary>
		public Sdtgxpl_DataPostInfo sdt
		{
			get { 
				return (Sdtgxpl_DataPostInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer does not run constructors, so without this hook sdt would
		/// still be null when the first member setter runs; it creates an empty instance before any
		/// member is read in.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_DataPostInfo() ;
			}
		}
	}
}
