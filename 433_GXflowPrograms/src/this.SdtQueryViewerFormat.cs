/*
 * Wraps one optional collection of SdtQueryViewerFormat_ValueColor items, ChartValuesColors, and
 * serializes it to and from XML and JSON. ToXml and FromXml rely on the XmlSerializer attributes
 * of gxTpr_Chartvaluescolors_GxObjectCollection, while readxml and writexml hand the collection's
 * own elements to readxmlcollection and writexmlcollection. The field starts null and is created
 * lazily by readxml and by both property getters. writexml and ToJSON emit it only when it is
 * non-null, so merely reading a getter makes an empty ChartValuesColors appear in output. SetNull
 * and IsNull let callers clear and test that state.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Programs;
namespace GXflow.Programs
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName = "QueryViewerFormat" )]
	[XmlType(TypeName =  "QueryViewerFormat" , Namespace =  "GXflow" )]
	[XmlInclude(typeof( SdtQueryViewerFormat_ValueColor ))]
	[Serializable]
	public class SdtQueryViewerFormat : GxUserType
	{
		/// <summary>
		/// This constructor sets nothing, so context and sTagName stay unset until assigned
		/// elsewhere.
		/// </summary>
		public SdtQueryViewerFormat( )
		{
			/* Constructor for serialization */
		}

		public SdtQueryViewerFormat(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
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

		#region Xml Serialize

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string outputString;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.IO.MemoryStream stringWriter = stream;
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter xmlWriter = XmlWriter.Create(stringWriter, settings);

			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add("", sNameSpace);

			serializer.Serialize(xmlWriter, this, ns);
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader sr = new System.IO.StreamReader(stream);
			outputString = sr.ReadToEnd();
			stream.Close();

			return outputString;
		}
		/// <summary>
		/// The assignment below goes through the getter on the parsed instance, which creates a
		/// collection if none was read. This object then holds that same collection reference, and
		/// the field is never null after a non-blank call.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if ((s).Trim().Length == 0)
				return;

			SdtQueryViewerFormat def;
			XmlSerializer deserializer = new XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader sr = new System.IO.StringReader(s);
			def = (SdtQueryViewerFormat)(deserializer.Deserialize(sr));
			sr.Close();

			SdtQueryViewerFormat obj;
			obj = this;
			obj.gxTpr_Chartvaluescolors = def.gxTpr_Chartvaluescolors;
		}


		#endregion

		#region Xml Deserialize
		/// <summary>
		/// Each child named ChartValuesColors creates the collection if needed and, when it is not
		/// simple, lets the collection read its ValueColor items. Any other child name ends the
		/// loop with minus the pass count and an error on the context.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			short readResult = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				readResult = oReader.Read();
				nOutParmCount = 0;
				while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1)) && (readResult > 0))
				{
					readOk = 0;
					if (StringUtil.StrCmp2(oReader.LocalName, "ChartValuesColors"))
					{
						if ( gxTv_SdtQueryViewerFormat_Chartvaluescolors == null )
						{
							gxTv_SdtQueryViewerFormat_Chartvaluescolors = new GxObjectCollection(context, "QueryViewerFormat.ValueColor", "GXflow", "SdtQueryViewerFormat_ValueColor", "GXflow.Programs");
						}
						// A simple ChartValuesColors node skips the collection read, so readResult
						// keeps its earlier positive value and the pass still counts as read.
						if (oReader.IsSimple == 0)
						{
							readResult = gxTv_SdtQueryViewerFormat_Chartvaluescolors.readxmlcollection(oReader, "ChartValuesColors", "ValueColor");
						}
						if (readResult > 0)
						{
							readOk = 1;
						}
						readResult = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						readResult = (short)(nOutParmCount * -1);
					}
				}
			}
			return readResult;
		}

		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			string sStringNsPrefix;

			if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "QueryViewerFormat";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// A null collection writes no ChartValuesColors element at all, while an empty but
			// created one is written. When the effective namespace is GXflow, the marker prefix is
			// passed so that the collection does not repeat the xmlns the parent already declared.
			if (gxTv_SdtQueryViewerFormat_Chartvaluescolors != null)
			{
				if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0)
				{
					sStringNsPrefix = "[*:nosend]GXflow";
				}
				else
				{
					sStringNsPrefix = "GXflow";
				}
				gxTv_SdtQueryViewerFormat_Chartvaluescolors.writexmlcollection(oWriter, "ChartValuesColors", sStringNsPrefix, "ValueColor", sStringNsPrefix);
			}
			oWriter.WriteEndElement();
		}

		#endregion


		#region Json
		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			// The null check makes a cleared collection absent from JSON rather than an empty
			// array.
			if (gxTv_SdtQueryViewerFormat_Chartvaluescolors != null)
			{
				AddObjectProperty("ChartValuesColors", gxTv_SdtQueryViewerFormat_Chartvaluescolors, false);
			}
		}
		#endregion

		#region Properties

		
		/// <summary>
		/// XmlSerializer reads and writes the collection through this property. Items named either
		/// QueryViewerFormat.ValueColor or ValueColor are accepted, and the first name maps to the
		/// nested compatibility subclass.
		/// </summary>
		[XmlArray(ElementName = "ChartValuesColors"  )]
		[XmlArrayItem(ElementName = "QueryViewerFormat.ValueColor" , Type= typeof(gxTv_SdtQueryViewerFormat_Chartvaluescolors_SdtQueryViewerFormat_ValueColor_80compatibility ), IsNullable=false)]
		[XmlArrayItem(ElementName = "ValueColor"  , Type= typeof( SdtQueryViewerFormat_ValueColor ), IsNullable=false)]
		[SoapElement(ElementName = "ChartValuesColors" )]
		public GxObjectCollection gxTpr_Chartvaluescolors_GxObjectCollection
		{
			get {
				if ( gxTv_SdtQueryViewerFormat_Chartvaluescolors == null )
				{
					gxTv_SdtQueryViewerFormat_Chartvaluescolors = new GxObjectCollection(context, "QueryViewerFormat.ValueColor", "GXflow", "SdtQueryViewerFormat_ValueColor", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtQueryViewerFormat_Chartvaluescolors ;
			}
			set {
				if ( gxTv_SdtQueryViewerFormat_Chartvaluescolors == null )
				{
					gxTv_SdtQueryViewerFormat_Chartvaluescolors = new GxObjectCollection(context, "QueryViewerFormat.ValueColor", "GXflow", "SdtQueryViewerFormat_ValueColor", "GXflow.Programs");
				}
				gxTv_SdtQueryViewerFormat_Chartvaluescolors = value;
			}
		}

		/// <summary>
		/// Hidden from both serializers. The getter never returns null because it creates the
		/// collection on first access, which also makes IsNull false from then on.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Chartvaluescolors
		{
			get {
				if ( gxTv_SdtQueryViewerFormat_Chartvaluescolors == null )
				{
					gxTv_SdtQueryViewerFormat_Chartvaluescolors = new GxObjectCollection(context, "QueryViewerFormat.ValueColor", "GXflow", "SdtQueryViewerFormat_ValueColor", "GXflow.Programs");
				}
				return gxTv_SdtQueryViewerFormat_Chartvaluescolors ;
			}
			set {
				gxTv_SdtQueryViewerFormat_Chartvaluescolors = value;
			}
		}

		/// <summary>
		/// After this call writexml and ToJSON omit the collection, until a getter or readxml
		/// creates it again.
		/// </summary>
		public void gxTv_SdtQueryViewerFormat_Chartvaluescolors_SetNull()
		{
			gxTv_SdtQueryViewerFormat_Chartvaluescolors = null;
		}

		public bool gxTv_SdtQueryViewerFormat_Chartvaluescolors_IsNull()
		{
			if (gxTv_SdtQueryViewerFormat_Chartvaluescolors == null)
			{
				return true;
			}
			return false ;
		}
		#endregion

		#region Initialization

		public void initialize()
		{
			sTagName = "";
		}
		#endregion
		#region Declaration

		protected short readOk;
		protected short nOutParmCount;
		protected string sTagName;
		[ObjectCollection(ItemType = typeof( SdtQueryViewerFormat_ValueColor ))]
		protected IGxCollection gxTv_SdtQueryViewerFormat_Chartvaluescolors=null ;
		#endregion
		/// <summary>
		/// Adds no members to SdtQueryViewerFormat_ValueColor. It exists so that the XmlArrayItem
		/// mapping can bind the QueryViewerFormat.ValueColor element name to a distinct type.
		/// </summary>
		public class gxTv_SdtQueryViewerFormat_Chartvaluescolors_SdtQueryViewerFormat_ValueColor_80compatibility : SdtQueryViewerFormat_ValueColor
		{
			 public gxTv_SdtQueryViewerFormat_Chartvaluescolors_SdtQueryViewerFormat_ValueColor_80compatibility( ):base()
			{
			}

		}
	}
}
