/*
 * Holds one request payload of strings, 64-bit numbers, flags, three typed collections and one
 * nested object, and serializes it to JSON through ToJSON and to XML or SOAP through the member
 * attributes. Each scalar setter stores the value and records the member name with SetDirty. The
 * collections and the nested object stay null until first read, when their getters create an empty
 * instance. Per-member _N flags are kept next to those references. Construct with a context so
 * that initialize sets those flags and so that lazily created members receive the same context.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Data;
namespace QueryViewer.Services
{
	[XmlType(TypeName =  "gxpl_AttributeValuesPostInfo" , Namespace = "QueryViewerServices" )]
	[XmlRoot(ElementName = "gxpl_AttributeValuesPostInfo" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_AttributeValuesPostInfo : GxUserType
	{
		/// <summary>
		/// Parameterless construction, used by serializers, blanks the strings and sets only the
		/// nested-object null flag. It does not assign context and leaves the three collection _N
		/// flags at their default false, unlike initialize.
		/// </summary>
		public Sdtgxpl_AttributeValuesPostInfo( )
		{
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Applicationnamespace = "";
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Parentpanel = "";
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Objectname = "";
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Alt_objecttype = "";
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Datafield = "";
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Filter = "";
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Outputtype = "";
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo_N = true;
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Translationtype = "";
		}

		/// <summary>
		/// Stores the context before initialize runs, so collections and the nested object created
		/// later by the getters are built with this context.
		/// </summary>
		public Sdtgxpl_AttributeValuesPostInfo(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Static cache shared by every instance; it is created empty on the first JsonMap call.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// The Hashtable indexer returns null for a key it does not hold, so the cast gives null
		/// instead of throwing.
		/// </summary>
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
		/// Scalars are always written through their properties. The three collections and the
		/// nested object are written only when their backing field is already non-null. Reading the
		/// fields directly matters here, because the public getters would create an empty instance
		/// and mark it dirty just by being asked.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationNamespace", gxTpr_Applicationnamespace, false);


			AddObjectProperty("ParentPanel", gxTpr_Parentpanel, false);


			AddObjectProperty("ObjectName", gxTpr_Objectname, false);


			AddObjectProperty("Alt_ObjectType", gxTpr_Alt_objecttype, false);


			AddObjectProperty("Alt_ObjectId", gxTpr_Alt_objectid, false);


			AddObjectProperty("DataField", gxTpr_Datafield, false);


			AddObjectProperty("PageNumber", gxTpr_Pagenumber, false);


			AddObjectProperty("PageSize", gxTpr_Pagesize, false);


			AddObjectProperty("Filter", gxTpr_Filter, false);

			// A collection that was created but never filled is non-null, so it is still written
			// here, as an empty value.
			if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings != null)
			{
				AddObjectProperty("AppSettings", gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings, false);
			}
			if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters != null)
			{
				AddObjectProperty("RuntimeParameters", gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters, false);
			}
			if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields != null)
			{
				AddObjectProperty("RuntimeFields", gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields, false);
			}

			AddObjectProperty("OutputType", gxTpr_Outputtype, false);


			AddObjectProperty("AllowElementsOrderChange", gxTpr_Allowelementsorderchange, false);

			// Checked on the field for the same reason: gxTpr_Recordsetcacheinfo would create a
			// new object and call SetDirty.
			if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo != null)
			{
				AddObjectProperty("RecordsetCacheInfo", gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo, false);
			}

			AddObjectProperty("ReturnSampleData", gxTpr_Returnsampledata, false);


			AddObjectProperty("TranslationType", gxTpr_Translationtype, false);
		}
		#endregion

		#region Properties

		[SoapElement(ElementName = "ApplicationNamespace" )]
		[XmlElement(ElementName = "ApplicationNamespace"  )]
		public string gxTpr_Applicationnamespace
		{
			get {
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Applicationnamespace; 
			}
			set {
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Applicationnamespace = value;
				// The dirty name uses this lowercase-after-first-letter form, not the
				// "ApplicationNamespace" key that ToJSON writes, so any code reading dirty state
				// must use these spellings.
				SetDirty("Applicationnamespace");
			}
		}




		[SoapElement(ElementName = "ParentPanel" )]
		[XmlElement(ElementName = "ParentPanel"  )]
		public string gxTpr_Parentpanel
		{
			get {
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Parentpanel; 
			}
			set {
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Parentpanel = value;
				SetDirty("Parentpanel");
			}
		}




		[SoapElement(ElementName = "ObjectName" )]
		[XmlElement(ElementName = "ObjectName"  )]
		public string gxTpr_Objectname
		{
			get {
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Objectname; 
			}
			set {
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Objectname = value;
				SetDirty("Objectname");
			}
		}




		[SoapElement(ElementName = "Alt_ObjectType" )]
		[XmlElement(ElementName = "Alt_ObjectType"  )]
		public string gxTpr_Alt_objecttype
		{
			get {
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Alt_objecttype; 
			}
			set {
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Alt_objecttype = value;
				SetDirty("Alt_objecttype");
			}
		}




		[SoapElement(ElementName = "Alt_ObjectId" )]
		[XmlElement(ElementName = "Alt_ObjectId"  )]
		public long gxTpr_Alt_objectid
		{
			get {
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Alt_objectid; 
			}
			set {
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Alt_objectid = value;
				SetDirty("Alt_objectid");
			}
		}




		[SoapElement(ElementName = "DataField" )]
		[XmlElement(ElementName = "DataField"  )]
		public string gxTpr_Datafield
		{
			get {
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Datafield; 
			}
			set {
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Datafield = value;
				SetDirty("Datafield");
			}
		}




		[SoapElement(ElementName = "PageNumber" )]
		[XmlElement(ElementName = "PageNumber"  )]
		public long gxTpr_Pagenumber
		{
			get {
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Pagenumber; 
			}
			set {
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Pagenumber = value;
				SetDirty("Pagenumber");
			}
		}




		[SoapElement(ElementName = "PageSize" )]
		[XmlElement(ElementName = "PageSize"  )]
		public long gxTpr_Pagesize
		{
			get {
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Pagesize; 
			}
			set {
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Pagesize = value;
				SetDirty("Pagesize");
			}
		}




		[SoapElement(ElementName = "Filter" )]
		[XmlElement(ElementName = "Filter"  )]
		public string gxTpr_Filter
		{
			get {
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Filter; 
			}
			set {
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Filter = value;
				SetDirty("Filter");
			}
		}



		/// <summary>
		/// This is the XML/SOAP view of the collection. Its getter creates an empty collection when
		/// the field is null but leaves the _N flag and dirty state alone, so serialization reads
		/// do not mark the object changed. Its setter clears _N without calling SetDirty.
		/// </summary>
		[SoapElement(ElementName = "AppSettings" )]
		[XmlArray(ElementName = "AppSettings"  )]
		[XmlArrayItemAttribute(ElementName= "Item" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_AppSetting> gxTpr_Appsettings_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings == null )
				{
					gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings = new GXBaseCollection<Sdtgxpl_AppSetting>( context, "gxpl_AppSetting", "");
				}
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings;
			}
			set {
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings_N = false;
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings = value;
			}
		}

		/// <summary>
		/// This is the code-facing view of the same field, hidden from XML and SOAP. Every read
		/// clears _N and calls SetDirty, because the caller gets the live collection and may add
		/// items to it without touching any setter.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<Sdtgxpl_AppSetting> gxTpr_Appsettings
		{
			get {
				if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings == null )
				{
					gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings = new GXBaseCollection<Sdtgxpl_AppSetting>( context, "gxpl_AppSetting", "");
				}
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings_N = false;
				SetDirty("Appsettings");
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings;
			}
			set {
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings_N = false;
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings = value;
				SetDirty("Appsettings");
			}
		}

		/// <summary>
		/// The next read of either AppSettings property builds a fresh empty collection again. For
		/// example, SetNull followed by gxTpr_Appsettings leaves _N false and a collection with
		/// Count 0.
		/// </summary>
		public void gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings_SetNull()
		{
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings_N = true;
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings = null;
		}

		/// <summary>
		/// Only the reference is tested, not the _N flag. After the XML getter has run, this
		/// returns false even when _N is still true.
		/// </summary>
		public bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings_IsNull()
		{
			return gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings == null;
		}
		/// <summary>
		/// Both conditions are needed: a null field or a collection with Count 0 both give false.
		/// Two items give true.
		/// </summary>
		public bool ShouldSerializegxTpr_Appsettings_GXBaseCollection_Json()
		{
			 return gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings != null && gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings.Count > 0 ;
		}
		/// <summary>
		/// Follows the same two-view pattern as AppSettings. This view creates silently on read,
		/// and the XmlIgnore view below marks the collection dirty and non-null on every read.
		/// </summary>
		[SoapElement(ElementName = "RuntimeParameters" )]
		[XmlArray(ElementName = "RuntimeParameters"  )]
		[XmlArrayItemAttribute(ElementName= "Item" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Runtimeparameters_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters == null )
				{
					gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
				}
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters;
			}
			set {
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters_N = false;
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_Parameter> gxTpr_Runtimeparameters
		{
			// A read such as adding a parameter through this getter clears _N and marks
			// Runtimeparameters dirty, even if the collection stays empty.
			get {
				if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters == null )
				{
					gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
				}
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters_N = false;
				SetDirty("Runtimeparameters");
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters;
			}
			set {
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters_N = false;
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters = value;
				SetDirty("Runtimeparameters");
			}
		}

		/// <summary>
		/// This drops the instance. A later read recreates it with the same "gxpl_Parameter" item
		/// name and the stored context.
		/// </summary>
		public void gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters_SetNull()
		{
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters_N = true;
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters = null;
		}

		public bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters_IsNull()
		{
			return gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters == null;
		}
		public bool ShouldSerializegxTpr_Runtimeparameters_GXBaseCollection_Json()
		{
			 return gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters != null && gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters.Count > 0 ;
		}
		/// <summary>
		/// Follows the same pattern as the other two collections. Items appear under the element
		/// name "Item", and the element cannot be nil.
		/// </summary>
		[SoapElement(ElementName = "RuntimeFields" )]
		[XmlArray(ElementName = "RuntimeFields"  )]
		[XmlArrayItemAttribute(ElementName= "Item" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_Field> gxTpr_Runtimefields_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields == null )
				{
					gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
				}
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields;
			}
			set {
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields_N = false;
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_Field> gxTpr_Runtimefields
		{
			// For example, an instance built with a context has the field null. Reading this
			// property creates an empty collection, sets _N false and calls
			// SetDirty("Runtimefields"). ToJSON then writes "RuntimeFields" as an empty value.
			get {
				if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields == null )
				{
					gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
				}
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields_N = false;
				SetDirty("Runtimefields");
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields;
			}
			set {
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields_N = false;
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields = value;
				SetDirty("Runtimefields");
			}
		}

		public void gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields_SetNull()
		{
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields_N = true;
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields = null;
		}

		public bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields_IsNull()
		{
			return gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields == null;
		}
		/// <summary>
		/// Returns false for a null field or an empty collection, whatever the _N flag says.
		/// </summary>
		public bool ShouldSerializegxTpr_Runtimefields_GXBaseCollection_Json()
		{
			 return gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields != null && gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields.Count > 0 ;
		}
		[SoapElement(ElementName = "OutputType" )]
		[XmlElement(ElementName = "OutputType"  )]
		public string gxTpr_Outputtype
		{
			get {
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Outputtype; 
			}
			set {
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Outputtype = value;
				SetDirty("Outputtype");
			}
		}




		[SoapElement(ElementName = "AllowElementsOrderChange" )]
		[XmlElement(ElementName = "AllowElementsOrderChange"  )]
		public bool gxTpr_Allowelementsorderchange
		{
			get {
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Allowelementsorderchange; 
			}
			set {
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Allowelementsorderchange = value;
				SetDirty("Allowelementsorderchange");
			}
		}



		/// <summary>
		/// There is a single property for both XML and code. The getter calls SetDirty only when it
		/// creates the object, not on later reads. Neither the getter nor the setter changes the _N
		/// flag, which only SetNull and the constructors or initialize set.
		/// </summary>
		[SoapElement(ElementName = "RecordsetCacheInfo" )]
		[XmlElement(ElementName = "RecordsetCacheInfo"  )]
		public Sdtgxpl_RecordsetCacheInfo gxTpr_Recordsetcacheinfo
		{
			get {
				if ( gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo == null )
				{
					// The nested object receives this instance's context. When the parameterless
					// constructor was used, that is whatever context holds at this point.
					gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo = new Sdtgxpl_RecordsetCacheInfo(context);
					SetDirty("Recordsetcacheinfo");
				}
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo; 
			}
			set {
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo = value;
				SetDirty("Recordsetcacheinfo");
			}
		}

		/// <summary>
		/// Sets _N and drops the reference. The next getter read creates a new object and marks it
		/// dirty.
		/// </summary>
		public void gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo_SetNull()
		{
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo_N = true;
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo = null;
		}

		public bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo_IsNull()
		{
			return gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo == null;
		}
		/// <summary>
		/// Unlike the collection checks, there is no emptiness test: any non-null object qualifies,
		/// including one the getter just created.
		/// </summary>
		public bool ShouldSerializegxTpr_Recordsetcacheinfo_Json()
		{
			 return (gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo != null);
		}

		[SoapElement(ElementName = "ReturnSampleData" )]
		[XmlElement(ElementName = "ReturnSampleData"  )]
		public bool gxTpr_Returnsampledata
		{
			get {
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Returnsampledata; 
			}
			set {
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Returnsampledata = value;
				SetDirty("Returnsampledata");
			}
		}




		[SoapElement(ElementName = "TranslationType" )]
		[XmlElement(ElementName = "TranslationType"  )]
		public string gxTpr_Translationtype
		{
			get {
				return gxTv_Sdtgxpl_AttributeValuesPostInfo_Translationtype; 
			}
			set {
				gxTv_Sdtgxpl_AttributeValuesPostInfo_Translationtype = value;
				SetDirty("Translationtype");
			}
		}

		#endregion

		/// <summary>
		/// JSON serialization is enabled for every instance, without checking any member.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Declaration

		protected string gxTv_Sdtgxpl_AttributeValuesPostInfo_Applicationnamespace;
		protected string gxTv_Sdtgxpl_AttributeValuesPostInfo_Parentpanel;
		protected string gxTv_Sdtgxpl_AttributeValuesPostInfo_Objectname;
		protected string gxTv_Sdtgxpl_AttributeValuesPostInfo_Alt_objecttype;
		protected long gxTv_Sdtgxpl_AttributeValuesPostInfo_Alt_objectid;
		protected string gxTv_Sdtgxpl_AttributeValuesPostInfo_Datafield;
		protected long gxTv_Sdtgxpl_AttributeValuesPostInfo_Pagenumber;
		protected long gxTv_Sdtgxpl_AttributeValuesPostInfo_Pagesize;
		protected string gxTv_Sdtgxpl_AttributeValuesPostInfo_Filter;
		protected bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings_N;
		protected bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters_N;
		protected bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields_N;
		protected string gxTv_Sdtgxpl_AttributeValuesPostInfo_Outputtype;
		protected bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Allowelementsorderchange;
		protected bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo_N;
		protected bool gxTv_Sdtgxpl_AttributeValuesPostInfo_Returnsampledata;
		protected string gxTv_Sdtgxpl_AttributeValuesPostInfo_Translationtype;
		/// <summary>
		/// The type metadata is static, so a value set through TypeInfo on one instance is seen by
		/// every instance of this class.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// These start null and are filled only by the getters, setters or deserialization. ToJSON
		/// and the ShouldSerialize methods depend on null meaning "absent".
		/// </summary>
		protected GXBaseCollection<Sdtgxpl_AppSetting> gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings=null ;
		protected GXBaseCollection<Sdtgxpl_Parameter> gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters=null ;
		protected GXBaseCollection<Sdtgxpl_Field> gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields=null ;
		protected Sdtgxpl_RecordsetCacheInfo gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo=null ;
		#endregion

		/// <summary>
		/// Reads and writes the shared static field, not per-instance state.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set { _typeProps = value;}
		}

		/// <summary>
		/// Resets the strings to empty and marks all four optional members as null via their _N
		/// flags. It does not touch the numbers, the booleans or the object references. On a new
		/// instance those are still 0, false and null, but on a reused instance they keep their
		/// earlier values.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Applicationnamespace = "";
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Parentpanel = "";
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Objectname = "";
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Alt_objecttype = "";
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Datafield = "";
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Filter = "";
			// These flags record null state separately from the references. The getters and
			// setters clear them, and only SetNull or this method sets them back to true.
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Appsettings_N = true;
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimeparameters_N = true;
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Runtimefields_N = true;
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Outputtype = "";
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Recordsetcacheinfo_N = true;
			gxTv_Sdtgxpl_AttributeValuesPostInfo_Translationtype = "";
		}
	}
}
