/*
 * Holds a record of sixteen values: two flags (IsLeaf and HasEditor), a Guid, two long
 * identifiers, and eleven strings such as WebPanel, PageName and ModuleUrl. Each property stores
 * its value and then calls SetDirty with its name, and ToJSON writes all sixteen in declaration
 * order. SdtSDTMainTreeViewInfo_RESTInterface wraps one instance for data-contract transport
 * through its sdt property. It trims trailing spaces from most strings on read, passes the flags
 * and the Guid through unchanged, and carries ObjectId and VersionId as decimal text.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra {
	[XmlRoot(ElementName="SDTMainTreeViewInfo")]
	[XmlType(TypeName = "SDTMainTreeViewInfo" , Namespace = "Jalnora.NormeTra" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTMainTreeViewInfo : GxUserType
	{
      private static Hashtable mapper;
		/// <summary>
		/// Serializer constructor: all eleven string fields start empty so that none is null. The
		/// flags, the Guid and the two long ids keep their type defaults, and no context is stored.
		/// </summary>
		public SdtSDTMainTreeViewInfo( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTMainTreeViewInfo_Webpanel = "";
			gxTv_SdtSDTMainTreeViewInfo_Id = "";
			gxTv_SdtSDTMainTreeViewInfo_Caller = "";
			gxTv_SdtSDTMainTreeViewInfo_Pagename = "";
			gxTv_SdtSDTMainTreeViewInfo_Pageprefix = "";
			gxTv_SdtSDTMainTreeViewInfo_Knowledgebasename = "";
			gxTv_SdtSDTMainTreeViewInfo_Versionname = "";
			gxTv_SdtSDTMainTreeViewInfo_Moduleurl = "";
			gxTv_SdtSDTMainTreeViewInfo_Objecttypename = "";
			gxTv_SdtSDTMainTreeViewInfo_Objecttype = "";
			gxTv_SdtSDTMainTreeViewInfo_Objectname = "";

		}

		/// <summary>
		/// Stores the context and then runs initialize, which empties the same eleven strings as
		/// the parameterless constructor.
		/// </summary>
		public SdtSDTMainTreeViewInfo(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Lazily creates the shared table on the first call and returns the string stored under
		/// the key, or null when the key is absent.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null) {
				mapper = new Hashtable();
			}
			return (String)mapper[value]; 
		}

		/// <summary>
		/// Shorthand for ToJSON(true). The overload does not read the flag, so the output is the
		/// same either way.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Each call passes a JSON name, the current property value and false to AddObjectProperty.
		/// The JSON names are spelled independently of the C# property names, so renaming a
		/// property does not change its JSON key, and the order of these calls is the order of the
		/// output.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("IsLeaf", gxTpr_Isleaf, false);

			AddObjectProperty("WebPanel", gxTpr_Webpanel, false);

			AddObjectProperty("Id", gxTpr_Id, false);

			AddObjectProperty("Caller", gxTpr_Caller, false);

			AddObjectProperty("PageName", gxTpr_Pagename, false);

			AddObjectProperty("PagePrefix", gxTpr_Pageprefix, false);

			AddObjectProperty("KnowledgebaseName", gxTpr_Knowledgebasename, false);

			AddObjectProperty("VersionName", gxTpr_Versionname, false);

			AddObjectProperty("KnowledgebaseId", gxTpr_Knowledgebaseid, false);

			AddObjectProperty("ModuleUrl", gxTpr_Moduleurl, false);

			AddObjectProperty("ObjectTypeName", gxTpr_Objecttypename, false);

			AddObjectProperty("ObjectType", gxTpr_Objecttype, false);

			AddObjectProperty("ObjectId", gxTpr_Objectid, false);

			AddObjectProperty("ObjectName", gxTpr_Objectname, false);

			AddObjectProperty("HasEditor", gxTpr_Haseditor, false);

			AddObjectProperty("VersionId", gxTpr_Versionid, false);
			return;
		}

		/// <summary>
		/// Every setter in this class follows the same pattern: store the field, then call SetDirty
		/// with the name as spelled in the C# property, such as "Isleaf" rather than "IsLeaf".
		/// </summary>
		[  SoapElement(ElementName="IsLeaf")]
		[  XmlElement(ElementName="IsLeaf")]
		public bool gxTpr_Isleaf
		{
			get {
				return gxTv_SdtSDTMainTreeViewInfo_Isleaf ;
			}

			set {
				gxTv_SdtSDTMainTreeViewInfo_Isleaf = value;
				SetDirty("Isleaf");
			}

		}

		[  SoapElement(ElementName="WebPanel")]
		[  XmlElement(ElementName="WebPanel")]
		public string gxTpr_Webpanel
		{
			get {
				return gxTv_SdtSDTMainTreeViewInfo_Webpanel ;
			}

			set {
				gxTv_SdtSDTMainTreeViewInfo_Webpanel = value;
				SetDirty("Webpanel");
			}

		}

		[  XmlElement(ElementName="Id")]
		[  SoapElement(ElementName="Id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtSDTMainTreeViewInfo_Id ;
			}

			set {
				gxTv_SdtSDTMainTreeViewInfo_Id = value;
				SetDirty("Id");
			}

		}

		[  SoapElement(ElementName="Caller")]
		[  XmlElement(ElementName="Caller")]
		public string gxTpr_Caller
		{
			get {
				return gxTv_SdtSDTMainTreeViewInfo_Caller ;
			}

			set {
				gxTv_SdtSDTMainTreeViewInfo_Caller = value;
				SetDirty("Caller");
			}

		}

		[  XmlElement(ElementName="PageName")]
		[  SoapElement(ElementName="PageName")]
		public string gxTpr_Pagename
		{
			get {
				return gxTv_SdtSDTMainTreeViewInfo_Pagename ;
			}

			set {
				gxTv_SdtSDTMainTreeViewInfo_Pagename = value;
				SetDirty("Pagename");
			}

		}

		[  SoapElement(ElementName="PagePrefix")]
		[  XmlElement(ElementName="PagePrefix")]
		public string gxTpr_Pageprefix
		{
			get {
				return gxTv_SdtSDTMainTreeViewInfo_Pageprefix ;
			}

			set {
				gxTv_SdtSDTMainTreeViewInfo_Pageprefix = value;
				SetDirty("Pageprefix");
			}

		}

		[  XmlElement(ElementName="KnowledgebaseName")]
		[  SoapElement(ElementName="KnowledgebaseName")]
		public string gxTpr_Knowledgebasename
		{
			get {
				return gxTv_SdtSDTMainTreeViewInfo_Knowledgebasename ;
			}

			set {
				gxTv_SdtSDTMainTreeViewInfo_Knowledgebasename = value;
				SetDirty("Knowledgebasename");
			}

		}

		[  SoapElement(ElementName="VersionName")]
		[  XmlElement(ElementName="VersionName")]
		public string gxTpr_Versionname
		{
			get {
				return gxTv_SdtSDTMainTreeViewInfo_Versionname ;
			}

			set {
				gxTv_SdtSDTMainTreeViewInfo_Versionname = value;
				SetDirty("Versionname");
			}

		}

		/// <summary>
		/// Unlike the string properties, this Guid is not set by either constructor or by
		/// initialize, so it keeps its type default until it is assigned.
		/// </summary>
		[  SoapElement(ElementName="KnowledgebaseId")]
		[  XmlElement(ElementName="KnowledgebaseId")]
		public Guid gxTpr_Knowledgebaseid
		{
			get {
				return gxTv_SdtSDTMainTreeViewInfo_Knowledgebaseid ;
			}

			set {
				gxTv_SdtSDTMainTreeViewInfo_Knowledgebaseid = value;
				SetDirty("Knowledgebaseid");
			}

		}

		[  XmlElement(ElementName="ModuleUrl")]
		[  SoapElement(ElementName="ModuleUrl")]
		public string gxTpr_Moduleurl
		{
			get {
				return gxTv_SdtSDTMainTreeViewInfo_Moduleurl ;
			}

			set {
				gxTv_SdtSDTMainTreeViewInfo_Moduleurl = value;
				SetDirty("Moduleurl");
			}

		}

		[  SoapElement(ElementName="ObjectTypeName")]
		[  XmlElement(ElementName="ObjectTypeName")]
		public string gxTpr_Objecttypename
		{
			get {
				return gxTv_SdtSDTMainTreeViewInfo_Objecttypename ;
			}

			set {
				gxTv_SdtSDTMainTreeViewInfo_Objecttypename = value;
				SetDirty("Objecttypename");
			}

		}

		[  SoapElement(ElementName="ObjectType")]
		[  XmlElement(ElementName="ObjectType")]
		public string gxTpr_Objecttype
		{
			get {
				return gxTv_SdtSDTMainTreeViewInfo_Objecttype ;
			}

			set {
				gxTv_SdtSDTMainTreeViewInfo_Objecttype = value;
				SetDirty("Objecttype");
			}

		}

		/// <summary>
		/// Held as a long here, but the REST wrapper exchanges it as text through its own
		/// gxTpr_Objectid.
		/// </summary>
		[  XmlElement(ElementName="ObjectId")]
		[  SoapElement(ElementName="ObjectId")]
		public long gxTpr_Objectid
		{
			get {
				return gxTv_SdtSDTMainTreeViewInfo_Objectid ;
			}

			set {
				gxTv_SdtSDTMainTreeViewInfo_Objectid = value;
				SetDirty("Objectid");
			}

		}

		[  SoapElement(ElementName="ObjectName")]
		[  XmlElement(ElementName="ObjectName")]
		public string gxTpr_Objectname
		{
			get {
				return gxTv_SdtSDTMainTreeViewInfo_Objectname ;
			}

			set {
				gxTv_SdtSDTMainTreeViewInfo_Objectname = value;
				SetDirty("Objectname");
			}

		}

		[  SoapElement(ElementName="HasEditor")]
		[  XmlElement(ElementName="HasEditor")]
		public bool gxTpr_Haseditor
		{
			get {
				return gxTv_SdtSDTMainTreeViewInfo_Haseditor ;
			}

			set {
				gxTv_SdtSDTMainTreeViewInfo_Haseditor = value;
				SetDirty("Haseditor");
			}

		}

		/// <summary>
		/// Like ObjectId, this is a long that the REST wrapper converts to and from decimal text.
		/// </summary>
		[  SoapElement(ElementName="VersionId")]
		[  XmlElement(ElementName="VersionId")]
		public long gxTpr_Versionid
		{
			get {
				return gxTv_SdtSDTMainTreeViewInfo_Versionid ;
			}

			set {
				gxTv_SdtSDTMainTreeViewInfo_Versionid = value;
				SetDirty("Versionid");
			}

		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		/// <summary>
		/// Resets only the string fields to empty. IsLeaf, HasEditor, KnowledgebaseId, ObjectId and
		/// VersionId are left as they are, so calling this on a used instance does not clear them.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSDTMainTreeViewInfo_Webpanel = "";
			gxTv_SdtSDTMainTreeViewInfo_Id = "";
			gxTv_SdtSDTMainTreeViewInfo_Caller = "";
			gxTv_SdtSDTMainTreeViewInfo_Pagename = "";
			gxTv_SdtSDTMainTreeViewInfo_Pageprefix = "";
			gxTv_SdtSDTMainTreeViewInfo_Knowledgebasename = "";
			gxTv_SdtSDTMainTreeViewInfo_Versionname = "";
			gxTv_SdtSDTMainTreeViewInfo_Moduleurl = "";
			gxTv_SdtSDTMainTreeViewInfo_Objecttypename = "";
			gxTv_SdtSDTMainTreeViewInfo_Objecttype = "";
			gxTv_SdtSDTMainTreeViewInfo_Objectname = "";
			return  ;
		}



		#region Variables


		protected bool gxTv_SdtSDTMainTreeViewInfo_Isleaf;

		protected String gxTv_SdtSDTMainTreeViewInfo_Webpanel;

		protected String gxTv_SdtSDTMainTreeViewInfo_Id;

		protected String gxTv_SdtSDTMainTreeViewInfo_Caller;

		protected String gxTv_SdtSDTMainTreeViewInfo_Pagename;

		protected String gxTv_SdtSDTMainTreeViewInfo_Pageprefix;

		protected String gxTv_SdtSDTMainTreeViewInfo_Knowledgebasename;

		protected String gxTv_SdtSDTMainTreeViewInfo_Versionname;

		protected Guid gxTv_SdtSDTMainTreeViewInfo_Knowledgebaseid;

		protected String gxTv_SdtSDTMainTreeViewInfo_Moduleurl;

		protected String gxTv_SdtSDTMainTreeViewInfo_Objecttypename;

		protected String gxTv_SdtSDTMainTreeViewInfo_Objecttype;

		protected long gxTv_SdtSDTMainTreeViewInfo_Objectid;

		protected String gxTv_SdtSDTMainTreeViewInfo_Objectname;

		protected bool gxTv_SdtSDTMainTreeViewInfo_Haseditor;

		protected long gxTv_SdtSDTMainTreeViewInfo_Versionid;
		#endregion
	}
	#region Rest interface
	[GxUnWrappedJson()]
	[DataContract(Name="SDTMainTreeViewInfo", Namespace = "Jalnora.NormeTra" )]
	public class SdtSDTMainTreeViewInfo_RESTInterface : GxGenericCollectionItem<SdtSDTMainTreeViewInfo>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSDTMainTreeViewInfo_RESTInterface( ) : base()
		{
		}

		public SdtSDTMainTreeViewInfo_RESTInterface( SdtSDTMainTreeViewInfo psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// DataMember Order values 0 to 15 fix the member order of data-contract output, following
		/// the same sequence as ToJSON.
		/// </summary>
		[DataMember(Name="IsLeaf", Order=0)]
		public bool gxTpr_Isleaf
		{
			get {
				return  sdt.gxTpr_Isleaf;
			}

			set {
				sdt.gxTpr_Isleaf = value;
			}

		}

		[DataMember(Name="WebPanel", Order=1)]
		public  String gxTpr_Webpanel
		{
			// Like most string getters in this wrapper, this one strips trailing spaces on read,
			// while the setter stores the incoming text unchanged.
			get {
				return StringUtil.RTrim( sdt.gxTpr_Webpanel);
			}

			set {
				sdt.gxTpr_Webpanel = value;
			}

		}

		[DataMember(Name="Id", Order=2)]
		public  String gxTpr_Id
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Id);
			}

			set {
				sdt.gxTpr_Id = value;
			}

		}

		[DataMember(Name="Caller", Order=3)]
		public  String gxTpr_Caller
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Caller);
			}

			set {
				sdt.gxTpr_Caller = value;
			}

		}

		[DataMember(Name="PageName", Order=4)]
		public  String gxTpr_Pagename
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Pagename);
			}

			set {
				sdt.gxTpr_Pagename = value;
			}

		}

		[DataMember(Name="PagePrefix", Order=5)]
		public  String gxTpr_Pageprefix
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Pageprefix);
			}

			set {
				sdt.gxTpr_Pageprefix = value;
			}

		}

		/// <summary>
		/// Unlike the neighbouring strings, this getter returns the value as stored, so trailing
		/// spaces are kept.
		/// </summary>
		[DataMember(Name="KnowledgebaseName", Order=6)]
		public  String gxTpr_Knowledgebasename
		{
			get {
				return  sdt.gxTpr_Knowledgebasename;
			}

			set {
				sdt.gxTpr_Knowledgebasename = value;
			}

		}

		[DataMember(Name="VersionName", Order=7)]
		public  String gxTpr_Versionname
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Versionname);
			}

			set {
				sdt.gxTpr_Versionname = value;
			}

		}

		/// <summary>
		/// Passed through as a Guid in both directions; no text conversion happens here.
		/// </summary>
		[DataMember(Name="KnowledgebaseId", Order=8)]
		public  Guid gxTpr_Knowledgebaseid
		{
			get {
				return  sdt.gxTpr_Knowledgebaseid;
			}

			set {
				sdt.gxTpr_Knowledgebaseid = value;
			}

		}

		[DataMember(Name="ModuleUrl", Order=9)]
		public  String gxTpr_Moduleurl
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Moduleurl);
			}

			set {
				sdt.gxTpr_Moduleurl = value;
			}

		}

		[DataMember(Name="ObjectTypeName", Order=10)]
		public  String gxTpr_Objecttypename
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Objecttypename);
			}

			set {
				sdt.gxTpr_Objecttypename = value;
			}

		}

		[DataMember(Name="ObjectType", Order=11)]
		public  String gxTpr_Objecttype
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Objecttype);
			}

			set {
				sdt.gxTpr_Objecttype = value;
			}

		}

		[DataMember(Name="ObjectId", Order=12)]
		public  String gxTpr_Objectid
		{
			get {
				// Formats the long at width 10 with no decimals and strips the left padding, so
				// 1234 becomes "1234".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Objectid), 10, 0));
			}

			set {
				// Parses with "." as the decimal separator. The cast to long truncates toward
				// zero, so "7.9" stores 7, and a result beyond the long range throws
				// OverflowException.
				sdt.gxTpr_Objectid = (long)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember(Name="ObjectName", Order=13)]
		public  String gxTpr_Objectname
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Objectname);
			}

			set {
				sdt.gxTpr_Objectname = value;
			}

		}

		[DataMember(Name="HasEditor", Order=14)]
		public bool gxTpr_Haseditor
		{
			get {
				return  sdt.gxTpr_Haseditor;
			}

			set {
				sdt.gxTpr_Haseditor = value;
			}

		}

		[DataMember(Name="VersionId", Order=15)]
		public  String gxTpr_Versionid
		{
			get {
				// Uses the same width-10 formatting as ObjectId, so 3 becomes "3".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Versionid), 10, 0));
			}

			set {
				// Uses the same parsing as ObjectId: "." is the separator and the fraction is
				// truncated, so "2.5" stores 2.
				sdt.gxTpr_Versionid = (long)(NumberUtil.Val( value, "."));
			}

		}

		#endregion

		/// <summary>
		/// Casts Sdt to the concrete type. The setter replaces the wrapped instance, so later
		/// property calls act on the new object.
		/// </summary>
		public SdtSDTMainTreeViewInfo sdt
		{
			get { 
				return (SdtSDTMainTreeViewInfo)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization builds this wrapper without running a constructor. An
		/// empty SdtSDTMainTreeViewInfo is therefore attached before the members are read, so the
		/// sixteen setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSDTMainTreeViewInfo() ;
			}
		}
	}
	#endregion
}
