/*
 * Holds one message-flow record of five strings and a nested connector-graphics object, and
 * converts it to and from XML and JSON. The first class serializes through XmlSerializer in ToXml
 * and FromXml, or element by element in readxml and writexml, which hand the nested object to its
 * own readxml or writexml. The second class wraps an instance through its sdt property. It exposes
 * the same values as ordered data-contract members for REST use: strings are right-trimmed on
 * read, and the nested object is exposed through its own REST wrapper.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;

namespace GXflow.Programs {
	[XmlRoot(ElementName="WFSDTXPDLMessageFlow")]
	[XmlType(TypeName="WFSDTXPDLMessageFlow" , Namespace="GXflow" )]
	[XmlInclude(typeof(SdtWFSDTXPDLConnectorGraphicsInfo))]
	[Serializable]
    [XmlSerializerFormat]
	public class SdtWFSDTXPDLMessageFlow : GxUserType
	{
		/// <summary>
		/// Sets the five strings to empty so an instance built by a serializer has no null text;
		/// context stays unset and the nested object stays null.
		/// </summary>
		public SdtWFSDTXPDLMessageFlow( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTXPDLMessageFlow_Id = "";

			gxTv_SdtWFSDTXPDLMessageFlow_Name = "";

			gxTv_SdtWFSDTXPDLMessageFlow_Source = "";

			gxTv_SdtWFSDTXPDLMessageFlow_Target = "";

			gxTv_SdtWFSDTXPDLMessageFlow_Animationid = "";

		}

		/// <summary>
		/// Keeps the context that new connector-graphics objects receive, then resets the strings
		/// and tag name through initialize.
		/// </summary>
		public SdtWFSDTXPDLMessageFlow(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// One table shared by all instances, created on the first JsonMap call; a key with no
		/// entry maps to null.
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

		/// <summary>
		/// The XML declaration is written only when includeHeader is true; sNameSpace becomes the
		/// default namespace of the serialized text.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			MemoryStream memStream = stream;
			var xmlWriterSettings = new System.Xml.XmlWriterSettings();
			xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
			XmlWriter xmlWriter = XmlWriter.Create(memStream, xmlWriterSettings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			serializer.Serialize(xmlWriter, this, ns);
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader streamReader = new StreamReader(stream);
			string sXMLResult = streamReader.ReadToEnd();
			stream.Close();
			return sXMLResult;
		}

		/// <summary>
		/// Deserializes with the fixed GXflow namespace into a temporary instance and copies each
		/// value across through the properties. Empty or whitespace-only text returns before any
		/// parsing.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			SdtWFSDTXPDLMessageFlow sdt;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
			StringReader stringReader = new StringReader(s);
			sdt = (SdtWFSDTXPDLMessageFlow)(serializer.Deserialize(stringReader));
			stringReader.Close();
			this.gxTpr_Id = sdt.gxTpr_Id;
			this.gxTpr_Name = sdt.gxTpr_Name;
			this.gxTpr_Source = sdt.gxTpr_Source;
			this.gxTpr_Target = sdt.gxTpr_Target;
			this.gxTpr_Connectorgraphicsinfo = sdt.gxTpr_Connectorgraphicsinfo;
			this.gxTpr_Animationid = sdt.gxTpr_Animationid;
		}

		/// <summary>
		/// Reads children until the reader reaches a node with the outer tag's name whose node type
		/// is not 1, or a read returns a non-positive status.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ((GXSoapError > 0) && (StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1))
				{
					readOk = 0;
					// Each match copies the node value and advances the reader, and the next check
					// sees the new node, so several children in field order can be read in one
					// pass.
					if (StringUtil.StrCmp2(oReader.LocalName, "Id") )
					{
						gxTv_SdtWFSDTXPDLMessageFlow_Id = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Name") )
					{
						gxTv_SdtWFSDTXPDLMessageFlow_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Source") )
					{
						gxTv_SdtWFSDTXPDLMessageFlow_Source = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Target") )
					{
						gxTv_SdtWFSDTXPDLMessageFlow_Target = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// The nested object is created if needed, but its readxml runs only for an
					// element with content or attributes; the reader advances past the element in
					// either case.
					if (StringUtil.StrCmp2(oReader.LocalName, "ConnectorGraphicsInfo") )
					{
						if ( gxTv_SdtWFSDTXPDLMessageFlow_Connectorgraphicsinfo == null )
						{
							gxTv_SdtWFSDTXPDLMessageFlow_Connectorgraphicsinfo = new SdtWFSDTXPDLConnectorGraphicsInfo(context);
						}
						if ( oReader.IsSimple == 0 || ( oReader.AttributeCount > 0 ))
						{
							GXSoapError = gxTv_SdtWFSDTXPDLMessageFlow_Connectorgraphicsinfo.readxml(oReader, "ConnectorGraphicsInfo");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "AnimationId") )
					{
						gxTv_SdtWFSDTXPDLMessageFlow_Animationid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// A pass that matches none of the six names records an error message and sets
					// the status to the negative pass count, for example -2 on the second pass,
					// which ends the loop.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg+"Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Blank name or namespace defaults to WFSDTXPDLMessageFlow and GXflow. String values are
		/// written right-trimmed.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
				sName = "WFSDTXPDLMessageFlow";
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
				sNameSpace = "GXflow";

			oWriter.WriteStartElement(sName);

			// The [*:nosend] marker, ten characters long, means the caller already declared the
			// namespace: no xmlns attribute is written and the marker is cut off before later
			// comparisons.
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, 10),"[*:nosend]") != 0)
				oWriter.WriteAttribute("xmlns", sNameSpace);
			else
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace)-10));

			oWriter.WriteElement("Id", StringUtil.RTrim(gxTv_SdtWFSDTXPDLMessageFlow_Id));
			// When the effective namespace differs from GXflow, each child element written here is
			// followed by an xmlns attribute of GXflow.
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Name", StringUtil.RTrim(gxTv_SdtWFSDTXPDLMessageFlow_Name));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Source", StringUtil.RTrim(gxTv_SdtWFSDTXPDLMessageFlow_Source));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Target", StringUtil.RTrim(gxTv_SdtWFSDTXPDLMessageFlow_Target));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			if (gxTv_SdtWFSDTXPDLMessageFlow_Connectorgraphicsinfo != null)
			{
				string sNameSpace1;
				// A parent already in GXflow passes [*:nosend]GXflow so the connector element does
				// not declare it again; any other parent makes the child write xmlns GXflow.
				if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0)
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtWFSDTXPDLMessageFlow_Connectorgraphicsinfo.writexml(oWriter, "ConnectorGraphicsInfo", sNameSpace1);
			}
			oWriter.WriteElement("AnimationId", StringUtil.RTrim(gxTv_SdtWFSDTXPDLMessageFlow_Animationid));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Properties go out in the same order as the XML children; ConnectorGraphicsInfo is
		/// skipped while null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtWFSDTXPDLMessageFlow_Id, false);



			AddObjectProperty("Name", gxTv_SdtWFSDTXPDLMessageFlow_Name, false);



			AddObjectProperty("Source", gxTv_SdtWFSDTXPDLMessageFlow_Source, false);



			AddObjectProperty("Target", gxTv_SdtWFSDTXPDLMessageFlow_Target, false);
			if (gxTv_SdtWFSDTXPDLMessageFlow_Connectorgraphicsinfo != null)
			{
				AddObjectProperty("ConnectorGraphicsInfo", gxTv_SdtWFSDTXPDLMessageFlow_Connectorgraphicsinfo, false);
			}



			AddObjectProperty("AnimationId", gxTv_SdtWFSDTXPDLMessageFlow_Animationid, false);
		}


		[XmlElement(ElementName="Id")]
		[SoapElement(ElementName="Id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtWFSDTXPDLMessageFlow_Id;
			}
			set {
				gxTv_SdtWFSDTXPDLMessageFlow_Id = value;
			}
		}


		[XmlElement(ElementName="Name")]
		[SoapElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtWFSDTXPDLMessageFlow_Name;
			}
			set {
				gxTv_SdtWFSDTXPDLMessageFlow_Name = value;
			}
		}


		[XmlElement(ElementName="Source")]
		[SoapElement(ElementName="Source")]
		public string gxTpr_Source
		{
			get {
				return gxTv_SdtWFSDTXPDLMessageFlow_Source;
			}
			set {
				gxTv_SdtWFSDTXPDLMessageFlow_Source = value;
			}
		}


		[XmlElement(ElementName="Target")]
		[SoapElement(ElementName="Target")]
		public string gxTpr_Target
		{
			get {
				return gxTv_SdtWFSDTXPDLMessageFlow_Target;
			}
			set {
				gxTv_SdtWFSDTXPDLMessageFlow_Target = value;
			}
		}


		[XmlElement(ElementName="ConnectorGraphicsInfo")]
		[SoapElement(ElementName="ConnectorGraphicsInfo")]
		public SdtWFSDTXPDLConnectorGraphicsInfo gxTpr_Connectorgraphicsinfo
		{
			// Reading this property creates an empty connector object, so any read through it
			// makes the IsNull check return false.
			get {
				if (gxTv_SdtWFSDTXPDLMessageFlow_Connectorgraphicsinfo == null)
				{
					gxTv_SdtWFSDTXPDLMessageFlow_Connectorgraphicsinfo = new SdtWFSDTXPDLConnectorGraphicsInfo(context);
				}
				return gxTv_SdtWFSDTXPDLMessageFlow_Connectorgraphicsinfo;
			}
			set {
				gxTv_SdtWFSDTXPDLMessageFlow_Connectorgraphicsinfo = value;
			}
		}

		/// <summary>
		/// Clearing the field makes writexml and ToJSON leave out the ConnectorGraphicsInfo element
		/// until it is created again.
		/// </summary>
		public void gxTv_SdtWFSDTXPDLMessageFlow_Connectorgraphicsinfo_SetNull()
		{
			gxTv_SdtWFSDTXPDLMessageFlow_Connectorgraphicsinfo = null;
		}

		public bool gxTv_SdtWFSDTXPDLMessageFlow_Connectorgraphicsinfo_IsNull()
		{
			if (gxTv_SdtWFSDTXPDLMessageFlow_Connectorgraphicsinfo == null)
			{
				return true;
			}
			return false;
		}

		[XmlElement(ElementName="AnimationId")]
		[SoapElement(ElementName="AnimationId")]
		public string gxTpr_Animationid
		{
			get {
				return gxTv_SdtWFSDTXPDLMessageFlow_Animationid;
			}
			set {
				gxTv_SdtWFSDTXPDLMessageFlow_Animationid = value;
			}
		}
		#endregion

		/// <summary>
		/// Resets the five strings and the tag name; the nested object is not touched.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWFSDTXPDLMessageFlow_Id = "";

			gxTv_SdtWFSDTXPDLMessageFlow_Name = "";

			gxTv_SdtWFSDTXPDLMessageFlow_Source = "";

			gxTv_SdtWFSDTXPDLMessageFlow_Target = "";

			gxTv_SdtWFSDTXPDLMessageFlow_Animationid = "";

			sTagName = "";
		}

		#region Declaration - Attributes - Variables

		/// <summary>
		/// readOk and nOutParmCount hold per-pass and per-call progress of readxml.
		/// </summary>
		protected short readOk;

		protected short nOutParmCount;

		protected string gxTv_SdtWFSDTXPDLMessageFlow_Id;


		protected string gxTv_SdtWFSDTXPDLMessageFlow_Name;


		protected string gxTv_SdtWFSDTXPDLMessageFlow_Source;


		protected string gxTv_SdtWFSDTXPDLMessageFlow_Target;


		protected string gxTv_SdtWFSDTXPDLMessageFlow_Animationid;

		/// <summary>
		/// The outer element name that readxml records, which marks the end of its loop and labels
		/// error messages.
		/// </summary>
		protected string sTagName;

		#region Project - Transactions - SDT

		protected SdtWFSDTXPDLConnectorGraphicsInfo gxTv_SdtWFSDTXPDLMessageFlow_Connectorgraphicsinfo=null ;
		#endregion
#endregion
	}
	#region Rest interface
	/// <summary>
	/// Data-contract wrapper that reads and writes through the wrapped instance, so changes made
	/// through it land in that instance.
	/// </summary>
	[DataContract(Name=@"WFSDTXPDLMessageFlow", Namespace="GXflow")]
	public class SdtWFSDTXPDLMessageFlow_RESTInterface : GxGenericCollectionItem<SdtWFSDTXPDLMessageFlow>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTXPDLMessageFlow_RESTInterface() : base()
		{	
		}

		/// <summary>
		/// Wraps the given instance; the property setters below write straight into it.
		/// </summary>
		public SdtWFSDTXPDLMessageFlow_RESTInterface( SdtWFSDTXPDLMessageFlow psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Order values 0 to 5 fix the member order of the serialized contract to match the XML
		/// child order.
		/// </summary>
		[DataMember(Name="Id", Order=0)]
		public  string gxTpr_Id
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Id);

			}
			set { 
				 sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name="Name", Order=1)]
		public  string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name);

			}
			set { 
				 sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="Source", Order=2)]
		public  string gxTpr_Source
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Source);

			}
			set { 
				 sdt.gxTpr_Source = value;
			}
		}

		[DataMember(Name="Target", Order=3)]
		public  string gxTpr_Target
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Target);

			}
			set { 
				 sdt.gxTpr_Target = value;
			}
		}

		[DataMember(Name="ConnectorGraphicsInfo", Order=4)]
		public SdtWFSDTXPDLConnectorGraphicsInfo_RESTInterface gxTpr_Connectorgraphicsinfo
		{
			get { 
				// Wraps the getter's result, which creates an empty connector object in the
				// wrapped instance when it was null, so this member is always present on output.
				return new SdtWFSDTXPDLConnectorGraphicsInfo_RESTInterface(sdt.gxTpr_Connectorgraphicsinfo);

			}
			set { 
				// Stores the nested instance held by the incoming wrapper, not a copy of its
				// values.
				sdt.gxTpr_Connectorgraphicsinfo = value.sdt;
			}
		}

		[DataMember(Name="AnimationId", Order=5)]
		public  string gxTpr_Animationid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Animationid);

			}
			set { 
				 sdt.gxTpr_Animationid = value;
			}
		}
		#endregion

		#region Constructors

		/// <summary>
		/// Typed view of the base class's Sdt value; the cast assumes the stored object is a
		/// message flow.
		/// </summary>
		public SdtWFSDTXPDLMessageFlow sdt
		{
			get { 
				return (SdtWFSDTXPDLMessageFlow)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data-contract serializer fills members and creates an empty instance
		/// when none exists, because every property setter writes through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTXPDLMessageFlow() ;
			}
		}
		#endregion
	}
	#endregion
}
