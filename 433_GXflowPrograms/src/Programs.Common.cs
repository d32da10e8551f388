/*
 * Two workflow data types are defined here, each carrying fields between memory and external
 * formats. SdtWFSDTIcon_RESTInterface is a DataContract view over an SdtWFSDTIcon held in the base
 * class's Sdt. Its string properties convert or trim the wrapped values on the way out and store
 * them back on the way in. SdtWFSDTAction keeps its state in protected fields and moves it through
 * four paths: JSON via AddObjectProperty, XML via XmlSerializer (ToXml/FromXml), and
 * element-by-element parsing and writing via readxml and writexml. Its icon is held as a file
 * reference string and crosses XML as base64 bytes.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace GXflow.Programs
{
#pragma warning disable GX1071
	/// <summary>
	/// REST view of an icon: every DataMember is a string, so numeric and file fields are converted
	/// in the accessors rather than in the wrapped object.
	/// </summary>
	[DataContract(Name = @"WFSDTIcon", Namespace = "GXflow")]
	public class SdtWFSDTIcon_RESTInterface : GxGenericCollectionItem<SdtWFSDTIcon>, System.Web.SessionState.IRequiresSessionState
#pragma warning restore GX1071
	{
		public SdtWFSDTIcon_RESTInterface() : base()
		{
		}

		/// <summary>
		/// Wraps an existing icon object, so setters on this view write straight into psdt.
		/// </summary>
		public SdtWFSDTIcon_RESTInterface(SdtWFSDTIcon psdt) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name = @"Id", Order = 0)]
		public string gxTpr_Id
		{
			get {
				// Formats the long Id into a fixed width of 10, and LTrim drops any leading
				// padding, so 42 is sent as "42".
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Id, 10, 0));
			}

			set {
				// Parses with "." as the decimal separator and casts to long, so a fractional
				// input such as "12.7" is stored as 12.
				sdt.gxTpr_Id = (long)(NumberUtil.Val(value, "."));
			}
		}

		[DataMember(Name = @"Name", Order = 1)]
		public string gxTpr_Name
		{
			get {
				// Trailing spaces are trimmed for output; the setter stores the value exactly as
				// received.
				return StringUtil.RTrim(sdt.gxTpr_Name);
			}

			set {
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name = @"Description", Order = 2)]
		public string gxTpr_Description
		{
			get {
				return StringUtil.RTrim(sdt.gxTpr_Description);
			}

			set {
				sdt.gxTpr_Description = value;
			}
		}

		[GxUpload()]
		[DataMember(Name = @"Blob", Order = 3)]
		public string gxTpr_Blob
		{
			get {
				// Returns the stored blob location as a relative path rather than the raw stored
				// value.
				return PathUtil.RelativePath(sdt.gxTpr_Blob);
			}

			set {
				sdt.gxTpr_Blob = value;
			}
		}

		[DataMember(Name = @"Url", Order = 4)]
		public string gxTpr_Url
		{
			get {
				// Unlike Name and Description, the Url is passed through with no trimming.
				return sdt.gxTpr_Url;
			}

			set {
				sdt.gxTpr_Url = value;
			}
		}

		#endregion

		/// <summary>
		/// Typed access to the base class's Sdt; every REST property reads and writes through this.
		/// </summary>
		public SdtWFSDTIcon sdt
		{
			get { 
				return (SdtWFSDTIcon)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so the wrapped object would be
		/// null when the property setters run. This creates an empty one first.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTIcon() ;
			}
		}
	}
#pragma warning disable GX1071
	// Workflow action record with the same fields exposed to XmlSerializer, SOAP, JSON and the
	// reader/writer based readxml/writexml.
	[XmlRoot(ElementName = "WFSDTAction")]
	[XmlType(TypeName = "WFSDTAction", Namespace = "GXflow")]
	[Serializable]
	[XmlSerializerFormat]
#pragma warning restore GX1071
	public class SdtWFSDTAction : GxUserType
	{
		/// <summary>
		/// Sets every string to empty and leaves the bools false and the longs zero. No context is
		/// set, so code that needs one either creates a fresh GxContext (the Icon blob property) or
		/// relies on this.context.
		/// </summary>
		public SdtWFSDTAction( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTAction_Id = "";

			gxTv_SdtWFSDTAction_Name = "";

			gxTv_SdtWFSDTAction_Description = "";

			gxTv_SdtWFSDTAction_Assembly = "";

			gxTv_SdtWFSDTAction_Class = "";

			gxTv_SdtWFSDTAction_Object = "";

			gxTv_SdtWFSDTAction_Url = "";

			gxTv_SdtWFSDTAction_Icon = "";

			gxTv_SdtWFSDTAction_Iconurl = "";
		}

		/// <summary>
		/// Use this constructor when readxml or writexml will run, since their Icon handling calls
		/// this.context directly.
		/// </summary>
		public SdtWFSDTAction(IGxContext context)
		{
			this.context = context;
			initialize();
		}

#region Json
		/// <summary>
		/// Shared by all instances and created lazily. No entries are added in this class, so
		/// JsonMap returns null for every key.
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
		/// Same output as ToJSON(true).
		/// </summary>
		public override void ToJSON()
		{

			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// JSON names match the XML element names. includeState is not used, and every property is
		/// added with false as the third argument.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTv_SdtWFSDTAction_Id, false);
			AddObjectProperty("Name", gxTv_SdtWFSDTAction_Name, false);
			AddObjectProperty("Description", gxTv_SdtWFSDTAction_Description, false);
			AddObjectProperty("IsBatch", gxTv_SdtWFSDTAction_Isbatch, false);
			AddObjectProperty("ApplyOnSelection", gxTv_SdtWFSDTAction_Applyonselection, false);
			AddObjectProperty("MultipleSelection", gxTv_SdtWFSDTAction_Multipleselection, false);
			AddObjectProperty("Assembly", gxTv_SdtWFSDTAction_Assembly, false);
			AddObjectProperty("Class", gxTv_SdtWFSDTAction_Class, false);
			AddObjectProperty("Object", gxTv_SdtWFSDTAction_Object, false);
			AddObjectProperty("Url", gxTv_SdtWFSDTAction_Url, false);
			AddObjectProperty("Order", gxTv_SdtWFSDTAction_Order, false);
			AddObjectProperty("Icon", gxTv_SdtWFSDTAction_Icon, false);
			AddObjectProperty("IconId", gxTv_SdtWFSDTAction_Iconid, false);
			AddObjectProperty("IconUrl", gxTv_SdtWFSDTAction_Iconurl, false);
		}

		/// <summary>
		/// name and includeState are not used. The root element and namespace come from the class
		/// attributes and sNameSpace, and the XML declaration is left out when includeHeader is
		/// false.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces xmlns = new XmlSerializerNamespaces();
			xmlns.Add(String.Empty, sNameSpace);
			serializer.Serialize(writer, this, xmlns);
			// The writer leaves the stream positioned at its end, so it is rewound before being
			// read back as text.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader reader = new StreamReader(stream);
			string xml = reader.ReadToEnd();
			stream.Close();
			return xml;
		}

		/// <summary>
		/// A blank or whitespace-only string leaves the object unchanged. Otherwise the XML is read
		/// into a fresh instance under the GXflow namespace, and each field is copied across
		/// through the properties.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
			{
				return;
			}
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
			StringReader reader = new StringReader(s);
			SdtWFSDTAction source = (SdtWFSDTAction)serializer.Deserialize(reader);
			reader.Close();
			gxTpr_Id = source.gxTpr_Id;
			gxTpr_Name = source.gxTpr_Name;
			gxTpr_Description = source.gxTpr_Description;
			gxTpr_Isbatch = source.gxTpr_Isbatch;
			gxTpr_Applyonselection = source.gxTpr_Applyonselection;
			gxTpr_Multipleselection = source.gxTpr_Multipleselection;
			gxTpr_Assembly = source.gxTpr_Assembly;
			gxTpr_Class = source.gxTpr_Class;
			gxTpr_Object = source.gxTpr_Object;
			gxTpr_Url = source.gxTpr_Url;
			gxTpr_Order = source.gxTpr_Order;
			// The icon reaches the XML serializer as base64 bytes through gxTpr_Icon_Blob. The
			// deserialized source therefore already holds a file reference, and that reference is
			// what is copied here.
			gxTpr_Icon = source.gxTpr_Icon;
			gxTpr_Iconid = source.gxTpr_Iconid;
			gxTpr_Iconurl = source.gxTpr_Iconurl;
		}

		/// <summary>
		/// Reads child elements until the reader reaches a node named like the opening tag whose
		/// NodeType is not 1, or until a read returns status 0 or less. When IsSimple is nonzero it
		/// reads nothing and returns 1.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName )
		{
			short status = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0 )
			{
				status = oReader.Read();
				// Counts loop passes. The count sets the negative status returned on an
				// unrecognised element.
				nOutParmCount = (short)(0);
				while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1) && status > 0))
				{
					// Reset on each pass. It stays 0 only if none of the element checks below
					// match the current node.
					readOk = 0;
					// The checks are independent ifs rather than else-ifs. After one element is
					// consumed, the following checks test the next node, so a single pass can read
					// several elements when they arrive in this order.
					if (StringUtil.StrCmp2(oReader.LocalName, "Id"))
					{
						gxTv_SdtWFSDTAction_Id = oReader.Value;
						if (status > 0 )
						{
							readOk = 1;
						}
						status = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Name"))
					{
						gxTv_SdtWFSDTAction_Name = oReader.Value;
						if (status > 0 )
						{
							readOk = 1;
						}
						status = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Description"))
					{
						gxTv_SdtWFSDTAction_Description = oReader.Value;
						if (status > 0 )
						{
							readOk = 1;
						}
						status = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "IsBatch"))
					{
						// Only "true" or "1" give true; any other text, including an empty value,
						// stores false.
						gxTv_SdtWFSDTAction_Isbatch = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if (status > 0 )
						{
							readOk = 1;
						}
						status = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "ApplyOnSelection"))
					{
						gxTv_SdtWFSDTAction_Applyonselection = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if (status > 0 )
						{
							readOk = 1;
						}
						status = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "MultipleSelection"))
					{
						gxTv_SdtWFSDTAction_Multipleselection = StringUtil.StrCmp(oReader.Value, "true")==0 || StringUtil.StrCmp(oReader.Value, "1")==0;
						if (status > 0 )
						{
							readOk = 1;
						}
						status = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Assembly"))
					{
						gxTv_SdtWFSDTAction_Assembly = oReader.Value;
						if (status > 0 )
						{
							readOk = 1;
						}
						status = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Class"))
					{
						gxTv_SdtWFSDTAction_Class = oReader.Value;
						if (status > 0 )
						{
							readOk = 1;
						}
						status = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Object"))
					{
						gxTv_SdtWFSDTAction_Object = oReader.Value;
						if (status > 0 )
						{
							readOk = 1;
						}
						status = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Url"))
					{
						gxTv_SdtWFSDTAction_Url = oReader.Value;
						if (status > 0 )
						{
							readOk = 1;
						}
						status = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Order"))
					{
						// Parsed with "." as the decimal separator and truncated to long, so "3.9"
						// becomes 3.
						gxTv_SdtWFSDTAction_Order = (long)(NumberUtil.Val( oReader.Value, "."));
						if (status > 0 )
						{
							readOk = 1;
						}
						status = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "Icon"))
					{
						// Decodes the base64 text into a file through this.context and keeps the
						// resulting file reference, not the bytes.
						gxTv_SdtWFSDTAction_Icon=context.FileFromBase64(oReader.Value);
						if (status > 0 )
						{
							readOk = 1;
						}
						status = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "IconId"))
					{
						gxTv_SdtWFSDTAction_Iconid = (long)(NumberUtil.Val( oReader.Value, "."));
						if (status > 0 )
						{
							readOk = 1;
						}
						status = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "IconUrl"))
					{
						gxTv_SdtWFSDTAction_Iconurl = oReader.Value;
						if (status > 0 )
						{
							readOk = 1;
						}
						status = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// No element matched on this pass. The raw XML is appended to the context's
					// SOAP error message, and the status is made negative to end the loop.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML( );
						// The status encodes which pass failed. For example, an unknown element
						// met on the third pass returns -3.
						status = (short)(nOutParmCount*-1);
					}
				}
			}
			return status ;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// An empty or blank name falls back to "WFSDTAction" and an empty namespace to "GXflow".
		/// includeState is not used.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState )
		{
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( sName) )) )
			{
				sName = "WFSDTAction";
			}
			if ( (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace) )) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" suppresses the root
			// xmlns attribute. The marker is then stripped, so "[*:nosend]GXflow" becomes "GXflow"
			// and the child checks below also write nothing.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtWFSDTAction_Id));
			// Whenever the effective namespace is not GXflow, an explicit xmlns="GXflow" is
			// written after each child element so the fields stay in the GXflow namespace.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTAction_Name));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtWFSDTAction_Description));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Booleans are written with BoolToStr; readxml accepts "true" or "1" when reading them
			// back.
			oWriter.WriteElement("IsBatch", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtWFSDTAction_Isbatch)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("ApplyOnSelection", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtWFSDTAction_Applyonselection)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("MultipleSelection", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtWFSDTAction_Multipleselection)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Assembly", StringUtil.RTrim( gxTv_SdtWFSDTAction_Assembly));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Class", StringUtil.RTrim( gxTv_SdtWFSDTAction_Class));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Object", StringUtil.RTrim( gxTv_SdtWFSDTAction_Object));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Url", StringUtil.RTrim( gxTv_SdtWFSDTAction_Url));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Numbers are formatted to width 10 and trimmed, mirroring the Val parsing in readxml.
			oWriter.WriteElement("Order", StringUtil.Trim( StringUtil.Str( gxTv_SdtWFSDTAction_Order, 10, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// Reads the referenced icon file and writes it as base64, the reverse of FromBase64 in
			// readxml.
			oWriter.WriteElement("Icon", context.FileToBase64( gxTv_SdtWFSDTAction_Icon));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("IconId", StringUtil.Trim( StringUtil.Str( gxTv_SdtWFSDTAction_Iconid, 10, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("IconUrl", StringUtil.RTrim( gxTv_SdtWFSDTAction_Iconurl));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

#endregion

		#region Properties

		[XmlElement(ElementName="Id")]
		[SoapElement(ElementName="Id")]
		public string gxTpr_Id
		{
			get { 
				return gxTv_SdtWFSDTAction_Id; 
			}
			set {
				gxTv_SdtWFSDTAction_Id = value;
			}

		}
		[XmlElement(ElementName="Name")]
		[SoapElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtWFSDTAction_Name; 
			}
			set {
				gxTv_SdtWFSDTAction_Name = value;
			}

		}
		[XmlElement(ElementName="Description")]
		[SoapElement(ElementName="Description")]
		public string gxTpr_Description
		{
			get { 
				return gxTv_SdtWFSDTAction_Description; 
			}
			set {
				gxTv_SdtWFSDTAction_Description = value;
			}

		}
		[XmlElement(ElementName="IsBatch")]
		[SoapElement(ElementName="IsBatch")]
		public bool gxTpr_Isbatch
		{
			get { 
				return gxTv_SdtWFSDTAction_Isbatch;
			}
			set {
				gxTv_SdtWFSDTAction_Isbatch = value;
			}

		}
		[XmlElement(ElementName="ApplyOnSelection")]
		[SoapElement(ElementName="ApplyOnSelection")]
		public bool gxTpr_Applyonselection
		{
			get { 
				return gxTv_SdtWFSDTAction_Applyonselection;
			}
			set {
				gxTv_SdtWFSDTAction_Applyonselection = value;
			}

		}
		[XmlElement(ElementName="MultipleSelection")]
		[SoapElement(ElementName="MultipleSelection")]
		public bool gxTpr_Multipleselection
		{
			get { 
				return gxTv_SdtWFSDTAction_Multipleselection;
			}
			set {
				gxTv_SdtWFSDTAction_Multipleselection = value;
			}

		}
		[XmlElement(ElementName="Assembly")]
		[SoapElement(ElementName="Assembly")]
		public string gxTpr_Assembly
		{
			get { 
				return gxTv_SdtWFSDTAction_Assembly; 
			}
			set {
				gxTv_SdtWFSDTAction_Assembly = value;
			}

		}
		[XmlElement(ElementName="Class")]
		[SoapElement(ElementName="Class")]
		public string gxTpr_Class
		{
			get { 
				return gxTv_SdtWFSDTAction_Class; 
			}
			set {
				gxTv_SdtWFSDTAction_Class = value;
			}

		}
		[XmlElement(ElementName="Object")]
		[SoapElement(ElementName="Object")]
		public string gxTpr_Object
		{
			get { 
				return gxTv_SdtWFSDTAction_Object; 
			}
			set {
				gxTv_SdtWFSDTAction_Object = value;
			}

		}
		[XmlElement(ElementName="Url")]
		[SoapElement(ElementName="Url")]
		public string gxTpr_Url
		{
			get { 
				return gxTv_SdtWFSDTAction_Url; 
			}
			set {
				gxTv_SdtWFSDTAction_Url = value;
			}

		}
		[XmlElement(ElementName="Order")]
		[SoapElement(ElementName="Order")]
		public long gxTpr_Order
		{
			get { 
				return gxTv_SdtWFSDTAction_Order;
			}
			set {
				gxTv_SdtWFSDTAction_Order = value;
			}

		}
		/// <summary>
		/// The serializer-visible form of the icon. It converts between the raw bytes and the
		/// stored file reference, and creates a new GxContext when the instance has none.
		/// </summary>
		[GxUpload()]
		[XmlElement(ElementName="Icon")]
		[SoapElement(ElementName="Icon")]
		public byte[] gxTpr_Icon_Blob
		{
			get { 
				IGxContext context = this.context == null? new GxContext(): this.context;
				return context.FileToByteArray(gxTv_SdtWFSDTAction_Icon);
			}
			set {
				IGxContext context = this.context == null? new GxContext(): this.context;
				gxTv_SdtWFSDTAction_Icon = context.FileFromByteArray(value);
			}

		}
		/// <summary>
		/// The icon as its stored file reference. It is hidden from XML and SOAP serialization so
		/// the icon appears once, as bytes, under the Icon element.
		/// </summary>
		[XmlIgnore]
		[GxUpload()]
		[SoapIgnore]
		public string gxTpr_Icon
		{
			get { 
				return gxTv_SdtWFSDTAction_Icon; 
			}
			set {
				gxTv_SdtWFSDTAction_Icon = value;
			}

		}
		[XmlElement(ElementName="IconId")]
		[SoapElement(ElementName="IconId")]
		public long gxTpr_Iconid
		{
			get { 
				return gxTv_SdtWFSDTAction_Iconid;
			}
			set {
				gxTv_SdtWFSDTAction_Iconid = value;
			}

		}
		[XmlElement(ElementName="IconUrl")]
		[SoapElement(ElementName="IconUrl")]
		public string gxTpr_Iconurl
		{
			get { 
				return gxTv_SdtWFSDTAction_Iconurl; 
			}
			set {
				gxTv_SdtWFSDTAction_Iconurl = value;
			}

		}
		/// <summary>
		/// Resets only the strings and sTagName; the bool and long fields keep their current
		/// values.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWFSDTAction_Id = "";
			gxTv_SdtWFSDTAction_Name = "";
			gxTv_SdtWFSDTAction_Description = "";
			gxTv_SdtWFSDTAction_Assembly = "";
			gxTv_SdtWFSDTAction_Class = "";
			gxTv_SdtWFSDTAction_Object = "";
			gxTv_SdtWFSDTAction_Url = "";
			gxTv_SdtWFSDTAction_Icon = "";
			gxTv_SdtWFSDTAction_Iconurl = "";
			sTagName = "";
		}


		#endregion
		/// <summary>
		/// Scratch state written by readxml during one read: the per-pass match flag and the pass
		/// counter.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected long gxTv_SdtWFSDTAction_Order;
		protected long gxTv_SdtWFSDTAction_Iconid;
		protected string gxTv_SdtWFSDTAction_Id;
		protected string gxTv_SdtWFSDTAction_Name;
		protected string gxTv_SdtWFSDTAction_Description;
		protected string gxTv_SdtWFSDTAction_Assembly;
		protected string gxTv_SdtWFSDTAction_Class;
		protected string gxTv_SdtWFSDTAction_Object;
		/// <summary>
		/// Name of the element readxml started on, used to detect the closing tag and in error
		/// messages.
		/// </summary>
		protected string sTagName;
		protected bool gxTv_SdtWFSDTAction_Isbatch;
		protected bool gxTv_SdtWFSDTAction_Applyonselection;
		protected bool gxTv_SdtWFSDTAction_Multipleselection;
		protected string gxTv_SdtWFSDTAction_Url;
		protected string gxTv_SdtWFSDTAction_Iconurl;
		/// <summary>
		/// Holds a file reference produced by the context, not the icon bytes themselves.
		/// </summary>
		protected string gxTv_SdtWFSDTAction_Icon;
	}
}
