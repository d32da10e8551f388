/*
 * Holds one filled-in dynamic form element: an id, a version, a string value, a grid flag, a type
 * string and an optional collection of SdtDynFormElementFormInstance_Row objects. It moves that
 * data between XML and JSON. Two XML paths exist side by side: ToXml and FromXml go through the
 * .NET XmlSerializer and the attributes on the public properties, while readxml and writexml walk
 * elements by name through the GeneXus reader and writer. The Rows collection is created lazily on
 * first property access, so a null field means rows were never touched, and writexml and ToJSON
 * then leave Rows out.
 */
#pragma warning disable 162 

using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.IO;
using GeneXus.XML;
using System.Xml;
using GxClasses.Web;
namespace GXflow.Programs {
	[XmlRoot(ElementName="DynFormElementFormInstance")]
	[XmlType(TypeName="DynFormElementFormInstance", Namespace="GXflow" )]
	[Serializable]
	[XmlInclude(typeof(SdtDynFormElementFormInstance_Row))]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtDynFormElementFormInstance : GxUserType
	{
		/// <summary>
		/// XmlSerializer needs this public parameterless constructor. It empties the two string
		/// fields so they are not null, but it leaves context unset for any collection created
		/// lazily afterwards.
		/// </summary>
		public SdtDynFormElementFormInstance( )
		{
			/* Constructor for serialization */
			gxTv_SdtDynFormElementFormInstance_Dynformelementvalue = "";

			gxTv_SdtDynFormElementFormInstance_Dynformelementtype = "";
		}

		/// <summary>
		/// Normal construction path: it stores the context that later lazy Rows creations pass on,
		/// then gives the string fields and sTagName their empty starting values.
		/// </summary>
		public SdtDynFormElementFormInstance(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Static and shared by all instances. Nothing in this class adds entries, so JsonMap
		/// returns null for any key, as a Hashtable indexer does for a missing key.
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

		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			XmlSerializer ser ;
			MemoryStream stream  ;
			XmlWriter writer;
			XmlSerializerNamespaces ns ;
			string sXml;
			StreamReader streamReader;
			// Serializes through the attribute-driven XmlSerializer with sNameSpace as the default
			// namespace. Mapping the empty prefix to it makes elements come out unprefixed, and
			// includeHeader decides whether the XML declaration is written.
			ser = new XmlSerializer(this.GetType(), sNameSpace);
			stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings() { OmitXmlDeclaration = !includeHeader };
			writer = System.Xml.XmlWriter.Create(stream,settings) ;
			ns = new XmlSerializerNamespaces();
			ns.Add(string.Empty, sNameSpace);
			ser.Serialize(writer, this, ns);
			// Rewinds the memory stream, which the writer left at its end, so the reader returns
			// the whole document.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			streamReader = new StreamReader(stream);
			sXml = streamReader.ReadToEnd();
			stream.Close();		
			return sXml;
		}

		public override void FromXml(string s, string name)
		{
			// Blank or whitespace-only input leaves the object untouched. Otherwise the text is
			// deserialized into a temporary instance in the GXflow namespace, and its values are
			// copied onto this one.
			if ( s.Trim().Length == 0 )return ;
			XmlSerializer deser ;
			StringReader sr;
			SdtDynFormElementFormInstance obj;
			deser  = new XmlSerializer(this.GetType(), "GXflow");
			sr = new StringReader(s);
			obj = (SdtDynFormElementFormInstance)deser.Deserialize(sr) ;
			sr.Close() ;
			gxTpr_Dynformelementid = obj.gxTpr_Dynformelementid ;

			gxTpr_Dynformelementversion = obj.gxTpr_Dynformelementversion ;

			gxTpr_Dynformelementvalue = obj.gxTpr_Dynformelementvalue ;

			gxTpr_Dynformelementisgrid = obj.gxTpr_Dynformelementisgrid ;

			gxTpr_Dynformelementtype = obj.gxTpr_Dynformelementtype ;

			// Assigns the collection reference, so this object keeps the collection built for the
			// temporary instance rather than a copy of it.
			gxTpr_Rows = obj.gxTpr_Rows;
		}
		#endregion
		[SoapElement(ElementName="DynFormElementId")]
		[XmlElement(ElementName="DynFormElementId")]
		public int gxTpr_Dynformelementid
		{
			get { 
				return gxTv_SdtDynFormElementFormInstance_Dynformelementid ;
			}
			set { 
				gxTv_SdtDynFormElementFormInstance_Dynformelementid = value;
			}
		}

		[SoapElement(ElementName="DynFormElementVersion")]
		[XmlElement(ElementName="DynFormElementVersion")]
		public int gxTpr_Dynformelementversion
		{
			get { 
				return gxTv_SdtDynFormElementFormInstance_Dynformelementversion ;
			}
			set { 
				gxTv_SdtDynFormElementFormInstance_Dynformelementversion = value;
			}
		}

		[SoapElement(ElementName="DynFormElementValue")]
		[XmlElement(ElementName="DynFormElementValue")]
		public string gxTpr_Dynformelementvalue
		{
			get { 
				return gxTv_SdtDynFormElementFormInstance_Dynformelementvalue ;
			}
			set { 
				gxTv_SdtDynFormElementFormInstance_Dynformelementvalue = value;
			}
		}

		[SoapElement(ElementName="DynFormElementIsGrid")]
		[XmlElement(ElementName="DynFormElementIsGrid")]
		public bool gxTpr_Dynformelementisgrid
		{
			get { 
				return gxTv_SdtDynFormElementFormInstance_Dynformelementisgrid ;
			}
			set { 
				gxTv_SdtDynFormElementFormInstance_Dynformelementisgrid = value;
			}
		}

		[SoapElement(ElementName="DynFormElementType")]
		[XmlElement(ElementName="DynFormElementType")]
		public string gxTpr_Dynformelementtype
		{
			get { 
				return gxTv_SdtDynFormElementFormInstance_Dynformelementtype ;
			}
			set { 
				gxTv_SdtDynFormElementFormInstance_Dynformelementtype = value;
			}
		}

		/// <summary>
		/// View used by XmlSerializer. Item elements named either Row or
		/// DynFormElementFormInstance.Row are accepted, the second mapped to the compatibility
		/// subclass. The getter creates an empty collection when none exists, and its cast expects
		/// the stored collection to be a GxObjectCollection.
		/// </summary>
		[SoapElement(ElementName="Rows")]
		[XmlArray(ElementName="Rows")]
		[XmlArrayItem(Type=typeof( SdtDynFormElementFormInstance_Row ), ElementName="Row"  , IsNullable=false),
		 XmlArrayItem(Type=typeof( gxTv_SdtDynFormElementFormInstance_Rows_SdtDynFormElementFormInstance_Row_80compatibility ), ElementName="DynFormElementFormInstance.Row"  , IsNullable=false)]
		public GxObjectCollection gxTpr_Rows_GxObjectCollection
		{
			get {
				if ( gxTv_SdtDynFormElementFormInstance_Rows == null )
				{
					gxTv_SdtDynFormElementFormInstance_Rows = new GxObjectCollection(context, "DynFormElementFormInstance.Row", "GXflow", "SdtDynFormElementFormInstance_Row", "GXflow.Programs");
				}
				return (GxObjectCollection)gxTv_SdtDynFormElementFormInstance_Rows ;
			}
			set {
				if ( gxTv_SdtDynFormElementFormInstance_Rows == null )
				{
					gxTv_SdtDynFormElementFormInstance_Rows = new GxObjectCollection(context, "DynFormElementFormInstance.Row", "GXflow", "SdtDynFormElementFormInstance_Row", "GXflow.Programs");
				}
				gxTv_SdtDynFormElementFormInstance_Rows = value;
			}
		}

		/// <summary>
		/// Code-facing view hidden from both XML serializers. Reading it creates an empty
		/// collection on demand, while assigning null returns the object to the no-rows state that
		/// writexml and ToJSON skip.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public IGxCollection gxTpr_Rows
		{
			get {
				if ( gxTv_SdtDynFormElementFormInstance_Rows == null )
				{
					gxTv_SdtDynFormElementFormInstance_Rows = new GxObjectCollection(context, "DynFormElementFormInstance.Row", "GXflow", "SdtDynFormElementFormInstance_Row", "GXflow.Programs");
				}
				return gxTv_SdtDynFormElementFormInstance_Rows;
			}
			set {
				gxTv_SdtDynFormElementFormInstance_Rows = value;
			}
		}

		public void gxTv_SdtDynFormElementFormInstance_Rows_SetNull()
		{
			gxTv_SdtDynFormElementFormInstance_Rows = null;
		}

		/// <summary>
		/// Checks the field directly, because reading gxTpr_Rows would create an empty collection
		/// and make the answer false.
		/// </summary>
		public bool gxTv_SdtDynFormElementFormInstance_Rows_IsNull()
		{
			if ( gxTv_SdtDynFormElementFormInstance_Rows == null )
			{
				return true ;
			}
			return false ;
		}

		public void initialize( )
		{
			gxTv_SdtDynFormElementFormInstance_Dynformelementvalue = "";

			gxTv_SdtDynFormElementFormInstance_Dynformelementtype = "";

			sTagName = "";

			return  ;
		}

		/// <summary>
		/// Adds nothing to the row type; it gives the alternative item element name its own type in
		/// the XmlArrayItem list on gxTpr_Rows_GxObjectCollection.
		/// </summary>
		public class gxTv_SdtDynFormElementFormInstance_Rows_SdtDynFormElementFormInstance_Row_80compatibility : SdtDynFormElementFormInstance_Row
		{
			public gxTv_SdtDynFormElementFormInstance_Rows_SdtDynFormElementFormInstance_Row_80compatibility()
			{
			}
		}

		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			// Starts at 1, so an element with no content (IsSimple not 0) returns success without
			// reading any children. sTagName keeps the opening element's name so the loop can spot
			// its closing tag.
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Loops until a node has the opening tag's name with a NodeType other than 1, or
				// until a read fails. The field checks are separate ifs in declaration order, so
				// one pass can consume several consecutive children when they arrive in that
				// order.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "DynFormElementId") )
					{
						// Parsed with a period as the decimal separator and cast to int, so a text
						// of 3.9 gives 3.
						gxTv_SdtDynFormElementFormInstance_Dynformelementid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DynFormElementVersion") )
					{
						gxTv_SdtDynFormElementFormInstance_Dynformelementversion = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DynFormElementValue") )
					{
						gxTv_SdtDynFormElementFormInstance_Dynformelementvalue = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DynFormElementIsGrid") )
					{
						// The texts true and 1 give true; an empty text gives false.
						gxTv_SdtDynFormElementFormInstance_Dynformelementisgrid = (bool)(Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0)) ? 1 : 0));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "DynFormElementType") )
					{
						gxTv_SdtDynFormElementFormInstance_Dynformelementtype = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Creates the collection before reading so the parsed items have somewhere to
					// go. An empty Rows element skips readxmlcollection and only advances the
					// reader.
					if ( StringUtil.StrCmp2(oReader.LocalName, "Rows") )
					{
						if ( gxTv_SdtDynFormElementFormInstance_Rows == null )
						{
							gxTv_SdtDynFormElementFormInstance_Rows = new GxObjectCollection(context, "DynFormElementFormInstance.Row", "GXflow", "SdtDynFormElementFormInstance_Row", "GXflow.Programs");
						}
						if ( oReader.IsSimple == 0 )
						{
							GXSoapError = gxTv_SdtDynFormElementFormInstance_Rows.readxmlcollection(oReader, "Rows", "Row");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					nOutParmCount = (short)(nOutParmCount + 1);
					// A pass that matched no known child appends the tag and the raw XML to
					// context.sSOAPErrMsg. It then sets the result to minus the pass count, which
					// ends the loop; failing on the third pass returns -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)((nOutParmCount*-1));
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			// A blank name falls back to DynFormElementFormInstance, and a blank namespace falls
			// back to GXflow.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "DynFormElementFormInstance";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "GXflow";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character [*:nosend] marker suppresses the xmlns
			// attribute and is stripped, so [*:nosend]GXflow continues as GXflow.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Integers are written with Str at 6 digits and 0 decimals and then trimmed, so 42
			// becomes 42 without padding. Each child is followed by an xmlns attribute of GXflow
			// only when the effective namespace is something else.
			oWriter.WriteElement("DynFormElementId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormElementFormInstance_Dynformelementid), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DynFormElementVersion", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormElementFormInstance_Dynformelementversion), 6, 0)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DynFormElementValue", StringUtil.RTrim( gxTv_SdtDynFormElementFormInstance_Dynformelementvalue));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DynFormElementIsGrid", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtDynFormElementFormInstance_Dynformelementisgrid)));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("DynFormElementType", StringUtil.RTrim( gxTv_SdtDynFormElementFormInstance_Dynformelementtype));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			if ( gxTv_SdtDynFormElementFormInstance_Rows != null )
			{
				string sNameSpace4;
				// When the parent already sits in GXflow, the collection gets the nosend marker,
				// so Rows and each Row inherit the namespace instead of repeating it.
				if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
				{
					sNameSpace4 = "[*:nosend]GXflow";
				}
				else
				{
					sNameSpace4 = "GXflow";
				}
				gxTv_SdtDynFormElementFormInstance_Rows.writexmlcollection(oWriter, "Rows", sNameSpace4, "Row", sNameSpace4);
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("DynFormElementId", gxTv_SdtDynFormElementFormInstance_Dynformelementid, false);
			AddObjectProperty("DynFormElementVersion", gxTv_SdtDynFormElementFormInstance_Dynformelementversion, false);
			AddObjectProperty("DynFormElementValue", gxTv_SdtDynFormElementFormInstance_Dynformelementvalue, false);
			AddObjectProperty("DynFormElementIsGrid", gxTv_SdtDynFormElementFormInstance_Dynformelementisgrid, false);
			AddObjectProperty("DynFormElementType", gxTv_SdtDynFormElementFormInstance_Dynformelementtype, false);
			if (gxTv_SdtDynFormElementFormInstance_Rows != null)
			{
				AddObjectProperty("Rows", gxTv_SdtDynFormElementFormInstance_Rows, false);
			}
		}


		#region Declaration	
		/// <summary>
		/// Per-call scratch state for readxml: readOk flags whether the current pass matched a
		/// child, and nOutParmCount counts passes for the negative error result.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtDynFormElementFormInstance_Dynformelementid;
		protected int gxTv_SdtDynFormElementFormInstance_Dynformelementversion;
		protected string gxTv_SdtDynFormElementFormInstance_Dynformelementtype;
		protected string sTagName;
		protected bool gxTv_SdtDynFormElementFormInstance_Dynformelementisgrid;
		protected string gxTv_SdtDynFormElementFormInstance_Dynformelementvalue;

		[ObjectCollection(ItemType=typeof( SdtDynFormElementFormInstance_Row ))]
		protected IGxCollection gxTv_SdtDynFormElementFormInstance_Rows=null ;
		#endregion	
	}
}
