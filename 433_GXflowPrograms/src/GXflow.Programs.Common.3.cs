/*
 * Defines two serializable data types for the workflow programs. The first is a DataContract
 * wrapper that exposes the fields of an SdtWFSDTFilter under JSON names. It keeps no values of its
 * own: every property reads from and writes to the filter held by the base class. On the way it
 * turns nulls into zero, trims strings, writes long numbers as text and converts dates to and from
 * text. The second is an event-type record with a short Type and a string Description. It can be
 * written and read through the .NET XmlSerializer, through the GeneXus XML reader and writer, and
 * as a JSON property list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Security;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Metadata;
using GeneXus.XML;
using GxClasses.Helpers;
using GxClasses.Web;
using Jalnora.Security;
using GXflow;
namespace GXflow.Programs {
	#pragma warning disable 162


	/// <summary>
	/// The wire names and Order numbers (0 to 59) set the member names and their order in the
	/// serialized contract. They differ from the C# property names, so renaming a property leaves
	/// the contract unchanged but editing a Name changes it.
	/// </summary>
	[DataContract(Name = @"WFSDTFilter", Namespace = "GXflow")]
	public class SdtWFSDTFilter_RESTInterface : GxGenericCollectionItem<SdtWFSDTFilter>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// The deserializer uses this constructor, so no filter exists yet at this point; checkSdt
		/// supplies one before any property setter runs.
		/// </summary>
		public SdtWFSDTFilter_RESTInterface() : base()	{	}

		/// <summary>
		/// Wraps an existing filter, so later reads and writes through this wrapper act on psdt
		/// itself.
		/// </summary>
		public SdtWFSDTFilter_RESTInterface( SdtWFSDTFilter psdt ) : base(psdt)	{}

		[DataMember(Name="ProcessDefinitionId", Order=0)]
		public Nullable<int> gxTpr_Processdefinitionid

		{
			get { 
				// Exposed as nullable so a client may leave the field out.
				return sdt.gxTpr_Processdefinitionid; 

			}
			set { 
				// GetValueOrDefault turns a null or missing value into 0, so after a round trip an
				// absent id and an explicit 0 can't be told apart.
				sdt.gxTpr_Processdefinitionid = value.GetValueOrDefault();;
			}
		}

		[DataMember(Name="ProcessDefinitionGUID", Order=1)]
		public String gxTpr_Processdefinitionguid

		{
			get { 
				// Trailing blanks are removed only on output; the setter stores the incoming text
				// as given, spaces included.
				return StringUtil.RTrim( sdt.gxTpr_Processdefinitionguid); 

			}
			set { 
				sdt.gxTpr_Processdefinitionguid = value;
			}
		}

		[DataMember(Name="ProcessDefinitionName", Order=2)]
		public String gxTpr_Processdefinitionname

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Processdefinitionname); 

			}
			set { 
				sdt.gxTpr_Processdefinitionname = value;
			}
		}

		[DataMember(Name="ProcessDefinitionVersion", Order=3)]
		public Nullable<short> gxTpr_Processdefinitionversion

		{
			get { 
				return sdt.gxTpr_Processdefinitionversion; 

			}
			set { 
				// A null value becomes 0, the same as for the other Nullable<short> members below.
				sdt.gxTpr_Processdefinitionversion = (short)(value.GetValueOrDefault());;
			}
		}

		[DataMember(Name="ActivityId", Order=4)]
		public Nullable<short> gxTpr_Activityid

		{
			get { 
				return sdt.gxTpr_Activityid; 

			}
			set { 
				sdt.gxTpr_Activityid = (short)(value.GetValueOrDefault());;
			}
		}

		[DataMember(Name="ActivityName", Order=5)]
		public String gxTpr_Activityname

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Activityname); 

			}
			set { 
				sdt.gxTpr_Activityname = value;
			}
		}

		[DataMember(Name="UserId", Order=6)]
		public String gxTpr_Userid

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userid); 

			}
			set { 
				sdt.gxTpr_Userid = value;
			}
		}

		[DataMember(Name="UserName", Order=7)]
		public String gxTpr_Username

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Username); 

			}
			set { 
				sdt.gxTpr_Username = value;
			}
		}

		[DataMember(Name="RoleId", Order=8)]
		public Nullable<int> gxTpr_Roleid

		{
			get { 
				return sdt.gxTpr_Roleid; 

			}
			set { 
				sdt.gxTpr_Roleid = value.GetValueOrDefault();;
			}
		}

		[DataMember(Name="ProcessInstanceId", Order=9)]
		public String gxTpr_Processinstanceid

		{
			get { 
				// Long numeric ids travel as text. Str pads to width 10 with no decimals and LTrim
				// strips the padding, so 42 is sent as "42".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Processinstanceid), 10, 0));
			}
			set { 
				// NumberUtil.Val parses the text with "." as the decimal separator, and the cast
				// to long drops any fraction: "12.7" is stored as 12.
				sdt.gxTpr_Processinstanceid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="Name", Order=10)]
		public String gxTpr_Name

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name); 

			}
			set { 
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="Description", Order=11)]
		public String gxTpr_Description

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Description); 

			}
			set { 
				sdt.gxTpr_Description = value;
			}
		}

		[DataMember(Name="CreatedFrom", Order=12)]
		public String gxTpr_Createdfrom

		{
			get { 
				// Dates travel as text: DToC2 formats the stored date, and the setter parses the
				// incoming text back with CToD2. All the From/To date pairs below work the same
				// way.
				return DateTimeUtil.DToC2( sdt.gxTpr_Createdfrom); 

			}
			set { 
				sdt.gxTpr_Createdfrom = DateTimeUtil.CToD2( value);
			}
		}

		[DataMember(Name="CreatedTo", Order=13)]
		public String gxTpr_Createdto

		{
			get { 
				return DateTimeUtil.DToC2( sdt.gxTpr_Createdto); 

			}
			set { 
				sdt.gxTpr_Createdto = DateTimeUtil.CToD2( value);
			}
		}

		[DataMember(Name="EndedFrom", Order=14)]
		public String gxTpr_Endedfrom

		{
			get { 
				return DateTimeUtil.DToC2( sdt.gxTpr_Endedfrom); 

			}
			set { 
				sdt.gxTpr_Endedfrom = DateTimeUtil.CToD2( value);
			}
		}

		[DataMember(Name="EndedTo", Order=15)]
		public String gxTpr_Endedto

		{
			get { 
				return DateTimeUtil.DToC2( sdt.gxTpr_Endedto); 

			}
			set { 
				sdt.gxTpr_Endedto = DateTimeUtil.CToD2( value);
			}
		}

		[DataMember(Name="UpdatedFrom", Order=16)]
		public String gxTpr_Updatedfrom

		{
			get { 
				return DateTimeUtil.DToC2( sdt.gxTpr_Updatedfrom); 

			}
			set { 
				sdt.gxTpr_Updatedfrom = DateTimeUtil.CToD2( value);
			}
		}

		[DataMember(Name="UpdatedTo", Order=17)]
		public String gxTpr_Updatedto

		{
			get { 
				return DateTimeUtil.DToC2( sdt.gxTpr_Updatedto); 

			}
			set { 
				sdt.gxTpr_Updatedto = DateTimeUtil.CToD2( value);
			}
		}

		[DataMember(Name="DeadlineFrom", Order=18)]
		public String gxTpr_Deadlinefrom

		{
			get { 
				return DateTimeUtil.DToC2( sdt.gxTpr_Deadlinefrom); 

			}
			set { 
				sdt.gxTpr_Deadlinefrom = DateTimeUtil.CToD2( value);
			}
		}

		[DataMember(Name="DeadlineTo", Order=19)]
		public String gxTpr_Deadlineto

		{
			get { 
				return DateTimeUtil.DToC2( sdt.gxTpr_Deadlineto); 

			}
			set { 
				sdt.gxTpr_Deadlineto = DateTimeUtil.CToD2( value);
			}
		}

		[DataMember(Name="From", Order=20)]
		public String gxTpr_From

		{
			get { 
				return DateTimeUtil.DToC2( sdt.gxTpr_From); 

			}
			set { 
				sdt.gxTpr_From = DateTimeUtil.CToD2( value);
			}
		}

		[DataMember(Name="To", Order=21)]
		public String gxTpr_To

		{
			get { 
				return DateTimeUtil.DToC2( sdt.gxTpr_To); 

			}
			set { 
				sdt.gxTpr_To = DateTimeUtil.CToD2( value);
			}
		}

		[DataMember(Name="Subject", Order=22)]
		public String gxTpr_Subject

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Subject); 

			}
			set { 
				sdt.gxTpr_Subject = value;
			}
		}

		[DataMember(Name="Priority", Order=23)]
		public Nullable<short> gxTpr_Priority

		{
			get { 
				return sdt.gxTpr_Priority; 

			}
			set { 
				sdt.gxTpr_Priority = (short)(value.GetValueOrDefault());;
			}
		}

		[DataMember(Name="State", Order=24)]
		public String gxTpr_State

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_State); 

			}
			set { 
				sdt.gxTpr_State = value;
			}
		}

		[DataMember(Name="Warning", Order=25)]
		public String gxTpr_Warning

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Warning); 

			}
			set { 
				sdt.gxTpr_Warning = value;
			}
		}

		[DataMember(Name="Deadline", Order=26)]
		public String gxTpr_Deadline

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Deadline); 

			}
			set { 
				sdt.gxTpr_Deadline = value;
			}
		}

		[DataMember(Name="EventType", Order=27)]
		public Nullable<short> gxTpr_Eventtype

		{
			get { 
				return sdt.gxTpr_Eventtype; 

			}
			set { 
				sdt.gxTpr_Eventtype = (short)(value.GetValueOrDefault());;
			}
		}

		[DataMember(Name="EventTarget", Order=28)]
		public Nullable<short> gxTpr_Eventtarget

		{
			get { 
				return sdt.gxTpr_Eventtarget; 

			}
			set { 
				sdt.gxTpr_Eventtarget = (short)(value.GetValueOrDefault());;
			}
		}

		[DataMember(Name="OutOfOffice", Order=29)]
		public String gxTpr_Outofoffice

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Outofoffice); 

			}
			set { 
				sdt.gxTpr_Outofoffice = value;
			}
		}

		[DataMember(Name="ApplicationData", Order=30)]
		public GxGenericCollection<SdtWFSDTAppData_WFSDTAppDataItem_RESTInterface> gxTpr_Applicationdata

		{
			get { 
				// Each get builds a new collection of REST wrappers around the filter's item list,
				// so the caller receives a fresh wrapper object on every read.
				return new GxGenericCollection<SdtWFSDTAppData_WFSDTAppDataItem_RESTInterface>(sdt.gxTpr_Applicationdata);
			}
			set { 
				// The setter doesn't replace the filter's list. LoadCollection copies the incoming
				// items into the existing sdt.gxTpr_Applicationdata collection.
				value.LoadCollection(sdt.gxTpr_Applicationdata);
			}
		}

		[DataMember(Name="Restrictions", Order=31)]
		public GxGenericCollection<SdtWFSDTRestrictions_WFSDTRestriction_RESTInterface> gxTpr_Restrictions

		{
			get { 
				return new GxGenericCollection<SdtWFSDTRestrictions_WFSDTRestriction_RESTInterface>(sdt.gxTpr_Restrictions);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Restrictions);
			}
		}

		[DataMember(Name="ProcessDefinitionsNames", Order=32)]
		public GxSimpleCollection gxTpr_Processdefinitionsnames

		{
			get { 
				// Plain collections are passed through by reference with a cast; the setter
				// replaces the filter's collection outright, unlike the generic collections, which
				// are loaded item by item.
				return (GxSimpleCollection) (sdt.gxTpr_Processdefinitionsnames);
			}
			set { 
				sdt.gxTpr_Processdefinitionsnames = value;
			}
		}

		[DataMember(Name="ActiveState", Order=33)]
		public String gxTpr_Activestate

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Activestate); 

			}
			set { 
				sdt.gxTpr_Activestate = value;
			}
		}

		[DataMember(Name="Application", Order=34)]
		public String gxTpr_Application

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Application); 

			}
			set { 
				sdt.gxTpr_Application = value;
			}
		}

		[DataMember(Name="DocumentTypeId", Order=35)]
		public String gxTpr_Documenttypeid

		{
			get { 
				// Same text encoding as ProcessInstanceId: width-10 Str, then LTrim; parsing with
				// "." and truncation to long.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Documenttypeid), 10, 0));
			}
			set { 
				sdt.gxTpr_Documenttypeid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="DocumentInstanceId", Order=36)]
		public String gxTpr_Documentinstanceid

		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Documentinstanceid), 10, 0));
			}
			set { 
				sdt.gxTpr_Documentinstanceid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="EdgeType", Order=37)]
		public String gxTpr_Edgetype

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Edgetype); 

			}
			set { 
				sdt.gxTpr_Edgetype = value;
			}
		}

		[DataMember(Name="WorkitemId", Order=38)]
		public String gxTpr_Workitemid

		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Workitemid), 10, 0));
			}
			set { 
				sdt.gxTpr_Workitemid = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="ActionId", Order=39)]
		public Nullable<short> gxTpr_Actionid

		{
			get { 
				return sdt.gxTpr_Actionid; 

			}
			set { 
				sdt.gxTpr_Actionid = (short)(value.GetValueOrDefault());;
			}
		}

		[DataMember(Name="Author", Order=40)]
		public String gxTpr_Author

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Author); 

			}
			set { 
				sdt.gxTpr_Author = value;
			}
		}

		[DataMember(Name="Language", Order=41)]
		public String gxTpr_Language

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Language); 

			}
			set { 
				sdt.gxTpr_Language = value;
			}
		}

		[DataMember(Name="Query", Order=42)]
		public String gxTpr_Query

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Query); 

			}
			set { 
				sdt.gxTpr_Query = value;
			}
		}

		[DataMember(Name="FullTextQuery", Order=43)]
		public String gxTpr_Fulltextquery

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Fulltextquery); 

			}
			set { 
				sdt.gxTpr_Fulltextquery = value;
			}
		}

		[DataMember(Name="Blocked", Order=44)]
		public String gxTpr_Blocked

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Blocked); 

			}
			set { 
				sdt.gxTpr_Blocked = value;
			}
		}

		[DataMember(Name="RestrictionName", Order=45)]
		public String gxTpr_Restrictionname

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Restrictionname); 

			}
			set { 
				sdt.gxTpr_Restrictionname = value;
			}
		}

		[DataMember(Name="RestrictionValue", Order=46)]
		public String gxTpr_Restrictionvalue

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Restrictionvalue); 

			}
			set { 
				sdt.gxTpr_Restrictionvalue = value;
			}
		}

		[DataMember(Name="Start", Order=47)]
		public String gxTpr_Start

		{
			get { 
				// Start and Limit use the same numeric-text conversion as the ids, so a paging
				// value such as "20" comes back as 20.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Start), 10, 0));
			}
			set { 
				sdt.gxTpr_Start = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="Limit", Order=48)]
		public String gxTpr_Limit

		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Limit), 10, 0));
			}
			set { 
				sdt.gxTpr_Limit = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="Version", Order=49)]
		public Nullable<int> gxTpr_Version

		{
			get { 
				return sdt.gxTpr_Version; 

			}
			set { 
				sdt.gxTpr_Version = value.GetValueOrDefault();;
			}
		}

		[DataMember(Name="Id", Order=50)]
		public String gxTpr_Id

		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 10, 0));
			}
			set { 
				sdt.gxTpr_Id = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="ActivityCls", Order=51)]
		public String gxTpr_Activitycls

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Activitycls); 

			}
			set { 
				sdt.gxTpr_Activitycls = value;
			}
		}

		[DataMember(Name="Parent", Order=52)]
		public String gxTpr_Parent

		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Parent), 10, 0));
			}
			set { 
				sdt.gxTpr_Parent = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="Connected", Order=53)]
		public Nullable<short> gxTpr_Connected

		{
			get { 
				return sdt.gxTpr_Connected; 

			}
			set { 
				sdt.gxTpr_Connected = (short)(value.GetValueOrDefault());;
			}
		}

		[DataMember(Name="States", Order=54)]
		public GxSimpleCollection gxTpr_States

		{
			get { 
				return (GxSimpleCollection) (sdt.gxTpr_States);
			}
			set { 
				sdt.gxTpr_States = value;
			}
		}

		[DataMember(Name="Attributes", Order=55)]
		public GxGenericCollection<SdtWFSDTAttributes_WFSDTAttribute_RESTInterface> gxTpr_Attributes

		{
			get { 
				// Like ApplicationData, the getter wraps the live attribute list and the setter
				// loads items into it.
				return new GxGenericCollection<SdtWFSDTAttributes_WFSDTAttribute_RESTInterface>(sdt.gxTpr_Attributes);
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Attributes);
			}
		}

		[DataMember(Name="ObjectId", Order=56)]
		public String gxTpr_Objectid

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Objectid); 

			}
			set { 
				sdt.gxTpr_Objectid = value;
			}
		}

		[DataMember(Name="ObjectType", Order=57)]
		public Nullable<short> gxTpr_Objecttype

		{
			get { 
				return sdt.gxTpr_Objecttype; 

			}
			set { 
				sdt.gxTpr_Objecttype = (short)(value.GetValueOrDefault());;
			}
		}

		[DataMember(Name="Trigger", Order=58)]
		public Nullable<short> gxTpr_Trigger

		{
			get { 
				return sdt.gxTpr_Trigger; 

			}
			set { 
				sdt.gxTpr_Trigger = (short)(value.GetValueOrDefault());;
			}
		}

		[DataMember(Name="ClientApp", Order=59)]
		public String gxTpr_Clientapp

		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Clientapp); 

			}
			set { 
				sdt.gxTpr_Clientapp = value;
			}
		}

		/// <summary>
		/// A typed view of the base class's Sdt. Every property accessor above dereferences it, so
		/// it must be set before any of them runs.
		/// </summary>
		public SdtWFSDTFilter sdt
		{
			get { 
				return (SdtWFSDTFilter)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// [OnDeserializing] runs before member values are assigned. When the parameterless
		/// constructor left no filter, this creates an empty one so the setters have a target; an
		/// existing filter is kept.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTFilter() ;
			}
		}
	}
	#pragma warning restore 162
}

namespace GXflow.Programs {
	#pragma warning disable 162

	/// <summary>
	/// The XML element and type name "WFSDTEventTypes.WFSDTEventType" in namespace "GXflow" must
	/// match the default name used in writexml.
	/// </summary>
	[XmlRoot(ElementName="WFSDTEventTypes.WFSDTEventType")]
	[XmlType(TypeName="WFSDTEventTypes.WFSDTEventType" , Namespace="GXflow" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtWFSDTEventTypes_WFSDTEventType : GxUserType
	{
		/// <summary>
		/// Sets only Description and leaves context unassigned; the readxml error path writes to
		/// context, so code that reads XML should use the context constructor.
		/// </summary>
		public SdtWFSDTEventTypes_WFSDTEventType( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTEventTypes_WFSDTEventType_Description = "";
		}

		/// <summary>
		/// Stores the context before initialize runs, so readxml can append error messages to
		/// context.sSOAPErrMsg.
		/// </summary>
		public SdtWFSDTEventTypes_WFSDTEventType(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable mapper;
		/// <summary>
		/// The static map starts empty on first call and nothing in this class adds entries, so any
		/// key yields null from the Hashtable lookup.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		#endregion

		/// <summary>
		/// Serializes with the .NET XmlSerializer into memory. sNameSpace is the default namespace
		/// with an empty prefix, and the XML declaration is left out unless includeHeader is true.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLSerialized;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			var stream = new MemoryStream();
			XmlWriter xmlWriter = XmlWriter.Create(stream, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			serializer.Serialize(xmlWriter, this, ns);
			// The stream position is at the end after writing, so it must be rewound before the
			// reader can return the text.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			StreamReader reader = new StreamReader(stream);
			sXMLSerialized = reader.ReadToEnd();
			stream.Close();
			return sXMLSerialized;
		}

		public override void FromXml(string s, string name)
		{ 
			// Empty or whitespace-only input returns early and leaves the current values
			// unchanged.
			if (s.Trim().Length == 0)
				return;
			SdtWFSDTEventTypes_WFSDTEventType sdt;
			// Deserializes into a temporary instance, always using namespace "GXflow" whatever
			// name says, then copies both fields so this object keeps its own context.
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
			StringReader stringReader = new System.IO.StringReader(s);
			sdt = (SdtWFSDTEventTypes_WFSDTEventType)(serializer.Deserialize((TextReader)stringReader));
			stringReader.Close();
			this.gxTpr_Type = sdt.gxTpr_Type;
			this.gxTpr_Description = sdt.gxTpr_Description;
		}

		/// <summary>
		/// Pull-parses the element the reader is on. It returns a positive value on success, 1
		/// unchanged if the element is simple, and a negative pass count on failure. The loop runs
		/// until it meets the closing tag with the starting name or a read fails.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader, string sName )
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// NodeType 1 is an element node: a start tag with the same name as the outer
				// element keeps the loop going, so only the matching end tag stops it.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// Type is checked before Description, and both checks run in one pass. A Type
					// element directly followed by Description is therefore consumed in a single
					// iteration.
					if ( StringUtil.StrCmp(oReader.LocalName, "Type") == 0 )
					{
						// Val parses the text with "." as the separator, and the cast narrows the
						// result to short.
						gxTv_SdtWFSDTEventTypes_WFSDTEventType_Type = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp(oReader.LocalName, "Description") == 0 )
					{
						gxTv_SdtWFSDTEventTypes_WFSDTEventType_Description = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts loop passes, not fields read. This count becomes the negative error
					// code below.
					nOutParmCount = (short)(nOutParmCount+1);
					// An element that is neither Type nor Description leaves readOk at 0. For
					// example, an unknown element on the third pass logs the raw XML and returns
					// -3, which also ends the loop.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine() ;
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		/// <summary>
		/// Delegates with includeState true.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank or all-space name falls back to the type's own element name.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFSDTEventTypes.WFSDTEventType";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
			// attribute and is stripped for the checks below: "[*:nosend]GXflow" becomes "GXflow",
			// so the child elements get no xmlns either.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Type is formatted at width 2 with no decimals, then trimmed, so 5 is written as "5".
			oWriter.WriteElement("Type", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTEventTypes_WFSDTEventType_Type), 2, 0)));
			// When the effective namespace isn't "GXflow", an xmlns="GXflow" attribute is written
			// after each child element.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtWFSDTEventTypes_WFSDTEventType_Description));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true);
			return;
		}

		/// <summary>
		/// Adds both fields to the JSON object under their plain names; the third argument is false
		/// for both.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Type", gxTv_SdtWFSDTEventTypes_WFSDTEventType_Type, false);
			AddObjectProperty("Description", gxTv_SdtWFSDTEventTypes_WFSDTEventType_Description, false);
		}

		[SoapElement(ElementName="Type")]
		[XmlElement(ElementName="Type")]

		public short gxTpr_Type
		{
			get { 
				return gxTv_SdtWFSDTEventTypes_WFSDTEventType_Type; 
			}

			set { 
				gxTv_SdtWFSDTEventTypes_WFSDTEventType_Type = value;
			}
		}

		[SoapElement(ElementName="Description")]
		[XmlElement(ElementName="Description")]

		public string gxTpr_Description
		{
			get { 
				return gxTv_SdtWFSDTEventTypes_WFSDTEventType_Description; 
			}

			set { 
				gxTv_SdtWFSDTEventTypes_WFSDTEventType_Description = value;
			}
		}

		/// <summary>
		/// Resets Description and the tag name to empty strings; Type keeps its default of 0.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtWFSDTEventTypes_WFSDTEventType_Description = "";
			sTagName = "";
			return  ;
		}

		#region Declaration

		/// <summary>
		/// readOk marks, for one readxml pass, whether any known element was consumed.
		/// </summary>
		protected short readOk;
		/// <summary>
		/// nOutParmCount counts readxml passes, and its negative is the failure code.
		/// </summary>
		protected short nOutParmCount;
		protected short gxTv_SdtWFSDTEventTypes_WFSDTEventType_Type;
		protected string gxTv_SdtWFSDTEventTypes_WFSDTEventType_Description;
		/// <summary>
		/// sTagName holds the name of the element readxml started on, which is needed to find the
		/// matching end tag.
		/// </summary>
		protected string sTagName;
		#endregion

	}
	#pragma warning restore 162
}
