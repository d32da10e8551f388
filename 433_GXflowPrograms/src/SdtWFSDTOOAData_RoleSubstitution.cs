/*
 * Holds one role-substitution record of four values (the Role number, the SubType text, the
 * SubUser text and the SubRole number) and moves it between object, XML and JSON forms. ToXml and
 * FromXml rely on XmlSerializer and the attributed gxTpr_ properties. readxml and writexml instead
 * step through the GeneXus XML reader and writer by hand. readxml keeps its progress in the
 * readOk, nOutParmCount and sTagName fields and logs failures to the context. ToJSON passes the
 * same values to AddObjectProperty under the XML element names.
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
	[XmlRoot(ElementName = "WFSDTOOAData.RoleSubstitution")]
	[XmlType(TypeName =  "WFSDTOOAData.RoleSubstitution" , Namespace = "GXflow" )]
	[Serializable]
	public class SdtWFSDTOOAData_RoleSubstitution : GxUserType
	{
		/// <summary>
		/// XmlSerializer builds instances through this constructor, including the temporary one in
		/// FromXml; no context is assigned here.
		/// </summary>
		public SdtWFSDTOOAData_RoleSubstitution()
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTOOAData_RoleSubstitution_Subtype = "";
			gxTv_SdtWFSDTOOAData_RoleSubstitution_Subuser = "";
		}

		public SdtWFSDTOOAData_RoleSubstitution(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static and created on the first JsonMap call; since this class never adds entries, every
		/// lookup returns null.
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
			// Serializes with the caller's namespace as the unprefixed default, then rewinds the
			// memory stream to read the written text back as a string.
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
			// Blank input is ignored and leaves the current values in place.
			if ( s.Trim().Length == 0 )
				return;

			SdtWFSDTOOAData_RoleSubstitution sdt;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
			StringReader reader = new StringReader( s );
			
			// The parsed copy only supplies values: its four properties are copied into this
			// instance, which keeps its own context.
			sdt = (SdtWFSDTOOAData_RoleSubstitution)(serializer.Deserialize(reader));
			reader.Close();

			SdtWFSDTOOAData_RoleSubstitution obj = this; 
			obj.gxTpr_Role = sdt.gxTpr_Role; 
			obj.gxTpr_Subtype = sdt.gxTpr_Subtype; 
			obj.gxTpr_Subuser = sdt.gxTpr_Subuser;
			obj.gxTpr_Subrole = sdt.gxTpr_Subrole;

		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			// Result code: it stays 1 for a simple element, otherwise follows each reader call,
			// and becomes negative when an unknown child is met.
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Continues while the reader has not returned to a node named like the outer tag
				// with a node type other than 1, and while no step has failed.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// Independent ifs let one pass consume several consecutive known elements,
					// each followed by a read that advances the reader; Role and SubRole are
					// parsed as numbers with "." as the decimal separator.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Role") )
					{
						gxTv_SdtWFSDTOOAData_RoleSubstitution_Role = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "SubType") )
					{
						gxTv_SdtWFSDTOOAData_RoleSubstitution_Subtype = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "SubUser") )
					{
						gxTv_SdtWFSDTOOAData_RoleSubstitution_Subuser = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "SubRole") )
					{
						gxTv_SdtWFSDTOOAData_RoleSubstitution_Subrole = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// When nothing matched in this pass, the error text gets the outer tag name
					// and the raw XML at the reader. The result becomes the negated pass count,
					// for example -2 on the second pass, which stops the loop.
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
			// A blank or whitespace-only name falls back to the type's own element name.
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
				sName = "WFSDTOOAData.RoleSubstitution";
			oWriter.WriteStartElement(sName);
			// The ten-character "[*:nosend]" marker keeps the outer xmlns attribute from being
			// written and is cut off the namespace, so "[*:nosend]GXflow" leaves "GXflow" and no
			// per-child GXflow attributes follow.
			if(StringUtil.StrCmp( StringUtil.Left( sNameSpace, 10) ,  "[*:nosend]") != 0)
				oWriter.WriteAttribute("xmlns", sNameSpace);
			else
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			// Both numeric values use width 6 and no decimals before trimming; the text values are
			// only right-trimmed.
			oWriter.WriteElement("Role", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTOOAData_RoleSubstitution_Role), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				oWriter.WriteAttribute("xmlns", "GXflow");
			oWriter.WriteElement("SubType", StringUtil.RTrim( gxTv_SdtWFSDTOOAData_RoleSubstitution_Subtype));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				oWriter.WriteAttribute("xmlns", "GXflow");
			oWriter.WriteElement("SubUser", StringUtil.RTrim( gxTv_SdtWFSDTOOAData_RoleSubstitution_Subuser));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				oWriter.WriteAttribute("xmlns", "GXflow");
			oWriter.WriteElement("SubRole", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTOOAData_RoleSubstitution_Subrole), 6, 0)));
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
			AddObjectProperty("Role", gxTv_SdtWFSDTOOAData_RoleSubstitution_Role, false);

			AddObjectProperty("SubType", gxTv_SdtWFSDTOOAData_RoleSubstitution_Subtype, false);

			AddObjectProperty("SubUser", gxTv_SdtWFSDTOOAData_RoleSubstitution_Subuser, false);

			AddObjectProperty("SubRole", gxTv_SdtWFSDTOOAData_RoleSubstitution_Subrole, false);
			return;
		}
		[XmlElement(ElementName = "Role")]
		[SoapElement(ElementName = "Role")]
		public int gxTpr_Role
		{
			get {
				return gxTv_SdtWFSDTOOAData_RoleSubstitution_Role; 
			}
			set { 
				gxTv_SdtWFSDTOOAData_RoleSubstitution_Role = value;
			}
		}

		[XmlElement(ElementName = "SubType")]
		[SoapElement(ElementName = "SubType")]
		public string gxTpr_Subtype
		{
			get {
				return gxTv_SdtWFSDTOOAData_RoleSubstitution_Subtype; 
			}
			set { 
				gxTv_SdtWFSDTOOAData_RoleSubstitution_Subtype = value;
			}
		}

		[XmlElement(ElementName = "SubUser")]
		[SoapElement(ElementName = "SubUser")]
		public string gxTpr_Subuser
		{
			get {
				return gxTv_SdtWFSDTOOAData_RoleSubstitution_Subuser; 
			}
			set { 
				gxTv_SdtWFSDTOOAData_RoleSubstitution_Subuser = value;
			}
		}

		[XmlElement(ElementName = "SubRole")]
		[SoapElement(ElementName = "SubRole")]
		public int gxTpr_Subrole
		{
			get {
				return gxTv_SdtWFSDTOOAData_RoleSubstitution_Subrole; 
			}
			set { 
				gxTv_SdtWFSDTOOAData_RoleSubstitution_Subrole = value;
			}
		}

		/// <summary>
		/// Clears the two strings and the remembered tag name, but leaves Role and SubRole as they
		/// are.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtWFSDTOOAData_RoleSubstitution_Subtype = "";
			gxTv_SdtWFSDTOOAData_RoleSubstitution_Subuser = "";
			sTagName = "";
		}

		/// <summary>
		/// Per-pass state of readxml: readOk marks that a known element was matched, and
		/// nOutParmCount holds the number of passes so far.
		/// </summary>
		protected Int16 readOk;
		protected Int16 nOutParmCount;

		protected int gxTv_SdtWFSDTOOAData_RoleSubstitution_Role ;
		protected int gxTv_SdtWFSDTOOAData_RoleSubstitution_Subrole ;
		protected String gxTv_SdtWFSDTOOAData_RoleSubstitution_Subtype ;
		protected String gxTv_SdtWFSDTOOAData_RoleSubstitution_Subuser ;
		protected String sTagName ;
	}
}
