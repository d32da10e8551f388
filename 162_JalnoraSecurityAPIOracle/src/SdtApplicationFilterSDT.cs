/*
 * Holds one record of scalar values (a short, a long, five strings, three flags and two ints) plus
 * three nested objects, and converts it to and from XML and JSON. Two XML paths exist: ToXml and
 * FromXml use the .NET XmlSerializer through the attributes on the class and properties, while
 * readxml and writexml walk the GeneXus reader and writer element by element. Both walk the
 * children in the same fixed order. The nested objects start null, are created on demand by their
 * getters or by readxml, and are emitted only when non-null. readOk, nOutParmCount and sTagName
 * are scratch fields that readxml overwrites on each call.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using Jalnora.Security.API.Oracle;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;

namespace Jalnora.Security.API
{
	/// <summary>
	/// The root name and namespace given here are what XmlSerializer uses in ToXml and FromXml, and
	/// the XmlInclude entries register the three nested types with that serializer.
	/// </summary>
	[XmlRoot(ElementName="ApplicationFilterSDT")]
	[XmlType(TypeName="ApplicationFilterSDT", Namespace="jalnora.security")]
	[XmlSerializerFormat]
	[XmlInclude(typeof(SdtApplicationEnvironmentSDT))]
	[XmlInclude(typeof(SdtDescriptionSDT))]
	[XmlInclude(typeof(SdtPropertySDT))]
	[Serializable]
	public class SdtApplicationFilterSDT : GxUserType
	{
		/// <summary>
		/// XmlSerializer needs this parameterless constructor, and FromXml builds its temporary
		/// copy through it. The five strings start empty instead of null, but context is not
		/// assigned here, so nested objects that this instance later creates on demand receive
		/// whatever context holds.
		/// </summary>
		public SdtApplicationFilterSDT( )
		{
			gxTv_SdtApplicationFilterSDT_Guid = "";
			gxTv_SdtApplicationFilterSDT_Name = "";
			gxTv_SdtApplicationFilterSDT_Description = "";
			gxTv_SdtApplicationFilterSDT_Companyname = "";
			gxTv_SdtApplicationFilterSDT_Isbasedapplications = "";
		}

		/// <summary>
		/// context is stored before initialize runs. Nested objects created later by the getters or
		/// by readxml are built with it, and readxml appends its error text to it.
		/// </summary>
		public SdtApplicationFilterSDT(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, so every instance shares one table. It is created on the first JsonMap call and
		/// nothing here adds entries, so the Hashtable indexer returns null for every key.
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
		/// Serializes the whole object in memory with XmlSerializer and returns the text.
		/// includeHeader decides whether the XML declaration is written.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLSerialized = "";
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream mStream = new System.IO.MemoryStream();
			System.Xml.XmlWriter xmlWriter;
			System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
			xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
			xmlWriter = System.Xml.XmlWriter.Create(mStream, xmlWriterSettings);
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			// Binding sNameSpace to the empty prefix makes it the default namespace, so the
			// elements come out without a prefix.
			ns.Add("", sNameSpace);
			ser.Serialize(xmlWriter, this, ns);
			// The writer leaves the stream positioned at its end, so it must be rewound before
			// reading or ReadToEnd would return nothing.
			mStream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(mStream);
			sXMLSerialized = streamReader.ReadToEnd();
			mStream.Close();
			return sXMLSerialized;

		}

		/// <summary>
		/// Blank or whitespace-only input leaves the object untouched, and a null s throws on Trim.
		/// Otherwise the text is deserialized into a fresh instance with the fixed namespace and
		/// every property is copied across. The copy reads the nested objects through their
		/// getters, which create empty ones when absent, so after this call Environment,
		/// Descriptions and Properties are never null and writexml and ToJSON will always emit
		/// them.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) return;
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security");
			System.IO.StringReader Reader = new System.IO.StringReader(s);
			SdtApplicationFilterSDT sdt = (SdtApplicationFilterSDT) (ser.Deserialize( Reader));
			Reader.Close();
			this.gxTpr_Type = sdt.gxTpr_Type;
			this.gxTpr_Id = sdt.gxTpr_Id;
			this.gxTpr_Guid = sdt.gxTpr_Guid;
			this.gxTpr_Name = sdt.gxTpr_Name;
			this.gxTpr_Description = sdt.gxTpr_Description;
			this.gxTpr_Environment = sdt.gxTpr_Environment;
			this.gxTpr_Companyname = sdt.gxTpr_Companyname;
			this.gxTpr_Isbasedapplications = sdt.gxTpr_Isbasedapplications;
			this.gxTpr_Descriptions = sdt.gxTpr_Descriptions;
			this.gxTpr_Properties = sdt.gxTpr_Properties;
			this.gxTpr_Loadenvironments = sdt.gxTpr_Loadenvironments;
			this.gxTpr_Loaddescriptions = sdt.gxTpr_Loaddescriptions;
			this.gxTpr_Loadproperties = sdt.gxTpr_Loadproperties;
			this.gxTpr_Start = sdt.gxTpr_Start;
			this.gxTpr_Limit = sdt.gxTpr_Limit;

		}

		/// <summary>
		/// Returns a positive code on success and zero or a negative code on failure. If
		/// oReader.IsSimple is nonzero, it reads nothing and returns 1. Otherwise it reads child
		/// elements until the closing tag of the starting element. Each pass runs a chain of
		/// separate ifs, not else-ifs. After a match, Read moves on, so the next if can match the
		/// following sibling in the same pass. Input in writexml's order can therefore be consumed
		/// in a single pass.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;
			// The start tag's name is kept so the loop can recognise its matching closing tag and
			// the error message can name it.
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop goes on while the current node has a different name, or has the same
				// name but node type 1, and while the last read reported success. It stops at the
				// starting element's own closing tag.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Type") )
					{
						// The text is parsed with "." as the decimal separator and cast to the
						// field's type. For example, "3" gives 3.
						gxTv_SdtApplicationFilterSDT_Type = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
					{
						gxTv_SdtApplicationFilterSDT_Id = (long)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "GUID") )
					{
						gxTv_SdtApplicationFilterSDT_Guid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
					{
						gxTv_SdtApplicationFilterSDT_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Description") )
					{
						gxTv_SdtApplicationFilterSDT_Description = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// A nested element reuses the existing object, or creates one with this
					// context. The object parses itself, and its return code becomes GXSoapError.
					// The following Read steps past its end.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Environment") )
					{
						if ( gxTv_SdtApplicationFilterSDT_Environment == null )
						{
							gxTv_SdtApplicationFilterSDT_Environment = new SdtApplicationEnvironmentSDT(context);
						}
						// An element that is simple and has no attributes is not handed to the
						// nested reader, so the nested object stays as created, with its defaults.
						if ( oReader.IsSimple == 0 || oReader.AttributeCount > 0 )
						{
							GXSoapError = gxTv_SdtApplicationFilterSDT_Environment.readxml(oReader, "Environment");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CompanyName") )
					{
						gxTv_SdtApplicationFilterSDT_Companyname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "IsBasedApplications") )
					{
						gxTv_SdtApplicationFilterSDT_Isbasedapplications = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Descriptions") )
					{
						if ( gxTv_SdtApplicationFilterSDT_Descriptions == null )
						{
							gxTv_SdtApplicationFilterSDT_Descriptions = new SdtDescriptionSDT(context);
						}
						if ( oReader.IsSimple == 0 || oReader.AttributeCount > 0 )
						{
							GXSoapError = gxTv_SdtApplicationFilterSDT_Descriptions.readxml(oReader, "Descriptions");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Properties") )
					{
						if ( gxTv_SdtApplicationFilterSDT_Properties == null )
						{
							gxTv_SdtApplicationFilterSDT_Properties = new SdtPropertySDT(context);
						}
						if ( oReader.IsSimple == 0 || oReader.AttributeCount > 0 )
						{
							GXSoapError = gxTv_SdtApplicationFilterSDT_Properties.readxml(oReader, "Properties");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "LoadEnvironments") )
					{
						// Only the exact texts "true" and "1" give true, and any other value gives
						// false. This matches the text that writexml writes through BoolToStr.
						gxTv_SdtApplicationFilterSDT_Loadenvironments = (bool)(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "LoadDescriptions") )
					{
						gxTv_SdtApplicationFilterSDT_Loaddescriptions = (bool)(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "LoadProperties") )
					{
						gxTv_SdtApplicationFilterSDT_Loadproperties = (bool)(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Start") )
					{
						gxTv_SdtApplicationFilterSDT_Start = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Limit") )
					{
						gxTv_SdtApplicationFilterSDT_Limit = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// nOutParmCount counts passes through the loop. A pass in which no child name
					// matched is treated as an error.
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						// The tag name and the raw XML of the node that could not be matched are
						// appended to the context's SOAP error message.
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + GeneXus.Utils.StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						// The negated pass count is both the error code and the loop's exit
						// signal. For example, failing on the third pass returns -3.
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError;
		}

		/// <summary>
		/// Writes with includeState set to true.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace){
			this.writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// An empty or blank name or namespace falls back to the defaults. The children are written
		/// in the same order readxml checks them, and a null nested object is skipped entirely.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string sXMLNsName;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "ApplicationFilterSDT";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker "[*:nosend]" suppresses the
			// xmlns attribute on this element, and the marker is then cut off. For example,
			// "[*:nosend]jalnora.security" becomes "jalnora.security" with no attribute written.
			// The nested writes below pass the marker this way.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Str formats the value with the given width and no decimals, and Trim removes the
			// padding. Type uses width 1, Id 12, and Start and Limit 6.
			oWriter.WriteElement("Type", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplicationFilterSDT_Type), 1, 0)));
			// When the element's effective namespace is not "jalnora.security", an xmlns attribute
			// naming it is written right after each child element.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplicationFilterSDT_Id), 12, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtApplicationFilterSDT_Guid));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtApplicationFilterSDT_Name));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtApplicationFilterSDT_Description));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// When this element already uses the default namespace, the child receives the marked
			// form so it omits a redundant xmlns. Otherwise it receives the plain namespace and
			// declares it itself.
			if ( gxTv_SdtApplicationFilterSDT_Environment != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
				{
					sXMLNsName = "[*:nosend]jalnora.security";
				}
				else
				{
					sXMLNsName = "jalnora.security";
				}
				gxTv_SdtApplicationFilterSDT_Environment.writexml(oWriter, "Environment", sXMLNsName);
			}
			oWriter.WriteElement("CompanyName", StringUtil.RTrim( gxTv_SdtApplicationFilterSDT_Companyname));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("IsBasedApplications", StringUtil.RTrim( gxTv_SdtApplicationFilterSDT_Isbasedapplications));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			if ( gxTv_SdtApplicationFilterSDT_Descriptions != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
				{
					sXMLNsName = "[*:nosend]jalnora.security";
				}
				else
				{
					sXMLNsName = "jalnora.security";
				}
				gxTv_SdtApplicationFilterSDT_Descriptions.writexml(oWriter, "Descriptions", sXMLNsName);
			}
			if ( gxTv_SdtApplicationFilterSDT_Properties != null )
			{
				if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
				{
					sXMLNsName = "[*:nosend]jalnora.security";
				}
				else
				{
					sXMLNsName = "jalnora.security";
				}
				gxTv_SdtApplicationFilterSDT_Properties.writexml(oWriter, "Properties", sXMLNsName);
			}
			oWriter.WriteElement("LoadEnvironments", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplicationFilterSDT_Loadenvironments)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("LoadDescriptions", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplicationFilterSDT_Loaddescriptions)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("LoadProperties", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtApplicationFilterSDT_Loadproperties)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Start", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplicationFilterSDT_Start), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Limit", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtApplicationFilterSDT_Limit), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Delegates with includeState set to true.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Adds the same fields as writexml, in the same order, through the base class's
		/// AddObjectProperty. As in XML, a nested object appears only when it is non-null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Type", gxTv_SdtApplicationFilterSDT_Type, false);

			AddObjectProperty("Id", gxTv_SdtApplicationFilterSDT_Id, false);

			AddObjectProperty("GUID", gxTv_SdtApplicationFilterSDT_Guid, false);

			AddObjectProperty("Name", gxTv_SdtApplicationFilterSDT_Name, false);

			AddObjectProperty("Description", gxTv_SdtApplicationFilterSDT_Description, false);

			if (gxTv_SdtApplicationFilterSDT_Environment != null)
			{
				AddObjectProperty("Environment", gxTv_SdtApplicationFilterSDT_Environment, false);

			}
			AddObjectProperty("CompanyName", gxTv_SdtApplicationFilterSDT_Companyname, false);

			AddObjectProperty("IsBasedApplications", gxTv_SdtApplicationFilterSDT_Isbasedapplications, false);

			if (gxTv_SdtApplicationFilterSDT_Descriptions != null)
			{
				AddObjectProperty("Descriptions", gxTv_SdtApplicationFilterSDT_Descriptions, false);

			}
			if (gxTv_SdtApplicationFilterSDT_Properties != null)
			{
				AddObjectProperty("Properties", gxTv_SdtApplicationFilterSDT_Properties, false);

			}
			AddObjectProperty("LoadEnvironments", gxTv_SdtApplicationFilterSDT_Loadenvironments, false);

			AddObjectProperty("LoadDescriptions", gxTv_SdtApplicationFilterSDT_Loaddescriptions, false);

			AddObjectProperty("LoadProperties", gxTv_SdtApplicationFilterSDT_Loadproperties, false);

			AddObjectProperty("Start", gxTv_SdtApplicationFilterSDT_Start, false);

			AddObjectProperty("Limit", gxTv_SdtApplicationFilterSDT_Limit, false);
		}
		#endregion
#region Sdt's

		///<summary>
		/// Object Property
		///<summary>
		[SoapElement(ElementName="Type")]
		[XmlElement(ElementName="Type")]
		public short gxTpr_Type
		{
			get { 
				return gxTv_SdtApplicationFilterSDT_Type; 
			}
			set { 
				gxTv_SdtApplicationFilterSDT_Type = value;
			}
		}

		///<summary>
		/// Object Property
		///<summary>
		[SoapElement(ElementName="Id")]
		[XmlElement(ElementName="Id")]
		public long gxTpr_Id
		{
			get { 
				return gxTv_SdtApplicationFilterSDT_Id; 
			}
			set { 
				gxTv_SdtApplicationFilterSDT_Id = value;
			}
		}

		///<summary>
		/// Object Property
		///<summary>
		[SoapElement(ElementName="GUID")]
		[XmlElement(ElementName="GUID")]
		public string gxTpr_Guid
		{
			get { 
				return gxTv_SdtApplicationFilterSDT_Guid; 
			}
			set { 
				gxTv_SdtApplicationFilterSDT_Guid = value;
			}
		}

		///<summary>
		/// Object Property
		///<summary>
		[SoapElement(ElementName="Name")]
		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get { 
				return gxTv_SdtApplicationFilterSDT_Name; 
			}
			set { 
				gxTv_SdtApplicationFilterSDT_Name = value;
			}
		}

		///<summary>
		/// Object Property
		///<summary>
		[SoapElement(ElementName="Description")]
		[XmlElement(ElementName="Description")]
		public string gxTpr_Description
		{
			get { 
				return gxTv_SdtApplicationFilterSDT_Description; 
			}
			set { 
				gxTv_SdtApplicationFilterSDT_Description = value;
			}
		}

		///<summary>
		/// Object Property
		///<summary>
		[SoapElement(ElementName="Environment")]
		[XmlElement(ElementName="Environment")]
		public SdtApplicationEnvironmentSDT gxTpr_Environment
		{
			// Reading this property creates an empty nested object when there is none. Merely
			// reading it therefore makes the object appear in later XML and JSON output. Use the
			// _IsNull method to test for absence without that effect.
			get { 
				if ( gxTv_SdtApplicationFilterSDT_Environment == null )
				{
				   gxTv_SdtApplicationFilterSDT_Environment = new SdtApplicationEnvironmentSDT(context);
				}
				return gxTv_SdtApplicationFilterSDT_Environment; 
			}
			set { 
				gxTv_SdtApplicationFilterSDT_Environment = value;
			}
		}


		/// <summary>
		/// Clears the nested object so writexml and ToJSON omit it again.
		/// </summary>
		public void gxTv_SdtApplicationFilterSDT_Environment_SetNull()
		{
			gxTv_SdtApplicationFilterSDT_Environment = null;
		}

		/// <summary>
		/// Checks the field directly, so unlike the getter it never creates the object.
		/// </summary>
		public bool gxTv_SdtApplicationFilterSDT_Environment_IsNull()
		{
			if (gxTv_SdtApplicationFilterSDT_Environment == null)
			{
				return true;
			}
			return false;
		}



		///<summary>
		/// Object Property
		///<summary>
		[SoapElement(ElementName="CompanyName")]
		[XmlElement(ElementName="CompanyName")]
		public string gxTpr_Companyname
		{
			get { 
				return gxTv_SdtApplicationFilterSDT_Companyname; 
			}
			set { 
				gxTv_SdtApplicationFilterSDT_Companyname = value;
			}
		}

		///<summary>
		/// Object Property
		///<summary>
		[SoapElement(ElementName="IsBasedApplications")]
		[XmlElement(ElementName="IsBasedApplications")]
		public string gxTpr_Isbasedapplications
		{
			get { 
				return gxTv_SdtApplicationFilterSDT_Isbasedapplications; 
			}
			set { 
				gxTv_SdtApplicationFilterSDT_Isbasedapplications = value;
			}
		}

		///<summary>
		/// Object Property
		///<summary>
		[SoapElement(ElementName="Descriptions")]
		[XmlElement(ElementName="Descriptions")]
		public SdtDescriptionSDT gxTpr_Descriptions
		{
			// Like Environment, reading this creates an empty object on demand, which later output
			// will include.
			get { 
				if ( gxTv_SdtApplicationFilterSDT_Descriptions == null )
				{
				   gxTv_SdtApplicationFilterSDT_Descriptions = new SdtDescriptionSDT(context);
				}
				return gxTv_SdtApplicationFilterSDT_Descriptions; 
			}
			set { 
				gxTv_SdtApplicationFilterSDT_Descriptions = value;
			}
		}


		/// <summary>
		/// Clears Descriptions so it is omitted again from XML and JSON.
		/// </summary>
		public void gxTv_SdtApplicationFilterSDT_Descriptions_SetNull()
		{
			gxTv_SdtApplicationFilterSDT_Descriptions = null;
		}

		/// <summary>
		/// Tests Descriptions without creating it.
		/// </summary>
		public bool gxTv_SdtApplicationFilterSDT_Descriptions_IsNull()
		{
			if (gxTv_SdtApplicationFilterSDT_Descriptions == null)
			{
				return true;
			}
			return false;
		}



		///<summary>
		/// Object Property
		///<summary>
		[SoapElement(ElementName="Properties")]
		[XmlElement(ElementName="Properties")]
		public SdtPropertySDT gxTpr_Properties
		{
			// Created on demand with this context. After the first read the property is never
			// null.
			get { 
				if ( gxTv_SdtApplicationFilterSDT_Properties == null )
				{
				   gxTv_SdtApplicationFilterSDT_Properties = new SdtPropertySDT(context);
				}
				return gxTv_SdtApplicationFilterSDT_Properties; 
			}
			set { 
				gxTv_SdtApplicationFilterSDT_Properties = value;
			}
		}


		/// <summary>
		/// Clears Properties so it is omitted again from output.
		/// </summary>
		public void gxTv_SdtApplicationFilterSDT_Properties_SetNull()
		{
			gxTv_SdtApplicationFilterSDT_Properties = null;
		}

		/// <summary>
		/// Tests Properties without creating it.
		/// </summary>
		public bool gxTv_SdtApplicationFilterSDT_Properties_IsNull()
		{
			if (gxTv_SdtApplicationFilterSDT_Properties == null)
			{
				return true;
			}
			return false;
		}



		///<summary>
		/// Object Property
		///<summary>
		[SoapElement(ElementName="LoadEnvironments")]
		[XmlElement(ElementName="LoadEnvironments")]
		public bool gxTpr_Loadenvironments
		{
			get { 
				return gxTv_SdtApplicationFilterSDT_Loadenvironments; 
			}
			set { 
				gxTv_SdtApplicationFilterSDT_Loadenvironments = value;
			}
		}

		///<summary>
		/// Object Property
		///<summary>
		[SoapElement(ElementName="LoadDescriptions")]
		[XmlElement(ElementName="LoadDescriptions")]
		public bool gxTpr_Loaddescriptions
		{
			get { 
				return gxTv_SdtApplicationFilterSDT_Loaddescriptions; 
			}
			set { 
				gxTv_SdtApplicationFilterSDT_Loaddescriptions = value;
			}
		}

		///<summary>
		/// Object Property
		///<summary>
		[SoapElement(ElementName="LoadProperties")]
		[XmlElement(ElementName="LoadProperties")]
		public bool gxTpr_Loadproperties
		{
			get { 
				return gxTv_SdtApplicationFilterSDT_Loadproperties; 
			}
			set { 
				gxTv_SdtApplicationFilterSDT_Loadproperties = value;
			}
		}

		///<summary>
		/// Object Property
		///<summary>
		[SoapElement(ElementName="Start")]
		[XmlElement(ElementName="Start")]
		public int gxTpr_Start
		{
			get { 
				return gxTv_SdtApplicationFilterSDT_Start; 
			}
			set { 
				gxTv_SdtApplicationFilterSDT_Start = value;
			}
		}

		///<summary>
		/// Object Property
		///<summary>
		[SoapElement(ElementName="Limit")]
		[XmlElement(ElementName="Limit")]
		public int gxTpr_Limit
		{
			get { 
				return gxTv_SdtApplicationFilterSDT_Limit; 
			}
			set { 
				gxTv_SdtApplicationFilterSDT_Limit = value;
			}
		}

#endregion

		#region Initialization

		/// <summary>
		/// Performs the same string resets as the parameterless constructor and also clears
		/// sTagName. The numeric and flag fields keep their language defaults of zero and false.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtApplicationFilterSDT_Guid = "";
			gxTv_SdtApplicationFilterSDT_Name = "";
			gxTv_SdtApplicationFilterSDT_Description = "";
			gxTv_SdtApplicationFilterSDT_Companyname = "";
			gxTv_SdtApplicationFilterSDT_Isbasedapplications = "";
			sTagName = "";
			return  ;
		}

		#endregion
		#region SdtVariables

		protected short gxTv_SdtApplicationFilterSDT_Type;
		
		/// <summary>
		/// readOk and nOutParmCount hold per-call progress for readxml and are reset or overwritten
		/// on each call.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount ;
		protected int gxTv_SdtApplicationFilterSDT_Start;
		
		protected int gxTv_SdtApplicationFilterSDT_Limit;
		
		protected long gxTv_SdtApplicationFilterSDT_Id;
		
		protected string gxTv_SdtApplicationFilterSDT_Guid;
		
		protected string gxTv_SdtApplicationFilterSDT_Name;
		protected string gxTv_SdtApplicationFilterSDT_Description;
		protected string gxTv_SdtApplicationFilterSDT_Companyname;
		protected string gxTv_SdtApplicationFilterSDT_Isbasedapplications;
		protected string sTagName;
		/// <summary>
		/// These three start null and stay null until a setter, a getter or readxml supplies an
		/// object. While null, they are left out of writexml and ToJSON output.
		/// </summary>
		protected SdtApplicationEnvironmentSDT gxTv_SdtApplicationFilterSDT_Environment=null;
		protected SdtDescriptionSDT gxTv_SdtApplicationFilterSDT_Descriptions=null;
		protected SdtPropertySDT gxTv_SdtApplicationFilterSDT_Properties=null;
		/// <summary>
		/// The flags default to false. readxml sets them to true only for "true" or "1".
		/// </summary>
		protected bool gxTv_SdtApplicationFilterSDT_Loadenvironments;
		
		protected bool gxTv_SdtApplicationFilterSDT_Loaddescriptions;
		
		protected bool gxTv_SdtApplicationFilterSDT_Loadproperties;
		

		#endregion
	}
}
