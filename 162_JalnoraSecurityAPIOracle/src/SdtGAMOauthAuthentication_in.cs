/*
 * Holds a single collection of SdtPropertySDT items, named properties, and converts it to and from
 * XML and JSON. ToXml and FromXml go through the .NET XmlSerializer, which reaches the list via
 * gxTpr_Properties_GxObjectCollection and its array attributes. readxml and writexml walk the
 * element stream by hand and hand the list to the collection's own readxmlcollection and
 * writexmlcollection. The collection field starts null and is only created by the readers and
 * property getters, so writexml and ToJSON leave it out when nothing has touched it.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml;
using GeneXus.Encryption;
using System.ServiceModel;
namespace Jalnora.Security.API
{
	[XmlSerializerFormat]
	[XmlType(TypeName =  "GAMOauthAuthentication_in" , Namespace = "jalnora.security" )]
	[XmlRoot(ElementName = "GAMOauthAuthentication_in" )]
	[XmlInclude( typeof(Jalnora.Security.API.SdtPropertySDT ))]
	[Serializable]
	public class SdtGAMOauthAuthentication_in : GxUserType
	{
		public SdtGAMOauthAuthentication_in( )
		{
			/* Constructor for serialization */
		}

		public SdtGAMOauthAuthentication_in( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Shared by all instances and created empty on first use; a Hashtable lookup of a missing
		/// key yields null, which JsonMap returns unchanged.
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
		/// Mapping the given namespace to the empty prefix keeps elements unprefixed; includeHeader
		/// false drops the XML declaration, and includeState and name play no part here.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string  name, string sNameSpace)
		{
			string s;
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration= !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(String.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			// Rewinds the memory stream so the reader starts from the first serialized byte.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(stream);
			s = sr.ReadToEnd();
			stream.Close();
			return s;
		}

		/// <summary>
		/// Blank or whitespace-only input leaves the object untouched. Otherwise a temporary
		/// instance is deserialized in the fixed jalnora.security namespace, and its list replaces
		/// the current one rather than being merged into it.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0)
				return;
			XmlSerializer ser = new XmlSerializer(this.GetType(), "jalnora.security");
			StringReader sr = new StringReader(s);
			SdtGAMOauthAuthentication_in sdt;
			sdt = (SdtGAMOauthAuthentication_in)(ser.Deserialize(sr));
			sr.Close();
			gxTpr_Properties = sdt.gxTpr_Properties;
		}

		/// <summary>
		/// Reads from the current start element to its matching end tag, and an element with
		/// IsSimple set returns 1 with nothing consumed. Each loop pass must recognise the element
		/// at the cursor. An unknown one appends the tag name and raw XML to context.sSOAPErrMsg
		/// and returns the negated pass count, for example -2 when the second child is unknown,
		/// which also ends the loop.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short GXSoapError = 1;

			sTagName = oReader.Name;

			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;

				// Keeps going while the cursor is not on the closing tag of sTagName and the last
				// read succeeded; a start tag with the same name (NodeType 1) does not stop it.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;

					if ( StringUtil.StrCmp2(oReader.LocalName, "properties") )
					{
						// Creating the list on first sight means an empty properties element still
						// leaves a non-null, empty list behind.
						if (gxTv_SdtGAMOauthAuthentication_in_Properties == null)
						{
							gxTv_SdtGAMOauthAuthentication_in_Properties = new GxObjectCollection(context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
						}
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_SdtGAMOauthAuthentication_in_Properties.readxmlcollection(oReader, "properties", "Item");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						// Moves the cursor on after the properties element so the next pass sees
						// the following sibling or the end tag.
						GXSoapError = oReader.Read();
					}


					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// An empty name or namespace falls back to GAMOauthAuthentication_in and jalnora.security.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "GAMOauthAuthentication_in";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A namespace beginning with the 10-character marker [*:nosend] means the parent has
			// already declared it. The xmlns attribute is skipped and the marker stripped, so
			// "[*:nosend]jalnora.security" becomes "jalnora.security".
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// A null list writes no properties element at all, while an empty non-null list is
			// still passed on.
			if (gxTv_SdtGAMOauthAuthentication_in_Properties != null)
			{
				string sNameSpace1;
				// Inside jalnora.security the marker is prefixed to the namespace handed to the
				// list, using the same convention as above; otherwise the plain namespace is
				// passed.
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
				{
					sNameSpace1 = "[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace1 = "jalnora.security";
				}
				gxTv_SdtGAMOauthAuthentication_in_Properties.writexmlcollection(oWriter, "properties", sNameSpace1, "Item", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// The properties key is added only when the list exists, so a fresh object produces no
		/// such key; includeState is ignored.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if (gxTv_SdtGAMOauthAuthentication_in_Properties != null)
			{
				AddObjectProperty("properties", gxTv_SdtGAMOauthAuthentication_in_Properties, false);
			}
		}

		/// <summary>
		/// XmlSerializer's view of the list, accepting items named either Item or PropertySDT, with
		/// the latter mapped to the nested subclass. The getter never returns null.
		/// </summary>
		[SoapElement(ElementName = "properties" )]
		[XmlArray(ElementName = "properties"  )]
		[XmlArrayItem(ElementName="Item"  , Namespace="jalnora.security" , Type= typeof( SdtPropertySDT ), IsNullable=false)]
		[XmlArrayItem(ElementName="PropertySDT" , Namespace="jalnora.security"  ,Type= typeof(gxTv_SdtGAMOauthAuthentication_in_Properties_SdtPropertySDT_80compatibility), IsNullable=false)]
		public GxObjectCollection gxTpr_Properties_GxObjectCollection
		{
			get {
				if (gxTv_SdtGAMOauthAuthentication_in_Properties == null)
				{
					gxTv_SdtGAMOauthAuthentication_in_Properties = new GxObjectCollection(context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
				}
				return (GxObjectCollection)gxTv_SdtGAMOauthAuthentication_in_Properties ;
			}
			set {
				if (gxTv_SdtGAMOauthAuthentication_in_Properties == null)
				{
					gxTv_SdtGAMOauthAuthentication_in_Properties = new GxObjectCollection(context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
				}
				gxTv_SdtGAMOauthAuthentication_in_Properties = value;
			}
		}

		/// <summary>
		/// Code-facing view hidden from XML serialization. Get creates an empty list on demand, and
		/// set stores value as given; a null there makes the list absent again for writexml and
		/// ToJSON until the next get.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Properties
		{
			get {
				if (gxTv_SdtGAMOauthAuthentication_in_Properties == null)
				{
					gxTv_SdtGAMOauthAuthentication_in_Properties = new GxObjectCollection(context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtGAMOauthAuthentication_in_Properties ;
			}
			set {
				gxTv_SdtGAMOauthAuthentication_in_Properties = value;
			}
		}
		

    /// <summary>
    /// Setting null rather than emptying is what makes writexml and ToJSON omit properties.
    /// </summary>
    public void gxTv_SdtGAMOauthAuthentication_in_Properties_SetNull()
    {
		    gxTv_SdtGAMOauthAuthentication_in_Properties = null;
    }

    public bool gxTv_SdtGAMOauthAuthentication_in_Properties_IsNull()
    {
		    if (gxTv_SdtGAMOauthAuthentication_in_Properties == null)
		    {
			    return true;
		    }
		return false ;
    }
    /// <summary>
    /// Only sTagName is reset; the list stays null until first accessed.
    /// </summary>
    public void initialize()
    {
		sTagName = "";
	}

		/// <summary>
		/// Scratch state for readxml. readOk marks whether the current pass matched, nOutParmCount
		/// counts passes for the negative error code, and sTagName holds the outer tag whose end
		/// stops the loop.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string sTagName;
		[ObjectCollection(ItemType=typeof( SdtPropertySDT ))]
		protected IGxCollection gxTv_SdtGAMOauthAuthentication_in_Properties=null ;
		 /// <summary>
		 /// Exists only as the XmlArrayItem type for PropertySDT-named items, letting XmlSerializer
		 /// accept that name alongside Item.
		 /// </summary>
		 public class gxTv_SdtGAMOauthAuthentication_in_Properties_SdtPropertySDT_80compatibility : Jalnora.Security.API.SdtPropertySDT
		 {
		 }
	}
}
