/*
 * Holds one notification recipient as four strings, RecipientId, RecipientType, RecipientPosition
 * and RecipientDsc, and converts it to and from XML and JSON. ToXml and FromXml go through
 * XmlSerializer using the element attributes on the gxTpr_ properties. The readxml and writexml
 * pair walks a GXXMLReader or GXXMLWriter element by element. There is no nested collection, so
 * each value is a plain string and readxml stores it as read.
 */
using System;
using System.Collections;
using System.IO;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs
{
	/// <summary>
	/// ToXml writes this element name in the "GXflow" namespace as the root, and FromXml expects
	/// the same.
	/// </summary>
	[XmlRoot(ElementName="WFSDTNotificationTemplate.Recipient")]
	[XmlType(TypeName="WFSDTNotificationTemplate.Recipient" , Namespace="GXflow" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtWFSDTNotificationTemplate_Recipient : GxUserType
	{
		/// <summary>
		/// Serializer constructor: it empties the strings but assigns no context, whereas the
		/// context constructor sets the context and then calls initialize.
		/// </summary>
		public SdtWFSDTNotificationTemplate_Recipient( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientid = "";

			gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipienttype = "";

			gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientposition = "";

			gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientdsc = "";
		}

		public SdtWFSDTNotificationTemplate_Recipient( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, created on the first call and only read afterwards, so looking up any name it
		/// lacks returns null.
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
		/// The namespace is bound to the empty prefix so elements are unprefixed, the declaration
		/// is dropped when includeHeader is false, and the stream is rewound before it is read
		/// back.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream ms = new MemoryStream(){};
			XmlWriterSettings settings = new XmlWriterSettings(){OmitXmlDeclaration=!includeHeader};
			XmlWriter writer = XmlWriter.Create(ms, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();ns.Add(string.Empty, sNameSpace);
			serializer.Serialize(writer, this, ns);
			ms.Seek(0, System.IO.SeekOrigin.Begin);
			StreamReader sr = new StreamReader(ms);
			string xmlOutput = sr.ReadToEnd();
			ms.Close();
			return xmlOutput;
		}

		/// <summary>
		/// Whitespace-only input is ignored; otherwise a temporary instance is deserialized and its
		/// four strings are copied here, so this object keeps its context.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			SdtWFSDTNotificationTemplate_Recipient sObj;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
			StringReader xmlReader = new StringReader(s) {};
			sObj = (SdtWFSDTNotificationTemplate_Recipient)serializer.Deserialize(xmlReader);
			xmlReader.Close();
			SdtWFSDTNotificationTemplate_Recipient obj = this;
			obj.gxTpr_Recipientid = sObj.gxTpr_Recipientid;
			obj.gxTpr_Recipienttype = sObj.gxTpr_Recipienttype;
			obj.gxTpr_Recipientposition = sObj.gxTpr_Recipientposition;
			obj.gxTpr_Recipientdsc = sObj.gxTpr_Recipientdsc;
		}

		/// <summary>
		/// Returns 1 for an element that IsSimple reports as having no content, a positive reader
		/// status once the closing tag is reached, or minus the loop pass on which an unrecognized
		/// node appeared, for example -1 if the first child is unknown.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = (short)(oReader.Read());
				nOutParmCount = (short)(0);
				// A start element (NodeType 1) that has the outer name does not stop the loop;
				// only another node with that name, or a failed read, ends it.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = (short)(0);
					// Fields may come in any order, and consecutive ones can be taken in one pass
					// because each check runs after the previous read has advanced the reader.
					if ( StringUtil.StrCmp2(oReader.LocalName, "RecipientId") )
					{
						// Values are kept exactly as read, with no trimming or conversion.
						gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "RecipientType") )
					{
						gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipienttype = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "RecipientPosition") )
					{
						gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientposition = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = (short)(oReader.Read());
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "RecipientDsc") )
					{
						gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientdsc = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = (short)(1);
						}
						GXSoapError = (short)(oReader.Read());
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// Nothing matched on this pass, so the raw XML of the node is appended to
					// context.sSOAPErrMsg and the negative pass count ends the loop.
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
		
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank name falls back to the type's own element name.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFSDTNotificationTemplate.Recipient";
			}
			oWriter.WriteStartElement(sName);
			// The "[*:nosend]" marker suppresses the xmlns attribute and is cut off, leaving the
			// namespace that each per-field check compares with "GXflow".
			if (StringUtil.StrCmp(StringUtil.Left(sNameSpace, (short)(10)), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace)-10));
			}
			// Values are right-trimmed, and an xmlns="GXflow" attribute follows a field only when
			// the effective namespace is something else.
			oWriter.WriteElement("RecipientId", StringUtil.RTrim( gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientid));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("RecipientType", StringUtil.RTrim( gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipienttype));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("RecipientPosition", StringUtil.RTrim( gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientposition));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("RecipientDsc", StringUtil.RTrim( gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientdsc));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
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
		/// All four properties are always added, empty strings included; includeState is not
		/// consulted.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("RecipientId", gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientid, false);


			AddObjectProperty("RecipientType", gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipienttype, false);


			AddObjectProperty("RecipientPosition", gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientposition, false);


			AddObjectProperty("RecipientDsc", gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientdsc, false);
		}

		#region Properties

	[SoapElement(ElementName="RecipientId" )]
	[XmlElement(ElementName="RecipientId" )]
	public string gxTpr_Recipientid
	{
		get { 
			return gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientid; 
		}
		set { 
			gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientid = value;
		}
	}
	[SoapElement(ElementName="RecipientType" )]
	[XmlElement(ElementName="RecipientType" )]
	public string gxTpr_Recipienttype
	{
		get { 
			return gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipienttype; 
		}
		set { 
			gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipienttype = value;
		}
	}
	[SoapElement(ElementName="RecipientPosition" )]
	[XmlElement(ElementName="RecipientPosition" )]
	public string gxTpr_Recipientposition
	{
		get { 
			return gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientposition; 
		}
		set { 
			gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientposition = value;
		}
	}
	[SoapElement(ElementName="RecipientDsc" )]
	[XmlElement(ElementName="RecipientDsc" )]
	public string gxTpr_Recipientdsc
	{
		get { 
			return gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientdsc; 
		}
		set { 
			gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientdsc = value;
		}
	}
		#endregion

		/// <summary>
		/// Resets the four strings and readxml's tag name; the context is not touched.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientid = "";
			gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipienttype = "";
			gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientposition = "";
			gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientdsc = "";
			sTagName = "";
			return  ;
		}



		#region Declaration

	/// <summary>
	/// readxml's working state, kept on the instance and overwritten on every call.
	/// </summary>
	protected short readOk;
	protected short nOutParmCount;
	protected string gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientid;
	protected string gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipienttype;
	protected string gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientposition;
	protected string gxTv_SdtWFSDTNotificationTemplate_Recipient_Recipientdsc;
	protected string sTagName;
		#endregion
	}
}
