/*
 * Holds one Level1 row of a TWFDocTskRol record and converts it to and from XML and JSON, with two
 * data-contract wrappers for REST. The row carries three data values (an action id, a description
 * and a WFAcnReq string) and state values: Mode, Modified, Initialized and a _Z copy of each data
 * value. ToXml/FromXml go through XmlSerializer, and readxml/writexml walk a
 * GXXMLReader/GXXMLWriter element by element. The state values are written only when state is
 * requested. The REST classes forward every property to the wrapped object through their sdt
 * property, which must be non-null before any property is touched.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Web.Services.Protocols;
using GeneXus.XML;
using System.Web.Services;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Procedure;

namespace GXflow.Programs
{
	/// <summary>
	/// Serializable Level1 row. Setting any data property, Initialized or a _Z property sets
	/// Modified to 1, so Modified is set by those writes rather than by Mode or by reading.
	/// </summary>
	[XmlRoot(ElementName="TWFDocTskRol.Level1Item")]
	[XmlType(TypeName="TWFDocTskRol.Level1Item", Namespace="GXflow" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtTWFDocTskRol_Level1Item : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// Sets the string fields to "" so serializers never see null text. It does not set context
		/// or call initialize, so readxml, which writes to context.sSOAPErrMsg on error, needs the
		/// other constructor.
		/// </summary>
		public SdtTWFDocTskRol_Level1Item( )
		{
			gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacndsc = "";
			gxTv_SdtTWFDocTskRol_Level1Item_Wfacnreq = "";
			gxTv_SdtTWFDocTskRol_Level1Item_Mode = "";
			gxTv_SdtTWFDocTskRol_Level1Item_Wfacnreq_Z = "";
			gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacndsc_Z = "";
		}

		/// <summary>
		/// Keeps the context that readxml uses for error messages, records the calling assembly,
		/// then resets the string fields through initialize.
		/// </summary>
		public SdtTWFDocTskRol_Level1Item(IGxContext context)
		{
			this.context = context;	
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		#region Json
		/// <summary>
		/// Creates the shared static table on first use and looks the name up in it. A name with no
		/// entry gives null, as the Hashtable indexer does.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Gives the row's metadata as name/value pairs. PK and FKList are JSON text: the key is
		/// WFDocAcnId, and four foreign-key groups are listed, each with an empty FKMap.
		/// </summary>
		public override GeneXus.Utils.PrireNor GetMetadata()
		{
			GeneXus.Utils.PrireNor metadata = new GeneXus.Utils.PrireNor();
			metadata.Set("Name", "Level1Item");
			metadata.Set("BT", "WFDocTs1");
			metadata.Set("PK", "[ \"WFDocAcnId\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"WFDocAcnId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFDocAppId\",\"WFDocId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFPrcId\" ],\"FKMap\":[  ] },{ \"FK\":[ \"WFPrcId\",\"WFDocAppId\",\"WFDocId\",\"WFDocTTaskCod\",\"WFDocTRolCod\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata;
		}
		#endregion


		#region Xml Serializers

		/// <summary>
		/// Serializes this row with a new XmlSerializer on each call. The root element name comes
		/// from the XmlRoot attribute, not from the name argument. includeHeader controls the XML
		/// declaration.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string oXmlString;
			XmlSerializer oXmlSerializer;
			oXmlString = "";
			// Without state, overrides mark the six state properties as ignored, so only
			// WFDocAcnId, WFDocAcnDsc and WFAcnReq are emitted.
			if (includeState == false)
			{
				XmlAttributeOverrides xOver = new XmlAttributeOverrides();
				XmlAttributes xAtt = new XmlAttributes();
				xAtt.XmlIgnore = true;
				xOver.Add(this.GetType(), "gxTpr_Mode", xAtt);
				xOver.Add(this.GetType(), "gxTpr_Modified", xAtt);
				xOver.Add(this.GetType(), "gxTpr_Initialized", xAtt);
				xOver.Add(this.GetType(), "gxTpr_Wfdocacnid_Z", xAtt);
				xOver.Add(this.GetType(), "gxTpr_Wfdocacndsc_Z", xAtt);
				xOver.Add(this.GetType(), "gxTpr_Wfacnreq_Z", xAtt);
				oXmlSerializer = new XmlSerializer(this.GetType(), xOver, new Type[] { }, null, sNameSpace); 
			}
			else
			{
				oXmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);
			}

			MemoryStream oStream = new MemoryStream();
			MemoryStream oSwitchStream = oStream;
			XmlWriter oXmlWriter ;
			XmlWriterSettings oXmlWriterSettings = new XmlWriterSettings();
			oXmlWriterSettings.OmitXmlDeclaration = !includeHeader;
			oXmlWriter = XmlWriter.Create(oSwitchStream, oXmlWriterSettings);
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
			// Binds the given namespace as the default (empty prefix), so elements are written
			// without a prefix.
			ns.Add(string.Empty, sNameSpace);
			oXmlSerializer.Serialize(oXmlWriter, this, ns);
			// The serializer writes into the stream and leaves it at its end, so it is rewound
			// before being read back as a string.
			oStream.Seek( 0 , SeekOrigin.Begin );
			StreamReader oStreamReader = new StreamReader(oStream);
			oXmlString = oStreamReader.ReadToEnd();
			oStream.Close();
			return oXmlString ;
		}

		/// <summary>
		/// Deserializes into a temporary instance using the fixed namespace "GXflow" and then
		/// copies every property onto this instance. The name argument is not used.
		/// </summary>
		public override void FromXml(string xmlString, string name)
		{
			// Empty or whitespace-only input returns with this row unchanged. A null string would
			// throw on Trim.
			if ((xmlString.Trim().Length == 0) ) return;
			SdtTWFDocTskRol_Level1Item oSDT;
			XmlSerializer oXmlSerializer = new XmlSerializer(this.GetType(), "GXflow");
			System.IO.StringReader oStringReader = new System.IO.StringReader(xmlString);
			oSDT = (SdtTWFDocTskRol_Level1Item) (oXmlSerializer.Deserialize(oStringReader));
			oStringReader.Close();
			SdtTWFDocTskRol_Level1Item sdt = this;
			sdt.gxTpr_Wfdocacnid = oSDT.gxTpr_Wfdocacnid;
			sdt.gxTpr_Wfdocacndsc = oSDT.gxTpr_Wfdocacndsc;
			sdt.gxTpr_Wfacnreq = oSDT.gxTpr_Wfacnreq;
			sdt.gxTpr_Mode = oSDT.gxTpr_Mode;
			// Copies go through the setters. Initialized and the three _Z setters run after
			// Modified is copied and each sets Modified to 1, so this row ends with Modified = 1
			// whatever the XML held.
			sdt.gxTpr_Modified = oSDT.gxTpr_Modified;
			sdt.gxTpr_Initialized = oSDT.gxTpr_Initialized;
			sdt.gxTpr_Wfdocacnid_Z = oSDT.gxTpr_Wfdocacnid_Z;
			sdt.gxTpr_Wfdocacndsc_Z = oSDT.gxTpr_Wfdocacndsc_Z;
			sdt.gxTpr_Wfacnreq_Z = oSDT.gxTpr_Wfacnreq_Z;
		}
		#endregion
		#region Xml Deserialize

		/// <summary>
		/// Reads the element at the reader's position into the fields. It returns 1 for an empty
		/// (simple) element without reading further, a positive reader status on success, or a
		/// negative count when an unknown child is met.
		/// </summary>
		public override  Int16 readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{ 
			Int16 GX_err = (short)(1);
			// The start tag's name is kept so the loop can stop at the matching end node.
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0 )
			{
				GX_err = oReader.Read();
				nOutParmCount = 0;
				// Keeps reading while the current node's name differs from the start tag, or its
				// type is 1, and the last read succeeded. A negative GX_err ends the loop.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GX_err > 0 ) )
				{
					readOk = 0;
					// The checks run in a fixed order, and each match advances the reader. So in
					// one pass, consecutive children in this order are all consumed: for example,
					// WFDocAcnId followed by WFDocAcnDsc is read in a single iteration.
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocAcnId") )
					{
						// Numbers are parsed with "." as the decimal point and cast to short.
						gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacnid = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GX_err > 0 )
						{
							readOk = (short)(1);
						}
						GX_err = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocAcnDsc") )
					{
						gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacndsc = oReader.Value;
						if ( GX_err > 0 )
						{
							readOk = (short)(1);
						}
						GX_err = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFAcnReq") )
					{
						gxTv_SdtTWFDocTskRol_Level1Item_Wfacnreq = oReader.Value;
						if ( GX_err > 0 )
						{
							readOk = (short)(1);
						}
						GX_err = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtTWFDocTskRol_Level1Item_Mode = oReader.Value;
						if ( GX_err > 0 )
						{
							readOk = (short)(1);
						}
						GX_err = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
					{
						gxTv_SdtTWFDocTskRol_Level1Item_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GX_err > 0 )
						{
							readOk = (short)(1);
						}
						GX_err = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtTWFDocTskRol_Level1Item_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GX_err > 0 )
						{
							readOk = (short)(1);
						}
						GX_err = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocAcnId_Z") )
					{
						gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacnid_Z = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GX_err > 0 )
						{
							readOk = (short)(1);
						}
						GX_err = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFDocAcnDsc_Z") )
					{
						gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacndsc_Z = oReader.Value;
						if ( GX_err > 0 )
						{
							readOk = (short)(1);
						}
						GX_err = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFAcnReq_Z") )
					{
						gxTv_SdtTWFDocTskRol_Level1Item_Wfacnreq_Z = oReader.Value;
						if ( GX_err > 0 )
						{
							readOk = (short)(1);
						}
						GX_err = oReader.Read();
					}
					// Counts loop passes. This count, negated, becomes the error code.
					nOutParmCount = (short)(nOutParmCount + 1);
					// No check matched in this pass, so the child is unknown. The tag and the raw
					// XML are appended to the context's SOAP error text, and GX_err becomes minus
					// the pass count. For example, an unknown child on the third pass returns -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + GeneXus.Utils.StringUtil.NewLine( ) ;
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						GX_err = (short)(nOutParmCount*-1);
					}
				}
			}
			return GX_err ;
		}
		#endregion

		#region Xml Serialize

		/// <summary>
		/// Writes with state included.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter,
								  string sName,
								  string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
	
		/// <summary>
		/// Emits the row element by element in a fixed order. The state elements follow the data
		/// elements only when sIncludeState is true.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter,
								  string sName,
								  string sNameSpace,
								  bool sIncludeState)
		{
			// A blank or space-only name falls back to the type's XML name.
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "TWFDocTskRol.Level1Item";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character marker "[*:nosend]" suppresses the root
			// xmlns attribute, and the marker is stripped. For example, "[*:nosend]GXflow" becomes
			// "GXflow".
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
			}
			// Numbers are formatted 4 wide with no decimals and then trimmed, so 7 is written as
			// "7".
			oWriter.WriteElement("WFDocAcnId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacnid), 4, 0)));
			// Each child gets xmlns="GXflow" whenever the effective namespace is anything else,
			// including an empty one. This keeps the children in "GXflow" under any parent
			// namespace.
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFDocAcnDsc", StringUtil.RTrim( gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacndsc));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFAcnReq", StringUtil.RTrim( gxTv_SdtTWFDocTskRol_Level1Item_Wfacnreq));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			if (sIncludeState)
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFDocTskRol_Level1Item_Mode));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocTskRol_Level1Item_Modified), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocTskRol_Level1Item_Initialized), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFDocAcnId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacnid_Z), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFDocAcnDsc_Z", StringUtil.RTrim( gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacndsc_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFAcnReq_Z", StringUtil.RTrim( gxTv_SdtTWFDocTskRol_Level1Item_Wfacnreq_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			oWriter.WriteEndElement();
		}

		#endregion

		#region Json serialize
		/// <summary>
		/// Includes the state properties.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true);
			return;
		}

		/// <summary>
		/// Adds the three data properties always and the six state properties only when
		/// includeState is true, in the same order as writexml.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("WFDocAcnId", gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacnid, false);


			AddObjectProperty("WFDocAcnDsc", gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacndsc, false);


			AddObjectProperty("WFAcnReq", gxTv_SdtTWFDocTskRol_Level1Item_Wfacnreq, false);

			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtTWFDocTskRol_Level1Item_Mode, false);


				AddObjectProperty("Modified", gxTv_SdtTWFDocTskRol_Level1Item_Modified, false);


				AddObjectProperty("Initialized", gxTv_SdtTWFDocTskRol_Level1Item_Initialized, false);


				AddObjectProperty("WFDocAcnId_Z", gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacnid_Z, false);


				AddObjectProperty("WFDocAcnDsc_Z", gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacndsc_Z, false);


				AddObjectProperty("WFAcnReq_Z", gxTv_SdtTWFDocTskRol_Level1Item_Wfacnreq_Z, false);
			}
			return;
		}
		#endregion

		#region Properties

		/// <summary>
		/// Data setter: storing a value marks the row modified.
		/// </summary>
		[SoapElement(ElementName="WFDocAcnId" )]
		[XmlElement(ElementName="WFDocAcnId"   )]
		public short gxTpr_Wfdocacnid
		{
			get {
				return gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacnid;
			}

			set {
				gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacnid = value;
				gxTv_SdtTWFDocTskRol_Level1Item_Modified = 1;
			}
		}



		[SoapElement(ElementName="WFDocAcnDsc" )]
		[XmlElement(ElementName="WFDocAcnDsc"   )]
		public string gxTpr_Wfdocacndsc
		{
			get {
				return gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacndsc;
			}

			set {
				gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacndsc = value;
				gxTv_SdtTWFDocTskRol_Level1Item_Modified = 1;
			}
		}

		[SoapElement(ElementName="WFAcnReq" )]
		[XmlElement(ElementName="WFAcnReq"   )]
		public string gxTpr_Wfacnreq
		{
			get {
				return gxTv_SdtTWFDocTskRol_Level1Item_Wfacnreq;
			}

			set {
				gxTv_SdtTWFDocTskRol_Level1Item_Wfacnreq = value;
				gxTv_SdtTWFDocTskRol_Level1Item_Modified = 1;
			}
		}

		/// <summary>
		/// Unlike the data setters, Mode's setter leaves Modified unchanged.
		/// </summary>
		[SoapElement(ElementName="Mode" )]
		[XmlElement(ElementName="Mode"   )]
		public string gxTpr_Mode
		{
			get { 
				return gxTv_SdtTWFDocTskRol_Level1Item_Mode; 
			}

			set {
				gxTv_SdtTWFDocTskRol_Level1Item_Mode = value;
			}
		}

		/// <summary>
		/// Resets to the empty value. The paired IsNull always returns false, so this field never
		/// reports null.
		/// </summary>
		public void gxTv_SdtTWFDocTskRol_Level1Item_Mode_SetNull()
		{
			gxTv_SdtTWFDocTskRol_Level1Item_Mode = "";
			return  ;
		}

		public bool gxTv_SdtTWFDocTskRol_Level1Item_Mode_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Writing Modified directly is the only way to clear it after a data write, for example to
		/// 0.
		/// </summary>
		[SoapElement(ElementName="Modified" )]
		[XmlElement(ElementName="Modified"   )]
		public short gxTpr_Modified
		{
			get { 
				return gxTv_SdtTWFDocTskRol_Level1Item_Modified; 
			}

			set {
				gxTv_SdtTWFDocTskRol_Level1Item_Modified = value;
			}
		}

		public void gxTv_SdtTWFDocTskRol_Level1Item_Modified_SetNull()
		{
			gxTv_SdtTWFDocTskRol_Level1Item_Modified = 0;
			return  ;
		}

		public bool gxTv_SdtTWFDocTskRol_Level1Item_Modified_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Setting Initialized also marks the row modified.
		/// </summary>
		[SoapElement(ElementName="Initialized" )]
		[XmlElement(ElementName="Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFDocTskRol_Level1Item_Initialized;
			}

			set {
				gxTv_SdtTWFDocTskRol_Level1Item_Initialized = value;
				gxTv_SdtTWFDocTskRol_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFDocTskRol_Level1Item_Initialized_SetNull()
		{
			gxTv_SdtTWFDocTskRol_Level1Item_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtTWFDocTskRol_Level1Item_Initialized_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// The _Z values are serialized only with state, and their setters also mark the row
		/// modified.
		/// </summary>
		[SoapElement(ElementName="WFDocAcnId_Z" )]
		[XmlElement(ElementName="WFDocAcnId_Z"   )]
		public short gxTpr_Wfdocacnid_Z
		{
			get {
				return gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacnid_Z;
			}

			set {
				gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacnid_Z = value;
				gxTv_SdtTWFDocTskRol_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacnid_Z_SetNull()
		{
			gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacnid_Z = 0;
			return  ;
		}

		public bool gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacnid_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFDocAcnDsc_Z" )]
		[XmlElement(ElementName="WFDocAcnDsc_Z"   )]
		public string gxTpr_Wfdocacndsc_Z
		{
			get {
				return gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacndsc_Z;
			}

			set {
				gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacndsc_Z = value;
				gxTv_SdtTWFDocTskRol_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacndsc_Z_SetNull()
		{
			gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacndsc_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacndsc_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFAcnReq_Z" )]
		[XmlElement(ElementName="WFAcnReq_Z"   )]
		public string gxTpr_Wfacnreq_Z
		{
			get {
				return gxTv_SdtTWFDocTskRol_Level1Item_Wfacnreq_Z;
			}

			set {
				gxTv_SdtTWFDocTskRol_Level1Item_Wfacnreq_Z = value;
				gxTv_SdtTWFDocTskRol_Level1Item_Modified = 1;
			}
		}

		public void gxTv_SdtTWFDocTskRol_Level1Item_Wfacnreq_Z_SetNull()
		{
			gxTv_SdtTWFDocTskRol_Level1Item_Wfacnreq_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFDocTskRol_Level1Item_Wfacnreq_Z_IsNull()
		{
			return false ;
		}

		#endregion
		#region Initialization

		/// <summary>
		/// Resets the string fields and the saved tag name to "". Numeric fields keep their current
		/// values.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacndsc = "";
			gxTv_SdtTWFDocTskRol_Level1Item_Wfacnreq = "";
			gxTv_SdtTWFDocTskRol_Level1Item_Mode = "";
			gxTv_SdtTWFDocTskRol_Level1Item_Wfacnreq_Z = "";
			gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacndsc_Z = "";
			sTagName = "";

			return  ;
		}

		#endregion

		#region Declaration

		/// <summary>
		/// Static, so one table is shared by all instances and threads.
		/// </summary>
		private static Hashtable mapper;
		private short gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacnid ;
		private short gxTv_SdtTWFDocTskRol_Level1Item_Modified ;
		private short gxTv_SdtTWFDocTskRol_Level1Item_Initialized ;
		private short gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacnid_Z ;
		/// <summary>
		/// readOk and nOutParmCount are parse state for a single readxml call, and readxml resets
		/// nOutParmCount at the start of each read.
		/// </summary>
		private short readOk;
		private short nOutParmCount ;
		private string gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacndsc ;
		private string gxTv_SdtTWFDocTskRol_Level1Item_Wfacnreq ;
		private string gxTv_SdtTWFDocTskRol_Level1Item_Mode ;
		private string gxTv_SdtTWFDocTskRol_Level1Item_Wfdocacndsc_Z ;
		private string gxTv_SdtTWFDocTskRol_Level1Item_Wfacnreq_Z ;
		private string   sTagName;
		private  Assembly constructorCallingAssembly;

		#endregion
	}
	/// <summary>
	/// Data-contract view of a whole TWFDocTskRol for REST. It exposes key and descriptive values
	/// and the Level1 rows, and forwards each read and write to the wrapped object.
	/// </summary>
	[DataContract(Name=@"TWFDocTskRol", Namespace="GXflow")]
	public class SdtTWFDocTskRol_RESTInterface : GxGenericCollectionItem<SdtTWFDocTskRol>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFDocTskRol_RESTInterface() : base()
		{	
		}

		public SdtTWFDocTskRol_RESTInterface( SdtTWFDocTskRol psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// The Nullable wrappers let REST clients omit a value. On write, GetValueOrDefault turns
		/// null into 0.
		/// </summary>
		[DataMember(Name="WFPrcId", Order=0)]
		[GxSeudo()]
		public Nullable<int> gxTpr_Wfprcid
		{
			get {
				return sdt.gxTpr_Wfprcid ;
			}

			set {
				sdt.gxTpr_Wfprcid = (int)(value.GetValueOrDefault());
			}

		}

		/// <summary>
		/// Exposed as text: the number is formatted 10 wide with no decimals and left-trimmed, so
		/// 42 becomes "42". On write the text is parsed with "." as the decimal point and cast to
		/// long.
		/// </summary>
		[DataMember(Name="WFDocAppId", Order=1)]
		[GxSeudo()]
		public String gxTpr_Wfdocappid
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Wfdocappid), 10, 0)) ;
			}

			set {
				sdt.gxTpr_Wfdocappid = (long)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember(Name="WFDocId", Order=2)]
		[GxSeudo()]
		public String gxTpr_Wfdocid
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Wfdocid), 10, 0)) ;
			}

			set {
				sdt.gxTpr_Wfdocid = (long)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember(Name="WFDocTTaskCod", Order=3)]
		[GxSeudo()]
		public Nullable<short> gxTpr_Wfdocttaskcod
		{
			get {
				return sdt.gxTpr_Wfdocttaskcod ;
			}

			set {
				sdt.gxTpr_Wfdocttaskcod = (short)(value.GetValueOrDefault());
			}

		}

		[DataMember(Name="WFDocTRolCod", Order=4)]
		[GxSeudo()]
		public Nullable<int> gxTpr_Wfdoctrolcod
		{
			get {
				return sdt.gxTpr_Wfdoctrolcod ;
			}

			set {
				sdt.gxTpr_Wfdoctrolcod = (int)(value.GetValueOrDefault());
			}

		}

		/// <summary>
		/// Strings are right-trimmed on read, so trailing padding does not reach the client. Writes
		/// store the value as given.
		/// </summary>
		[DataMember(Name="WFDocTRolDsc", Order=5)]
		[GxSeudo()]
		public String gxTpr_Wfdoctroldsc
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Wfdoctroldsc) ;
			}

			set {
				sdt.gxTpr_Wfdoctroldsc = value;
			}

		}

		[DataMember(Name="WFPrcName", Order=6)]
		[GxSeudo()]
		public String gxTpr_Wfprcname
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Wfprcname) ;
			}

			set {
				sdt.gxTpr_Wfprcname = value;
			}

		}

		[DataMember(Name="WFTTaskName", Order=7)]
		[GxSeudo()]
		public String gxTpr_Wfttaskname
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Wfttaskname) ;
			}

			set {
				sdt.gxTpr_Wfttaskname = value;
			}

		}

		/// <summary>
		/// Each read builds a new REST collection over the wrapped Level1 rows. A write loads the
		/// incoming items into the wrapped row collection instead of replacing it.
		/// </summary>
		[DataMember(Name="Level1", Order=8)]
		public GxGenericCollection<SdtTWFDocTskRol_Level1Item_RESTInterface> gxTpr_Level1
		{
			get {
				return new GxGenericCollection<SdtTWFDocTskRol_Level1Item_RESTInterface>(sdt.gxTpr_Level1) ;
			}

			set {
				value.LoadCollection(sdt.gxTpr_Level1);
			}
		}


		#endregion

		#region Common methods

		/// <summary>
		/// Typed view of the base Sdt value. Every REST property goes through it.
		/// </summary>
		public SdtTWFDocTskRol sdt
		{
			get { 
				return (SdtTWFDocTskRol) Sdt;
			}

			set { 
				Sdt =  value;
			}
		}

		/// <summary>
		/// DataContractSerializer does not run constructors, so this creates an empty record before
		/// members are set. Without it, the property setters would dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFDocTskRol() ;
			}
		}
		#endregion
		#region Hash

		/// <summary>
		/// On first read, computed through getHash when no value is stored, then cached. Setting it
		/// replaces the cached value.
		/// </summary>
		[DataMember(Name = "gx_md5_hash", Order = 21)]
		public String Hash
		{
			get
			{

				if (StringUtil.StrCmp(md5Hash, null) == 0)
				{
					md5Hash = getHash();
				}
				return md5Hash;
			}
			set
			{
				md5Hash = value;
			}
		}

		private string md5Hash;
		#endregion
	}

	/// <summary>
	/// Data-contract view of one Level1 row for REST. It exposes only the three data values, and
	/// none of the state values.
	/// </summary>
	[DataContract(Name=@"TWFDocTskRol.Level1Item", Namespace="GXflow")]
	public class SdtTWFDocTskRol_Level1Item_RESTInterface : GxGenericCollectionItem<SdtTWFDocTskRol_Level1Item>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFDocTskRol_Level1Item_RESTInterface() : base()
		{	
		}

		public SdtTWFDocTskRol_Level1Item_RESTInterface( SdtTWFDocTskRol_Level1Item psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// On write, a missing value becomes 0 through GetValueOrDefault. Going through the row's
		/// setter also sets Modified to 1.
		/// </summary>
		[DataMember(Name="WFDocAcnId", Order=0)]
		[GxSeudo()]
		public Nullable<short> gxTpr_Wfdocacnid
		{
			get {
				return sdt.gxTpr_Wfdocacnid ;
			}

			set {
				sdt.gxTpr_Wfdocacnid = (short)(value.GetValueOrDefault());
			}

		}

		[DataMember(Name="WFDocAcnDsc", Order=1)]
		[GxSeudo()]
		public String gxTpr_Wfdocacndsc
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Wfdocacndsc) ;
			}

			set {
				sdt.gxTpr_Wfdocacndsc = value;
			}

		}

		[DataMember(Name="WFAcnReq", Order=2)]
		[GxSeudo()]
		public String gxTpr_Wfacnreq
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Wfacnreq) ;
			}

			set {
				sdt.gxTpr_Wfacnreq = value;
			}

		}


		#endregion

		#region Common methods

		public SdtTWFDocTskRol_Level1Item sdt
		{
			get { 
				return (SdtTWFDocTskRol_Level1Item) Sdt;
			}

			set { 
				Sdt =  value;
			}
		}

		/// <summary>
		/// Creates an empty row before deserialization fills the properties, since the constructor
		/// is not run.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFDocTskRol_Level1Item() ;
			}
		}
		#endregion
	}
}
