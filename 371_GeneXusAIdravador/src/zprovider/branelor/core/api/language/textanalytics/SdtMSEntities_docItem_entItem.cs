/*
 * Holds one entity record, made of a name, an optional list of match items and four further
 * strings (three wikipedia-labelled ones and bingId), and carries it through XML/SOAP attributes,
 * the framework's ToJSON writer and a DataContract REST wrapper. Each public gxTpr_ property reads
 * or writes a protected backing field, and each setter then calls SetDirty with the property name.
 * The matches list is created lazily by its getter, so code that must not create it, such as
 * ToJSON and IsNull, reads the backing field directly. The REST wrapper keeps the record in the
 * base class's Sdt slot and forwards every property to it, turning the matches list into a wrapper
 * collection on the way out and loading items back into it on the way in.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Reflection;
using System.Web.Services;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics
{
	[XmlRoot(ElementName="MSEntities.docItem.entItem")]
	[XmlType(TypeName="MSEntities.docItem.entItem" , Namespace="DravaDor" )]
   [Serializable]
	[XmlSerializerFormat()]
	public class SdtMSEntities_docItem_entItem : GxUserType
   {
		/// <summary>
		/// Used by serializers; it sets the strings to empty but leaves context unset and the
		/// Matches null flag at false, unlike the context constructor, which goes through
		/// initialize() and sets that flag to true.
		/// </summary>
		public SdtMSEntities_docItem_entItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtMSEntities_docItem_entItem_Name = "";

			gxTv_SdtMSEntities_docItem_entItem_Wikipedialanguage = "";

			gxTv_SdtMSEntities_docItem_entItem_Wikipediaid = "";

			gxTv_SdtMSEntities_docItem_entItem_Wikipediaurl = "";

			gxTv_SdtMSEntities_docItem_entItem_Bingid = "";

		}

		public SdtMSEntities_docItem_entItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Static and shared by all instances; it is only ever created empty, so JsonMap returns
		/// null for every key.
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
			// The includeState flag is passed on but is not read by the overload below.
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Properties are added in a fixed order. Matches is tested through its backing field
		/// because reading gxTpr_Matches would create an empty list and mark it dirty, so a record
		/// with no list writes no "matches" key.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("name", gxTpr_Name, false);

			if (gxTv_SdtMSEntities_docItem_entItem_Matches != null)
			{
				AddObjectProperty("matches", gxTv_SdtMSEntities_docItem_entItem_Matches, false);
			}
			AddObjectProperty("wikipediaLanguage", gxTpr_Wikipedialanguage, false);

			AddObjectProperty("wikipediaId", gxTpr_Wikipediaid, false);

			AddObjectProperty("wikipediaUrl", gxTpr_Wikipediaurl, false);

			AddObjectProperty("bingId", gxTpr_Bingid, false);

		}

		[SoapElement(ElementName="name" )]
		[XmlElement(ElementName="name"   )]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtMSEntities_docItem_entItem_Name; 
			}
			set { 
				gxTv_SdtMSEntities_docItem_entItem_Name = (string)(value);
				SetDirty("Name");
			}
		}

		[SoapElement( ElementName = "matches" )]
		[XmlArray(ElementName="matches"  )]
		[XmlArrayItemAttribute( ElementName="matItem" , IsNullable=false )]
		public GXBaseCollection<SdtMSEntities_docItem_entItem_matItem> gxTpr_Matches
		{
			// The first read creates an empty collection. Every read then calls SetDirty, so
			// merely reading marks Matches dirty. The _N flag is left as it was.
			get {
				if ( gxTv_SdtMSEntities_docItem_entItem_Matches == null )
				{
					gxTv_SdtMSEntities_docItem_entItem_Matches = new GXBaseCollection<SdtMSEntities_docItem_entItem_matItem>( context, "MSEntities.docItem.entItem.matItem", "");
				}
				SetDirty("Matches");
				return gxTv_SdtMSEntities_docItem_entItem_Matches;
			}
			set {
				// Any assignment, null included, clears the explicit-null flag before storing the
				// reference.
				gxTv_SdtMSEntities_docItem_entItem_Matches_N = false;
				gxTv_SdtMSEntities_docItem_entItem_Matches = value;
				SetDirty("Matches");
			}
		}

		/// <summary>
		/// Sets the flag and drops the list. It does not call SetDirty, so the change is not
		/// recorded the way a setter call is.
		/// </summary>
		public void gxTv_SdtMSEntities_docItem_entItem_Matches_SetNull()
		{
			gxTv_SdtMSEntities_docItem_entItem_Matches_N = true;
			gxTv_SdtMSEntities_docItem_entItem_Matches = null;
		}

		/// <summary>
		/// Tests only the reference, not the _N flag; after a single getter call it returns false
		/// even if the list holds no items.
		/// </summary>
		public bool gxTv_SdtMSEntities_docItem_entItem_Matches_IsNull()
		{
			return (gxTv_SdtMSEntities_docItem_entItem_Matches == null) ;
		}

		/// <summary>
		/// Reads Count through a cast to List. A missing list or one with zero items gives false,
		/// and the REST getter then returns null.
		/// </summary>
		public bool ShouldSerializegxTpr_Matches_GxSimpleCollection_Json()
		{
			return (gxTv_SdtMSEntities_docItem_entItem_Matches!=null && ((System.Collections.Generic.List<SdtMSEntities_docItem_entItem_matItem>)(gxTv_SdtMSEntities_docItem_entItem_Matches)).Count > 0) ;
		}


		[SoapElement(ElementName="wikipediaLanguage" )]
		[XmlElement(ElementName="wikipediaLanguage"   )]
		public string gxTpr_Wikipedialanguage
		{
			get { 
				return gxTv_SdtMSEntities_docItem_entItem_Wikipedialanguage; 
			}
			set { 
				gxTv_SdtMSEntities_docItem_entItem_Wikipedialanguage = (string)(value);
				SetDirty("Wikipedialanguage");
			}
		}

		[SoapElement(ElementName="wikipediaId" )]
		[XmlElement(ElementName="wikipediaId"   )]
		public string gxTpr_Wikipediaid
		{
			get { 
				return gxTv_SdtMSEntities_docItem_entItem_Wikipediaid; 
			}
			set { 
				gxTv_SdtMSEntities_docItem_entItem_Wikipediaid = (string)(value);
				SetDirty("Wikipediaid");
			}
		}

		[SoapElement(ElementName="wikipediaUrl" )]
		[XmlElement(ElementName="wikipediaUrl"   )]
		public string gxTpr_Wikipediaurl
		{
			get { 
				return gxTv_SdtMSEntities_docItem_entItem_Wikipediaurl; 
			}
			set { 
				gxTv_SdtMSEntities_docItem_entItem_Wikipediaurl = (string)(value);
				SetDirty("Wikipediaurl");
			}
		}

		[SoapElement(ElementName="bingId" )]
		[XmlElement(ElementName="bingId"   )]
		public string gxTpr_Bingid
		{
			get { 
				return gxTv_SdtMSEntities_docItem_entItem_Bingid; 
			}
			set { 
				gxTv_SdtMSEntities_docItem_entItem_Bingid = (string)(value);
				SetDirty("Bingid");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Static Type Properties

		/// <summary>
		/// Static, so a TypeInfo assignment made through any instance is seen by every instance of
		/// this type.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;

		protected override GXTypeInfo TypeInfo 
		{
			get{ return _typeProps ;}
			set{ _typeProps = value ;}
		}

		#endregion

		#region Get and Set method implementations
		/// <summary>
		/// Context initialization method.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtMSEntities_docItem_entItem_Name = (string)("");
			// Marks Matches as explicitly null while the reference itself stays null until the
			// getter or setter runs.
			gxTv_SdtMSEntities_docItem_entItem_Matches_N = true;
			gxTv_SdtMSEntities_docItem_entItem_Wikipedialanguage = (string)("");
			gxTv_SdtMSEntities_docItem_entItem_Wikipediaid = (string)("");
			gxTv_SdtMSEntities_docItem_entItem_Wikipediaurl = (string)("");
			gxTv_SdtMSEntities_docItem_entItem_Bingid = (string)("");
			return  ;
		}

		#endregion

		#region Properties

		protected string gxTv_SdtMSEntities_docItem_entItem_Name;
		/// <summary>
		/// Set to true by initialize and SetNull and cleared by the Matches setter; the getter and
		/// IsNull do not consult it.
		/// </summary>
		protected bool gxTv_SdtMSEntities_docItem_entItem_Matches_N;
		protected GXBaseCollection<SdtMSEntities_docItem_entItem_matItem> gxTv_SdtMSEntities_docItem_entItem_Matches = null ;
		protected string gxTv_SdtMSEntities_docItem_entItem_Wikipedialanguage;
		protected string gxTv_SdtMSEntities_docItem_entItem_Wikipediaid;
		protected string gxTv_SdtMSEntities_docItem_entItem_Wikipediaurl;
		protected string gxTv_SdtMSEntities_docItem_entItem_Bingid;

		#endregion
	}
	#region Rest interface
	[GxJsonSerialization("wrapped")]
	[DataContract(Name = @"MSEntities.docItem.entItem", Namespace = "DravaDor")]
	public class SdtMSEntities_docItem_entItem_RESTInterface : GxGenericCollectionItem<SdtMSEntities_docItem_entItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtMSEntities_docItem_entItem_RESTInterface() : base()
		{	
		}

		public SdtMSEntities_docItem_entItem_RESTInterface( SdtMSEntities_docItem_entItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="name", Order=0)]
		public  string gxTpr_Name
		{
			get { 
				return sdt.gxTpr_Name;

			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}
	

		/// <summary>
		/// EmitDefaultValue=false lets DataContract omit the key when the getter returns null,
		/// which covers an empty or missing list as well as an absent one.
		/// </summary>
		[DataMember(Name="matches", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<SdtMSEntities_docItem_entItem_matItem_RESTInterface> gxTpr_Matches
		{
			// Builds a new wrapper collection on each read from sdt.gxTpr_Matches, so the record's
			// getter runs and marks Matches dirty.
			get {
				if (sdt.ShouldSerializegxTpr_Matches_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtMSEntities_docItem_entItem_matItem_RESTInterface>(sdt.gxTpr_Matches);
				else
					return null;
			}
			set {
				// Loads the incoming items into the record's list, creating it first if needed; a
				// null value throws NullReferenceException here.
				value.LoadCollection(sdt.gxTpr_Matches);
			}
		}
	

		[DataMember(Name="wikipediaLanguage", Order=2)]
		public  string gxTpr_Wikipedialanguage
		{
			get { 
				return sdt.gxTpr_Wikipedialanguage;

			}
			set { 
				sdt.gxTpr_Wikipedialanguage = value;
			}
		}
	

		[DataMember(Name="wikipediaId", Order=3)]
		public  string gxTpr_Wikipediaid
		{
			get { 
				return sdt.gxTpr_Wikipediaid;

			}
			set { 
				sdt.gxTpr_Wikipediaid = value;
			}
		}
	

		[DataMember(Name="wikipediaUrl", Order=4)]
		public  string gxTpr_Wikipediaurl
		{
			get { 
				return sdt.gxTpr_Wikipediaurl;

			}
			set { 
				sdt.gxTpr_Wikipediaurl = value;
			}
		}
	

		[DataMember(Name="bingId", Order=5)]
		public  string gxTpr_Bingid
		{
			get { 
				return sdt.gxTpr_Bingid;

			}
			set { 
				sdt.gxTpr_Bingid = value;
			}
		}
	

		#endregion

		/// <summary>
		/// Casts the base Sdt object, so an Sdt of another type throws InvalidCastException on
		/// read.
		/// </summary>
		public SdtMSEntities_docItem_entItem sdt
		{
         
			get { 
				return (SdtMSEntities_docItem_entItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before DataContract fills members, so the property setters have a record to write
		/// into. It uses the parameterless constructor, so that record has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtMSEntities_docItem_entItem() ;
			}
		}
	}
	#endregion
}
