/*
 * Two serializable data types for query viewer services. Sdtgxpl_Lineset_RESTInterface wraps an
 * Sdtgxpl_Lineset and converts its ColumnHeaders, Lines and VisibleLineNumbers collections to and
 * from wire collections, reading and writing through the wrapped instance.
 * Sdtgxpl_MetadataPostInfo holds a request's scalar settings, three item collections and a nested
 * cache-info object, with XML/SOAP element names and a ToJSON that emits them in a fixed order.
 * Collections and the nested object are created lazily by their getters, "_N" flags record whether
 * each is marked null, and SetDirty records which members changed. The context constructor calls
 * initialize after storing the context, so lazily created members receive that context.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using System.Web.SessionState;
namespace QueryViewer.Services
{
	/// <summary>
	/// Data-contract wrapper whose members read and write the Sdtgxpl_Lineset held by the base
	/// item, exposed through the typed sdt property.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Namespace="QueryViewerServices",Name="gxpl_Lineset")]
	public class Sdtgxpl_Lineset_RESTInterface : GxGenericCollectionItem<QueryViewer.Services.Sdtgxpl_Lineset> , IRequiresSessionState
	{
      /// <summary>
      /// Used by the deserializer; checkSdt supplies a wrapped instance if none exists before any
      /// member setter runs.
      /// </summary>
      public Sdtgxpl_Lineset_RESTInterface( ) : base()
      {	
      }

      /// <summary>
      /// Wraps an existing instance, so setters below fill that same object's collections.
      /// </summary>
      public Sdtgxpl_Lineset_RESTInterface( QueryViewer.Services.Sdtgxpl_Lineset psdt ) : base(psdt)
      {	
      }
      /// <summary>
      /// EmitDefaultValue=false means a null getter result drops the member from the output
      /// entirely.
      /// </summary>
      [DataMember( Name = "ColumnHeaders", Order = 0 , EmitDefaultValue=false)]
	  public GxGenericCollection<QueryViewer.Services.Sdtgxpl_Header_RESTInterface> gxTpr_Columnheaders
	  {
         get { 
			// Returns null unless the wrapped object says the headers should be serialized, which
			// omits them; otherwise each read builds a fresh wrapper collection over sdt's
			// headers.
			if (sdt.ShouldSerializegxTpr_Columnheaders_GXBaseCollection_Json())
				return new GxGenericCollection<QueryViewer.Services.Sdtgxpl_Header_RESTInterface>(sdt.gxTpr_Columnheaders);
			else
				return null;
		 }

         set {
			 // Loads the incoming items into sdt's existing header collection instead of replacing
			 // the collection reference.
			 value.LoadCollection(sdt.gxTpr_Columnheaders);
         }
	  }
      [DataMember( Name = "Lines", Order = 1 , EmitDefaultValue=false)]
	  public GxGenericCollection<QueryViewer.Services.Sdtgxpl_Line_RESTInterface> gxTpr_Lines
	  {
         get { 
			// Same omission rule as ColumnHeaders: null unless the wrapped object reports lines to
			// serialize.
			if (sdt.ShouldSerializegxTpr_Lines_GXBaseCollection_Json())
				return new GxGenericCollection<QueryViewer.Services.Sdtgxpl_Line_RESTInterface>(sdt.gxTpr_Lines);
			else
				return null;
		 }

         set {
			 // Copies deserialized lines into sdt's own line collection.
			 value.LoadCollection(sdt.gxTpr_Lines);
         }
	  }
      [DataMember( Name = "VisibleLineNumbers", Order = 2 , EmitDefaultValue=false)]
	  public GxSimpleCollection<string> gxTpr_Visiblelinenumbers
	  {
         get { 
			// Numbers are sent as a string collection; the setter below parses strings back into
			// sdt's collection with FromStringCollection.
			if (sdt.ShouldSerializegxTpr_Visiblelinenumbers_GxSimpleCollection_Json())
				return sdt.gxTpr_Visiblelinenumbers.ToStringCollection(10,0);
			else
				return null;
		 }

         set {
			 sdt.gxTpr_Visiblelinenumbers.FromStringCollection(value);
         }
	  }

      /// <summary>
      /// Typed view of the base Sdt; the cast fails with InvalidCastException if the base holds
      /// some other user type.
      /// </summary>
      public QueryViewer.Services.Sdtgxpl_Lineset sdt
      {
         get { 
				return (QueryViewer.Services.Sdtgxpl_Lineset)Sdt;
         }
         set { 
				 Sdt = (GeneXus.Utils.GxUserType)value;
         }
      }
      /// <summary>
      /// OnDeserializing runs before any data member is assigned, so the setters that call
      /// LoadCollection and FromStringCollection on sdt's collections find a non-null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
          if ( sdt == null )
          {
              sdt = new QueryViewer.Services.Sdtgxpl_Lineset() ;
          }
      }
	}
	/// <summary>
	/// Request payload type with XML and SOAP element names; scalars are stored in protected fields
	/// and exposed through gxTpr_ properties that call SetDirty.
	/// </summary>
	[Serializable]
	[XmlSerializerFormat]
	[XmlType(TypeName="gxpl_MetadataPostInfo" , Namespace="QueryViewerServices" )]
	[XmlRoot(ElementName="gxpl_MetadataPostInfo")]
	public class Sdtgxpl_MetadataPostInfo : GxUserType
	{
		/// <summary>
		/// Created empty on first JsonMap call; the Hashtable indexer returns null for a key with
		/// no entry.
		/// </summary>
		static Hashtable mapper;
		[System.Xml.Serialization.XmlIgnore][System.Xml.Serialization.SoapIgnore]
		static GXTypeInfo _typeProps ;
		protected string gxTv_Sdtgxpl_MetadataPostInfo_Applicationnamespace ;

		protected string gxTv_Sdtgxpl_MetadataPostInfo_Parentpanel ;

		protected string gxTv_Sdtgxpl_MetadataPostInfo_Objectname ;

		protected string gxTv_Sdtgxpl_MetadataPostInfo_Alt_objecttype ;

		protected long gxTv_Sdtgxpl_MetadataPostInfo_Alt_objectid ;

		/// <summary>
		/// Each "_N" flag is set true by SetNull and initialize and cleared by the collection
		/// setters and the code-facing getters; the IsNull methods test the reference, not the
		/// flag.
		/// </summary>
		protected bool gxTv_Sdtgxpl_MetadataPostInfo_Appsettings_N ;
		protected GXBaseCollection<QueryViewer.Services.Sdtgxpl_AppSetting> gxTv_Sdtgxpl_MetadataPostInfo_Appsettings = null ;

		protected bool gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters_N ;
		protected GXBaseCollection<QueryViewer.Services.Sdtgxpl_Parameter> gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters = null ;

		protected bool gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields_N ;
		protected GXBaseCollection<QueryViewer.Services.Sdtgxpl_Field> gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields = null ;

		protected string gxTv_Sdtgxpl_MetadataPostInfo_Outputtype ;

		protected bool gxTv_Sdtgxpl_MetadataPostInfo_Allowelementsorderchange ;

		protected bool gxTv_Sdtgxpl_MetadataPostInfo_Rememberlayout ;

		protected string gxTv_Sdtgxpl_MetadataPostInfo_Showdatalabelsin ;

		protected bool gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo_N ;
		protected QueryViewer.Services.Sdtgxpl_RecordsetCacheInfo gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo = null ;

		protected bool gxTv_Sdtgxpl_MetadataPostInfo_Returnsampledata ;

		protected string gxTv_Sdtgxpl_MetadataPostInfo_Translationtype ;

		/// <summary>
		/// Sets every string field to "" so string getters never return null before assignment; it
		/// does not assign context or call initialize.
		/// </summary>
		public Sdtgxpl_MetadataPostInfo( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_MetadataPostInfo_Applicationnamespace = "";

			gxTv_Sdtgxpl_MetadataPostInfo_Parentpanel = "";

			gxTv_Sdtgxpl_MetadataPostInfo_Objectname = "";

			gxTv_Sdtgxpl_MetadataPostInfo_Alt_objecttype = "";

			gxTv_Sdtgxpl_MetadataPostInfo_Outputtype = "";

			gxTv_Sdtgxpl_MetadataPostInfo_Showdatalabelsin = "";

			gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo_N = true ;

			gxTv_Sdtgxpl_MetadataPostInfo_Translationtype = "";

		}

		/// <summary>
		/// Stores the context first because the lazy getters pass context to the collections and
		/// cache-info object they create.
		/// </summary>
		public Sdtgxpl_MetadataPostInfo(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Lookup by JSON name; the table is allocated on first use and never populated in this
		/// class.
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
		/// Delegates with includeState true; the overload below does not read includeState.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Reads the backing fields rather than the gxTpr_ getters for collections and cache info,
		/// so serializing never creates them; a null one is skipped, but an empty non-null
		/// collection is still written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationNamespace", gxTpr_Applicationnamespace, false);


			AddObjectProperty("ParentPanel", gxTpr_Parentpanel, false);


			AddObjectProperty("ObjectName", gxTpr_Objectname, false);


			AddObjectProperty("Alt_ObjectType", gxTpr_Alt_objecttype, false);


			AddObjectProperty("Alt_ObjectId", gxTpr_Alt_objectid, false);

			if (gxTv_Sdtgxpl_MetadataPostInfo_Appsettings != null)
			{
				AddObjectProperty("AppSettings", gxTv_Sdtgxpl_MetadataPostInfo_Appsettings, false);
			}
			if (gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters != null)
			{
				AddObjectProperty("RuntimeParameters", gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters, false);
			}
			if (gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields != null)
			{
				AddObjectProperty("RuntimeFields", gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields, false);
			}

			AddObjectProperty("OutputType", gxTpr_Outputtype, false);


			AddObjectProperty("AllowElementsOrderChange", gxTpr_Allowelementsorderchange, false);


			AddObjectProperty("RememberLayout", gxTpr_Rememberlayout, false);


			AddObjectProperty("ShowDataLabelsIn", gxTpr_Showdatalabelsin, false);

			if (gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo != null)
			{
				AddObjectProperty("RecordsetCacheInfo", gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo, false);
			}

			AddObjectProperty("ReturnSampleData", gxTpr_Returnsampledata, false);


			AddObjectProperty("TranslationType", gxTpr_Translationtype, false);
		}
		#endregion

		#region Properties

		/// <summary>
		/// Every scalar setter records its member name with SetDirty, even when the value is
		/// unchanged.
		/// </summary>
		[SoapElement(ElementName="ApplicationNamespace")]
		[XmlElement(ElementName="ApplicationNamespace")]
		public string gxTpr_Applicationnamespace
		{
			get { 
				return gxTv_Sdtgxpl_MetadataPostInfo_Applicationnamespace; 
			}
			set { 
				gxTv_Sdtgxpl_MetadataPostInfo_Applicationnamespace = value;
				SetDirty("Applicationnamespace");
			}
		}




		[SoapElement(ElementName="ParentPanel")]
		[XmlElement(ElementName="ParentPanel")]
		public string gxTpr_Parentpanel
		{
			get { 
				return gxTv_Sdtgxpl_MetadataPostInfo_Parentpanel; 
			}
			set { 
				gxTv_Sdtgxpl_MetadataPostInfo_Parentpanel = value;
				SetDirty("Parentpanel");
			}
		}




		[SoapElement(ElementName="ObjectName")]
		[XmlElement(ElementName="ObjectName")]
		public string gxTpr_Objectname
		{
			get { 
				return gxTv_Sdtgxpl_MetadataPostInfo_Objectname; 
			}
			set { 
				gxTv_Sdtgxpl_MetadataPostInfo_Objectname = value;
				SetDirty("Objectname");
			}
		}




		[SoapElement(ElementName="Alt_ObjectType")]
		[XmlElement(ElementName="Alt_ObjectType")]
		public string gxTpr_Alt_objecttype
		{
			get { 
				return gxTv_Sdtgxpl_MetadataPostInfo_Alt_objecttype; 
			}
			set { 
				gxTv_Sdtgxpl_MetadataPostInfo_Alt_objecttype = value;
				SetDirty("Alt_objecttype");
			}
		}




		[SoapElement(ElementName="Alt_ObjectId")]
		[XmlElement(ElementName="Alt_ObjectId")]
		public long gxTpr_Alt_objectid
		{
			get { 
				return gxTv_Sdtgxpl_MetadataPostInfo_Alt_objectid; 
			}
			set { 
				gxTv_Sdtgxpl_MetadataPostInfo_Alt_objectid = value;
				SetDirty("Alt_objectid");
			}
		}





		/// <summary>
		/// XML-facing collection: its getter lazily creates an empty "gxpl_AppSetting" collection
		/// without clearing the null flag or calling SetDirty, and its setter clears the flag but
		/// does not mark the member dirty.
		/// </summary>
		[SoapElement(ElementName="AppSettings")]
		[XmlArray(ElementName="AppSettings")]
		[XmlArrayItemAttribute(ElementName="Item", IsNullable=false )]
		public GXBaseCollection<QueryViewer.Services.Sdtgxpl_AppSetting> gxTpr_Appsettings_GXBaseCollection
		{
			get { 
				if ( gxTv_Sdtgxpl_MetadataPostInfo_Appsettings == null )
				{
					gxTv_Sdtgxpl_MetadataPostInfo_Appsettings = new GXBaseCollection<QueryViewer.Services.Sdtgxpl_AppSetting>( context, "gxpl_AppSetting", "");
				}
				return gxTv_Sdtgxpl_MetadataPostInfo_Appsettings; 
			}
			set {
				gxTv_Sdtgxpl_MetadataPostInfo_Appsettings_N = false;
				gxTv_Sdtgxpl_MetadataPostInfo_Appsettings = value;
			}
		}

		/// <summary>
		/// Code-facing accessor: every get, even a read, clears the null flag and marks the member
		/// dirty, since the caller may change the returned collection in place.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<QueryViewer.Services.Sdtgxpl_AppSetting> gxTpr_Appsettings
		{
			get { 
				if ( gxTv_Sdtgxpl_MetadataPostInfo_Appsettings == null )
				{
					gxTv_Sdtgxpl_MetadataPostInfo_Appsettings = new GXBaseCollection<QueryViewer.Services.Sdtgxpl_AppSetting>( context, "gxpl_AppSetting", "");
				}
				gxTv_Sdtgxpl_MetadataPostInfo_Appsettings_N = false;
				SetDirty("Appsettings");
				return gxTv_Sdtgxpl_MetadataPostInfo_Appsettings; 
			}
			set {
				gxTv_Sdtgxpl_MetadataPostInfo_Appsettings_N = false;
				gxTv_Sdtgxpl_MetadataPostInfo_Appsettings = value;
				SetDirty("Appsettings");
			}
		}

		/// <summary>
		/// Drops the collection and flags it null; the next getter call creates a new empty one.
		/// </summary>
		public void gxTv_Sdtgxpl_MetadataPostInfo_Appsettings_SetNull()
		{
			gxTv_Sdtgxpl_MetadataPostInfo_Appsettings_N = true;
			gxTv_Sdtgxpl_MetadataPostInfo_Appsettings = null;
		}

		/// <summary>
		/// True only while no collection exists; after any getter call it returns false even if the
		/// collection is empty.
		/// </summary>
		public bool gxTv_Sdtgxpl_MetadataPostInfo_Appsettings_IsNull()
		{
			return (gxTv_Sdtgxpl_MetadataPostInfo_Appsettings==null) ;
		}
		/// <summary>
		/// Requires at least one item, e.g. an allocated collection with Count 0 gives false, so
		/// ToJSON and this check can disagree on empty collections.
		/// </summary>
		public bool ShouldSerializegxTpr_Appsettings_GXBaseCollection_Json()
		{
			return (gxTv_Sdtgxpl_MetadataPostInfo_Appsettings != null) && (gxTv_Sdtgxpl_MetadataPostInfo_Appsettings.Count > 0);
		}


		/// <summary>
		/// Same lazy-creation and flag rules as AppSettings, for "gxpl_Parameter" items.
		/// </summary>
		[SoapElement(ElementName="RuntimeParameters")]
		[XmlArray(ElementName="RuntimeParameters")]
		[XmlArrayItemAttribute(ElementName="Item", IsNullable=false )]
		public GXBaseCollection<QueryViewer.Services.Sdtgxpl_Parameter> gxTpr_Runtimeparameters_GXBaseCollection
		{
			get { 
				if ( gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters == null )
				{
					gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters = new GXBaseCollection<QueryViewer.Services.Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
				}
				return gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters; 
			}
			set {
				gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters_N = false;
				gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters = value;
			}
		}

		/// <summary>
		/// As with AppSettings, reading this getter clears the null flag and marks
		/// RuntimeParameters dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<QueryViewer.Services.Sdtgxpl_Parameter> gxTpr_Runtimeparameters
		{
			get { 
				if ( gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters == null )
				{
					gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters = new GXBaseCollection<QueryViewer.Services.Sdtgxpl_Parameter>( context, "gxpl_Parameter", "");
				}
				gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters_N = false;
				SetDirty("Runtimeparameters");
				return gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters; 
			}
			set {
				gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters_N = false;
				gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters = value;
				SetDirty("Runtimeparameters");
			}
		}

		public void gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters_SetNull()
		{
			gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters_N = true;
			gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters = null;
		}

		public bool gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters_IsNull()
		{
			return (gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters==null) ;
		}
		public bool ShouldSerializegxTpr_Runtimeparameters_GXBaseCollection_Json()
		{
			// True only when the collection exists and holds one or more parameters.
			return (gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters != null) && (gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters.Count > 0);
		}


		/// <summary>
		/// Same pattern again, for "gxpl_Field" items.
		/// </summary>
		[SoapElement(ElementName="RuntimeFields")]
		[XmlArray(ElementName="RuntimeFields")]
		[XmlArrayItemAttribute(ElementName="Item", IsNullable=false )]
		public GXBaseCollection<QueryViewer.Services.Sdtgxpl_Field> gxTpr_Runtimefields_GXBaseCollection
		{
			get { 
				if ( gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields == null )
				{
					gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields = new GXBaseCollection<QueryViewer.Services.Sdtgxpl_Field>( context, "gxpl_Field", "");
				}
				return gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields; 
			}
			set {
				gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields_N = false;
				gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields = value;
			}
		}

		/// <summary>
		/// Reading here also marks RuntimeFields dirty and clears its null flag.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<QueryViewer.Services.Sdtgxpl_Field> gxTpr_Runtimefields
		{
			get { 
				if ( gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields == null )
				{
					gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields = new GXBaseCollection<QueryViewer.Services.Sdtgxpl_Field>( context, "gxpl_Field", "");
				}
				gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields_N = false;
				SetDirty("Runtimefields");
				return gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields; 
			}
			set {
				gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields_N = false;
				gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields = value;
				SetDirty("Runtimefields");
			}
		}

		public void gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields_SetNull()
		{
			gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields_N = true;
			gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields = null;
		}

		public bool gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields_IsNull()
		{
			return (gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields==null) ;
		}
		public bool ShouldSerializegxTpr_Runtimefields_GXBaseCollection_Json()
		{
			// True only when the collection exists and holds one or more fields.
			return (gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields != null) && (gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields.Count > 0);
		}


		[SoapElement(ElementName="OutputType")]
		[XmlElement(ElementName="OutputType")]
		public string gxTpr_Outputtype
		{
			get { 
				return gxTv_Sdtgxpl_MetadataPostInfo_Outputtype; 
			}
			set { 
				gxTv_Sdtgxpl_MetadataPostInfo_Outputtype = value;
				SetDirty("Outputtype");
			}
		}




		[SoapElement(ElementName="AllowElementsOrderChange")]
		[XmlElement(ElementName="AllowElementsOrderChange")]
		public bool gxTpr_Allowelementsorderchange
		{
			get { 
				return gxTv_Sdtgxpl_MetadataPostInfo_Allowelementsorderchange; 
			}
			set { 
				gxTv_Sdtgxpl_MetadataPostInfo_Allowelementsorderchange = value;
				SetDirty("Allowelementsorderchange");
			}
		}




		[SoapElement(ElementName="RememberLayout")]
		[XmlElement(ElementName="RememberLayout")]
		public bool gxTpr_Rememberlayout
		{
			get { 
				return gxTv_Sdtgxpl_MetadataPostInfo_Rememberlayout; 
			}
			set { 
				gxTv_Sdtgxpl_MetadataPostInfo_Rememberlayout = value;
				SetDirty("Rememberlayout");
			}
		}




		[SoapElement(ElementName="ShowDataLabelsIn")]
		[XmlElement(ElementName="ShowDataLabelsIn")]
		public string gxTpr_Showdatalabelsin
		{
			get { 
				return gxTv_Sdtgxpl_MetadataPostInfo_Showdatalabelsin; 
			}
			set { 
				gxTv_Sdtgxpl_MetadataPostInfo_Showdatalabelsin = value;
				SetDirty("Showdatalabelsin");
			}
		}




		/// <summary>
		/// Nested object with a single property; there is no separate XML-facing accessor as there
		/// is for the collections.
		/// </summary>
		[SoapElement(ElementName="RecordsetCacheInfo")]
		[XmlElement(ElementName="RecordsetCacheInfo")]
		public QueryViewer.Services.Sdtgxpl_RecordsetCacheInfo gxTpr_Recordsetcacheinfo
		{
			get { 
				// On first read creates a context-bound instance and marks it dirty only at
				// creation; it does not clear the null flag.
				if ( gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo == null )
				{
					gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo = new QueryViewer.Services.Sdtgxpl_RecordsetCacheInfo(context);
					SetDirty("Recordsetcacheinfo");
				}
				return gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo; 
			}
			set { 
				gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo = value;
				SetDirty("Recordsetcacheinfo");
			}
		}
		/// <summary>
		/// Releases the nested object and flags it null; a later read recreates it.
		/// </summary>
		public void gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo_SetNull()
		{
			gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo_N = true;
			gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo = null;
		}

		public bool gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo_IsNull()
		{
			return (gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo==null) ;
		}
		/// <summary>
		/// Unlike the collection checks, any non-null instance qualifies, even one never filled in.
		/// </summary>
		public bool ShouldSerializegxTpr_Recordsetcacheinfo_Json()
		{
			return (gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo != null);
		}


		[SoapElement(ElementName="ReturnSampleData")]
		[XmlElement(ElementName="ReturnSampleData")]
		public bool gxTpr_Returnsampledata
		{
			get { 
				return gxTv_Sdtgxpl_MetadataPostInfo_Returnsampledata; 
			}
			set { 
				gxTv_Sdtgxpl_MetadataPostInfo_Returnsampledata = value;
				SetDirty("Returnsampledata");
			}
		}




		[SoapElement(ElementName="TranslationType")]
		[XmlElement(ElementName="TranslationType")]
		public string gxTpr_Translationtype
		{
			get { 
				return gxTv_Sdtgxpl_MetadataPostInfo_Translationtype; 
			}
			set { 
				gxTv_Sdtgxpl_MetadataPostInfo_Translationtype = value;
				SetDirty("Translationtype");
			}
		}



		#endregion

		/// <summary>
		/// Always true, so JSON serialization of this type is never suppressed at the object level.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		/// <summary>
		/// Reads and writes the shared static _typeProps, so a set from one instance is seen by
		/// all.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get{ 
				return _typeProps;
			}
			set{ 
				_typeProps = value;
			}
		}

		/// <summary>
		/// Resets strings to "" and flags the three collections and cache info as null; it leaves
		/// collection references, booleans and Alt_ObjectId unchanged.
		/// </summary>
		public void initialize()
		{
			gxTv_Sdtgxpl_MetadataPostInfo_Applicationnamespace = "";

			gxTv_Sdtgxpl_MetadataPostInfo_Parentpanel = "";

			gxTv_Sdtgxpl_MetadataPostInfo_Objectname = "";

			gxTv_Sdtgxpl_MetadataPostInfo_Alt_objecttype = "";

			gxTv_Sdtgxpl_MetadataPostInfo_Appsettings_N = true;

			gxTv_Sdtgxpl_MetadataPostInfo_Runtimeparameters_N = true;

			gxTv_Sdtgxpl_MetadataPostInfo_Runtimefields_N = true;

			gxTv_Sdtgxpl_MetadataPostInfo_Outputtype = "";

			gxTv_Sdtgxpl_MetadataPostInfo_Showdatalabelsin = "";

			gxTv_Sdtgxpl_MetadataPostInfo_Recordsetcacheinfo_N = true ;

			gxTv_Sdtgxpl_MetadataPostInfo_Translationtype = "";

		}


	}
}
