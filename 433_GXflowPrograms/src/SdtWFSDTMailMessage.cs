/*
 * Defines two serializable records, a mail message and a mail recipient. The message has a
 * subject, an HTML body and three recipient lists, and the recipient has a name and an address.
 * Each type can be converted in three ways: whole-object XML through XmlSerializer
 * (ToXml/FromXml), element-by-element XML through the GX reader and writer (readxml/writexml), and
 * JSON through AddObjectProperty. The message's recipient lists start as null and are created on
 * first use, either through a property getter or when readxml meets the matching element. writexml
 * and ToJSON skip a list that is still null, so "never touched" and "empty" produce different
 * output. readxml reports a failure by appending text to context.sSOAPErrMsg and returning a
 * negative code.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using System.ServiceModel;
namespace GXflow.Programs
{
	/// <summary>
	/// The attributes map the class to the root element WFSDTMailMessage in namespace GXflow.
	/// XmlInclude registers the recipient type so XmlSerializer can handle the list items.
	/// </summary>
	[XmlRoot(ElementName="WFSDTMailMessage")]
	[XmlType(TypeName="WFSDTMailMessage" , Namespace="GXflow" )]
	[Serializable]
	[XmlInclude(typeof(SdtWFSDTMailRecipient))]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtWFSDTMailMessage : GxUserType
	{
		/// <summary>
		/// Used by XmlSerializer and FromXml. It sets the strings to empty but leaves context null,
		/// so lists created lazily on this instance get a null context.
		/// </summary>
		public SdtWFSDTMailMessage( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTMailMessage_Subject = "";

			gxTv_SdtWFSDTMailMessage_Htmltext = "";

		}

		/// <summary>
		/// initialize also clears sTagName, which readxml uses later.
		/// </summary>
		public SdtWFSDTMailMessage(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by every instance and created on the first JsonMap call. No code in this class
		/// adds entries, so JsonMap returns null for every name, because a Hashtable returns null
		/// for a missing key.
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

		#endregion

		/// <summary>
		/// Serializes the whole object with sNameSpace as the default namespace. includeHeader only
		/// controls the XML declaration; includeState and name are not read here.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, String sNameSpace)
		{

			string sXml = "";
			XmlSerializer  s = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream ms = new MemoryStream();
			MemoryStream ms2 = ms;
			XmlWriter xmlTW;
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration=!includeHeader;
			xmlTW = XmlWriter.Create(ms2, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);;

			s.Serialize(xmlTW, this, ns);
			// Serializing leaves the stream position at the end, so the stream must be rewound or
			// ReadToEnd would return an empty string.
			ms.Seek(0, SeekOrigin.Begin);

			StreamReader sr = new StreamReader(ms);
			sXml = sr.ReadToEnd() ;

			ms.Close();
			return sXml ;
		}

		/// <summary>
		/// s must not be null, because Trim would throw. A blank string returns at once and leaves
		/// this object unchanged. Otherwise a separate instance is deserialized in namespace GXflow
		/// and its five properties are copied onto this one. The list setters store the
		/// deserialized collections by reference rather than copying their items.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if ( s.Trim().Length == 0 ) return;
			XmlSerializer  ser = new XmlSerializer(this.GetType(), "GXflow");
			StringReader rdr = new StringReader(s);
			SdtWFSDTMailMessage deserialized = (SdtWFSDTMailMessage) ser.Deserialize(rdr);
			rdr.Close();
			SdtWFSDTMailMessage sdt = this;
			sdt.gxTpr_Subject = deserialized.gxTpr_Subject;
			sdt.gxTpr_Htmltext = deserialized.gxTpr_Htmltext;
			sdt.gxTpr_To = deserialized.gxTpr_To;
			sdt.gxTpr_Cc = deserialized.gxTpr_Cc;
			sdt.gxTpr_Bcc = deserialized.gxTpr_Bcc;
		}

		/// <summary>
		/// sTagName remembers the enclosing element so the loop knows where to stop. An element
		/// with no content (IsSimple not 0) returns 1 straight away. The field tests inside the
		/// loop are separate ifs rather than else-ifs. After one field reads and advances, the next
		/// test already sees the following element, so one pass can consume several fields in
		/// document order.
		/// </summary>
		public override short readxml(GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop runs until the reader sits on a node named like the outer element whose
				// NodeType is not 1, or until a read returns zero or less.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Subject") )
					{
						gxTv_SdtWFSDTMailMessage_Subject = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "HTMLText") )
					{
						gxTv_SdtWFSDTMailMessage_Htmltext = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "To") )
					{
						if ( gxTv_SdtWFSDTMailMessage_To == null )
						{
							// The list is created before its items are read. An empty <To/>
							// therefore still leaves a non-null, empty list, which writexml will
							// later emit.
							gxTv_SdtWFSDTMailMessage_To = new GxObjectCollection(context, "WFSDTMailRecipient", "GXflow", "SdtWFSDTMailRecipient", "GXflow.Programs");
						}
						// readxmlcollection runs only when the element has content; an empty
						// element just gets the Read below.
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_SdtWFSDTMailMessage_To.readxmlcollection(oReader, "To", "Item");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Cc") )
					{
						if ( gxTv_SdtWFSDTMailMessage_Cc == null )
						{
							gxTv_SdtWFSDTMailMessage_Cc = new GxObjectCollection(context, "WFSDTMailRecipient", "GXflow", "SdtWFSDTMailRecipient", "GXflow.Programs");
						}
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_SdtWFSDTMailMessage_Cc.readxmlcollection(oReader, "Cc", "Item");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Bcc") )
					{
						if ( gxTv_SdtWFSDTMailMessage_Bcc == null )
						{
							gxTv_SdtWFSDTMailMessage_Bcc = new GxObjectCollection(context, "WFSDTMailRecipient", "GXflow", "SdtWFSDTMailRecipient", "GXflow.Programs");
						}
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_SdtWFSDTMailMessage_Bcc.readxmlcollection(oReader, "Bcc", "Item");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// nOutParmCount counts passes through the loop, so the error code shows where
					// parsing failed.
					nOutParmCount = (short)(nOutParmCount + 1);
					// A pass where no known element matched is an error. For example, an unknown
					// element on the third pass sets GXSoapError to -3. That ends the loop and
					// becomes the return value, after the raw XML is appended to the message.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			// The shorter overload always writes with includeState set to true.
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// A blank name or namespace falls back to WFSDTMailMessage / GXflow. The "[*:nosend]"
		/// prefix on a namespace means the enclosing element already declares it. In that case no
		/// xmlns attribute is written and the 10-character marker is removed. For example,
		/// "[*:nosend]GXflow" (16 characters) becomes "GXflow" (16 - 10 = 6). sIncludeState is not
		/// read.
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFSDTMailMessage";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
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
			// Strings are right-trimmed on output, so trailing spaces in the subject or body are
			// not written.
			oWriter.WriteElement("Subject", StringUtil.RTrim( gxTv_SdtWFSDTMailMessage_Subject));
			// An extra xmlns="GXflow" is written only when the effective namespace differs from
			// GXflow.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("HTMLText", StringUtil.RTrim( gxTv_SdtWFSDTMailMessage_Htmltext));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			// A null list is left out entirely. Calling the gxTpr_To getter first would create it
			// and cause an empty <To> to be written.
			if ( gxTv_SdtWFSDTMailMessage_To != null )
			{
				string sNameSpace1;
				// When this element is already in GXflow, the list gets the "[*:nosend]" marker so
				// it does not declare the namespace again; otherwise it declares GXflow itself.
				if ( (StringUtil.StrCmp(sNameSpace, "GXflow")==0) )
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtWFSDTMailMessage_To.writexmlcollection(oWriter, "To", sNameSpace1, "Item", sNameSpace1);
			}
			if ( gxTv_SdtWFSDTMailMessage_Cc != null )
			{
				string sNameSpace1;
				if ( (StringUtil.StrCmp(sNameSpace, "GXflow")==0) )
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtWFSDTMailMessage_Cc.writexmlcollection(oWriter, "Cc", sNameSpace1, "Item", sNameSpace1);
			}
			if ( gxTv_SdtWFSDTMailMessage_Bcc != null )
			{
				string sNameSpace1;
				if ( (StringUtil.StrCmp(sNameSpace, "GXflow")==0) )
				{
					sNameSpace1 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace1 = "GXflow";
				}
				gxTv_SdtWFSDTMailMessage_Bcc.writexmlcollection(oWriter, "Bcc", sNameSpace1, "Item", sNameSpace1);
			}
			oWriter.WriteEndElement();

		}

		/// <summary>
		/// Defaults to including state.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Subject and HTMLText are always added. Each list is added only when it is non-null, so
		/// the same getter side effect applies as in writexml.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Subject", gxTv_SdtWFSDTMailMessage_Subject, false);
			AddObjectProperty("HTMLText", gxTv_SdtWFSDTMailMessage_Htmltext, false);

			if (gxTv_SdtWFSDTMailMessage_To != null)
			{
				AddObjectProperty("To", gxTv_SdtWFSDTMailMessage_To, false);
			}
			if (gxTv_SdtWFSDTMailMessage_Cc != null)
			{
				AddObjectProperty("Cc", gxTv_SdtWFSDTMailMessage_Cc, false);
			}
			if (gxTv_SdtWFSDTMailMessage_Bcc != null)
			{
				AddObjectProperty("Bcc", gxTv_SdtWFSDTMailMessage_Bcc, false);
			}
		}

		[XmlElement(ElementName="Subject")]
		[SoapElement(ElementName="Subject")]
		public string gxTpr_Subject
		{
			get {
				return gxTv_SdtWFSDTMailMessage_Subject; 
			}
			set {
				gxTv_SdtWFSDTMailMessage_Subject = (string)(value);
			}
		}

		[XmlElement(ElementName="HTMLText")]
		[SoapElement(ElementName="HTMLText")]
		public string gxTpr_Htmltext
		{
			get {
				return gxTv_SdtWFSDTMailMessage_Htmltext; 
			}
			set {
				gxTv_SdtWFSDTMailMessage_Htmltext = (string)(value);
			}
		}

		/// <summary>
		/// This is the view XmlSerializer uses for &lt;To&gt;. Items are accepted either as
		/// &lt;Item&gt;, mapped to SdtWFSDTMailRecipient, or as &lt;WFSDTMailRecipient&gt;, mapped
		/// to the empty subclass below. The getter never returns null. The cast requires the stored
		/// collection to be a GxObjectCollection.
		/// </summary>
		[XmlArray(ElementName="To")]
		[XmlArrayItem(Type=typeof( SdtWFSDTMailRecipient ), ElementName="Item" , IsNullable=false, Namespace="GXflow")]
		[XmlArrayItem(Type=typeof( SdtWFSDTMailMessage.gxTv_SdtWFSDTMailMessage_To_SdtWFSDTMailRecipient_80compatibility ), ElementName="WFSDTMailRecipient"  , IsNullable=false, Namespace="GXflow")]
		[SoapElement(ElementName="To" )]
		public GxObjectCollection gxTpr_To_GxObjectCollection
		{
			get {
				if ( gxTv_SdtWFSDTMailMessage_To == null )
				{
					gxTv_SdtWFSDTMailMessage_To = new GxObjectCollection(context, "WFSDTMailRecipient", "GXflow", "SdtWFSDTMailRecipient", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtWFSDTMailMessage_To ;
			}
			set {
				if ( gxTv_SdtWFSDTMailMessage_To == null )
				{
					gxTv_SdtWFSDTMailMessage_To = new GxObjectCollection(context, "WFSDTMailRecipient", "GXflow", "SdtWFSDTMailRecipient", "GXflow.Programs");
				}
				gxTv_SdtWFSDTMailMessage_To = value;
			}
		}

		/// <summary>
		/// Hidden from XmlSerializer and meant for program code. The getter creates an empty list
		/// when none exists, so it never returns null. Assigning null is allowed, but the next get
		/// replaces it with a new empty list.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_To
		{
			get {
				if ( gxTv_SdtWFSDTMailMessage_To == null )
				{
					gxTv_SdtWFSDTMailMessage_To = new GxObjectCollection(context, "WFSDTMailRecipient", "GXflow", "SdtWFSDTMailRecipient", "GXflow.Programs");
				}
				return gxTv_SdtWFSDTMailMessage_To ;
			}
			set {
				gxTv_SdtWFSDTMailMessage_To = value;
			}
		}

		/// <summary>
		/// This is the way to drop the list so that writexml and ToJSON leave it out.
		/// </summary>
		public void gxTv_SdtWFSDTMailMessage_To_SetNull()
		{
			gxTv_SdtWFSDTMailMessage_To = null;
		}

		/// <summary>
		/// Checks for null without the getter's side effect of creating the list.
		/// </summary>
		public bool gxTv_SdtWFSDTMailMessage_To_IsNull()
		{
			if ( gxTv_SdtWFSDTMailMessage_To == null )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// The same XmlSerializer view as the To list, for &lt;Cc&gt;.
		/// </summary>
		[XmlArray(ElementName="Cc")]
		[XmlArrayItem(Type=typeof( SdtWFSDTMailRecipient ), ElementName="Item" , IsNullable=false, Namespace="GXflow")]
		[XmlArrayItem(Type=typeof( SdtWFSDTMailMessage.gxTv_SdtWFSDTMailMessage_Cc_SdtWFSDTMailRecipient_80compatibility ), ElementName="WFSDTMailRecipient"  , IsNullable=false, Namespace="GXflow")]
		[SoapElement(ElementName="Cc" )]
		public GxObjectCollection gxTpr_Cc_GxObjectCollection
		{
			get {
				if ( gxTv_SdtWFSDTMailMessage_Cc == null )
				{
					gxTv_SdtWFSDTMailMessage_Cc = new GxObjectCollection(context, "WFSDTMailRecipient", "GXflow", "SdtWFSDTMailRecipient", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtWFSDTMailMessage_Cc ;
			}
			set {
				if ( gxTv_SdtWFSDTMailMessage_Cc == null )
				{
					gxTv_SdtWFSDTMailMessage_Cc = new GxObjectCollection(context, "WFSDTMailRecipient", "GXflow", "SdtWFSDTMailRecipient", "GXflow.Programs");
				}
				gxTv_SdtWFSDTMailMessage_Cc = value;
			}
		}

		/// <summary>
		/// Behaves like gxTpr_To, including creating the list on get.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Cc
		{
			get {
				if ( gxTv_SdtWFSDTMailMessage_Cc == null )
				{
					gxTv_SdtWFSDTMailMessage_Cc = new GxObjectCollection(context, "WFSDTMailRecipient", "GXflow", "SdtWFSDTMailRecipient", "GXflow.Programs");
				}
				return gxTv_SdtWFSDTMailMessage_Cc ;
			}
			set {
				gxTv_SdtWFSDTMailMessage_Cc = value;
			}
		}

		public void gxTv_SdtWFSDTMailMessage_Cc_SetNull()
		{
			gxTv_SdtWFSDTMailMessage_Cc = null;
		}

		public bool gxTv_SdtWFSDTMailMessage_Cc_IsNull()
		{
			if ( gxTv_SdtWFSDTMailMessage_Cc == null )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// The same XmlSerializer view as the To list, for &lt;Bcc&gt;.
		/// </summary>
		[XmlArray(ElementName="Bcc")]
		[XmlArrayItem(Type=typeof( SdtWFSDTMailRecipient ), ElementName="Item" , IsNullable=false, Namespace="GXflow")]
		[XmlArrayItem(Type=typeof( SdtWFSDTMailMessage.gxTv_SdtWFSDTMailMessage_Bcc_SdtWFSDTMailRecipient_80compatibility ), ElementName="WFSDTMailRecipient"  , IsNullable=false, Namespace="GXflow")]
		[SoapElement(ElementName="Bcc" )]
		public GxObjectCollection gxTpr_Bcc_GxObjectCollection
		{
			get {
				if ( gxTv_SdtWFSDTMailMessage_Bcc == null )
				{
					gxTv_SdtWFSDTMailMessage_Bcc = new GxObjectCollection(context, "WFSDTMailRecipient", "GXflow", "SdtWFSDTMailRecipient", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtWFSDTMailMessage_Bcc ;
			}
			set {
				if ( gxTv_SdtWFSDTMailMessage_Bcc == null )
				{
					gxTv_SdtWFSDTMailMessage_Bcc = new GxObjectCollection(context, "WFSDTMailRecipient", "GXflow", "SdtWFSDTMailRecipient", "GXflow.Programs");
				}
				gxTv_SdtWFSDTMailMessage_Bcc = value;
			}
		}

		/// <summary>
		/// Behaves like gxTpr_To, including creating the list on get.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Bcc
		{
			get {
				if ( gxTv_SdtWFSDTMailMessage_Bcc == null )
				{
					gxTv_SdtWFSDTMailMessage_Bcc = new GxObjectCollection(context, "WFSDTMailRecipient", "GXflow", "SdtWFSDTMailRecipient", "GXflow.Programs");
				}
				return gxTv_SdtWFSDTMailMessage_Bcc ;
			}
			set {
				gxTv_SdtWFSDTMailMessage_Bcc = value;
			}
		}

		public void gxTv_SdtWFSDTMailMessage_Bcc_SetNull()
		{
			gxTv_SdtWFSDTMailMessage_Bcc = null;
		}

		public bool gxTv_SdtWFSDTMailMessage_Bcc_IsNull()
		{
			if ( gxTv_SdtWFSDTMailMessage_Bcc == null )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Resets only the strings and sTagName. The recipient lists keep whatever they held.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWFSDTMailMessage_Subject = "";
			gxTv_SdtWFSDTMailMessage_Htmltext = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// These subclasses have no members of their own. They exist only so XmlSerializer can tell
		/// items written as &lt;WFSDTMailRecipient&gt; apart from items written as &lt;Item&gt;.
		/// </summary>
		public class gxTv_SdtWFSDTMailMessage_To_SdtWFSDTMailRecipient_80compatibility : SdtWFSDTMailRecipient
		{
			public gxTv_SdtWFSDTMailMessage_To_SdtWFSDTMailRecipient_80compatibility( )
			{
			}
		}
		public class gxTv_SdtWFSDTMailMessage_Cc_SdtWFSDTMailRecipient_80compatibility : SdtWFSDTMailRecipient
		{
			public gxTv_SdtWFSDTMailMessage_Cc_SdtWFSDTMailRecipient_80compatibility( )
			{
			}
		}
		public class gxTv_SdtWFSDTMailMessage_Bcc_SdtWFSDTMailRecipient_80compatibility : SdtWFSDTMailRecipient
		{
			public gxTv_SdtWFSDTMailMessage_Bcc_SdtWFSDTMailRecipient_80compatibility( )
			{
			}
		}


		/// <summary>
		/// readOk, nOutParmCount and sTagName are scratch state for readxml stored on the instance,
		/// so two readxml calls on the same object share them.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtWFSDTMailMessage_Subject;
		protected string sTagName;
		protected string gxTv_SdtWFSDTMailMessage_Htmltext;
		/// <summary>
		/// Null until first accessed or read. Every lazy creation uses item type
		/// SdtWFSDTMailRecipient in namespace GXflow.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtWFSDTMailRecipient ))]
		protected IGxCollection gxTv_SdtWFSDTMailMessage_To = null;
		[ObjectCollection(ItemType=typeof( SdtWFSDTMailRecipient ))]
		protected IGxCollection gxTv_SdtWFSDTMailMessage_Cc = null;
		[ObjectCollection(ItemType=typeof( SdtWFSDTMailRecipient ))]
		protected IGxCollection gxTv_SdtWFSDTMailMessage_Bcc = null;
	}

	/// <summary>
	/// A single recipient with name and address strings. It follows the same serialization pattern
	/// as the message but has no lists.
	/// </summary>
	[XmlRoot(ElementName="WFSDTMailRecipient")]
	[XmlType(TypeName="WFSDTMailRecipient" , Namespace="GXflow" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtWFSDTMailRecipient : GxUserType
	{
		/// <summary>
		/// Used by XmlSerializer, including for the list items of a message. Context stays null.
		/// </summary>
		public SdtWFSDTMailRecipient( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTMailRecipient_Name = "";

			gxTv_SdtWFSDTMailRecipient_Address = "";

		}

		public SdtWFSDTMailRecipient(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Same as in the message: an empty shared table, so JsonMap returns null for every name.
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

		#endregion

		/// <summary>
		/// Works like the message's ToXml, serializing this recipient alone.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, String sNameSpace)
		{

			string sXml = "";
			XmlSerializer  s = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream ms = new MemoryStream();
			MemoryStream ms2 = ms;
			XmlWriter xmlTW;
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration=!includeHeader;
			xmlTW = XmlWriter.Create(ms2, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);;

			s.Serialize(xmlTW, this, ns);
			ms.Seek(0, SeekOrigin.Begin);

			StreamReader sr = new StreamReader(ms);
			sXml = sr.ReadToEnd() ;

			ms.Close();
			return sXml ;
		}

		/// <summary>
		/// A blank input leaves the recipient unchanged; a null input throws on Trim.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if ( s.Trim().Length == 0 ) return;
			XmlSerializer  ser = new XmlSerializer(this.GetType(), "GXflow");
			StringReader rdr = new StringReader(s);
			SdtWFSDTMailRecipient deserialized = (SdtWFSDTMailRecipient) ser.Deserialize(rdr);
			rdr.Close();
			SdtWFSDTMailRecipient sdt = this;
			sdt.gxTpr_Name = deserialized.gxTpr_Name;
			sdt.gxTpr_Address = deserialized.gxTpr_Address;
		}

		/// <summary>
		/// Reads Name and Address in any order until the closing tag of the outer element. An
		/// unexpected element stops the loop with the negative pass count as the code, for example
		/// -1 if the first child is unknown.
		/// </summary>
		public override short readxml(GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
					{
						gxTv_SdtWFSDTMailRecipient_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Address") )
					{
						gxTv_SdtWFSDTMailRecipient_Address = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Applies the same namespace defaults and "[*:nosend]" stripping as the message, then
		/// writes both fields right-trimmed.
		/// </summary>
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFSDTMailRecipient";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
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
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTMailRecipient_Name));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Address", StringUtil.RTrim( gxTv_SdtWFSDTMailRecipient_Address));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();

		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}
		/// <summary>
		/// Both fields are always written, even when they are empty strings.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTv_SdtWFSDTMailRecipient_Name, false);
			AddObjectProperty("Address", gxTv_SdtWFSDTMailRecipient_Address, false);
		}

		[XmlElement(ElementName="Name")]
		[SoapElement(ElementName="Name")]

		public string gxTpr_Name
		{
			get {
				return gxTv_SdtWFSDTMailRecipient_Name; 
			}
			set {
				gxTv_SdtWFSDTMailRecipient_Name = (string)(value);
			}
		}

		[XmlElement(ElementName="Address")]
		[SoapElement(ElementName="Address")]

		public string gxTpr_Address
		{
			get {
				return gxTv_SdtWFSDTMailRecipient_Address; 
			}
			set {
				gxTv_SdtWFSDTMailRecipient_Address = (string)(value);
			}
		}

		/// <summary>
		/// Both fields return to empty strings, and sTagName is cleared for the next readxml.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWFSDTMailRecipient_Name = "";
			gxTv_SdtWFSDTMailRecipient_Address = "";
			sTagName = "";
			return  ;
		}

		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtWFSDTMailRecipient_Name;
		protected string gxTv_SdtWFSDTMailRecipient_Address;
		protected string sTagName;
	}
}
