/*
 * Defines a five-field request record (three text fields, an alternate object type and a numeric
 * alternate object id) in two shapes. Sdtgxpl_PostInfo holds the values, serializes to XML or SOAP
 * through its attributes and to JSON through ToJSON, and marks a field dirty whenever it is
 * assigned. Sdtgxpl_PostInfo_RESTInterface wraps one such instance for data-contract JSON,
 * trimming text on the way out and turning the id into a string and back. Values set through the
 * wrapper are written into the wrapped record, so both views share one set of fields.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GxClasses.Web;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Activation;
using System.Runtime.Serialization.Json;
using System.Web.SessionState;
namespace QueryViewer.Services
{
	#region class definition
	[XmlRoot(ElementName="gxpl_PostInfo" ) ]
	[XmlType(TypeName="gxpl_PostInfo" , Namespace="QueryViewerServices" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class Sdtgxpl_PostInfo : GxUserType
	{

		/// <summary>
		/// Leaves context unset; the four strings start empty and the id keeps the long default of
		/// 0, which matches what initialize produces.
		/// </summary>
		public Sdtgxpl_PostInfo( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_PostInfo_Applicationnamespace = "";
			gxTv_Sdtgxpl_PostInfo_Parentpanel = "";
			gxTv_Sdtgxpl_PostInfo_Objectname = "";
			gxTv_Sdtgxpl_PostInfo_Alt_objecttype = "";
		}
		/// <summary>
		/// Stores the context first, then initialize gives the same starting values as the
		/// parameterless constructor.
		/// </summary>
		public Sdtgxpl_PostInfo( IGxContext context)
		{
			this.context = context;
			initialize();
		}
		/// <summary>
		/// Shared by all instances and created lazily on the first JsonMap call; nothing in this
		/// class adds entries to it.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Looks the name up in the shared table, and since no entries are added here, every lookup
		/// returns null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}
		/// <summary>
		/// Serializes with state included by delegating to the overload.
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON(true) ;
			return  ;
		}
		/// <summary>
		/// Writes the five values in a fixed order under their public element names; includeState
		/// does not change what is written here.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ApplicationNamespace", gxTpr_Applicationnamespace, false);
			AddObjectProperty("ParentPanel", gxTpr_Parentpanel, false);
			AddObjectProperty("ObjectName", gxTpr_Objectname, false);
			AddObjectProperty("Alt_ObjectType", gxTpr_Alt_objecttype, false);
			AddObjectProperty("Alt_ObjectId", gxTpr_Alt_objectid, false);
			return;
		}
	
		/// <summary>
		/// Each setter stores the value and then calls SetDirty with a key spelled differently from
		/// the element name (Applicationnamespace, not ApplicationNamespace), so change tracking is
		/// keyed by those spellings.
		/// </summary>
		[SoapElement(ElementName="ApplicationNamespace")]
		[XmlElement(ElementName="ApplicationNamespace")]
		public string gxTpr_Applicationnamespace
		{
			get {
				return gxTv_Sdtgxpl_PostInfo_Applicationnamespace ;
			}

			set {
				gxTv_Sdtgxpl_PostInfo_Applicationnamespace = value;
				SetDirty("Applicationnamespace");
			}

		}

		[SoapElement(ElementName="ParentPanel")]
		[XmlElement(ElementName="ParentPanel")]
		public string gxTpr_Parentpanel
		{
			get {
				return gxTv_Sdtgxpl_PostInfo_Parentpanel ;
			}

			set {
				gxTv_Sdtgxpl_PostInfo_Parentpanel = value;
				SetDirty("Parentpanel");
			}

		}

		[SoapElement(ElementName="ObjectName")]
		[XmlElement(ElementName="ObjectName")]
		public string gxTpr_Objectname
		{
			get {
				return gxTv_Sdtgxpl_PostInfo_Objectname ;
			}

			set {
				gxTv_Sdtgxpl_PostInfo_Objectname = value;
				SetDirty("Objectname");
			}

		}

		[SoapElement(ElementName="Alt_ObjectType")]
		[XmlElement(ElementName="Alt_ObjectType")]
		public string gxTpr_Alt_objecttype
		{
			get {
				return gxTv_Sdtgxpl_PostInfo_Alt_objecttype ;
			}

			set {
				gxTv_Sdtgxpl_PostInfo_Alt_objecttype = value;
				SetDirty("Alt_objecttype");
			}

		}

		/// <summary>
		/// The only numeric field; neither constructor nor initialize resets it, so it starts at 0.
		/// </summary>
		[SoapElement(ElementName="Alt_ObjectId")]
		[XmlElement(ElementName="Alt_ObjectId")]
		public long gxTpr_Alt_objectid
		{
			get {
				return gxTv_Sdtgxpl_PostInfo_Alt_objectid ;
			}

			set {
				gxTv_Sdtgxpl_PostInfo_Alt_objectid = value;
				SetDirty("Alt_objectid");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// Backed by a static field, so type info set through any instance is seen by all of them.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set {  _typeProps = value; }
		}
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;


		/// <summary>
		/// Resets only the four strings to empty; an id that is already set is kept.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_PostInfo_Applicationnamespace = "";
			gxTv_Sdtgxpl_PostInfo_Parentpanel = "";
			gxTv_Sdtgxpl_PostInfo_Objectname = "";
			gxTv_Sdtgxpl_PostInfo_Alt_objecttype = "";
			return  ;
		}




		protected string gxTv_Sdtgxpl_PostInfo_Applicationnamespace;
		protected string gxTv_Sdtgxpl_PostInfo_Parentpanel;
		protected string gxTv_Sdtgxpl_PostInfo_Objectname;
		protected string gxTv_Sdtgxpl_PostInfo_Alt_objecttype;
		protected long gxTv_Sdtgxpl_PostInfo_Alt_objectid;
	
	}
	#endregion

	#region rest interface
	/// <summary>
	/// Wraps a Sdtgxpl_PostInfo held by the base class and exposes its fields as data members in
	/// the Order given, so JSON lists them from ApplicationNamespace through Alt_ObjectId.
	/// </summary>
	[GxJsonSerialization("default")]
	[DataContract(Name="gxpl_PostInfo", Namespace="QueryViewerServices")]
	public class Sdtgxpl_PostInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_PostInfo>, IRequiresSessionState
	{
		public Sdtgxpl_PostInfo_RESTInterface() : base()
		{
		}
		public Sdtgxpl_PostInfo_RESTInterface(Sdtgxpl_PostInfo psdt) : base(psdt)
		{
		}
		[DataMember(Name="ApplicationNamespace", Order=0)]
		public  string gxTpr_Applicationnamespace
		{
			// Trailing spaces are stripped from outgoing text; incoming text is stored as is.
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Applicationnamespace) ;
			}
			set { 
				sdt.gxTpr_Applicationnamespace = (string)(value);
			}
		}

		[DataMember(Name="ParentPanel", Order=1)]
		public  string gxTpr_Parentpanel
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Parentpanel) ;
			}
			set { 
				sdt.gxTpr_Parentpanel = (string)(value);
			}
		}

		[DataMember(Name="ObjectName", Order=2)]
		public  string gxTpr_Objectname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Objectname) ;
			}
			set { 
				sdt.gxTpr_Objectname = (string)(value);
			}
		}

		[DataMember(Name="Alt_ObjectType", Order=3)]
		public  string gxTpr_Alt_objecttype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Alt_objecttype) ;
			}
			set { 
				sdt.gxTpr_Alt_objecttype = (string)(value);
			}
		}

		/// <summary>
		/// The id travels as text. Reading formats it as a 12-wide number with no decimals and
		/// LTrim strips the padding, so 42 becomes "42". Writing parses with '.' as the decimal
		/// separator and the cast to long drops any fraction, so "42.9" stores 42.
		/// </summary>
		[DataMember(Name="Alt_ObjectId", Order=4)]
		public  string gxTpr_Alt_objectid
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Alt_objectid), 12, 0)) ;
			}
			set { 
				sdt.gxTpr_Alt_objectid = (long)(NumberUtil.Val( value, "."));
			}
		}


		/// <summary>
		/// Typed view of the base class's Sdt; every data member reads and writes through it.
		/// </summary>
		public Sdtgxpl_PostInfo sdt
		{
			get { 
				return (Sdtgxpl_PostInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization creates the object without running a constructor, so sdt
		/// is null until this runs; without it the first property setter would fail on a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_PostInfo() ;
			}
		}
	}
	#endregion
}
