/*
 * Holds one listener parameter row (a name, a type and a value, keyed by the name) together with
 * edit state: a mode, a modified flag, an initialized flag and _Z copies of the three values. The
 * item can be converted to and from XML through XmlSerializer, read and written element by element
 * through GXXMLReader and GXXMLWriter, or emitted as JSON. Each of these paths writes the three
 * data values and adds the state values only when asked to. Setters for data, Initialized and _Z
 * values raise the Modified flag. Two DataContract wrappers expose the parent listener and this
 * item to REST callers; they trim strings on read and create the wrapped object before
 * deserialization fills it.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Metadata;
namespace GXflow.Programs
{
	/// <summary>
	/// The XmlRoot and XmlType names, "TWFEvnListeners.Parameters" in namespace "GXflow", must
	/// match what FromXml and writexml expect, or round trips will not find the element.
	/// </summary>
	[Serializable]
	[XmlRoot(ElementName = "TWFEvnListeners.Parameters")]
	[XmlType(TypeName="TWFEvnListeners.Parameters" , Namespace="GXflow" )]
	[XmlSerializerFormat]
	public class SdtTWFEvnListeners_Parameters : GxSilentTrnSdt, IGxSilentTrnGridItem
	{
		/// <summary>
		/// This constructor leaves context unset, so code paths that use context, such as the error
		/// branch of readxml, need the other constructor or a context assigned later.
		/// </summary>
		public SdtTWFEvnListeners_Parameters( )
		{
			this.gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmname = "";
			this.gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmtype = "";
			this.gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmvalue = "";
			this.gxTv_SdtTWFEvnListeners_Parameters_Mode = "";
			this.gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmname_Z = "";
			this.gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmtype_Z = "";
			this.gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmvalue_Z = "";
		}

		/// <summary>
		/// Keeps the caller's context, then runs initialize so that every string field and the tag
		/// name start empty rather than null.
		/// </summary>
		public SdtTWFEvnListeners_Parameters(IGxContext context)
		{
			this.context = context;
			constructorCallingAssembly = Assembly.GetCallingAssembly();	
			initialize();
		}

		/// <summary>
		/// This static table is shared by all instances and created on the first JsonMap call.
		/// </summary>
		static private Hashtable mapper = null;
		/// <summary>
		/// Looks up the key in the shared table; nothing in this class adds entries, so the lookup
		/// yields null for any key here.
		/// </summary>
		public override string JsonMap(string value)
		{
			if(mapper == null)
			{
				mapper = new Hashtable();  
			}
			return (string)mapper[(object)value];
		}

		/// <summary>
		/// Describes the row to the framework: the primary key is the parameter name alone, and the
		/// foreign key is the four fields of the parent listener.
		/// </summary>
		public override PrireNor GetMetadata() {
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "Parameters");
			metadata.Set("BT", "WFEvnLisParams");
			metadata.Set("PK", "[ \"WFEvnLisParmName\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"WFEvnType\",\"WFEvnLisScope\",\"WFEvnLisArg\",\"WFEvnLisApp\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		/// <summary>
		/// Builds the serializer first, then writes into a memory stream and reads the text back
		/// from the start of that stream.
		/// </summary>
		public override string ToXml( bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			string sXml;
			XmlSerializer xmls;
			// Without state, the six state properties are marked XmlIgnore through overrides, so
			// only name, type and value reach the output.
			if ( ! includeState )
			{
				XmlAttributeOverrides xOver = new XmlAttributeOverrides();
				XmlAttributes xAtts = new XmlAttributes();
				xAtts.XmlIgnore = true;
				xOver.Add(this.GetType(), "gxTpr_Mode", xAtts);
				xOver.Add(this.GetType(), "gxTpr_Modified", xAtts);
				xOver.Add(this.GetType(), "gxTpr_Initialized", xAtts);
				xOver.Add(this.GetType(), "gxTpr_Wfevnlisparmname_Z", xAtts);
				xOver.Add(this.GetType(), "gxTpr_Wfevnlisparmtype_Z", xAtts);
				xOver.Add(this.GetType(), "gxTpr_Wfevnlisparmvalue_Z", xAtts);
				xmls = new XmlSerializer(this.GetType(), xOver, new Type[] {}, null, sNameSpace);
			}
			else
			{
				xmls = new XmlSerializer(this.GetType(), sNameSpace);
			}
			MemoryStream ms = new MemoryStream();
			XmlWriter xw = XmlWriter.Create(ms, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
			XmlSerializerNamespaces sn = new XmlSerializerNamespaces();
			// Maps the empty prefix to the given namespace, so elements are written without a
			// prefix in that namespace.
			sn.Add(string.Empty, sNameSpace);
			xmls.Serialize(xw, this, sn);
			// The stream position sits at the end after serializing, so it is rewound before the
			// reader can see any text.
			ms.Seek(0, SeekOrigin.Begin);
			StreamReader sr = new StreamReader(ms);
			sXml = sr.ReadToEnd();
			ms.Close();
			return sXml;
		}

		/// <summary>
		/// Always deserializes with namespace "GXflow", whatever name is passed in.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			// Empty or whitespace-only input leaves the current values untouched.
			if (s.Trim().Length == 0) return;
			SdtTWFEvnListeners_Parameters ob;
			XmlSerializer xmls = new XmlSerializer(this.GetType(), "GXflow");
			StringReader sr = new StringReader(s);
			ob = (SdtTWFEvnListeners_Parameters)xmls.Deserialize(sr);
			sr.Close();
			// Values are copied through the public properties, so the setters' side effect on
			// Modified runs during the copy.
			this.gxTpr_Wfevnlisparmname = ob.gxTpr_Wfevnlisparmname;
			this.gxTpr_Wfevnlisparmtype = ob.gxTpr_Wfevnlisparmtype;
			this.gxTpr_Wfevnlisparmvalue = ob.gxTpr_Wfevnlisparmvalue;
			this.gxTpr_Mode = ob.gxTpr_Mode;
			this.gxTpr_Modified = ob.gxTpr_Modified;
			this.gxTpr_Initialized = ob.gxTpr_Initialized;
			this.gxTpr_Wfevnlisparmname_Z = ob.gxTpr_Wfevnlisparmname_Z;
			this.gxTpr_Wfevnlisparmtype_Z = ob.gxTpr_Wfevnlisparmtype_Z;
			this.gxTpr_Wfevnlisparmvalue_Z = ob.gxTpr_Wfevnlisparmvalue_Z;
		}

		/// <summary>
		/// Returns 1 on success; a value of zero or below means the underlying reader stopped, and
		/// a negative count means an element was not recognized.
		/// </summary>
		public override short readxml(GXXMLReader oReader, string sName)
		{
			short ReturnValue = 1;
			sTagName = oReader.Name;
			// A simple (empty) element has no children to read, so the method returns 1 without
			// moving the reader.
			if ( oReader.IsSimple == 0 )
			{
				ReturnValue = oReader.Read();
				nOutParmCount = 0;
				// Keeps looping until the closing tag with the same name is reached. A start
				// element that happens to share that name does not stop the loop, and a failed
				// read or an error also ends it.
				while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 ) ) && ( ReturnValue > 0 ) )
				{
					readOk = 0;
					// The checks are separate ifs rather than else-ifs. After one element is
					// consumed, the reader has moved on, so the next check can take the following
					// element in the same pass when the elements arrive in this order.
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFEvnLisParmName") )
					{
						gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmname = oReader.Value;
						if ( ReturnValue > 0 )
						{
							readOk = 1;
						}
						ReturnValue = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFEvnLisParmType") )
					{
						gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmtype = oReader.Value;
						if ( ReturnValue > 0 )
						{
							readOk = 1;
						}
						ReturnValue = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFEvnLisParmValue") )
					{
						gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmvalue = oReader.Value;
						if ( ReturnValue > 0 )
						{
							readOk = 1;
						}
						ReturnValue = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Mode") )
					{
						gxTv_SdtTWFEvnListeners_Parameters_Mode = oReader.Value;
						if ( ReturnValue > 0 )
						{
							readOk = 1;
						}
						ReturnValue = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Modified") )
					{
						// Parsed as a number with "." as the decimal separator, then cast to
						// short; for example "1" gives 1.
						gxTv_SdtTWFEvnListeners_Parameters_Modified = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( ReturnValue > 0 )
						{
							readOk = 1;
						}
						ReturnValue = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "Initialized") )
					{
						gxTv_SdtTWFEvnListeners_Parameters_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( ReturnValue > 0 )
						{
							readOk = 1;
						}
						ReturnValue = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFEvnLisParmName_Z") )
					{
						gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmname_Z = oReader.Value;
						if ( ReturnValue > 0 )
						{
							readOk = 1;
						}
						ReturnValue = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFEvnLisParmType_Z") )
					{
						gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmtype_Z = oReader.Value;
						if ( ReturnValue > 0 )
						{
							readOk = 1;
						}
						ReturnValue = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "WFEvnLisParmValue_Z") )
					{
						gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmvalue_Z = oReader.Value;
						if ( ReturnValue > 0 )
						{
							readOk = 1;
						}
						ReturnValue = oReader.Read();
					}
					// Counts loop passes, not fields, so the error code reflects how many passes
					// had run.
					nOutParmCount = (short)(nOutParmCount + 1);
					// No element matched in this pass, so the unread node's raw XML is appended to
					// the shared SOAP error message.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						// Negating the pass count ends the loop. For example, an unknown element
						// met on the third pass returns -3.
						ReturnValue = (short)(nOutParmCount*-1);
					}
				}
			}
			return ReturnValue;
		}

		public override void writexml( GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Always writes name, type and value. The six state elements are added only when
		/// sIncludeState is true, which is the default of the three-argument overload.
		/// </summary>
		public override void writexml( GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
            // A blank or whitespace-only name falls back to the type's own element name.
            if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
		    {
                sName = "TWFEvnListeners.Parameters";
            }
            oWriter.WriteStartElement(sName);
			// A namespace prefixed with "[*:nosend]" suppresses the xmlns attribute on the outer
			// element.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				// Strips the 10-character marker. For example, "[*:nosend]GXflow" becomes
				// "GXflow", and since that then equals "GXflow", the child elements also get no
				// xmlns.
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			oWriter.WriteElement("WFEvnLisParmName", StringUtil.RTrim( gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmname));
			// Each child carries xmlns="GXflow" whenever the effective namespace differs from it,
			// so children stay in "GXflow" even under another parent namespace.
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFEvnLisParmType", StringUtil.RTrim( gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmtype));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("WFEvnLisParmValue", StringUtil.RTrim( gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmvalue));
			if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			if (sIncludeState)
			{
				oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtTWFEvnListeners_Parameters_Mode));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				// Formats the short with four digits and no decimals, then trims the padding, so 1
				// is written as "1".
				oWriter.WriteElement("Modified", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFEvnListeners_Parameters_Modified), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtTWFEvnListeners_Parameters_Initialized), 4, 0)));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFEvnLisParmName_Z", StringUtil.RTrim( gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmname_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFEvnLisParmType_Z", StringUtil.RTrim( gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmtype_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
				oWriter.WriteElement("WFEvnLisParmValue_Z", StringUtil.RTrim( gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmvalue_Z));
				if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
				{
					oWriter.WriteAttribute("xmlns", "GXflow");
				}
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}
		/// <summary>
		/// Uses the same element names as writexml. The state values are added only when
		/// includeState is true, which the parameterless overload passes.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("WFEvnLisParmName", gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmname, false);
			AddObjectProperty("WFEvnLisParmType", gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmtype, false);
			AddObjectProperty("WFEvnLisParmValue", gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmvalue, false);
			if (includeState)
			{
				AddObjectProperty("Mode", gxTv_SdtTWFEvnListeners_Parameters_Mode, false);
				AddObjectProperty("Modified", gxTv_SdtTWFEvnListeners_Parameters_Modified, false);
				AddObjectProperty("Initialized", gxTv_SdtTWFEvnListeners_Parameters_Initialized, false);
				AddObjectProperty("WFEvnLisParmName_Z", gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmname_Z, false);
				AddObjectProperty("WFEvnLisParmType_Z", gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmtype_Z, false);
				AddObjectProperty("WFEvnLisParmValue_Z", gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmvalue_Z, false);
			}
			return;
		}

		[SoapElement(ElementName="WFEvnLisParmName")]
		[XmlElement(ElementName="WFEvnLisParmName")]
		public string gxTpr_Wfevnlisparmname
		{
			get {
				return gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmname; 
			}
			set {
				gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmname = value;
				// Any change to a data value marks the row as modified.
				gxTv_SdtTWFEvnListeners_Parameters_Modified = 1;
			}
		}

		[SoapElement(ElementName="WFEvnLisParmType")]
		[XmlElement(ElementName="WFEvnLisParmType")]
		public string gxTpr_Wfevnlisparmtype
		{
			get {
				return gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmtype; 
			}
			set {
				gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmtype = value;
				gxTv_SdtTWFEvnListeners_Parameters_Modified = 1;
			}
		}

		[SoapElement(ElementName="WFEvnLisParmValue")]
		[XmlElement(ElementName="WFEvnLisParmValue")]
		public string gxTpr_Wfevnlisparmvalue
		{
			get {
				return gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmvalue; 
			}
			set {
				gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmvalue = value;
				gxTv_SdtTWFEvnListeners_Parameters_Modified = 1;
			}
		}

		[SoapElement(ElementName="Mode")]
		[XmlElement(ElementName="Mode")]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtTWFEvnListeners_Parameters_Mode; 
			}
			// Setting Mode does not touch Modified, unlike the data setters.
			set {
				gxTv_SdtTWFEvnListeners_Parameters_Mode = value;
			}
		}

		public void gxTv_SdtTWFEvnListeners_Parameters_Mode_SetNull()
		{
			gxTv_SdtTWFEvnListeners_Parameters_Mode = "";
			return  ;
		}

		/// <summary>
		/// The IsNull checks all return false, because the SetNull methods store "" or 0 rather
		/// than null.
		/// </summary>
		public bool gxTv_SdtTWFEvnListeners_Parameters_Mode_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Modified")]
		[XmlElement(ElementName="Modified")]
		public short gxTpr_Modified
		{
			get {
				return gxTv_SdtTWFEvnListeners_Parameters_Modified; 
			}
			set {
				gxTv_SdtTWFEvnListeners_Parameters_Modified = value;
			}
		}

		public void gxTv_SdtTWFEvnListeners_Parameters_Modified_SetNull()
		{
			gxTv_SdtTWFEvnListeners_Parameters_Modified = 0;
			return  ;
		}

		public bool gxTv_SdtTWFEvnListeners_Parameters_Modified_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="Initialized")]
		[XmlElement(ElementName="Initialized")]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtTWFEvnListeners_Parameters_Initialized; 
			}
			set {
				// Setting Initialized also raises Modified.
				gxTv_SdtTWFEvnListeners_Parameters_Initialized = value;
				gxTv_SdtTWFEvnListeners_Parameters_Modified = 1;
			}
		}

		public void gxTv_SdtTWFEvnListeners_Parameters_Initialized_SetNull()
		{
			gxTv_SdtTWFEvnListeners_Parameters_Initialized = 0;
			return  ;
		}

		public bool gxTv_SdtTWFEvnListeners_Parameters_Initialized_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFEvnLisParmName_Z")]
		[XmlElement(ElementName="WFEvnLisParmName_Z")]
		public string gxTpr_Wfevnlisparmname_Z
		{
			get {
				return gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmname_Z; 
			}
			set {
				gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmname_Z = value;
				gxTv_SdtTWFEvnListeners_Parameters_Modified = 1;
			}
		}

		public void gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmname_Z_SetNull()
		{
			gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmname_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmname_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFEvnLisParmType_Z")]
		[XmlElement(ElementName="WFEvnLisParmType_Z")]
		public string gxTpr_Wfevnlisparmtype_Z
		{
			get {
				return gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmtype_Z; 
			}
			set {
				gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmtype_Z = value;
				gxTv_SdtTWFEvnListeners_Parameters_Modified = 1;
			}
		}

		public void gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmtype_Z_SetNull()
		{
			gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmtype_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmtype_Z_IsNull()
		{
			return false ;
		}

		[SoapElement(ElementName="WFEvnLisParmValue_Z")]
		[XmlElement(ElementName="WFEvnLisParmValue_Z")]
		public string gxTpr_Wfevnlisparmvalue_Z
		{
			get {
				return gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmvalue_Z; 
			}
			set {
				gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmvalue_Z = value;
				gxTv_SdtTWFEvnListeners_Parameters_Modified = 1;
			}
		}

		public void gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmvalue_Z_SetNull()
		{
			gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmvalue_Z = "";
			return  ;
		}

		public bool gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmvalue_Z_IsNull()
		{
			return false ;
		}

		/// <summary>
		/// Resets every string field, including sTagName, to empty. Modified and Initialized keep
		/// their default of 0.
		/// </summary>
		public void initialize( )
		{
				gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmname = "";
				gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmtype = "";
				gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmvalue = "";
				gxTv_SdtTWFEvnListeners_Parameters_Mode = "";
				gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmname_Z = "";
				gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmtype_Z = "";
				gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmvalue_Z = "";
				sTagName = "";
		}



		/// <summary>
		/// Scratch state for readxml: readOk records whether the current pass matched any element.
		/// </summary>
		private short readOk;
		/// <summary>
		/// Counts the passes of the readxml loop; it is reset at the start of each read.
		/// </summary>
		private short nOutParmCount;
		private string gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmname;
		private string gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmtype;
		private string gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmvalue;
		private string gxTv_SdtTWFEvnListeners_Parameters_Mode;

		/// <summary>
		/// Set to 1 by most setters and read back from XML or JSON state; 0 means untouched since
		/// creation or the last reset.
		/// </summary>
		private short gxTv_SdtTWFEvnListeners_Parameters_Modified ;
		private short gxTv_SdtTWFEvnListeners_Parameters_Initialized ;
		/// <summary>
		/// The _Z fields follow the same write rules as the data values, but they are sent only
		/// with state.
		/// </summary>
		private string gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmname_Z ;
		private string gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmtype_Z ;
		private string gxTv_SdtTWFEvnListeners_Parameters_Wfevnlisparmvalue_Z ;
		/// <summary>
		/// Name of the element readxml started on, used to detect its closing tag and to label
		/// errors.
		/// </summary>
		private string sTagName;
		System.Reflection.Assembly constructorCallingAssembly;
	}
	/// <summary>
	/// The REST view of the parent listener; the DataMember Order values fix the field order in the
	/// serialized contract.
	/// </summary>
	[DataContract(Name = @"TWFEvnListeners", Namespace = "GXflow")]
	public class SdtTWFEvnListeners_RESTInterface : GxGenericCollectionItem<SdtTWFEvnListeners>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFEvnListeners_RESTInterface(): base()
		{	
		}

		public SdtTWFEvnListeners_RESTInterface( SdtTWFEvnListeners psdt ): base(psdt)
		{	
		}

		[DataMember(Name="WFEvnType", Order=0)]
		[GxSeudo()]
		public Nullable<short> gxTpr_Wfevntype
		{
			get { 
				return sdt.gxTpr_Wfevntype;
			}
			set { 
				// A null from the caller is stored as 0, because the wrapped field is a plain
				// short.
				sdt.gxTpr_Wfevntype = (short)value.GetValueOrDefault();
			}
		}

		[DataMember(Name="WFEvnLisScope", Order=1)]
		[GxSeudo()]
		public Nullable<short> gxTpr_Wfevnlisscope
		{
			get { 
				return sdt.gxTpr_Wfevnlisscope;
			}
			set { 
				sdt.gxTpr_Wfevnlisscope = (short)value.GetValueOrDefault();
			}
		}

		[DataMember(Name="WFEvnLisArg", Order=2)]
		[GxSeudo()]
		public string gxTpr_Wfevnlisarg
		{
			get { 
				// Trailing blanks are trimmed on read only; values are stored as the caller sent
				// them.
				return StringUtil.RTrim( sdt.gxTpr_Wfevnlisarg);
			}
			set { 
				sdt.gxTpr_Wfevnlisarg = value;
			}
		}

		[DataMember(Name="WFEvnLisApp", Order=3)]
		[GxSeudo()]
		public string gxTpr_Wfevnlisapp
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wfevnlisapp);
			}
			set { 
				sdt.gxTpr_Wfevnlisapp = value;
			}
		}

		[DataMember(Name="Parameters", Order=4)]
		public GxGenericCollection<SdtTWFEvnListeners_Parameters_RESTInterface> gxTpr_Parameters
		{
			get { 
				// Each read wraps the parent's item collection in a new REST collection.
				return new GxGenericCollection<SdtTWFEvnListeners_Parameters_RESTInterface>(sdt.gxTpr_Parameters);
			}
			set { 
				// Loads the caller's items into the parent's collection through LoadCollection.
				value.LoadCollection(sdt.gxTpr_Parameters);
			}
		}

		public SdtTWFEvnListeners sdt
		{
			get { 
				return (SdtTWFEvnListeners)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so this creates the wrapped
		/// object before members are assigned into it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFEvnListeners() ;
			}
		}

		/// <summary>
		/// Filled lazily from getHash on the first read, unless a value was set first; Order 11
		/// places it after the data members.
		/// </summary>
		[DataMember(Name="gx_md5_hash", Order=11)]
		public string Hash
		{
			get {
				// Only calls getHash when the cached string compares equal to null, so a value set
				// through the setter is returned unchanged.
				if ( StringUtil.StrCmp(md5Hash, null) == 0 )
				{
					md5Hash = getHash();
				}
				return md5Hash;
			}

			set {
				md5Hash = value;
			}
		}

		private string md5Hash;
	}
	/// <summary>
	/// The REST view of a single parameter: it exposes only the three data values and none of the
	/// edit state.
	/// </summary>
	[DataContract(Name = @"TWFEvnListeners.Parameters", Namespace = "GXflow")]
	public class SdtTWFEvnListeners_Parameters_RESTInterface : GxGenericCollectionItem<SdtTWFEvnListeners_Parameters>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTWFEvnListeners_Parameters_RESTInterface(): base()
		{	
		}

		public SdtTWFEvnListeners_Parameters_RESTInterface( SdtTWFEvnListeners_Parameters psdt ): base(psdt)
		{	
		}

		/// <summary>
		/// Reads are right-trimmed, and writes go through the wrapped setter, which raises the
		/// item's Modified flag.
		/// </summary>
		[DataMember(Name="WFEvnLisParmName", Order=0)]
		[GxSeudo()]
		public string gxTpr_Wfevnlisparmname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wfevnlisparmname);
			}
			set { 
				sdt.gxTpr_Wfevnlisparmname = value;
			}
		}

		[DataMember(Name="WFEvnLisParmType", Order=1)]
		[GxSeudo()]
		public string gxTpr_Wfevnlisparmtype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wfevnlisparmtype);
			}
			set { 
				sdt.gxTpr_Wfevnlisparmtype = value;
			}
		}

		[DataMember(Name="WFEvnLisParmValue", Order=2)]
		[GxSeudo()]
		public string gxTpr_Wfevnlisparmvalue
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Wfevnlisparmvalue);
			}
			set { 
				sdt.gxTpr_Wfevnlisparmvalue = value;
			}
		}

		public SdtTWFEvnListeners_Parameters sdt
		{
			get { 
				return (SdtTWFEvnListeners_Parameters)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates a fresh item before deserialization, for the same reason as in the listener
		/// wrapper.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTWFEvnListeners_Parameters() ;
			}
		}
	}
}
