/*
 * Defines two GXflow data types: a DataContract view over an action record, and a calendar record
 * with an id, a name, a description and two collections of work schedules and holidays. The action
 * view keeps no values of its own and forwards every property to the action object held by its
 * base class. The calendar can be serialized three ways: through XmlSerializer (ToXml/FromXml),
 * through the hand-written readxml/writexml pair over GXXMLReader/GXXMLWriter, and as JSON through
 * AddObjectProperty. The calendar's collections stay null until a getter or readxml creates them,
 * and writexml and ToJSON leave out any collection that is still null.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using System.ServiceModel;
using System.Xml.Schema;

#pragma warning disable 1591 
namespace GXflow.Programs {
	/// <summary>
	/// REST and DataContract view of an action; each property reads or writes the wrapped sdt, and
	/// the DataMember Order values fix the member order 0 to 13 in the serialized output.
	/// </summary>
	[DataContract(Name = @"WFSDTAction", Namespace = "GXflow")]
	public class SdtWFSDTAction_RESTInterface : GxGenericCollectionItem<SdtWFSDTAction>, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Used by the deserializer; sdt is filled in later by checkSdt.
		/// </summary>
		public SdtWFSDTAction_RESTInterface( ) : base()
		{	
		}

		/// <summary>
		/// Wraps the given action so that the property setters below write into it.
		/// </summary>
		public SdtWFSDTAction_RESTInterface( SdtWFSDTAction psdt ) : base(psdt)
		{	
		}



		[DataMember( Name = "Id" , Order = 0 )]		
		public  string gxTpr_Id
		{
			// RTrim strips trailing blanks, so padded stored values come out without padding; the
			// setter stores the value as given.
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Id);
				}
			set { 
					sdt.gxTpr_Id = value;
				}
		}		
		[DataMember( Name = "Name" , Order = 1 )]		
		public  string gxTpr_Name
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Name);
				}
			set { 
					sdt.gxTpr_Name = value;
				}
		}		
		[DataMember( Name = "Description" , Order = 2 )]		
		public  string gxTpr_Description
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Description);
				}
			set { 
					sdt.gxTpr_Description = value;
				}
		}		
		[DataMember( Name = "IsBatch" , Order = 3 )]		
		public  bool gxTpr_Isbatch
		{
			get { 
					return sdt.gxTpr_Isbatch;
				}
			set { 
					sdt.gxTpr_Isbatch = value;
				}
		}		
		[DataMember( Name = "ApplyOnSelection" , Order = 4 )]		
		public  bool gxTpr_Applyonselection
		{
			get { 
					return sdt.gxTpr_Applyonselection;
				}
			set { 
					sdt.gxTpr_Applyonselection = value;
				}
		}		
		[DataMember( Name = "MultipleSelection" , Order = 5 )]		
		public  bool gxTpr_Multipleselection
		{
			get { 
					return sdt.gxTpr_Multipleselection;
				}
			set { 
					sdt.gxTpr_Multipleselection = value;
				}
		}		
		[DataMember( Name = "Assembly" , Order = 6 )]		
		public  string gxTpr_Assembly
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Assembly);
				}
			set { 
					sdt.gxTpr_Assembly = value;
				}
		}		
		[DataMember( Name = "Class" , Order = 7 )]		
		public  string gxTpr_Class
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Class);
				}
			set { 
					sdt.gxTpr_Class = value;
				}
		}		
		[DataMember( Name = "Object" , Order = 8 )]		
		public  string gxTpr_Object
		{
			get { 
					return StringUtil.RTrim( sdt.gxTpr_Object);
				}
			set { 
					sdt.gxTpr_Object = value;
				}
		}		
		[DataMember( Name = "Url" , Order = 9 )]		
		public  string gxTpr_Url
		{
			// Url is returned exactly as stored, without the RTrim applied to the other text
			// fields.
			get { 
					return sdt.gxTpr_Url;
				}
			set { 
					sdt.gxTpr_Url = value;
				}
		}		
		[DataMember( Name = "Order" , Order = 10 )]		
		public  string gxTpr_Order
		{
			get { 
					// Order is exposed as text: Str with length 10 and no decimals gives
					// right-aligned padded digits, and LTrim removes the padding, so 42 becomes
					// "42".
					return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Order), 10, 0));
				}
			set { 
					// Parses with "." as the decimal separator; the long cast drops any fraction,
					// so "3.7" stores 3.
					sdt.gxTpr_Order = (long)(NumberUtil.Val( value, "."));
				}
		}		
		[DataMember( Name = "Icon" , Order = 11 )]
		[GxUpload()]		
		public  string gxTpr_Icon
		{
			get { 
					// Returns the icon as a relative path through PathUtil; the setter stores
					// whatever string it receives.
					return PathUtil.RelativePath( sdt.gxTpr_Icon);
				}
			set { 
					sdt.gxTpr_Icon = value;
				}
		}		
		[DataMember( Name = "IconId" , Order = 12 )]		
		public  string gxTpr_Iconid
		{
			get { 
					// Same text conversion as Order, e.g. 7 becomes "7" and "12" stores 12.
					return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Iconid), 10, 0));
				}
			set { 
					sdt.gxTpr_Iconid = (long)(NumberUtil.Val( value, "."));
				}
		}		
		[DataMember( Name = "IconUrl" , Order = 13 )]		
		public  string gxTpr_Iconurl
		{
			get { 
					return sdt.gxTpr_Iconurl;
				}
			set { 
					sdt.gxTpr_Iconurl = value;
				}
		}		

		/// <summary>
		/// Typed access to the base class's Sdt, cast to the action type.
		/// </summary>
		public SdtWFSDTAction sdt
		{
			get { 
				return (SdtWFSDTAction)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before DataContract assigns any member; when sdt is still null at that point the
		/// property setters would throw, so a blank action is created first.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTAction() ;
			}
		}
	}
	/// <summary>
	/// XmlInclude registers the holiday and work-schedule item types with XmlSerializer.
	/// </summary>
	[XmlRoot(ElementName =  @"WFSDTCalendar" )]
	[XmlType(TypeName =  @"WFSDTCalendar" , Namespace = "GXflow" )]
	[Serializable]
	[XmlInclude(typeof(SdtWFSDTCalendar_Holiday))]
	[XmlInclude(typeof(SdtWFSDTCalendar_WorkSchedule))]
	[XmlSerializerFormatAttribute()]
	public class SdtWFSDTCalendar : GxUserType
	{
		/// <summary>
		/// Static and shared by all instances; it is created empty on the first JsonMap call and
		/// nothing in this class adds entries to it, so JsonMap returns null for every key.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Used by XmlSerializer; context is not set here, and sTagName stays null until readxml or
		/// initialize assigns it.
		/// </summary>
		public SdtWFSDTCalendar( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTCalendar_Name = "";
			gxTv_SdtWFSDTCalendar_Description = "";
		}

		/// <summary>
		/// The stored context is passed to each collection this object creates later.
		/// </summary>
		public SdtWFSDTCalendar(IGxContext context)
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

		/// <summary>
		/// The namespace given becomes the default namespace with no prefix, and includeHeader
		/// decides whether the XML declaration is written; the stream is rewound to position 0
		/// before reading, because serializing leaves it at the end.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string xml;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream msDoc = new System.IO.MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(msDoc, settings);

			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add( string.Empty, sNameSpace );

			serializer.Serialize(writer, this, ns);
			msDoc.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(msDoc);
			xml = sr.ReadToEnd();

			msDoc.Close();
			return xml;
		}

		/// <summary>
		/// A blank or whitespace-only string leaves the object unchanged; otherwise a temporary
		/// calendar is deserialized under the "GXflow" namespace and its five properties,
		/// collections included, are assigned onto this object.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;

			XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			SdtWFSDTCalendar retObj = (SdtWFSDTCalendar)serializer.Deserialize(sr);
			sr.Close();

			SdtWFSDTCalendar obj = this;
			obj.gxTpr_Id = retObj.gxTpr_Id;
			obj.gxTpr_Name = retObj.gxTpr_Name;
			obj.gxTpr_Description = retObj.gxTpr_Description;
			obj.gxTpr_Workschedules = retObj.gxTpr_Workschedules;
			obj.gxTpr_Holidays = retObj.gxTpr_Holidays;
		}

		/// <summary>
		/// Returns 1 when every child is read, or minus the number of loop passes when a child is
		/// not recognized; for example, an unknown third child returns -3 and adds its raw XML to
		/// context.sSOAPErrMsg. A simple element with no children returns 1 without reading
		/// anything.
		/// </summary>
		public override Int16 readxml( GeneXus.XML.GXXMLReader oReader,  string sName)
		{
			Int16 soapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				soapError = oReader.Read();
				nOutParmCount = 0;
				// The loop keeps going until the reader sits on a node named like the start tag
				// that is not a start element (NodeType 1), which is the closing tag, or until a
				// read fails.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( soapError > 0 ) )
				{
					readOk = 0;
					// These checks are separate ifs, not else-ifs, so after one field's Read moves
					// to the next element, a later check can read that element in the same pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
					{
						// Val parses with "." as the separator, and the result is cast to short.
						gxTv_SdtWFSDTCalendar_Id = (short)(NumberUtil.Val( oReader.Value, "."));
						// soapError still holds the positive result of the previous Read, so
						// readOk becomes 1.
						if ( soapError > 0 )
						{
							readOk = 1;
						}
					soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
					{
						gxTv_SdtWFSDTCalendar_Name = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
					soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Description") )
					{
						gxTv_SdtWFSDTCalendar_Description = oReader.Value;
						if ( soapError > 0 )
						{
							readOk = 1;
						}
					soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WorkSchedules") )
					{
						if ( gxTv_SdtWFSDTCalendar_Workschedules == null )
						{
							// The collection is created before its items are read so that
							// readxmlcollection has a target, and it takes this object's context.
							gxTv_SdtWFSDTCalendar_Workschedules = new GxObjectCollection( context, "WFSDTCalendar.WorkSchedule", "GXflow", "SdtWFSDTCalendar_WorkSchedule", "GXflow.Programs") ;
						}
						// For an empty WorkSchedules element nothing is read, and soapError keeps
						// its earlier value.
						if ( oReader.IsSimple == 0 )
						{
							soapError = gxTv_SdtWFSDTCalendar_Workschedules.readxmlcollection(oReader, "WorkSchedules", "WorkSchedule");
						}
						if ( (short)(soapError) > 0 )
						{
							readOk = 1;
						}
					soapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Holidays") )
					{
						if ( gxTv_SdtWFSDTCalendar_Holidays == null )
						{
							gxTv_SdtWFSDTCalendar_Holidays = new GxObjectCollection( context, "WFSDTCalendar.Holiday", "GXflow", "SdtWFSDTCalendar_Holiday", "GXflow.Programs") ;
						}
						if ( oReader.IsSimple == 0 )
						{
							soapError = gxTv_SdtWFSDTCalendar_Holidays.readxmlcollection(oReader, "Holidays", "Holiday");
						}
						if ( (short)(soapError) > 0 )
						{
							readOk = 1;
						}
					soapError = oReader.Read();
					}
					// Counts loop passes; the count becomes the negative error code below.
					nOutParmCount = (short)((short)(nOutParmCount)+1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading "+sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: " + oReader.ReadRawXML();
						soapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return soapError ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// An empty name or namespace falls back to "WFSDTCalendar" or "GXflow". A namespace
		/// starting with the 10-character "[*:nosend]" writes no xmlns on the root, and the prefix
		/// is removed, so "[*:nosend]GXflow" becomes "GXflow".
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string sNameSpace1;
			if ( string.IsNullOrEmpty( StringUtil.RTrim( sName)) )
			{
				sName = "WFSDTCalendar";
			}
			if ( string.IsNullOrEmpty( StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Str with length 4 and no decimals, then Trim, so an Id of 5 is written as "5".
			oWriter.WriteElement( "Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTCalendar_Id), 4, 0)));
			// An xmlns attribute for GXflow is written only when the outer namespace is not
			// GXflow.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement( "Name", StringUtil.RTrim( gxTv_SdtWFSDTCalendar_Name));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement( "Description", StringUtil.RTrim( gxTv_SdtWFSDTCalendar_Description));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			if ( gxTv_SdtWFSDTCalendar_Workschedules != null )
			{
				// When the outer namespace is already GXflow, the nosend prefix is passed so the
				// collection does not repeat xmlns; a null collection is left out entirely.
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtWFSDTCalendar_Workschedules.writexmlcollection(oWriter, "WorkSchedules", sNameSpace1, "WorkSchedule", sNameSpace1);
			}
			if ( gxTv_SdtWFSDTCalendar_Holidays != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtWFSDTCalendar_Holidays.writexmlcollection(oWriter, "Holidays", sNameSpace1, "Holiday", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON( )
		{
			ToJSON( true) ;
			return;
		}

		/// <summary>
		/// Writes Id, Name and Description every time; each collection is added only when it is not
		/// null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtWFSDTCalendar_Id, false);
			AddObjectProperty("Name", gxTv_SdtWFSDTCalendar_Name, false);
			AddObjectProperty("Description", gxTv_SdtWFSDTCalendar_Description, false);

			if (gxTv_SdtWFSDTCalendar_Workschedules != null)
			{
				AddObjectProperty("WorkSchedules", gxTv_SdtWFSDTCalendar_Workschedules, false);
			}

			if (gxTv_SdtWFSDTCalendar_Holidays != null)
			{
				AddObjectProperty("Holidays", gxTv_SdtWFSDTCalendar_Holidays, false);
			}
			return;
		}


		[SoapElement(ElementName="Id" )]
		[XmlElement(ElementName="Id"   )]
		public short gxTpr_Id
		{
			get {
				return gxTv_SdtWFSDTCalendar_Id ;
			}
			set {
				gxTv_SdtWFSDTCalendar_Id = value;
			}
		}

		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name"   )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtWFSDTCalendar_Name ;
			}
			set {
				gxTv_SdtWFSDTCalendar_Name = value;
			}
		}

		[SoapElement(ElementName="Description" )]
		[XmlElement(ElementName="Description"   )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtWFSDTCalendar_Description ;
			}
			set {
				gxTv_SdtWFSDTCalendar_Description = value;
			}
		}

		/// <summary>
		/// The two XmlArrayItem entries let XmlSerializer accept items named either
		/// "WFSDTCalendar.WorkSchedule" or "WorkSchedule", mapping each name to its own item type.
		/// The getter creates an empty collection so the serializer always has a list to fill.
		/// </summary>
		[ XmlArrayItem(Type= typeof( gxTv_SdtWFSDTCalendar_Workschedules_SdtWFSDTCalendar_WorkSchedule_80compatibility ), ElementName= "WFSDTCalendar.WorkSchedule"  , IsNullable=false)]
		[ XmlArray( ElementName = "WorkSchedules"  )]
		[ SoapElement( ElementName = "WorkSchedules" )]
		[ XmlArrayItem(Type= typeof( SdtWFSDTCalendar_WorkSchedule ), ElementName = "WorkSchedule" , IsNullable=false )]
		public GxObjectCollection gxTpr_Workschedules_GxObjectCollection
		{
			get {
				if ( gxTv_SdtWFSDTCalendar_Workschedules == null )
				{
					gxTv_SdtWFSDTCalendar_Workschedules = new GxObjectCollection( context, "WFSDTCalendar.WorkSchedule", "GXflow", "SdtWFSDTCalendar_WorkSchedule", "GXflow.Programs") ;
				}
				return (GxObjectCollection)gxTv_SdtWFSDTCalendar_Workschedules ;
			}
			set {
				if ( gxTv_SdtWFSDTCalendar_Workschedules == null )
				{
					gxTv_SdtWFSDTCalendar_Workschedules = new GxObjectCollection( context, "WFSDTCalendar.WorkSchedule", "GXflow", "SdtWFSDTCalendar_WorkSchedule", "GXflow.Programs") ;
				}
				gxTv_SdtWFSDTCalendar_Workschedules = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Workschedules
		{
			get {
				if ( gxTv_SdtWFSDTCalendar_Workschedules == null )
				{
					gxTv_SdtWFSDTCalendar_Workschedules = new GxObjectCollection( context, "WFSDTCalendar.WorkSchedule", "GXflow", "SdtWFSDTCalendar_WorkSchedule", "GXflow.Programs") ;
				}
				return gxTv_SdtWFSDTCalendar_Workschedules ;
			}
			set {
				gxTv_SdtWFSDTCalendar_Workschedules = value;
			}
		}

		/// <summary>
		/// Afterwards writexml and ToJSON leave this collection out until a getter or readxml
		/// creates it again.
		/// </summary>
		public void gxTv_SdtWFSDTCalendar_Workschedules_SetNull()
		{
			gxTv_SdtWFSDTCalendar_Workschedules = null;
		}

		public bool gxTv_SdtWFSDTCalendar_Workschedules_IsNull()
		{
			if ( gxTv_SdtWFSDTCalendar_Workschedules == null )
			{
				return true ;
			}
			return false ;
		}
		[ XmlArrayItem(Type= typeof( gxTv_SdtWFSDTCalendar_Holidays_SdtWFSDTCalendar_Holiday_80compatibility ), ElementName= "WFSDTCalendar.Holiday"  , IsNullable=false)]
		[ XmlArray( ElementName = "Holidays"  )]
		[ SoapElement( ElementName = "Holidays" )]
		[ XmlArrayItem(Type= typeof( SdtWFSDTCalendar_Holiday ), ElementName = "Holiday" , IsNullable=false )]
		public GxObjectCollection gxTpr_Holidays_GxObjectCollection
		{
			get {
				if ( gxTv_SdtWFSDTCalendar_Holidays == null )
				{
					gxTv_SdtWFSDTCalendar_Holidays = new GxObjectCollection( context, "WFSDTCalendar.Holiday", "GXflow", "SdtWFSDTCalendar_Holiday", "GXflow.Programs") ;
				}
				return (GxObjectCollection)gxTv_SdtWFSDTCalendar_Holidays ;
			}
			set {
				if ( gxTv_SdtWFSDTCalendar_Holidays == null )
				{
					gxTv_SdtWFSDTCalendar_Holidays = new GxObjectCollection( context, "WFSDTCalendar.Holiday", "GXflow", "SdtWFSDTCalendar_Holiday", "GXflow.Programs") ;
				}
				gxTv_SdtWFSDTCalendar_Holidays = value;
			}
		}

		/// <summary>
		/// Same lazy creation as gxTpr_Workschedules; reading it makes the holidays IsNull check
		/// return false.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Holidays
		{
			get {
				if ( gxTv_SdtWFSDTCalendar_Holidays == null )
				{
					gxTv_SdtWFSDTCalendar_Holidays = new GxObjectCollection( context, "WFSDTCalendar.Holiday", "GXflow", "SdtWFSDTCalendar_Holiday", "GXflow.Programs") ;
				}
				return gxTv_SdtWFSDTCalendar_Holidays ;
			}
			set {
				gxTv_SdtWFSDTCalendar_Holidays = value;
			}
		}

		public void gxTv_SdtWFSDTCalendar_Holidays_SetNull()
		{
			gxTv_SdtWFSDTCalendar_Holidays = null;
		}

		public bool gxTv_SdtWFSDTCalendar_Holidays_IsNull()
		{
			if ( gxTv_SdtWFSDTCalendar_Holidays == null )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Resets the text fields and sTagName to empty; Id and both collections keep their current
		/// values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWFSDTCalendar_Name = "";
			gxTv_SdtWFSDTCalendar_Description = "";
			sTagName = "";
		}

		/// <summary>
		/// Empty subclasses that exist only to give the alternate XmlArrayItem element names their
		/// own types.
		/// </summary>
		public class gxTv_SdtWFSDTCalendar_Workschedules_SdtWFSDTCalendar_WorkSchedule_80compatibility : SdtWFSDTCalendar_WorkSchedule {}
		public class gxTv_SdtWFSDTCalendar_Holidays_SdtWFSDTCalendar_Holiday_80compatibility : SdtWFSDTCalendar_Holiday {}
		#pragma warning disable 169
		protected short gxTv_SdtWFSDTCalendar_Id;
		/// <summary>
		/// Working state for readxml; every call overwrites it, together with sTagName.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtWFSDTCalendar_Name;
		protected string gxTv_SdtWFSDTCalendar_Description;
		protected string sTagName;
		/// <summary>
		/// The attribute records the item type that the collection holds.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtWFSDTCalendar_WorkSchedule ))]
		protected IGxCollection gxTv_SdtWFSDTCalendar_Workschedules=null ;
		[ObjectCollection(ItemType=typeof( SdtWFSDTCalendar_Holiday ))]
		protected IGxCollection gxTv_SdtWFSDTCalendar_Holidays=null ;
		#pragma warning restore 169
	}
}
#pragma warning restore 1591
