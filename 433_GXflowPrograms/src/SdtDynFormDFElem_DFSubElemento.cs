/*
 * Holds one sub-element of a dynamic form: a nested SdtDynFormDFElem and an InhType string. It
 * converts to and from XML in two ways: ToXml and FromXml run the whole object through
 * XmlSerializer, while readxml and writexml walk the XML node by node through the GeneXus reader
 * and writer, calling the nested element's own readxml and writexml for the Elemento child. The
 * nested element is created lazily, by the property getter or by readxml, using the context stored
 * by the context constructor. The two REST classes are DataContract views over a wrapped
 * SdtDynFormDFElem or sub-element, and their getters and setters read from and write to that
 * wrapped instance. Because the sub-element's wrapper exposes an element wrapper, and the element
 * wrapper exposes a list of sub-element wrappers, REST payloads can nest to any depth.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Application;
using PelnoDor.Programs;
namespace GXflow.Programs {
	/// <summary>
	/// These names and the "DynForm" namespace are what XmlSerializer uses in ToXml and FromXml.
	/// XmlInclude registers the nested element type for the serializer.
	/// </summary>
	[XmlRoot(ElementName="DynFormDFElem.DFSubElemento")]
	[XmlType(TypeName="DynFormDFElem.DFSubElemento" , Namespace="DynForm" )]
	[XmlInclude(typeof(SdtDynFormDFElem))]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDynFormDFElem_DFSubElemento : GxUserType
	{
		/// <summary>
		/// Static, so one table is shared by every instance. It is created on first use in JsonMap,
		/// and nothing in this class adds entries to it.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		/// <summary>
		/// Used by XmlSerializer and by the REST wrapper's OnDeserializing hook. It sets only
		/// InhType and does not call initialize, so sTagName and context are not assigned here.
		/// </summary>
		public SdtDynFormDFElem_DFSubElemento( )
		{
			/* Constructor for serialization */
			gxTv_SdtDynFormDFElem_DFSubElemento_Inhtype = "";
		}

		/// <summary>
		/// The context must be stored before anything touches Elemento, because the getter and
		/// readxml pass it to each nested element they create.
		/// </summary>
		public SdtDynFormDFElem_DFSubElemento(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region JsonMap
		/// <summary>
		/// Looks the key up in the shared table. A Hashtable indexer returns null for a missing
		/// key, so any name not in the table maps to null.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();

			}
			return(String)mapper[value];
		}

		#endregion
		#region ToXml

		/// <summary>
		/// Serializes the whole object into a memory stream and reads it back as a string.
		/// includeHeader controls the XML declaration, and sNameSpace is both the serializer's
		/// default namespace and the unprefixed xmlns. includeState and name are not used.
		/// </summary>
		public override String ToXml(bool includeHeader, bool includeState, String name, String sNameSpace)
		{
			String outStr ;
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);

			System.IO.MemoryStream stringWriter = new System.IO.MemoryStream();
			System.IO.MemoryStream stringWriter2;
			XmlWriter writer;
			XmlSerializerNamespaces xmlNs;
			System.IO.StreamReader reader ;
			XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
			xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
			stringWriter2 = stringWriter;
			writer = XmlWriter.Create(stringWriter2, xmlWriterSettings);
			xmlNs = new XmlSerializerNamespaces();
			// Mapping the empty prefix to sNameSpace makes elements use a default xmlns, so the
			// serializer does not generate prefixes such as q1.
			xmlNs.Add("", sNameSpace);
			ser.Serialize(writer, this, xmlNs); 

			// Writing leaves the stream position at the end. Without rewinding to the start,
			// ReadToEnd would return an empty string.
			stringWriter.Seek(0, System.IO.SeekOrigin.Begin);

			reader = new System.IO.StreamReader(stringWriter);
			outStr = reader.ReadToEnd();
			stringWriter.Close();

			return outStr;
		}
		#endregion

		#region FromXml
		/// <summary>
		/// Deserializes into a fresh instance, always in the "DynForm" namespace with name ignored,
		/// then copies both values into this object so existing references to it see the new data.
		/// Reading newSdt.gxTpr_Elemento runs the lazy getter, so after a successful call Elemento
		/// is non-null even if the XML had no Elemento element.
		/// </summary>
		public override void  FromXml(String s, String name)
		{
			// Whitespace-only input returns early and leaves both values unchanged.
			if (s.Trim().Length == 0) return;

			XmlSerializer ser = new XmlSerializer(this.GetType(), "DynForm");
			System.IO.StringReader stringReader = new System.IO.StringReader(s);
			SdtDynFormDFElem_DFSubElemento newSdt;
			newSdt = (SdtDynFormDFElem_DFSubElemento)(ser.Deserialize((System.IO.TextReader)stringReader));
			stringReader.Close();
			SdtDynFormDFElem_DFSubElemento updatedSdt = this;
			updatedSdt.gxTpr_Elemento = newSdt.gxTpr_Elemento;
			updatedSdt.gxTpr_Inhtype = newSdt.gxTpr_Inhtype;
		}

		#endregion
		#region Reader

		/// <summary>
		/// Reads the children of the current element until its closing tag. The result is positive
		/// on success. It is zero or negative when the reader fails or when an unknown child tag is
		/// met, in which case the value is minus the loop iteration count. Example: Elemento and
		/// InhType read in iteration 1, then an unknown tag in iteration 2, gives -2.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, String sName)
		{
			// Starts at success, so a simple (empty) element returns 1 without reading any further
			// nodes.
			short errorOccured = 1;
			// Remembers the opening tag's name so the loop can recognise the matching closing tag.
			sTagName = oReader.Name;
			/* If not is simple reads all data, keep reading nodes untill 
			* the closing tag for this entity is reached.
			* Each sub entity is also responsable to read all data inside its own xml hand,
			* until reaches its closing tag.
			*/
			if (oReader.IsSimple == 0)
			{
				errorOccured = oReader.Read();/* reads the next node */

				nOutParmCount = 0;
				// The loop continues while the node name differs from the opening tag or the node
				// type is 1, and stops as soon as a read fails.
				while ( (StringUtil.StrCmp(oReader.Name, sTagName)!=0 || oReader.NodeType==1) && errorOccured>0 )
				{
					// Reset on every iteration. It is set only when a known child was consumed,
					// and an iteration that consumes nothing is treated as an error below.
					readOk=0;
					// Comparing LocalName means a namespace prefix on the child tag does not
					// affect the match.
					if (StringUtil.StrCmp2(oReader.LocalName, "Elemento"))
					{
						// An existing nested element is reused, so readxml fills the current
						// instance instead of replacing it.
						if ( gxTv_SdtDynFormDFElem_DFSubElemento_Elemento == null )
						{
							gxTv_SdtDynFormDFElem_DFSubElemento_Elemento = new SdtDynFormDFElem(context);
						}
						// An empty Elemento tag with no attributes is not passed to the nested
						// reader, and the nested object keeps its current values. Otherwise the
						// nested readxml consumes everything up to its own closing tag.
						if ( oReader.IsSimple == 0 || ( oReader.AttributeCount > 0 ) )
						{
							errorOccured = gxTv_SdtDynFormDFElem_DFSubElemento_Elemento.readxml(oReader, "Elemento");
						}
						if (errorOccured>0)
						{
							readOk=1;
						}
						// Moves past Elemento's closing tag so the check below sees the following
						// sibling.
						errorOccured = oReader.Read();/* Reads next node*/
					}
					// This is a separate if, not an else-if, so when InhType directly follows
					// Elemento both are consumed in the same iteration.
					if (StringUtil.StrCmp2(oReader.LocalName, "InhType"))
					{
						// The reader's Value at this node is taken as the InhType text, and the
						// Read below then advances past it.
						gxTv_SdtDynFormDFElem_DFSubElemento_Inhtype = oReader.Value;
						if (errorOccured>0)
						{
							readOk=1;
						}
						errorOccured = oReader.Read();/* Reads next node */
					}
					nOutParmCount = (short)(nOutParmCount+1);
					// An unrecognised child appends the tag name and the raw XML to
					// context.sSOAPErrMsg. It then makes errorOccured negative, which ends the
					// loop, so reading stops at the first unknown child.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						errorOccured = (short)((nOutParmCount)*(-1));
					}
				}/* End while */
			}/* End if */
			return errorOccured;
		}

		#endregion
		#region Writer

		/// <summary>
		/// Convenience overload that always passes includeState as true.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}
		/// <summary>
		/// Writes this object as an element named sName, or "DynFormDFElem.DFSubElemento" when
		/// sName is blank. A sNameSpace that starts with the 10-character marker "[*:nosend]"
		/// suppresses the xmlns attribute.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState )
		{
			String sNameSpace1 ;
			if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
			{
				sName = "DynFormDFElem.DFSubElemento";
			}
			oWriter.WriteStartElement(sName);
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				// Strips the marker to recover the real namespace. Example: "[*:nosend]DynForm"
				// has length 17, so Right keeps the last 7 characters, "DynForm", and the
				// comparisons below then work on the plain name.
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Tests the field rather than gxTpr_Elemento, so writing does not create an empty
			// nested element through the lazy getter. A null Elemento is simply omitted.
			if ( gxTv_SdtDynFormDFElem_DFSubElemento_Elemento != null )
			{
				// If this element is already in DynForm, the child gets the marker and does not
				// repeat the xmlns. Otherwise the child declares DynForm itself.
				if ( StringUtil.StrCmp(sNameSpace, "DynForm") == 0 )
				{
					sNameSpace1 = "[*:nosend]DynForm";
				}
				else
				{
					sNameSpace1 = "DynForm";
				}
				gxTv_SdtDynFormDFElem_DFSubElemento_Elemento.writexml(oWriter, "Elemento", sNameSpace1);
			}
			// InhType is always written, even when empty, with trailing spaces trimmed.
			oWriter.WriteElement("InhType", StringUtil.RTrim( gxTv_SdtDynFormDFElem_DFSubElemento_Inhtype));
			// When this element's namespace is not DynForm, an xmlns="DynForm" attribute is
			// written here, before the element is closed.
			if ( StringUtil.StrCmp(sNameSpace, "DynForm") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteEndElement();
		}

		#endregion
		#region ToJSonObject
		/// <summary>
		/// Convenience overload that always passes includeState as true.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Adds Elemento only when the field is set, reading the field directly so the getter does
		/// not create one. InhType is always added. includeState is not used here.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_SdtDynFormDFElem_DFSubElemento_Elemento != null )
			{
				AddObjectProperty("Elemento", gxTv_SdtDynFormDFElem_DFSubElemento_Elemento, false);
			}
			AddObjectProperty("InhType", gxTv_SdtDynFormDFElem_DFSubElemento_Inhtype, false);
		}

		#endregion
		#region Properties

		/// <summary>
		/// The getter never returns null: on first read it creates an empty SdtDynFormDFElem with
		/// the stored context. Use the IsNull method to test for absence without triggering that
		/// creation.
		/// </summary>
		[  SoapElement( ElementName = "Elemento" )]
		[XmlElement(ElementName="Elemento")]
		public SdtDynFormDFElem gxTpr_Elemento
		{
			get {
				if ( gxTv_SdtDynFormDFElem_DFSubElemento_Elemento == null )
				{
					gxTv_SdtDynFormDFElem_DFSubElemento_Elemento = new SdtDynFormDFElem(context);
				}
				return gxTv_SdtDynFormDFElem_DFSubElemento_Elemento ;
			}
			set {
				gxTv_SdtDynFormDFElem_DFSubElemento_Elemento = value;
			}
		}

		/// <summary>
		/// After this call, the next read of gxTpr_Elemento creates a new empty element, and
		/// writexml and ToJSON omit Elemento until then.
		/// </summary>
		public void gxTv_SdtDynFormDFElem_DFSubElemento_Elemento_SetNull()
		{
			gxTv_SdtDynFormDFElem_DFSubElemento_Elemento = null;
		}

		/// <summary>
		/// Checks the field directly, so unlike the getter it does not create an element.
		/// </summary>
		public bool gxTv_SdtDynFormDFElem_DFSubElemento_Elemento_IsNull()
		{
			if (gxTv_SdtDynFormDFElem_DFSubElemento_Elemento == null)
			{
				return true ;
			}
			return false ;
		}

		[  SoapElement( ElementName = "InhType" )]
		[XmlElement(ElementName="InhType")]
		public string gxTpr_Inhtype
		{
			get {
				return gxTv_SdtDynFormDFElem_DFSubElemento_Inhtype ;
			}
			set {
				gxTv_SdtDynFormDFElem_DFSubElemento_Inhtype = value;
			}
		}

		#endregion
		#region Initialization

		/// <summary>
		/// Resets InhType and the reader's remembered tag name. Elemento is left untouched.
		/// </summary>
		public  void initialize( )
		{
			gxTv_SdtDynFormDFElem_DFSubElemento_Inhtype = "";
			sTagName = "";
		}

		#endregion
		#region Declaration

		/// <summary>
		/// readOk and nOutParmCount are scratch state for readxml and are overwritten on each call.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected string gxTv_SdtDynFormDFElem_DFSubElemento_Inhtype ;
		protected string  sTagName;
		/// <summary>
		/// Stays null until the getter, the setter or readxml assigns it.
		/// </summary>
		protected SdtDynFormDFElem gxTv_SdtDynFormDFElem_DFSubElemento_Elemento=null ;
		#endregion
	}
	#region Rest interface
	/// <summary>
	/// DataContract view of SdtDynFormDFElem. Every property reads from or writes to the wrapped
	/// sdt, and Order fixes the member order in the payload.
	/// </summary>
	[DataContract(Name=@"DynFormDFElem", Namespace="DynForm")]
	public class SdtDynFormDFElem_RESTInterface : GxGenericCollectionItem<SdtDynFormDFElem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDynFormDFElem_RESTInterface( ) : base()
		{	
		}

		public SdtDynFormDFElem_RESTInterface( SdtDynFormDFElem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// A null value on set is stored as 0 (default(int)), so a payload with "DFElemId": null
		/// reads back as 0, never null. The same rule applies to every Nullable&lt;int&gt; member
		/// below.
		/// </summary>
		[DataMember( Name="DFElemId" , Order=0 )]
		public Nullable<int> gxTpr_Dfelemid
		{
			get { 
				return sdt.gxTpr_Dfelemid ;
			}
			set { 
				sdt.gxTpr_Dfelemid = value.HasValue ? value.Value : default(int);
			}
		}
		[DataMember( Name="DFElemVer" , Order=1 )]
		public Nullable<int> gxTpr_Dfelemver
		{
			get { 
				return sdt.gxTpr_Dfelemver ;
			}
			set { 
				sdt.gxTpr_Dfelemver = value.HasValue ? value.Value : default(int);
			}
		}
		[DataMember( Name="DFElemGUID" , Order=2 )]
		public Guid gxTpr_Dfelemguid
		{
			get { 
				return sdt.gxTpr_Dfelemguid ;
			}
			set { 
				sdt.gxTpr_Dfelemguid = value;
			}
		}
		/// <summary>
		/// String getters trim trailing spaces, while setters store the value as given, so "Name  "
		/// written reads back as "Name".
		/// </summary>
		[DataMember( Name="DFElemName" , Order=3 )]
		public String gxTpr_Dfelemname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemname) ;
			}
			set { 
				sdt.gxTpr_Dfelemname = value;
			}
		}
		[DataMember( Name="DFElemCaption" , Order=4 )]
		public String gxTpr_Dfelemcaption
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemcaption) ;
			}
			set { 
				sdt.gxTpr_Dfelemcaption = value;
			}
		}
		[DataMember( Name="DFElemDsc" , Order=5 )]
		public String gxTpr_Dfelemdsc
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemdsc) ;
			}
			set { 
				sdt.gxTpr_Dfelemdsc = value;
			}
		}
		[DataMember( Name="DFElemClsName" , Order=6 )]
		public String gxTpr_Dfelemclsname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemclsname) ;
			}
			set { 
				sdt.gxTpr_Dfelemclsname = value;
			}
		}
		[DataMember( Name="DFDomId" , Order=7 )]
		public Nullable<int> gxTpr_Dfdomid
		{
			get { 
				return sdt.gxTpr_Dfdomid ;
			}
			set { 
				sdt.gxTpr_Dfdomid = value.HasValue ? value.Value : default(int);
			}
		}
		[DataMember( Name="DFDomDsp" , Order=8 )]
		public String gxTpr_Dfdomdsp
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfdomdsp) ;
			}
			set { 
				sdt.gxTpr_Dfdomdsp = value;
			}
		}
		[DataMember( Name="DFElemType" , Order=9 )]
		public String gxTpr_Dfelemtype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemtype) ;
			}
			set { 
				sdt.gxTpr_Dfelemtype = value;
			}
		}
		[DataMember( Name="DFElemDsp" , Order=10 )]
		public String gxTpr_Dfelemdsp
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemdsp) ;
			}
			set { 
				sdt.gxTpr_Dfelemdsp = value;
			}
		}
		[DataMember( Name="DFElemLen" , Order=11 )]
		public Nullable<int> gxTpr_Dfelemlen
		{
			get { 
				return sdt.gxTpr_Dfelemlen ;
			}
			set { 
				sdt.gxTpr_Dfelemlen = value.HasValue ? value.Value : default(int);
			}
		}
		[DataMember( Name="DFElemWth" , Order=12 )]
		public Nullable<int> gxTpr_Dfelemwth
		{
			get { 
				return sdt.gxTpr_Dfelemwth ;
			}
			set { 
				sdt.gxTpr_Dfelemwth = value.HasValue ? value.Value : default(int);
			}
		}
		[DataMember( Name="DFElemCntDec" , Order=13 )]
		public Nullable<int> gxTpr_Dfelemcntdec
		{
			get { 
				return sdt.gxTpr_Dfelemcntdec ;
			}
			set { 
				sdt.gxTpr_Dfelemcntdec = value.HasValue ? value.Value : default(int);
			}
		}
		[DataMember( Name="DFElemCntRows" , Order=14 )]
		public Nullable<int> gxTpr_Dfelemcntrows
		{
			get { 
				return sdt.gxTpr_Dfelemcntrows ;
			}
			set { 
				sdt.gxTpr_Dfelemcntrows = value.HasValue ? value.Value : default(int);
			}
		}
		[DataMember( Name="DFElemCntCols" , Order=15 )]
		public Nullable<int> gxTpr_Dfelemcntcols
		{
			get { 
				return sdt.gxTpr_Dfelemcntcols ;
			}
			set { 
				sdt.gxTpr_Dfelemcntcols = value.HasValue ? value.Value : default(int);
			}
		}
		[DataMember( Name="DFElemForceSuggSel" , Order=16 )]
		public bool gxTpr_Dfelemforcesuggsel
		{
			get { 
				return sdt.gxTpr_Dfelemforcesuggsel ;
			}
			set { 
				sdt.gxTpr_Dfelemforcesuggsel = value;
			}
		}
		[DataMember( Name="DFElemDftVal" , Order=17 )]
		public String gxTpr_Dfelemdftval
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemdftval) ;
			}
			set { 
				sdt.gxTpr_Dfelemdftval = value;
			}
		}
		[DataMember( Name="DFElemDateSel" , Order=18 )]
		public bool gxTpr_Dfelemdatesel
		{
			get { 
				return sdt.gxTpr_Dfelemdatesel ;
			}
			set { 
				sdt.gxTpr_Dfelemdatesel = value;
			}
		}
		[DataMember( Name="DFElemHasPmpt" , Order=19 )]
		public bool gxTpr_Dfelemhaspmpt
		{
			get { 
				return sdt.gxTpr_Dfelemhaspmpt ;
			}
			set { 
				sdt.gxTpr_Dfelemhaspmpt = value;
			}
		}
		/// <summary>
		/// Unlike most string members, this one and the program-name and metadata members below are
		/// returned without trimming.
		/// </summary>
		[DataMember( Name="DFElemLoadPrgName" , Order=20 )]
		public String gxTpr_Dfelemloadprgname
		{
			get { 
				return sdt.gxTpr_Dfelemloadprgname ;
			}
			set { 
				sdt.gxTpr_Dfelemloadprgname = value;
			}
		}
		[DataMember( Name="DFElemDscPrgName" , Order=21 )]
		public String gxTpr_Dfelemdscprgname
		{
			get { 
				return sdt.gxTpr_Dfelemdscprgname ;
			}
			set { 
				sdt.gxTpr_Dfelemdscprgname = value;
			}
		}
		[DataMember( Name="DFElemMinCntCharSugg" , Order=22 )]
		public Nullable<int> gxTpr_Dfelemmincntcharsugg
		{
			get { 
				return sdt.gxTpr_Dfelemmincntcharsugg ;
			}
			set { 
				sdt.gxTpr_Dfelemmincntcharsugg = value.HasValue ? value.Value : default(int);
			}
		}
		[DataMember( Name="DFElemMaxSuggRes" , Order=23 )]
		public Nullable<int> gxTpr_Dfelemmaxsuggres
		{
			get { 
				return sdt.gxTpr_Dfelemmaxsuggres ;
			}
			set { 
				sdt.gxTpr_Dfelemmaxsuggres = value.HasValue ? value.Value : default(int);
			}
		}
		[DataMember( Name="DFElemIsOrd" , Order=24 )]
		public bool gxTpr_Dfelemisord
		{
			get { 
				return sdt.gxTpr_Dfelemisord ;
			}
			set { 
				sdt.gxTpr_Dfelemisord = value;
			}
		}
		[DataMember( Name="DFElemUseBtns" , Order=25 )]
		public bool gxTpr_Dfelemusebtns
		{
			get { 
				return sdt.gxTpr_Dfelemusebtns ;
			}
			set { 
				sdt.gxTpr_Dfelemusebtns = value;
			}
		}
		[DataMember( Name="DFElemAllowIns" , Order=26 )]
		public bool gxTpr_Dfelemallowins
		{
			get { 
				return sdt.gxTpr_Dfelemallowins ;
			}
			set { 
				sdt.gxTpr_Dfelemallowins = value;
			}
		}
		[DataMember( Name="DFElemAllowUpd" , Order=27 )]
		public bool gxTpr_Dfelemallowupd
		{
			get { 
				return sdt.gxTpr_Dfelemallowupd ;
			}
			set { 
				sdt.gxTpr_Dfelemallowupd = value;
			}
		}
		[DataMember( Name="DFElemAllowDlt" , Order=28 )]
		public bool gxTpr_Dfelemallowdlt
		{
			get { 
				return sdt.gxTpr_Dfelemallowdlt ;
			}
			set { 
				sdt.gxTpr_Dfelemallowdlt = value;
			}
		}
		[DataMember( Name="DFElemRegexVal" , Order=29 )]
		public String gxTpr_Dfelemregexval
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemregexval) ;
			}
			set { 
				sdt.gxTpr_Dfelemregexval = value;
			}
		}
		[DataMember( Name="DFElemFileType" , Order=30 )]
		public String gxTpr_Dfelemfiletype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemfiletype) ;
			}
			set { 
				sdt.gxTpr_Dfelemfiletype = value;
			}
		}
		[DataMember( Name="DFElemIsFlt" , Order=31 )]
		public String gxTpr_Dfelemisflt
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemisflt) ;
			}
			set { 
				sdt.gxTpr_Dfelemisflt = value;
			}
		}
		[DataMember( Name="DFElemLblWth" , Order=32 )]
		public String gxTpr_Dfelemlblwth
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemlblwth) ;
			}
			set { 
				sdt.gxTpr_Dfelemlblwth = value;
			}
		}
		[DataMember( Name="DFElemCmpWth" , Order=33 )]
		public String gxTpr_Dfelemcmpwth
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemcmpwth) ;
			}
			set { 
				sdt.gxTpr_Dfelemcmpwth = value;
			}
		}
		[DataMember( Name="DFElemIsVis" , Order=34 )]
		public bool gxTpr_Dfelemisvis
		{
			get { 
				return sdt.gxTpr_Dfelemisvis ;
			}
			set { 
				sdt.gxTpr_Dfelemisvis = value;
			}
		}
		[DataMember( Name="DFElemIsVisPrt" , Order=35 )]
		public bool gxTpr_Dfelemisvisprt
		{
			get { 
				return sdt.gxTpr_Dfelemisvisprt ;
			}
			set { 
				sdt.gxTpr_Dfelemisvisprt = value;
			}
		}
		[DataMember( Name="DFElemPrtName" , Order=36 )]
		public String gxTpr_Dfelemprtname
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemprtname) ;
			}
			set { 
				sdt.gxTpr_Dfelemprtname = value;
			}
		}
		[DataMember( Name="DFElemPrtAddRows" , Order=37 )]
		public bool gxTpr_Dfelemprtaddrows
		{
			get { 
				return sdt.gxTpr_Dfelemprtaddrows ;
			}
			set { 
				sdt.gxTpr_Dfelemprtaddrows = value;
			}
		}
		[DataMember( Name="DFElemPrtNumRowSkip" , Order=38 )]
		public Nullable<int> gxTpr_Dfelemprtnumrowskip
		{
			get { 
				return sdt.gxTpr_Dfelemprtnumrowskip ;
			}
			set { 
				sdt.gxTpr_Dfelemprtnumrowskip = value.HasValue ? value.Value : default(int);
			}
		}
		[DataMember( Name="DFElemIsColap" , Order=39 )]
		public bool gxTpr_Dfelemiscolap
		{
			get { 
				return sdt.gxTpr_Dfelemiscolap ;
			}
			set { 
				sdt.gxTpr_Dfelemiscolap = value;
			}
		}
		[DataMember( Name="DFElemIsGrp" , Order=40 )]
		public bool gxTpr_Dfelemisgrp
		{
			get { 
				return sdt.gxTpr_Dfelemisgrp ;
			}
			set { 
				sdt.gxTpr_Dfelemisgrp = value;
			}
		}
		[DataMember( Name="DFElemIsGrid" , Order=41 )]
		public bool gxTpr_Dfelemisgrid
		{
			get { 
				return sdt.gxTpr_Dfelemisgrid ;
			}
			set { 
				sdt.gxTpr_Dfelemisgrid = value;
			}
		}
		[DataMember( Name="DFElemFormPos" , Order=42 )]
		public Nullable<int> gxTpr_Dfelemformpos
		{
			get { 
				return sdt.gxTpr_Dfelemformpos ;
			}
			set { 
				sdt.gxTpr_Dfelemformpos = value.HasValue ? value.Value : default(int);
			}
		}
		[DataMember( Name="DFElemShwNbr" , Order=43 )]
		public bool gxTpr_Dfelemshwnbr
		{
			get { 
				return sdt.gxTpr_Dfelemshwnbr ;
			}
			set { 
				sdt.gxTpr_Dfelemshwnbr = value;
			}
		}
		[DataMember( Name="DFElemShwNbrLbl" , Order=44 )]
		public String gxTpr_Dfelemshwnbrlbl
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelemshwnbrlbl) ;
			}
			set { 
				sdt.gxTpr_Dfelemshwnbrlbl = value;
			}
		}
		[DataMember( Name="DFElemBtnPos" , Order=45 )]
		public String gxTpr_Dfelembtnpos
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Dfelembtnpos) ;
			}
			set { 
				sdt.gxTpr_Dfelembtnpos = value;
			}
		}
		[DataMember( Name="DFElemMetadata" , Order=46 )]
		public String gxTpr_Dfelemmetadata
		{
			get { 
				return sdt.gxTpr_Dfelemmetadata ;
			}
			set { 
				sdt.gxTpr_Dfelemmetadata = value;
			}
		}
		/// <summary>
		/// Each read wraps sdt's collection in a new GxGenericCollection. The setter calls
		/// LoadCollection on the incoming collection, passing sdt's collection as the target, so
		/// the three collection members below behave the same way.
		/// </summary>
		[DataMember( Name="DFFiltros" , Order=47 )]
		public GxGenericCollection<SdtDynFormFilterElementForm_RESTInterface> gxTpr_Dffiltros
		{
			get { 
				return new GxGenericCollection<SdtDynFormFilterElementForm_RESTInterface>(sdt.gxTpr_Dffiltros) ;
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Dffiltros);
			}
		}
		[DataMember( Name="DFRules" , Order=48 )]
		public GxGenericCollection<SdtDynFormElementRule_RESTInterface> gxTpr_Dfrules
		{
			get { 
				return new GxGenericCollection<SdtDynFormElementRule_RESTInterface>(sdt.gxTpr_Dfrules) ;
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Dfrules);
			}
		}
		[DataMember( Name="DFRestricciones" , Order=49 )]
		public GxGenericCollection<SdtDynFormRestrictionElementForm_RESTInterface> gxTpr_Dfrestricciones
		{
			get { 
				return new GxGenericCollection<SdtDynFormRestrictionElementForm_RESTInterface>(sdt.gxTpr_Dfrestricciones) ;
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Dfrestricciones);
			}
		}
		/// <summary>
		/// Items here are the sub-element wrappers defined in this file, whose Elemento is again an
		/// element wrapper, which is how nested elements appear in the payload.
		/// </summary>
		[DataMember( Name="DFSubElementos" , Order=50 )]
		public GxGenericCollection<SdtDynFormDFElem_DFSubElemento_RESTInterface> gxTpr_Dfsubelementos
		{
			get { 
				return new GxGenericCollection<SdtDynFormDFElem_DFSubElemento_RESTInterface>(sdt.gxTpr_Dfsubelementos) ;
			}
			set { 
				value.LoadCollection(sdt.gxTpr_Dfsubelementos);
			}
		}


		#endregion

		#region Rest Interface

		/// <summary>
		/// Typed access to the base class's Sdt. It is a cast of that object, not a copy.
		/// </summary>
		public SdtDynFormDFElem sdt
		{ 
			get { 
				return (SdtDynFormDFElem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so without this hook sdt would
		/// be null when the property setters run. It creates an empty SdtDynFormDFElem first.
		/// </summary>
		[OnDeserializing]
		private void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{ 
				sdt = new SdtDynFormDFElem() ;
			} 
		}

		#endregion
	}
	/// <summary>
	/// DataContract view of one sub-element, wrapping an SdtDynFormDFElem_DFSubElemento in the same
	/// way.
	/// </summary>
	[DataContract(Name=@"DynFormDFElem.DFSubElemento", Namespace="DynForm")]
	public class SdtDynFormDFElem_DFSubElemento_RESTInterface : GxGenericCollectionItem<SdtDynFormDFElem_DFSubElemento>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDynFormDFElem_DFSubElemento_RESTInterface( ) : base()
		{	
		}

		public SdtDynFormDFElem_DFSubElemento_RESTInterface( SdtDynFormDFElem_DFSubElemento psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// Reading goes through the lazy getter, so the returned wrapper always holds an element.
		/// Setting stores the incoming wrapper's sdt object itself, not its field values.
		/// </summary>
		[DataMember( Name="Elemento" , Order=0 )]
		public  SdtDynFormDFElem_RESTInterface gxTpr_Elemento
		{
			get { 
				return new SdtDynFormDFElem_RESTInterface(sdt.gxTpr_Elemento) ;
			}
			set { 
				sdt.gxTpr_Elemento = value.sdt;
			}
		}

		/// <summary>
		/// Trims trailing spaces on read and stores the incoming value as given.
		/// </summary>
		[DataMember( Name="InhType" , Order=1 )]
		public String gxTpr_Inhtype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Inhtype) ;
			}
			set { 
				sdt.gxTpr_Inhtype = value;
			}
		}

		#endregion

		#region Rest Interface

		public SdtDynFormDFElem_DFSubElemento sdt
		{ 
			get { 
				return (SdtDynFormDFElem_DFSubElemento)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the members are deserialized and creates an empty sub-element, so the
		/// setters above have an object to write into.
		/// </summary>
		[OnDeserializing]
		private void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{ 
				sdt = new SdtDynFormDFElem_DFSubElemento() ;
			} 
		}

		#endregion
	}
	#endregion
}
