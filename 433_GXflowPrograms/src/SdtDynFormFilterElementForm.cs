/*
 * Holds one record of eleven values (seven ints, one short and three strings) and converts it to
 * and from XML, JSON and a data-contract REST shape. Each value lives in a protected field reached
 * through a gxTpr_ property, and every serializer reads or writes through those properties or
 * fields under the same element names. ToXml and FromXml go through the .NET XmlSerializer, while
 * readxml and writexml walk GeneXus reader and writer objects element by element. The companion
 * REST class wraps an instance and forwards each data member to it, creating one if
 * deserialization starts without it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
using System.IO;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace GXflow.Programs
{
	/// <summary>
	/// The XmlType, XmlRoot and per-property XmlElement attributes set the names that ToXml and
	/// FromXml produce and expect, with "DynForm" as the namespace.
	/// </summary>
	[XmlType(TypeName="DynFormFilterElementForm", Namespace="DynForm")]
	[Serializable]
	[XmlRoot(ElementName="DynFormFilterElementForm")]
	[XmlSerializerFormat]
	public class SdtDynFormFilterElementForm : GxUserType
	{
		/// <summary>
		/// Only the three strings are set, so they are empty rather than null; context stays unset
		/// and the numeric fields keep their default of zero.
		/// </summary>
		public SdtDynFormFilterElementForm( )
		{
			/* Constructor for serialization */
			gxTv_SdtDynFormFilterElementForm_Formunom = "";
			gxTv_SdtDynFormFilterElementForm_Elementonombre = "";
			gxTv_SdtDynFormFilterElementForm_Filtroelementoelementonombre = "";
		}

		/// <summary>
		/// Keeps the context that readxml uses for error messages, then calls initialize to clear
		/// the strings and sTagName.
		/// </summary>
		public SdtDynFormFilterElementForm(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		/// <summary>
		/// Static, so one table is shared by every instance; nothing in this class ever adds an
		/// entry to it.
		/// </summary>
		static Hashtable mapper;
		/// <summary>
		/// Creates the table on first call. Because it stays empty, every lookup returns null, and
		/// a null value throws from the Hashtable indexer.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; ;
		}

		/// <summary>
		/// Serializes into a memory stream, rewinds it and reads it back as text. An includeHeader
		/// of false sets OmitXmlDeclaration, so no XML declaration is written.
		/// </summary>
		public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String s;
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.Xml.XmlWriter writer;
			XmlSerializerNamespaces ns;
			System.IO.StreamReader sr;
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			writer = System.Xml.XmlWriter.Create(stream, settings);
			ns = new XmlSerializerNamespaces();
			// Mapping the empty prefix to the namespace makes the serializer write it as the
			// default namespace, with no prefix on the elements.
			ns.Add("", sNameSpace);
			ser.Serialize(writer, this, ns);
			// The writer leaves the stream at its end, so the position is reset to read back
			// everything that was written.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			sr = new System.IO.StreamReader(stream);
			s = sr.ReadToEnd();
			stream.Close();
			return s ;
		}

		/// <summary>
		/// A blank or whitespace-only string returns at once and leaves all values as they were; a
		/// null string throws from Trim. Otherwise the text is deserialized into a new instance
		/// with the fixed namespace "DynForm", and its values are copied into this one.
		/// </summary>
		public override void FromXml(string s, string name)
		{
			if (s.Trim().Length == 0) {
				return ;
			}
			System.Xml.Serialization.XmlSerializer ser;
			SdtDynFormFilterElementForm deserialized;
			ser = new XmlSerializer(this.GetType(), "DynForm");
			System.IO.StringReader sr;
			sr = new System.IO.StringReader(s);
			deserialized =(SdtDynFormFilterElementForm)ser.Deserialize(sr);
			sr.Close();
			// The copy runs through the properties one value at a time, so this instance keeps its
			// own context and sTagName.
			SdtDynFormFilterElementForm sdt = this;
			sdt.gxTpr_Formuid = deserialized.gxTpr_Formuid;
			sdt.gxTpr_Formuver = deserialized.gxTpr_Formuver;
			sdt.gxTpr_Formunom = deserialized.gxTpr_Formunom;
			sdt.gxTpr_Elementoid = deserialized.gxTpr_Elementoid;
			sdt.gxTpr_Elementover = deserialized.gxTpr_Elementover;
			sdt.gxTpr_Elementonombre = deserialized.gxTpr_Elementonombre;
			sdt.gxTpr_Filtroelementoid = deserialized.gxTpr_Filtroelementoid;
			sdt.gxTpr_Filtroelementopos = deserialized.gxTpr_Filtroelementopos;
			sdt.gxTpr_Filtroelementoelementoid = deserialized.gxTpr_Filtroelementoelementoid;
			sdt.gxTpr_Filtroelementoelementover = deserialized.gxTpr_Filtroelementoelementover;
			sdt.gxTpr_Filtroelementoelementonombre = deserialized.gxTpr_Filtroelementoelementonombre;
			return  ;
		}

		/// <summary>
		/// Remembers the starting element's name and, unless the element is simple, reads child
		/// elements until the matching end tag comes back. Each known child fills its field and
		/// advances the reader. A pass that matches nothing writes an error into
		/// context.sSOAPErrMsg and returns a negative count.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{
			// Starts at 1, so a simple element returns success without reading anything further.
			short GXSoapError = 1;
			sTagName = oReader.Name;
			if (oReader.IsSimple == 0)
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// The loop goes on while the reader is on a different name, or on an element node
				// carrying the same name. It also stops as soon as a read returns zero or less.
				while (((StringUtil.StrCmp(oReader.Name, sTagName) != 0) || ( oReader.NodeType == 1 )) && (GXSoapError > 0))
				{
					readOk = 0;
					// The checks run in sequence and each one advances the reader, so children
					// that arrive in this order can all be consumed within a single pass.
					if (StringUtil.StrCmp2(oReader.LocalName, "FormuId"))
					{
						// Numbers are parsed by NumberUtil.Val with "." as the decimal separator
						// and then cast to the field's type.
						gxTv_SdtDynFormFilterElementForm_Formuid = (int)(NumberUtil.Val( oReader.Value, "."));
						// A match only counts as successful if the previous read status was still
						// positive.
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "FormuVer"))
					{
						gxTv_SdtDynFormFilterElementForm_Formuver = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "FormuNom"))
					{
						gxTv_SdtDynFormFilterElementForm_Formunom = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "ElementoId"))
					{
						gxTv_SdtDynFormFilterElementForm_Elementoid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "ElementoVer"))
					{
						gxTv_SdtDynFormFilterElementForm_Elementover = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "ElementoNombre"))
					{
						gxTv_SdtDynFormFilterElementForm_Elementonombre = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "FiltroElementoId"))
					{
						gxTv_SdtDynFormFilterElementForm_Filtroelementoid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "FiltroElementoPos"))
					{
						gxTv_SdtDynFormFilterElementForm_Filtroelementopos = (short)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "FiltroElementoElementoId"))
					{
						gxTv_SdtDynFormFilterElementForm_Filtroelementoelementoid = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "FiltroElementoElementoVer"))
					{
						gxTv_SdtDynFormFilterElementForm_Filtroelementoelementover = (int)(NumberUtil.Val( oReader.Value, "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if (StringUtil.StrCmp2(oReader.LocalName, "FiltroElementoElementoNombre"))
					{
						gxTv_SdtDynFormFilterElementForm_Filtroelementoelementonombre = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts loop passes, not matched fields; the error return uses this count.
					nOutParmCount = (short)(nOutParmCount + 1);
					// No child matched in this pass. Example: if the third pass finds an unknown
					// element, the raw XML is appended to the message and -3 is returned.
					if ((readOk == 0))
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + GeneXus.Utils.StringUtil.NewLine( ) ;
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						return (short)(nOutParmCount*-1);
					}
				}
			}
			return  GXSoapError ;
		}

		/// <summary>
		/// Writes with state included by default.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// A blank name or namespace falls back to "DynForm...". A namespace that starts with the
		/// 10-character marker "[*:nosend]" suppresses the outer xmlns attribute and is stripped.
		/// For example, "[*:nosend]DynForm" becomes "DynForm", so no per-child xmlns attributes
		/// follow either.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{
			if (String.IsNullOrEmpty(StringUtil.RTrim(sName)))
			{
				sName = "DynFormFilterElementForm";
			}
			if (String.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)))
			{
				sNameSpace = "DynForm";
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
			// Numeric values are formatted by StringUtil.Str with width 6 and no decimals, then
			// trimmed of padding before being written.
			oWriter.WriteElement("FormuId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormFilterElementForm_Formuid), 6, 0)));
			// This namespace check follows every child. When the effective namespace is anything
			// other than "DynForm", an xmlns="DynForm" attribute call is made after each element.
			if (StringUtil.StrCmp(sNameSpace, "DynForm") != 0)
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("FormuVer", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormFilterElementForm_Formuver), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "DynForm") != 0)
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			// Strings are right-trimmed, so trailing spaces do not survive a write followed by a
			// read.
			oWriter.WriteElement("FormuNom", StringUtil.RTrim( gxTv_SdtDynFormFilterElementForm_Formunom));
			if (StringUtil.StrCmp(sNameSpace, "DynForm") != 0)
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("ElementoId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormFilterElementForm_Elementoid), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "DynForm") != 0)
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("ElementoVer", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormFilterElementForm_Elementover), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "DynForm") != 0)
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("ElementoNombre", StringUtil.RTrim( gxTv_SdtDynFormFilterElementForm_Elementonombre));
			if (StringUtil.StrCmp(sNameSpace, "DynForm") != 0)
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("FiltroElementoId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormFilterElementForm_Filtroelementoid), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "DynForm") != 0)
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			// The position field is the one short value and is formatted with width 4 instead of
			// 6.
			oWriter.WriteElement("FiltroElementoPos", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormFilterElementForm_Filtroelementopos), 4, 0)));
			if (StringUtil.StrCmp(sNameSpace, "DynForm") != 0)
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("FiltroElementoElementoId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormFilterElementForm_Filtroelementoelementoid), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "DynForm") != 0)
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("FiltroElementoElementoVer", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormFilterElementForm_Filtroelementoelementover), 6, 0)));
			if (StringUtil.StrCmp(sNameSpace, "DynForm") != 0)
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteElement("FiltroElementoElementoNombre", StringUtil.RTrim( gxTv_SdtDynFormFilterElementForm_Filtroelementoelementonombre));
			if (StringUtil.StrCmp(sNameSpace, "DynForm") != 0)
			{
				oWriter.WriteAttribute("xmlns", "DynForm");
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Defaults includeState to true.
		/// </summary>
		public override void ToJSON()
		{
			 ToJSON(true) ;
		}

		/// <summary>
		/// Adds all eleven values as properties under the same names used in XML, in a fixed order;
		/// includeState does not change what is added.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("FormuId", gxTv_SdtDynFormFilterElementForm_Formuid, false);
			AddObjectProperty("FormuVer", gxTv_SdtDynFormFilterElementForm_Formuver, false);
			AddObjectProperty("FormuNom", gxTv_SdtDynFormFilterElementForm_Formunom, false);
			AddObjectProperty("ElementoId", gxTv_SdtDynFormFilterElementForm_Elementoid, false);
			AddObjectProperty("ElementoVer", gxTv_SdtDynFormFilterElementForm_Elementover, false);
			AddObjectProperty("ElementoNombre", gxTv_SdtDynFormFilterElementForm_Elementonombre, false);
			AddObjectProperty("FiltroElementoId", gxTv_SdtDynFormFilterElementForm_Filtroelementoid, false);
			AddObjectProperty("FiltroElementoPos", gxTv_SdtDynFormFilterElementForm_Filtroelementopos, false);
			AddObjectProperty("FiltroElementoElementoId", gxTv_SdtDynFormFilterElementForm_Filtroelementoelementoid, false);
			AddObjectProperty("FiltroElementoElementoVer", gxTv_SdtDynFormFilterElementForm_Filtroelementoelementover, false);
			AddObjectProperty("FiltroElementoElementoNombre", gxTv_SdtDynFormFilterElementForm_Filtroelementoelementonombre, false);
		}

		/// <summary>
		/// The SoapElement and XmlElement names match the names that readxml, writexml and ToJSON
		/// use, so all the formats agree on each value's name.
		/// </summary>
		[SoapElement(ElementName="FormuId" )]
		[XmlElement(ElementName="FormuId" )]
		public int gxTpr_Formuid
		{
			get {
				return gxTv_SdtDynFormFilterElementForm_Formuid ;
			}

			set {
				gxTv_SdtDynFormFilterElementForm_Formuid = value;
			}
		}

		[SoapElement(ElementName="FormuVer" )]
		[XmlElement(ElementName="FormuVer" )]
		public int gxTpr_Formuver
		{
			get {
				return gxTv_SdtDynFormFilterElementForm_Formuver ;
			}

			set {
				gxTv_SdtDynFormFilterElementForm_Formuver = value;
			}
		}

		[SoapElement(ElementName="FormuNom" )]
		[XmlElement(ElementName="FormuNom" )]
		public string gxTpr_Formunom
		{
			get {
				return gxTv_SdtDynFormFilterElementForm_Formunom ;
			}

			set {
				gxTv_SdtDynFormFilterElementForm_Formunom = value;
			}
		}

		[SoapElement(ElementName="ElementoId" )]
		[XmlElement(ElementName="ElementoId" )]
		public int gxTpr_Elementoid
		{
			get {
				return gxTv_SdtDynFormFilterElementForm_Elementoid ;
			}

			set {
				gxTv_SdtDynFormFilterElementForm_Elementoid = value;
			}
		}

		[SoapElement(ElementName="ElementoVer" )]
		[XmlElement(ElementName="ElementoVer" )]
		public int gxTpr_Elementover
		{
			get {
				return gxTv_SdtDynFormFilterElementForm_Elementover ;
			}

			set {
				gxTv_SdtDynFormFilterElementForm_Elementover = value;
			}
		}

		[SoapElement(ElementName="ElementoNombre" )]
		[XmlElement(ElementName="ElementoNombre" )]
		public string gxTpr_Elementonombre
		{
			get {
				return gxTv_SdtDynFormFilterElementForm_Elementonombre ;
			}

			set {
				gxTv_SdtDynFormFilterElementForm_Elementonombre = value;
			}
		}

		[SoapElement(ElementName="FiltroElementoId" )]
		[XmlElement(ElementName="FiltroElementoId" )]
		public int gxTpr_Filtroelementoid
		{
			get {
				return gxTv_SdtDynFormFilterElementForm_Filtroelementoid ;
			}

			set {
				gxTv_SdtDynFormFilterElementForm_Filtroelementoid = value;
			}
		}

		/// <summary>
		/// Typed short, unlike the other numeric properties, to match its field.
		/// </summary>
		[SoapElement(ElementName="FiltroElementoPos" )]
		[XmlElement(ElementName="FiltroElementoPos" )]
		public short gxTpr_Filtroelementopos
		{
			get {
				return gxTv_SdtDynFormFilterElementForm_Filtroelementopos ;
			}

			set {
				gxTv_SdtDynFormFilterElementForm_Filtroelementopos = value;
			}
		}

		[SoapElement(ElementName="FiltroElementoElementoId" )]
		[XmlElement(ElementName="FiltroElementoElementoId" )]
		public int gxTpr_Filtroelementoelementoid
		{
			get {
				return gxTv_SdtDynFormFilterElementForm_Filtroelementoelementoid ;
			}

			set {
				gxTv_SdtDynFormFilterElementForm_Filtroelementoelementoid = value;
			}
		}

		[SoapElement(ElementName="FiltroElementoElementoVer" )]
		[XmlElement(ElementName="FiltroElementoElementoVer" )]
		public int gxTpr_Filtroelementoelementover
		{
			get {
				return gxTv_SdtDynFormFilterElementForm_Filtroelementoelementover ;
			}

			set {
				gxTv_SdtDynFormFilterElementForm_Filtroelementoelementover = value;
			}
		}

		[SoapElement(ElementName="FiltroElementoElementoNombre" )]
		[XmlElement(ElementName="FiltroElementoElementoNombre" )]
		public string gxTpr_Filtroelementoelementonombre
		{
			get {
				return gxTv_SdtDynFormFilterElementForm_Filtroelementoelementonombre ;
			}

			set {
				gxTv_SdtDynFormFilterElementForm_Filtroelementoelementonombre = value;
			}
		}

		/// <summary>
		/// Clears the three strings and sTagName to empty. The numeric fields are not touched, so
		/// when called on a used instance they keep their current values.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtDynFormFilterElementForm_Formunom = "";
			gxTv_SdtDynFormFilterElementForm_Elementonombre = "";
			gxTv_SdtDynFormFilterElementForm_Filtroelementoelementonombre = "";
			sTagName = "";
			return  ;
		}



		/// <summary>
		/// readOk and nOutParmCount hold only the progress of the current readxml call and are
		/// reset at the start of its loop.
		/// </summary>
		protected short gxTv_SdtDynFormFilterElementForm_Filtroelementopos;
		protected short readOk;
		protected short nOutParmCount;
		protected int gxTv_SdtDynFormFilterElementForm_Formuid;
		protected int gxTv_SdtDynFormFilterElementForm_Formuver;
		protected int gxTv_SdtDynFormFilterElementForm_Elementoid;
		protected int gxTv_SdtDynFormFilterElementForm_Elementover;
		protected int gxTv_SdtDynFormFilterElementForm_Filtroelementoid;
		protected int gxTv_SdtDynFormFilterElementForm_Filtroelementoelementoid;
		protected int gxTv_SdtDynFormFilterElementForm_Filtroelementoelementover;
		protected string gxTv_SdtDynFormFilterElementForm_Formunom;
		protected string gxTv_SdtDynFormFilterElementForm_Elementonombre;
		protected string gxTv_SdtDynFormFilterElementForm_Filtroelementoelementonombre;
		/// <summary>
		/// Name of the element readxml started on; the loop uses it to recognise the closing tag.
		/// </summary>
		protected string sTagName;
	}

	/// <summary>
	/// Exposes the wrapped record to a DataContract serializer as members ordered 0 to 10 under the
	/// same names. Every getter and setter forwards to sdt.
	/// </summary>
	[DataContract(Name=@"DynFormFilterElementForm", Namespace="DynForm")]
	public class SdtDynFormFilterElementForm_RESTInterface : GxGenericCollectionItem<SdtDynFormFilterElementForm>, IRequiresSessionState
	{
		public SdtDynFormFilterElementForm_RESTInterface(): base()
		{	
		}

		public SdtDynFormFilterElementForm_RESTInterface( SdtDynFormFilterElementForm psdt ): base(psdt)
		{	
		}


		/// <summary>
		/// The getter never returns null because the wrapped field is a plain int; setting null
		/// stores 0.
		/// </summary>
		[DataMember(Name="FormuId", Order=0)]
		public Nullable<int> gxTpr_Formuid
		{
			get { 
				return sdt.gxTpr_Formuid;

			}
			set { 
				sdt.gxTpr_Formuid = (int)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name="FormuVer", Order=1)]
		public Nullable<int> gxTpr_Formuver
		{
			get { 
				return sdt.gxTpr_Formuver;

			}
			set { 
				sdt.gxTpr_Formuver = (int)(value.HasValue ? value.Value : 0);
			}
		}

		/// <summary>
		/// Reads are right-trimmed, and writes store the value unchanged, including null.
		/// </summary>
		[DataMember(Name="FormuNom", Order=2)]
		public string gxTpr_Formunom
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Formunom);

			}
			set { 
				sdt.gxTpr_Formunom =  value;
			}
		}

		[DataMember(Name="ElementoId", Order=3)]
		public Nullable<int> gxTpr_Elementoid
		{
			get { 
				return sdt.gxTpr_Elementoid;

			}
			set { 
				sdt.gxTpr_Elementoid = (int)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name="ElementoVer", Order=4)]
		public Nullable<int> gxTpr_Elementover
		{
			get { 
				return sdt.gxTpr_Elementover;

			}
			set { 
				sdt.gxTpr_Elementover = (int)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name="ElementoNombre", Order=5)]
		public string gxTpr_Elementonombre
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Elementonombre);

			}
			set { 
				sdt.gxTpr_Elementonombre =  value;
			}
		}

		[DataMember(Name="FiltroElementoId", Order=6)]
		public Nullable<int> gxTpr_Filtroelementoid
		{
			get { 
				return sdt.gxTpr_Filtroelementoid;

			}
			set { 
				sdt.gxTpr_Filtroelementoid = (int)(value.HasValue ? value.Value : 0);
			}
		}

		/// <summary>
		/// Setting null stores 0 in the short field.
		/// </summary>
		[DataMember(Name="FiltroElementoPos", Order=7)]
		public Nullable<short> gxTpr_Filtroelementopos
		{
			get { 
				return sdt.gxTpr_Filtroelementopos;

			}
			set { 
				sdt.gxTpr_Filtroelementopos = (short)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name="FiltroElementoElementoId", Order=8)]
		public Nullable<int> gxTpr_Filtroelementoelementoid
		{
			get { 
				return sdt.gxTpr_Filtroelementoelementoid;

			}
			set { 
				sdt.gxTpr_Filtroelementoelementoid = (int)(value.HasValue ? value.Value : 0);
			}
		}

		[DataMember(Name="FiltroElementoElementoVer", Order=9)]
		public Nullable<int> gxTpr_Filtroelementoelementover
		{
			get { 
				return sdt.gxTpr_Filtroelementoelementover;

			}
			set { 
				sdt.gxTpr_Filtroelementoelementover = (int)(value.HasValue ? value.Value : 0);
			}
		}

		/// <summary>
		/// Like the other string members, the value is right-trimmed on read.
		/// </summary>
		[DataMember(Name="FiltroElementoElementoNombre", Order=10)]
		public string gxTpr_Filtroelementoelementonombre
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Filtroelementoelementonombre);

			}
			set { 
				sdt.gxTpr_Filtroelementoelementonombre =  value;
			}
		}

		/// <summary>
		/// Gives a typed view of the base class's Sdt; the cast assumes the stored object is a
		/// SdtDynFormFilterElementForm.
		/// </summary>
		public SdtDynFormFilterElementForm sdt
		{
			get { 
				return (SdtDynFormFilterElementForm)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The DataContract serializer does not run constructors. Without this step, sdt would be
		/// null when the member setters run, so an empty record is created first by the
		/// parameterless constructor, without a context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDynFormFilterElementForm() ;
			}
		}
	}
}
