/*
 * Holds one reassigned-workitem record of four values (the Workitem number, the AssType text, the
 * User text and the Role number) and converts it to and from XML and JSON. ToXml and FromXml go
 * through the framework XmlSerializer, which uses the attributes on the class and the gxTpr_
 * properties. readxml and writexml instead walk a GXXMLReader or GXXMLWriter one element at a time
 * by hand. readxml keeps its progress in the readOk, nOutParmCount and sTagName fields and reports
 * failures through the context's SOAP error message, so the instance needs a context before
 * reading.
 */
using System; 
using System.Collections; 
using System.Xml.Serialization; 
using System.Xml; 
using System.Xml.Schema; 
using System.ServiceModel; 
using GeneXus.Application; 
using GeneXus.XML; 
using GeneXus.Utils; 
using System.IO; 
using System.Xml.Serialization;
namespace GXflow.Programs
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName = "WFSDTOOAData.ReassignedWorkitem")]
	[XmlType(TypeName =  "WFSDTOOAData.ReassignedWorkitem" , Namespace = "GXflow" )]
	[Serializable]
	public class SdtWFSDTOOAData_ReassignedWorkitem : GxUserType
	{
		/// <summary>
		/// XmlSerializer needs this parameterless constructor, and FromXml builds its temporary
		/// instance through it; no context is set here, so only the string fields get defaults.
		/// </summary>
		public SdtWFSDTOOAData_ReassignedWorkitem()
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTOOAData_ReassignedWorkitem_Asstype = "";
			gxTv_SdtWFSDTOOAData_ReassignedWorkitem_User = "";
		}

		public SdtWFSDTOOAData_ReassignedWorkitem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all instances and created lazily on the first JsonMap call; nothing in this
		/// class adds entries, so each lookup returns null.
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

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string outStr;
			// The caller's namespace becomes the default namespace of the output, and the empty
			// prefix is mapped to it below, so elements are written without a prefix.
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);

			MemoryStream stream = new MemoryStream();
			XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings()
			{
				OmitXmlDeclaration = !includeHeader
			});
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add( String.Empty, sNameSpace );
			serializer.Serialize(writer, this, ns);

			stream.Seek(0, SeekOrigin.Begin);
			StreamReader reader = new StreamReader(stream);
			outStr = reader.ReadToEnd();

			stream.Close();

			return outStr;
		}
		public override void FromXml(string s, string name)
		{
			// Empty or all-whitespace input returns at once and leaves the current values
			// untouched.
			if ( s.Trim().Length == 0 )
				return;

			SdtWFSDTOOAData_ReassignedWorkitem sdt;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
			StringReader reader = new StringReader( s );
			
			// Deserializes into a separate instance in the GXflow namespace, then copies its four
			// values into this object, so this instance keeps its identity and its context.
			sdt = (SdtWFSDTOOAData_ReassignedWorkitem)(serializer.Deserialize(reader));
			reader.Close();

			SdtWFSDTOOAData_ReassignedWorkitem obj = this; 
			obj.gxTpr_Workitem = sdt.gxTpr_Workitem; 
			obj.gxTpr_Asstype = sdt.gxTpr_Asstype; 
			obj.gxTpr_User = sdt.gxTpr_User;
			obj.gxTpr_Role = sdt.gxTpr_Role;

		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			// Starts at 1 so that a simple element, whose children are not read, reports success;
			// afterwards it holds the result of the last reader call, and it turns negative when
			// an unknown child is met.
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Keeps looping until the reader is back on a node named like the outer tag whose
				// node type is not 1, or until a step leaves GXSoapError at zero or below.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// The four checks are separate ifs, not else-ifs; after a value is read and
					// the reader moves on, the next check can match the following sibling in the
					// same pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Workitem") )
					{
						gxTv_SdtWFSDTOOAData_ReassignedWorkitem_Workitem = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "AssType") )
					{
						gxTv_SdtWFSDTOOAData_ReassignedWorkitem_Asstype = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "User") )
					{
						gxTv_SdtWFSDTOOAData_ReassignedWorkitem_User = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Role") )
					{
						gxTv_SdtWFSDTOOAData_ReassignedWorkitem_Role = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// A pass in which no known element name matched counts as an error. The outer
					// tag name and the raw XML at the reader are appended to the context's
					// message, and the result becomes minus the pass count, which also ends the
					// loop; for example, an unknown element in the third pass gives -3.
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
			writexml( oWriter, sName, sNameSpace, true);
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
				sName = "WFSDTOOAData.ReassignedWorkitem";
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the ten-character marker "[*:nosend]" writes no xmlns
			// on the outer element, and the marker is stripped; for example "[*:nosend]GXflow"
			// becomes "GXflow", which also suppresses the GXflow attributes written after each
			// child below.
			if(StringUtil.StrCmp( StringUtil.Left( sNameSpace, 10) ,  "[*:nosend]") != 0)
				oWriter.WriteAttribute("xmlns", sNameSpace);
			else
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			// Numbers go through Str with width 4 for Workitem and 6 for Role and no decimals,
			// then are trimmed; strings are only right-trimmed.
			oWriter.WriteElement("Workitem", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTOOAData_ReassignedWorkitem_Workitem), 4, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				oWriter.WriteAttribute("xmlns", "GXflow");
			oWriter.WriteElement("AssType", StringUtil.RTrim( gxTv_SdtWFSDTOOAData_ReassignedWorkitem_Asstype));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				oWriter.WriteAttribute("xmlns", "GXflow");
			oWriter.WriteElement("User", StringUtil.RTrim( gxTv_SdtWFSDTOOAData_ReassignedWorkitem_User));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				oWriter.WriteAttribute("xmlns", "GXflow");
			oWriter.WriteElement("Role", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTOOAData_ReassignedWorkitem_Role), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				oWriter.WriteAttribute("xmlns", "GXflow");
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Workitem", gxTv_SdtWFSDTOOAData_ReassignedWorkitem_Workitem, false);

			AddObjectProperty("AssType", gxTv_SdtWFSDTOOAData_ReassignedWorkitem_Asstype, false);

			AddObjectProperty("User", gxTv_SdtWFSDTOOAData_ReassignedWorkitem_User, false);

			AddObjectProperty("Role", gxTv_SdtWFSDTOOAData_ReassignedWorkitem_Role, false);
			return;
		}
		[XmlElement(ElementName = "Workitem")]
		[SoapElement(ElementName = "Workitem")]
		public short gxTpr_Workitem
		{
			get {
				return gxTv_SdtWFSDTOOAData_ReassignedWorkitem_Workitem; 
			}
			set { 
				gxTv_SdtWFSDTOOAData_ReassignedWorkitem_Workitem = value;
			}
		}

		[XmlElement(ElementName = "AssType")]
		[SoapElement(ElementName = "AssType")]
		public string gxTpr_Asstype
		{
			get {
				return gxTv_SdtWFSDTOOAData_ReassignedWorkitem_Asstype; 
			}
			set { 
				gxTv_SdtWFSDTOOAData_ReassignedWorkitem_Asstype = value;
			}
		}

		[XmlElement(ElementName = "User")]
		[SoapElement(ElementName = "User")]
		public string gxTpr_User
		{
			get {
				return gxTv_SdtWFSDTOOAData_ReassignedWorkitem_User; 
			}
			set { 
				gxTv_SdtWFSDTOOAData_ReassignedWorkitem_User = value;
			}
		}

		[XmlElement(ElementName = "Role")]
		[SoapElement(ElementName = "Role")]
		public int gxTpr_Role
		{
			get {
				return gxTv_SdtWFSDTOOAData_ReassignedWorkitem_Role; 
			}
			set { 
				gxTv_SdtWFSDTOOAData_ReassignedWorkitem_Role = value;
			}
		}

		public void initialize()
		{
			gxTv_SdtWFSDTOOAData_ReassignedWorkitem_Asstype = "";
			gxTv_SdtWFSDTOOAData_ReassignedWorkitem_User = "";
			sTagName = "";
		}

		/// <summary>
		/// Per-pass scratch state for readxml: readOk flags whether the current pass matched a
		/// known element, and nOutParmCount counts the passes so far.
		/// </summary>
		protected Int16 readOk;
		protected Int16 nOutParmCount;

		protected short gxTv_SdtWFSDTOOAData_ReassignedWorkitem_Workitem ;
		protected int gxTv_SdtWFSDTOOAData_ReassignedWorkitem_Role ;
		protected String gxTv_SdtWFSDTOOAData_ReassignedWorkitem_Asstype ;
		protected String gxTv_SdtWFSDTOOAData_ReassignedWorkitem_User ;
		protected String sTagName ;
	}
}
