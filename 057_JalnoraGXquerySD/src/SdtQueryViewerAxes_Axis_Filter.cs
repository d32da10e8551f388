/*
 * Models a query-viewer axis filter as a Type string plus a list of string Values, and serializes
 * it through four routes: hand-written XML, XmlSerializer, JSON, and a REST data contract. Output
 * goes through writexml or ToXml. Input goes through readxml, which walks child elements until the
 * closing tag, or through FromXml, which deserializes a copy and moves its fields onto this
 * instance. Values starts null and is created lazily; while null it is omitted from JSON and from
 * writexml.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
namespace Jalnora.GXquery.SD
{
	[XmlType(TypeName = "QueryViewerAxes.Axis.Filter", Namespace = "GXquerySD")]
	[XmlRoot(ElementName = "QueryViewerAxes.Axis.Filter")]
	[Serializable()]
	[XmlSerializerFormat]
	public class SdtQueryViewerAxes_Axis_Filter : GxUserType
	{
		public SdtQueryViewerAxes_Axis_Filter( )
		{
			// The calling assembly is recorded, and initialize leaves Type and sTagName as empty
			// strings.
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtQueryViewerAxes_Axis_Filter( IGxContext context )
		{
			// context is needed by readxml, which writes error messages to context.sSOAPErrMsg.
			// The parameterless constructor does not set it.
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// The lookup table is static and starts empty, so every name maps to null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXMLRecord;
			// An unprefixed namespace mapping is added so the output carries sNameSpace as its
			// default. includeHeader controls the XML declaration, and the includeState and name
			// arguments are unused.
			XmlSerializer xmlStream = new XmlSerializer(this.GetType(),sNameSpace) ;
			MemoryStream stream = new MemoryStream() ;
			XmlWriter xmlWriter;
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			xmlWriter =  XmlWriter.Create(stream, settings);

			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			xmlStream.Serialize(xmlWriter, this, ns);

			// The stream is rewound so that reading starts from the serialized text rather than
			// from its end.
			stream.Seek(0, SeekOrigin.Begin) ;
			StreamReader streamReader = new StreamReader(stream) ;
			sXMLRecord = streamReader.ReadToEnd();
			stream.Close();
			return sXMLRecord ;

		}

		public override void FromXml(string s, string name)
		{
			// Blank input is ignored, and the object keeps its values.
			if (s.Trim().Length == 0) return;
			SdtQueryViewerAxes_Axis_Filter deserialized;
			XmlSerializer deserializer = new XmlSerializer(this.GetType(),"GXquerySD");
			StringReader reader = new StringReader(s);
			// Deserialization always uses GXquerySD. Both fields are then assigned onto this
			// instance, so Values becomes the deserialized collection object.
			deserialized = (SdtQueryViewerAxes_Axis_Filter)(deserializer.Deserialize(reader));
			reader.Close();
			SdtQueryViewerAxes_Axis_Filter obj;
			obj = this ;
			obj.gxTpr_Type = deserialized.gxTpr_Type ;
			obj.gxTpr_Values = deserialized.gxTpr_Values ;
		}

		public override short readxml( GeneXus.XML.GXXMLReader oReader, string sName )
		{
			/* Reading object from XML string */
			short GXReadResult = 1 ;
			// The outer tag name is saved as the loop's stop marker. An element without content is
			// not entered, and the result stays 1.
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXReadResult = oReader.Read() ;
				nOutParmCount = 0 ;
				// Reading continues until the reader reaches an end node with the saved name, or
				// until a read fails.
				while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1) ) && ( GXReadResult >= 1 ) )
				{
					// readOk is reset on each pass, and the pass counter grows by one. An
					// unmatched child makes the result the negated counter, for example -3 on the
					// third pass, and that value stops the loop.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Type") )
					{
						gxTv_SdtQueryViewerAxes_Axis_Filter_Type = oReader.Value;
						if ( GXReadResult > 0 )
						{
							readOk = 1;
						}
						GXReadResult = oReader.Read() ;
					}
					// Because this is a separate if, a Values element that directly follows Type
					// is read in the same pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Values") )
					{
						// The collection is made on demand. A Values element with no children
						// leaves it empty yet marks the pass as read.
						if ( gxTv_SdtQueryViewerAxes_Axis_Filter_Values == null )
						{
							gxTv_SdtQueryViewerAxes_Axis_Filter_Values = new GxSimpleCollection();
						}
						if ( oReader.IsSimple == 0 )
						{
							GXReadResult = gxTv_SdtQueryViewerAxes_Axis_Filter_Values.readxmlcollection( oReader, "Values", "Value");
						}
						if ( GXReadResult > 0 )
						{
							readOk = 1;
						}
						GXReadResult = oReader.Read() ;
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine( ) ;
						GXReadResult = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXReadResult ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState )
		{
			// Missing arguments default to the record's element name and the GXquerySD namespace.
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName))) {
				sName = "QueryViewerAxes.Axis.Filter";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) {
				sNameSpace = "GXquerySD";
			}
			oWriter.WriteStartElement(sName);
			// The "[*:nosend]" marker is 10 characters long. When present, no xmlns attribute is
			// written and the marker is removed, leaving for example "GXquerySD".
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0) {
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtQueryViewerAxes_Axis_Filter_Type));
			// A namespace other than GXquerySD causes an xmlns attribute of GXquerySD to be
			// written after the Type element.
			if ( StringUtil.StrCmp(sNameSpace, "GXquerySD") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXquerySD");
			}
			if (gxTv_SdtQueryViewerAxes_Axis_Filter_Values != null)
			{
				String gxTv_SdtQueryViewerAxes_Axis_Filter_Values_JsonName;
				// The collection gets the marker-prefixed namespace when the parent already uses
				// GXquerySD, and the plain one otherwise.
				if ( StringUtil.StrCmp(sNameSpace, "GXquerySD") == 0 )
				{
					gxTv_SdtQueryViewerAxes_Axis_Filter_Values_JsonName = "[*:nosend]GXquerySD";
				}
				else
				{
					gxTv_SdtQueryViewerAxes_Axis_Filter_Values_JsonName = "GXquerySD";
				}
				gxTv_SdtQueryViewerAxes_Axis_Filter_Values.writexmlcollection(oWriter, "Values", gxTv_SdtQueryViewerAxes_Axis_Filter_Values_JsonName, "Value", gxTv_SdtQueryViewerAxes_Axis_Filter_Values_JsonName);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Type is always written. Values is written only when non-null, and includeState has no
		/// effect.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Type", gxTv_SdtQueryViewerAxes_Axis_Filter_Type, false);
			if (gxTv_SdtQueryViewerAxes_Axis_Filter_Values != null)
			{
				AddObjectProperty("Values", gxTv_SdtQueryViewerAxes_Axis_Filter_Values, false);
			}
			return;
		}

		[XmlElement(ElementName = "Type")]
		[SoapElement(ElementName = "Type")]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtQueryViewerAxes_Axis_Filter_Type ;
			}
			set
			{
				gxTv_SdtQueryViewerAxes_Axis_Filter_Type = value;
			}
		}

		/// <summary>
		/// Empty string is the null value here, and IsNull never reports true.
		/// </summary>
		public void gxTv_SdtQueryViewerAxes_Axis_Filter_Type_SetNull()
		{
			gxTv_SdtQueryViewerAxes_Axis_Filter_Type = "";
			return  ;
		}

		public bool gxTv_SdtQueryViewerAxes_Axis_Filter_Type_IsNull()
		{
			return false ;
		}


		/// <summary>
		/// XmlSerializer reads and writes through this property. Its getter materializes an empty
		/// collection, so ToXml always emits Values. A null assigned through the setter still
		/// leaves the field null.
		/// </summary>
		[XmlArray(ElementName = "Values")]
		[XmlArrayItem(Type = typeof(string), ElementName = "Value", IsNullable = false )]
		[SoapElement(ElementName = "Values")]
		public GxSimpleCollection gxTpr_Values_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtQueryViewerAxes_Axis_Filter_Values == null )
				{
					gxTv_SdtQueryViewerAxes_Axis_Filter_Values = new GxSimpleCollection();
				}
				return (GxSimpleCollection) gxTv_SdtQueryViewerAxes_Axis_Filter_Values;
			}
			set
			{
				if ( gxTv_SdtQueryViewerAxes_Axis_Filter_Values == null )
				{
					gxTv_SdtQueryViewerAxes_Axis_Filter_Values = new GxSimpleCollection();
				}
				gxTv_SdtQueryViewerAxes_Axis_Filter_Values = value;
			}
		}

		/// <summary>
		/// Reading this getter creates the collection, which turns Values_IsNull false and causes
		/// an empty Values to be emitted afterwards.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection gxTpr_Values
		{
			get
			{

				if ( gxTv_SdtQueryViewerAxes_Axis_Filter_Values == null )
				{
					gxTv_SdtQueryViewerAxes_Axis_Filter_Values = new GxSimpleCollection();
				}
				return gxTv_SdtQueryViewerAxes_Axis_Filter_Values;
			}
			set
			{
				gxTv_SdtQueryViewerAxes_Axis_Filter_Values = value;

			}
		}

		/// <summary>
		/// Clearing to null makes JSON and writexml output skip Values.
		/// </summary>
		public void gxTv_SdtQueryViewerAxes_Axis_Filter_Values_SetNull()
		{
			gxTv_SdtQueryViewerAxes_Axis_Filter_Values = null;
			return  ;
		}

		public bool gxTv_SdtQueryViewerAxes_Axis_Filter_Values_IsNull()
		{
			if ( gxTv_SdtQueryViewerAxes_Axis_Filter_Values == null )
			{
				return true ;
			}
			return false ;
		}

		public void initialize()
		{
			gxTv_SdtQueryViewerAxes_Axis_Filter_Type = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// Working state for readxml, reset or overwritten on each read.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtQueryViewerAxes_Axis_Filter_Type;
		protected string sTagName;
		protected Assembly constructorCallingAssembly;
		[ObjectCollection(ItemType=typeof( string ))]
		protected IGxCollection gxTv_SdtQueryViewerAxes_Axis_Filter_Values=null ;
	}

	/// <summary>
	/// REST data contract that forwards Type and Values to the wrapped record held in sdt, trimming
	/// trailing spaces from Type on get.
	/// </summary>
	[DataContract(Name = @"QueryViewerAxes.Axis.Filter", Namespace = "GXquerySD")]
	public class SdtQueryViewerAxes_Axis_Filter_RESTInterface : GxGenericCollectionItem<SdtQueryViewerAxes_Axis_Filter>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtQueryViewerAxes_Axis_Filter_RESTInterface( ) : base()
		{
		}

		public SdtQueryViewerAxes_Axis_Filter_RESTInterface( SdtQueryViewerAxes_Axis_Filter psdt ) : base(psdt)
		{
		}

		[DataMember(Name = "Type", Order = 0)]

		public  string gxTpr_Type
		{
			get { 
				return StringUtil.RTrim(sdt.gxTpr_Type);
			}

			set {
				sdt.gxTpr_Type = value;
			}
		}

		[DataMember(Name = "Values", Order = 1)]
		public GxSimpleCollection gxTpr_Values
		{
			get {
				// The record getter supplies an empty collection when none is set.
				return (GxSimpleCollection) sdt.gxTpr_Values;
			}

			set {
				sdt.gxTpr_Values = value;
			}
		}


		public SdtQueryViewerAxes_Axis_Filter sdt
		{
			get { 
				return (SdtQueryViewerAxes_Axis_Filter)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates a record with no context before the members are populated, so the forwarding
		/// setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtQueryViewerAxes_Axis_Filter() ;
			}
		}
	}
}
