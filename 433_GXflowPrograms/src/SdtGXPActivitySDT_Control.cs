/*
 * Holds one control entry of an activity (a name and a permission string) and converts it to and
 * from XML and JSON the same way its container does. ToXml and FromXml use XmlSerializer. readxml
 * and writexml handle elements one at a time, and the enclosing Controls collection calls them for
 * each "Control" element. Either constructor starts both strings empty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Utils;
using System.Xml;
namespace GXflow.Programs
{
	[XmlRoot(ElementName="GXPActivitySDT.Control")]
	[XmlType(TypeName="GXPActivitySDT.Control", Namespace="GXportal" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtGXPActivitySDT_Control : GxUserType
	{
		public SdtGXPActivitySDT_Control( )
		{
			/* Constructor for serialization */
			gxTv_SdtGXPActivitySDT_Control_Name = "";
			gxTv_SdtGXPActivitySDT_Control_Permission = "";

		}

		/// <summary>
		/// Stores context and then resets the fields, so an instance built this way also starts
		/// with two empty strings.
		/// </summary>
		public SdtGXPActivitySDT_Control(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		override public string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string xml_fragment;
			System.Xml.Serialization.XmlSerializer writer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;

			System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stream, settings);
			System.Xml.Serialization.XmlSerializerNamespaces namespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
			namespaces.Add(String.Empty, sNameSpace);

			writer.Serialize(xmlWriter, this, namespaces);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(stream);

			xml_fragment = streamReader.ReadToEnd();
			stream.Close();
			return xml_fragment;
		}

		/// <summary>
		/// Blank input is a no-op. Otherwise both strings are copied from a temporary deserialized
		/// instance, and an element absent from the input yields the empty string set by the
		/// parameterless constructor.
		/// </summary>
		override public void FromXml(string s, string name)
		{
            if(s.Trim().Length==0) return;
			SdtGXPActivitySDT_Control def;
			System.Xml.Serialization.XmlSerializer reader = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXportal");
			System.IO.StringReader stream = new System.IO.StringReader(s);
			def = (SdtGXPActivitySDT_Control)reader.Deserialize(stream);
			stream.Close();
			SdtGXPActivitySDT_Control obj ;
			obj = this;
			obj.gxTpr_Name = def.gxTpr_Name;
			obj.gxTpr_Permission = def.gxTpr_Permission;

		}

		/// <summary>
		/// Uses the same loop as the container but recognizes only Name and Permission. Any other
		/// child element makes the pass match nothing, appends the raw XML to context.sSOAPErrMsg
		/// and returns minus the pass count; for example, -1 if it happens on the first pass.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
		{
			short GXSoapError = 1 ;
			sTagName = oReader.Name ;
			/* Check if object has properties */
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
					{
						gxTv_SdtGXPActivitySDT_Control_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Permission") )
					{
						gxTv_SdtGXPActivitySDT_Control_Permission = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*(-1));
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// A blank name falls back to "GXPActivitySDT.Control". A blank namespace is not replaced,
		/// unlike in the container, so the xmlns attribute is written with whatever was passed.
		/// </summary>
		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,bool sIncludeState )
		{
			if ( ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) ) )
			{
				sName = "GXPActivitySDT.Control";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with "[*:nosend]" writes no xmlns attribute and is cut to its
			// remainder, so the container's "[*:nosend]GXportal" becomes "GXportal" and no further
			// xmlns attributes follow.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace) - 10));
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtGXPActivitySDT_Control_Name));

			if (StringUtil.StrCmp(sNameSpace, "GXportal") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			// Both values are right-trimmed; when the effective namespace is not GXportal, an
			// xmlns="GXportal" attribute follows each element.
			oWriter.WriteElement("Permission", StringUtil.RTrim( gxTv_SdtGXPActivitySDT_Control_Permission));

			if (StringUtil.StrCmp(sNameSpace, "GXportal") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXportal");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Both strings are always emitted, even when empty.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTv_SdtGXPActivitySDT_Control_Name, false);
			AddObjectProperty("Permission", gxTv_SdtGXPActivitySDT_Control_Permission, false);
		}

		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name"   )]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtGXPActivitySDT_Control_Name; 
			}
			set { 
				gxTv_SdtGXPActivitySDT_Control_Name = value;
			}
		}

		[SoapElement(ElementName="Permission" )]
		[XmlElement(ElementName="Permission"   )]
		public string gxTpr_Permission
		{
			get { 
				return gxTv_SdtGXPActivitySDT_Control_Permission; 
			}
			set { 
				gxTv_SdtGXPActivitySDT_Control_Permission = value;
			}
		}

		/// <summary>
		/// Resets both values and the read tag to empty strings.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGXPActivitySDT_Control_Name = "";
			gxTv_SdtGXPActivitySDT_Control_Permission = "";
			sTagName = "";
			return  ;
		}

		#region Private Variables
		/// <summary>
		/// Scratch state used only by readxml and overwritten on every call.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtGXPActivitySDT_Control_Name;
		protected string gxTv_SdtGXPActivitySDT_Control_Permission;
		protected string sTagName;
		#endregion Private Variables
	}
}
