/*
 * Holds a list of SdtLoginExternalAdditionalParameters_Property items under the element name
 * Properties and converts it to and from XML and JSON. There are two XML paths. ToXml and FromXml
 * go through System.Xml.Serialization and the attributes on gxTpr_Properties_GxObjectCollection.
 * readxml and writexml walk a GeneXus reader or writer by hand. Both public properties and readxml
 * create an empty collection on first use, so the field is null only before that, after SetNull,
 * or after a null assignment; writexml and ToJSON check for that case. Every collection the class
 * creates receives the context held by the instance.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Reflection;
using System.IO;
using System.Xml;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Http;
namespace Jalnora.GXquery.SD
{
	[XmlRoot(ElementName="LoginExternalAdditionalParameters")]
	[XmlType(TypeName = "LoginExternalAdditionalParameters", Namespace = "GXquerySD" )]
	[Serializable]
	[XmlInclude(typeof(SdtLoginExternalAdditionalParameters_Property))]
	[XmlSerializerFormat]
	public class SdtLoginExternalAdditionalParameters : GxUserType
	{
		/// <summary>
		/// Parameterless form used by XmlSerializer; unlike the other constructor it does not
		/// assign context.
		/// </summary>
		public SdtLoginExternalAdditionalParameters( )
		{
			/* Constructor for serialization */
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtLoginExternalAdditionalParameters(	IGxContext context	)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// The static map is created empty on first call and this class never adds entries, so
		/// every key returns null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value] ;
		}

		/// <summary>
		/// Serializes through the XmlSerializer attributes into a memory stream, mapping the empty
		/// prefix to sNameSpace so it becomes the default namespace, then rewinds the stream and
		/// reads it back as text. When includeHeader is false, the XML declaration is left out.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String sXMLsz;
			XmlSerializer xmlserial = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream memStream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration =  !includeHeader ;
			XmlWriter xmlWriter = XmlWriter.Create(memStream, settings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);
			xmlserial.Serialize(xmlWriter, this, ns);
			memStream.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(memStream);
			sXMLsz = sr.ReadToEnd();
			memStream.Close();
			return sXMLsz;
		}

		/// <summary>
		/// Blank or whitespace-only input leaves the object untouched. Otherwise a fresh instance
		/// is deserialized with GXquerySD as its default namespace, and only its collection
		/// reference is taken over, so this object then shares that collection.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if ( s.Trim().Length == 0 )
			return ;
			XmlSerializer xmlserial = new XmlSerializer(this.GetType(), "GXquerySD");
			SdtLoginExternalAdditionalParameters ctx;
			StringReader stringReader = new StringReader (s);
			ctx = (SdtLoginExternalAdditionalParameters) xmlserial.Deserialize(stringReader);
			stringReader.Close();
			this.gxTpr_Properties = ctx.gxTpr_Properties;
		}

		/// <summary>
		/// Returns a positive value when the element was read, or minus the number of loop passes
		/// when a child could not be read. sTagName is the name of the element the reader is on at
		/// entry. The loop stops at that element's end tag or once gxTags drops to zero or below.
		/// </summary>
		public override short readxml( GeneXus.XML.GXXMLReader oReader ,
		                               string sName )
		{
				short gxTags = 1;
				sTagName = oReader.Name;
				if (oReader.IsSimple == 0 )
				{
					gxTags = oReader.Read();
					nOutParmCount = 0;
					while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( gxTags > 0 ) )
					{
						readOk = 0;
						if ( StringUtil.StrCmp(oReader.LocalName, "Properties") == 0 )
						{
							if ( gxTv_SdtLoginExternalAdditionalParameters_Properties == null )
							{
								gxTv_SdtLoginExternalAdditionalParameters_Properties = new GxObjectCollection(context, "LoginExternalAdditionalParameters.Property", "GXquerySD", "SdtLoginExternalAdditionalParameters_Property", "Jalnora.GXquery.SD");
							}
							// An empty Properties element skips the collection reader. The
							// collection stays empty and the earlier positive gxTags is kept, so
							// the pass still counts as read.
							if ( oReader.IsSimple == 0 )
							{
								gxTags = gxTv_SdtLoginExternalAdditionalParameters_Properties.readxmlcollection(oReader, "Properties", "Property");
							}
							if ( gxTags > 0 )
							{
								readOk = 1;
							}
							gxTags = oReader.Read();
						}
						nOutParmCount = (short)(nOutParmCount + 1);
						if ( readOk == 0 )
						{
							context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine() ;
							// Example: an unknown first child gives nOutParmCount 1 and a return
							// of -1, which also ends the loop.
							gxTags = (short)(nOutParmCount*-1);
						}
					}
				}
				return gxTags ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter,
		                               string sName ,
		                               string sNameSpace )
		{

			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// A blank sName or sNameSpace falls back to LoginExternalAdditionalParameters and
		/// GXquerySD. A namespace that starts with the 10-character marker [*:nosend] writes no
		/// xmlns attribute and has the marker stripped, so [*:nosend]GXquerySD (19 characters)
		/// keeps its right 9, GXquerySD.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter,
		                              string sName ,
		                              string sNameSpace ,
		                              bool sIncludeState)
		{
			string sNameSpace1;
			if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
			{
				sName = "LoginExternalAdditionalParameters";
			}

			if ( StringUtil.StrCmp(StringUtil.RTrim( sNameSpace), "") == 0 )
			{
				sNameSpace = "GXquerySD";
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
			if ( gxTv_SdtLoginExternalAdditionalParameters_Properties != null )
			{
				// When the element's namespace is already GXquerySD, the marker is passed down so
				// Properties does not declare it again; otherwise Properties declares GXquerySD
				// itself.
				if ( StringUtil.StrCmp(sNameSpace, "GXquerySD") == 0 )
				{
					sNameSpace1 = "[*:nosend]GXquerySD";
				}
				else
				{
					sNameSpace1 = "GXquerySD";
				}
				gxTv_SdtLoginExternalAdditionalParameters_Properties.writexmlcollection(oWriter, "Properties", sNameSpace1, "Property", sNameSpace1);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// A null collection is left out of the JSON, while an empty one is still added.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtLoginExternalAdditionalParameters_Properties != null )
			{
				AddObjectProperty("Properties", gxTv_SdtLoginExternalAdditionalParameters_Properties, false);
			}
		}

		#pragma warning disable AA1001
		/// <summary>
		/// This is the property XmlSerializer uses for the list. Items are written as Property
		/// elements and read under either Property or LoginExternalAdditionalParameters.Property,
		/// the second name mapping to the nested subclass. The getter casts, so the stored
		/// collection must be a GxObjectCollection.
		/// </summary>
		[ XmlArrayItem(Type=typeof( SdtLoginExternalAdditionalParameters_Property ), ElementName= "Property" , IsNullable=false ) ]
		[ XmlArray(ElementName="Properties"  )]
		[ SoapElement( ElementName = "Properties" )]
		[ XmlArrayItem(Type=typeof( gxTv_SdtLoginExternalAdditionalParameters_Properties_SdtLoginExternalAdditionalParameters_Property_80compatibility ), ElementName= "LoginExternalAdditionalParameters.Property" , IsNullable=false ) ]
		public GxObjectCollection gxTpr_Properties_GxObjectCollection
		{
			get {
				if ( gxTv_SdtLoginExternalAdditionalParameters_Properties == null )
				{
					gxTv_SdtLoginExternalAdditionalParameters_Properties = new GxObjectCollection(context, "LoginExternalAdditionalParameters.Property", "GXquerySD", "SdtLoginExternalAdditionalParameters_Property", "Jalnora.GXquery.SD");
				}
				return (GxObjectCollection)gxTv_SdtLoginExternalAdditionalParameters_Properties ;
			}

			set {
				if ( gxTv_SdtLoginExternalAdditionalParameters_Properties == null )
				{
					gxTv_SdtLoginExternalAdditionalParameters_Properties = new GxObjectCollection(context, "LoginExternalAdditionalParameters.Property", "GXquerySD", "SdtLoginExternalAdditionalParameters_Property", "Jalnora.GXquery.SD");
				}
				gxTv_SdtLoginExternalAdditionalParameters_Properties = value;
			}

		}

		/// <summary>
		/// Code-facing view of the same field, hidden from XML. Its getter never returns null, but
		/// its setter stores null as given.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection gxTpr_Properties
		{
			get {
				if ( gxTv_SdtLoginExternalAdditionalParameters_Properties == null )
				{
					gxTv_SdtLoginExternalAdditionalParameters_Properties = new GxObjectCollection(context, "LoginExternalAdditionalParameters.Property", "GXquerySD", "SdtLoginExternalAdditionalParameters_Property", "Jalnora.GXquery.SD");
				}
				return gxTv_SdtLoginExternalAdditionalParameters_Properties;
			}

			set {
				gxTv_SdtLoginExternalAdditionalParameters_Properties = value;
			}

		}

		/// <summary>
		/// Clearing the field makes IsNull true until the next getter call creates a new empty
		/// collection.
		/// </summary>
		public void gxTv_SdtLoginExternalAdditionalParameters_Properties_SetNull( )
		{
			gxTv_SdtLoginExternalAdditionalParameters_Properties = null;
			return  ;
		}

		public bool gxTv_SdtLoginExternalAdditionalParameters_Properties_IsNull( )
		{
			if (  gxTv_SdtLoginExternalAdditionalParameters_Properties == null)
			{
				return true ;
			}
			return false ;
		}
		#pragma warning restore AA1001

		public  void initialize( )
		{
			sTagName = "";
			return  ;
		}


		#pragma warning disable AA1001
		private static Hashtable mapper;
		#pragma warning restore AA1001
		/// <summary>
		/// Working state for readxml: readOk flags the current pass, nOutParmCount counts passes,
		/// and sTagName holds the enclosing element's name.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string sTagName;

		[ObjectCollection(ItemType=typeof( SdtLoginExternalAdditionalParameters_Property ))]
		protected IGxCollection gxTv_SdtLoginExternalAdditionalParameters_Properties = null ;
		protected System.Reflection.Assembly constructorCallingAssembly;

		/// <summary>
		/// Empty subclass that gives the item element name
		/// LoginExternalAdditionalParameters.Property its own type in the XmlArrayItem mapping.
		/// </summary>
		public class gxTv_SdtLoginExternalAdditionalParameters_Properties_SdtLoginExternalAdditionalParameters_Property_80compatibility : SdtLoginExternalAdditionalParameters_Property
		{
		}
	}
}
