/*
 * Holds one name/value attribute pair and converts it to and from XML and JSON. ToXml and FromXml
 * use the framework XmlSerializer with the names declared in the attributes. readxml and writexml
 * walk the GeneXus reader and writer one element at a time. Both read paths fill the same two
 * backing fields that the properties expose. readxml records failures in the context's SOAP error
 * message, so it relies on the context this object holds.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using System.ServiceModel;
using System.IO;
namespace GXflow.Programs
{
	[XmlRoot(ElementName="WFSDTAttributes.WFSDTAttribute")]
	[XmlType(TypeName="WFSDTAttributes.WFSDTAttribute" , Namespace="GXflow" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtWFSDTAttributes_WFSDTAttribute : GxUserType
	{
		private static Hashtable mapper;


		/// <summary>
		/// The serializer needs this public parameterless constructor. It empties both strings and
		/// assigns no context.
		/// </summary>
		public SdtWFSDTAttributes_WFSDTAttribute()
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTAttributes_WFSDTAttribute_Name = "";
			gxTv_SdtWFSDTAttributes_WFSDTAttribute_Value = "";

		}

		public SdtWFSDTAttributes_WFSDTAttribute(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		private static Hashtable getMapper()
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return mapper;
		}

		/// <summary>
		/// An unmapped name yields null, because the Hashtable indexer returns null for a missing
		/// key.
		/// </summary>
		public override string JsonMap(string value)
		{
			return (string) getMapper()[value];
		}

		#endregion Json

		#region Properties

		[SoapElement(ElementName="Name")]
		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtWFSDTAttributes_WFSDTAttribute_Name; 
			}
			set { 
				gxTv_SdtWFSDTAttributes_WFSDTAttribute_Name = value;
			}
		}

		[SoapElement(ElementName="Value")]
		[XmlElement(ElementName="Value")]
		public string gxTpr_Value
		{
			get { 
				return gxTv_SdtWFSDTAttributes_WFSDTAttribute_Value; 
			}
			set { 
				gxTv_SdtWFSDTAttributes_WFSDTAttribute_Value = value;
			}
		}


		#endregion Properties

		#region Serialization

		public override String ToXml(bool includeHeader, bool includeState, String name, String sNameSpace)
		{
			string outString;
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !(includeHeader);
			XmlWriter writer = XmlWriter.Create(stream, settings); 
			var ns = new XmlSerializerNamespaces();
			// Mapping the empty prefix to the given namespace keeps the elements unprefixed.
			ns.Add(String.Empty, sNameSpace);

			ser.Serialize(writer, this, ns);

			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			outString = sr.ReadToEnd();
			stream.Close();

			return outString;
		}

		public override void FromXml(string s, String name)
		{
			// Blank input leaves Name and Value unchanged.
			if (s.Trim().Length == 0)
				return ;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow" );
			StringReader stream = new StringReader( s);
			object p = ser.Deserialize(stream);
			// Values come from a separately deserialized object, so this instance and its context
			// stay the ones in use.
			SdtWFSDTAttributes_WFSDTAttribute g = (SdtWFSDTAttributes_WFSDTAttribute) (p);
			SdtWFSDTAttributes_WFSDTAttribute obj = this;
			obj.gxTpr_Name = g.gxTpr_Name;
			obj.gxTpr_Value = g.gxTpr_Value;
			stream.Close();
		}
		#endregion Serialization



		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			// Reading stops when a non-start node with this opening tag's name is reached, or when
			// a read status drops to zero or below.
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					// The two tests are independent, so one pass can read Name and then Value if
					// they come in that order.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
					{
						gxTv_SdtWFSDTAttributes_WFSDTAttribute_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Value") )
					{
						gxTv_SdtWFSDTAttributes_WFSDTAttribute_Value = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						// A pass that matched neither element ends the loop with the negative pass
						// number; for example, an unknown first child returns -1.
						GXSoapError = (short)((nOutParmCount * -1));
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
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFSDTAttributes.WFSDTAttribute";
			}
			oWriter.WriteStartElement(sName);
			// The "[*:nosend]" prefix suppresses the outer xmlns attribute and is removed before
			// the GXflow comparisons below.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTAttributes_WFSDTAttribute_Name));
			// An xmlns="GXflow" attribute follows each child element only when the effective
			// namespace differs from GXflow.
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("Value", StringUtil.RTrim( gxTv_SdtWFSDTAttributes_WFSDTAttribute_Value));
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
		/// Uses the XML element names as JSON keys; includeState is ignored.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTv_SdtWFSDTAttributes_WFSDTAttribute_Name, false);

			AddObjectProperty("Value", gxTv_SdtWFSDTAttributes_WFSDTAttribute_Value, false);
		}



		#region Instance Variables

		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtWFSDTAttributes_WFSDTAttribute_Name ;
		protected string gxTv_SdtWFSDTAttributes_WFSDTAttribute_Value ;
		protected string sTagName;
		#endregion Instance Variables

		/// <summary>
		/// Clears the strings and the tag name used by readxml.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtWFSDTAttributes_WFSDTAttribute_Name = "";
			gxTv_SdtWFSDTAttributes_WFSDTAttribute_Value = "";
			sTagName = "";
			return  ;
		}
	}

}
