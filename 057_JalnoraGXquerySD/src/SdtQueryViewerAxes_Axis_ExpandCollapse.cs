/*
 * Holds an axis filter record made of a Type string and a collection of string Values. It converts
 * the record to and from XML and JSON, and a data-contract wrapper exposes the same two fields for
 * REST. XML can be written by hand through writexml or produced by XmlSerializer through ToXml. It
 * can be read by a reader loop in readxml, or by FromXml, which deserializes a temporary instance
 * and copies its fields onto this one. Values stays null until a getter or readxml creates it, and
 * ToJSON and writexml leave it out while it is null.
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
	[XmlRoot(ElementName = "QueryViewerAxes.Axis.ExpandCollapse")]
	[XmlType(TypeName = "QueryViewerAxes.Axis.ExpandCollapse", Namespace = "GXquerySD")]
	[Serializable()]
	[XmlSerializerFormat]
	public class SdtQueryViewerAxes_Axis_ExpandCollapse : GxUserType
	{
		public SdtQueryViewerAxes_Axis_ExpandCollapse( )
		{
			// Stores the calling assembly, then initialize sets Type and sTagName to empty
			// strings, so Type starts out non-null.
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtQueryViewerAxes_Axis_ExpandCollapse( IGxContext context )
		{
			// readxml appends error text to context.sSOAPErrMsg, and only this constructor sets
			// context.
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// The static table is created empty on first use and nothing here adds to it, so every
		/// lookup returns null.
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
			// The serializer is bound to sNameSpace, and ns maps the empty prefix to it so
			// elements carry no prefix. When includeHeader is false the XML declaration is left
			// out. The includeState and name arguments are not read.
			XmlSerializer xmlStream = new XmlSerializer(this.GetType(),sNameSpace) ;
			MemoryStream stream = new MemoryStream() ;
			XmlWriter xmlWriter;
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			xmlWriter =  XmlWriter.Create(stream, settings);

			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			xmlStream.Serialize(xmlWriter, this, ns);

			// Serializing leaves the stream positioned at its end, so it must be rewound before
			// ReadToEnd can return the text.
			stream.Seek(0, SeekOrigin.Begin) ;
			StreamReader streamReader = new StreamReader(stream) ;
			sXMLRecord = streamReader.ReadToEnd();
			stream.Close();
			return sXMLRecord ;

		}

		public override void FromXml(string s, string name)
		{
			// Empty or whitespace-only input returns at once and keeps the current Type and
			// Values.
			if (s.Trim().Length == 0) return;
			SdtQueryViewerAxes_Axis_ExpandCollapse deserialized;
			// The namespace is fixed to GXquerySD whatever name is passed. After deserializing,
			// both fields are copied onto this instance, so Values ends up as the very collection
			// object the deserializer built.
			XmlSerializer deserializer = new XmlSerializer(this.GetType(),"GXquerySD");
			StringReader reader = new StringReader(s);
			deserialized = (SdtQueryViewerAxes_Axis_ExpandCollapse)(deserializer.Deserialize(reader));
			reader.Close();
			SdtQueryViewerAxes_Axis_ExpandCollapse obj;
			obj = this ;
			obj.gxTpr_Type = deserialized.gxTpr_Type ;
			obj.gxTpr_Values = deserialized.gxTpr_Values ;
		}

		public override short readxml( GeneXus.XML.GXXMLReader oReader, string sName )
		{
			/* Reading object from XML string */
			short GXReadResult = 1 ;
			// The opening tag name is kept so the loop can stop at its matching end tag. An
			// element with no children skips the loop, and the method returns 1.
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXReadResult = oReader.Read() ;
				nOutParmCount = 0 ;
				// The loop runs while the current node is not this element's end, meaning it has
				// another name or is a start element (NodeType 1), and the previous read
				// succeeded.
				while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1) ) && ( GXReadResult >= 1 ) )
				{
					// Each pass clears readOk and adds one to nOutParmCount. A pass that matches
					// neither Type nor Values logs an error and sets the result to minus the pass
					// count. For example, an unknown element met on the second pass gives -2,
					// which ends the loop.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "Type") )
					{
						gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Type = oReader.Value;
						if ( GXReadResult > 0 )
						{
							readOk = 1;
						}
						GXReadResult = oReader.Read() ;
					}
					// This check is not an else branch. After Type is read the reader has already
					// moved on, so a Values element that follows is consumed in the same pass.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Values") )
					{
						// The collection is created if it is absent. An empty Values element
						// leaves it empty but still counts as read.
						if ( gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values == null )
						{
							gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values = new GxSimpleCollection();
						}
						if ( oReader.IsSimple == 0 )
						{
							GXReadResult = gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values.readxmlcollection( oReader, "Values", "Value");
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
			// A blank name or namespace falls back to the record's own element name and GXquerySD.
			if (string.IsNullOrEmpty(StringUtil.RTrim( sName))) {
				sName = "QueryViewerAxes.Axis.ExpandCollapse";
			}
			if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) {
				sNameSpace = "GXquerySD";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the 10-character marker "[*:nosend]" writes no xmlns
			// attribute and has the marker cut off. For example, "[*:nosend]GXquerySD" becomes
			// "GXquerySD" for the checks below.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0) {
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Type));
			// When the effective namespace is not GXquerySD, an xmlns attribute of GXquerySD is
			// written right after the Type element.
			if ( StringUtil.StrCmp(sNameSpace, "GXquerySD") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXquerySD");
			}
			if (gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values != null)
			{
				String gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values_JsonName;
				// The namespace passed for the collection carries the nosend marker when the
				// parent is already in GXquerySD, matching the prefix check above.
				if ( StringUtil.StrCmp(sNameSpace, "GXquerySD") == 0 )
				{
					gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values_JsonName = "[*:nosend]GXquerySD";
				}
				else
				{
					gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values_JsonName = "GXquerySD";
				}
				gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values.writexmlcollection(oWriter, "Values", gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values_JsonName, "Value", gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values_JsonName);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Type is always added and Values only when it is non-null. includeState is ignored, so
		/// both overloads give the same output.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Type", gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Type, false);
			if (gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values != null)
			{
				AddObjectProperty("Values", gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values, false);
			}
			return;
		}

		[XmlElement(ElementName = "Type")]
		[SoapElement(ElementName = "Type")]
		public string gxTpr_Type
		{
			get {
				return gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Type ;
			}
			set
			{
				gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Type = value;
			}
		}

		/// <summary>
		/// SetNull stores an empty string and IsNull always returns false, so an empty Type is the
		/// same as an unset one.
		/// </summary>
		public void gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Type_SetNull()
		{
			gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Type = "";
			return  ;
		}

		public bool gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Type_IsNull()
		{
			return false ;
		}


		/// <summary>
		/// This property is the one XmlSerializer sees. Its getter creates an empty collection when
		/// the field is null, so ToXml always writes a Values element. In the setter the collection
		/// created for null is replaced straight away by value.
		/// </summary>
		[XmlArray(ElementName = "Values")]
		[XmlArrayItem(Type = typeof(string), ElementName = "Value", IsNullable = false )]
		[SoapElement(ElementName = "Values")]
		public GxSimpleCollection gxTpr_Values_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values == null )
				{
					gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values = new GxSimpleCollection();
				}
				return (GxSimpleCollection) gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values;
			}
			set
			{
				if ( gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values == null )
				{
					gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values = new GxSimpleCollection();
				}
				gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values = value;
			}
		}

		/// <summary>
		/// The getter creates the collection on demand, so merely reading it makes Values_IsNull
		/// return false and adds an empty Values to later JSON and writexml output.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public IGxCollection gxTpr_Values
		{
			get
			{

				if ( gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values == null )
				{
					gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values = new GxSimpleCollection();
				}
				return gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values;
			}
			set
			{
				gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values = value;

			}
		}

		/// <summary>
		/// Restores the null state, which drops Values from JSON and writexml output.
		/// </summary>
		public void gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values_SetNull()
		{
			gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values = null;
			return  ;
		}

		public bool gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values_IsNull()
		{
			if ( gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values == null )
			{
				return true ;
			}
			return false ;
		}

		public void initialize()
		{
			gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Type = "";
			sTagName = "";
			return  ;
		}

		/// <summary>
		/// Scratch state that readxml uses; its values are overwritten on each read.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Type;
		protected string sTagName;
		protected Assembly constructorCallingAssembly;
		[ObjectCollection(ItemType=typeof( string ))]
		protected IGxCollection gxTv_SdtQueryViewerAxes_Axis_ExpandCollapse_Values=null ;
	}

	/// <summary>
	/// Data-contract wrapper whose members forward through sdt to the wrapped record. Type is
	/// returned with trailing spaces trimmed.
	/// </summary>
	[DataContract(Name = @"QueryViewerAxes.Axis.ExpandCollapse", Namespace = "GXquerySD")]
	public class SdtQueryViewerAxes_Axis_ExpandCollapse_RESTInterface : GxGenericCollectionItem<SdtQueryViewerAxes_Axis_ExpandCollapse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtQueryViewerAxes_Axis_ExpandCollapse_RESTInterface( ) : base()
		{
		}

		public SdtQueryViewerAxes_Axis_ExpandCollapse_RESTInterface( SdtQueryViewerAxes_Axis_ExpandCollapse psdt ) : base(psdt)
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
				// The record's getter creates an empty collection when none is set, so this
				// returns a collection rather than null.
				return (GxSimpleCollection) sdt.gxTpr_Values;
			}

			set {
				sdt.gxTpr_Values = value;
			}
		}


		public SdtQueryViewerAxes_Axis_ExpandCollapse sdt
		{
			get { 
				return (SdtQueryViewerAxes_Axis_ExpandCollapse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before any member is set during deserialization, so the Type and Values setters
		/// have a record, built without a context, to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtQueryViewerAxes_Axis_ExpandCollapse() ;
			}
		}
	}
}
