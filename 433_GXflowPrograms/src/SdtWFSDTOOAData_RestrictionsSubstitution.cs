/*
 * Defines the restriction-substitution record with four text fields, together with its XML and
 * JSON serialization and the REST data-contract wrapper used for the RestrictionsSubstitution list
 * of WFSDTOOAData. The record can be written with XmlSerializer through ToXml and FromXml, or with
 * the GeneXus reader and writer through readxml and writexml, which walk the child elements by
 * name. FromXml and readxml fill the existing instance instead of returning a new one. The wrapper
 * class forwards each property to a wrapped record, right-trimming text on read, and creates an
 * empty record before deserialization if none is wrapped.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization;

namespace GXflow.Programs
{
	/// <summary>
	/// SDT: WFSDTOOAData_RestrictionsSubstitution
	/// </summary>
	[XmlRoot(ElementName="WFSDTOOAData.RestrictionsSubstitution" )]
	[XmlType(TypeName="WFSDTOOAData.RestrictionsSubstitution", Namespace="GXflow" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtWFSDTOOAData_RestrictionsSubstitution : GxUserType
	{
		/// <summary>
		/// Starts all four fields as empty strings so a freshly built record serializes empty text
		/// rather than missing values.
		/// </summary>
		public SdtWFSDTOOAData_RestrictionsSubstitution( )
		{
			/* Constructor for serialization */
			gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Restrictionname = "";
			gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Restrictionvalue = "";
			gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Subtype = "";
			gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Subuser = "";

		}

		/// <summary>
		/// Keeps the context, whose sSOAPErrMsg readxml appends to on errors, then resets the
		/// fields through initialize.
		/// </summary>
		public SdtWFSDTOOAData_RestrictionsSubstitution(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Shared by all instances and created on first use; nothing in this class adds entries, so
		/// JsonMap returns null for every name.
		/// </summary>
		static Hashtable mapper;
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
			string s;
			// The namespace passed in becomes the default namespace of the serialized elements.
			XmlSerializer xs = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			// The XML declaration is written only when includeHeader is true.
			System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings(){ OmitXmlDeclaration = !includeHeader });
			System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
			// Binding the empty prefix to the namespace keeps the serializer from adding its own
			// default namespace declarations.
			ns.Add("", sNameSpace);
			xs.Serialize(xmlWriter, this, ns);
			// Rewinds so the reader starts at the first byte written.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(stream);
			s = streamReader.ReadToEnd();
			stream.Close();
			return s;
		}

		public override void FromXml(string s, string name)
		{
			// Blank or whitespace-only input leaves the record unchanged.
			if (s.Trim().Length == 0)
				return;
			SdtWFSDTOOAData_RestrictionsSubstitution deserialized;
			// Deserializes into a separate instance under the fixed GXflow namespace, then copies
			// the four values, so callers already holding this object see the new data.
			XmlSerializer xs = new XmlSerializer(this.GetType(), "GXflow");
			System.IO.TextReader reader = new System.IO.StringReader(s);
			deserialized = ((SdtWFSDTOOAData_RestrictionsSubstitution)(xs.Deserialize(reader)));
			reader.Close();
			SdtWFSDTOOAData_RestrictionsSubstitution sdt;
			sdt = this;
			sdt.gxTpr_Restrictionname = deserialized.gxTpr_Restrictionname;
			sdt.gxTpr_Restrictionvalue = deserialized.gxTpr_Restrictionvalue;
			sdt.gxTpr_Subtype = deserialized.gxTpr_Subtype;
			sdt.gxTpr_Subuser = deserialized.gxTpr_Subuser;
		}

		public override short readxml( GeneXus.XML.GXXMLReader oReader ,
				string sName )
		{
			short GXSoapError = 1;

			sTagName = oReader.Name;
			// When IsSimple is nonzero the body is skipped and 1 is returned without changing any
			// field.
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Loops while reads succeed and the reader has not come back to a node with the
				// opening tag's name whose node type is other than 1.
				while ( ( GXSoapError > 0 ) && ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1 ) )
				{
					readOk = 0;
					// The four name checks are separate ifs in field order, so one pass can
					// consume several consecutive children; matching any of them sets readOk.
					if ( StringUtil.StrCmp2(oReader.LocalName, "RestrictionName") )
					{
						gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Restrictionname = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "RestrictionValue") )
					{
						gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Restrictionvalue = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "SubType") )
					{
						gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Subtype = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "SubUser") )
					{
						gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Subuser = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts passes through the loop, not fields read.
					nOutParmCount = (short)(nOutParmCount + 1);
					// A pass that matched no known child adds the tag and raw XML to
					// context.sSOAPErrMsg and ends the loop with a negative result; for example,
					// an unknown element met on the third pass returns -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
						context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
				string sName ,
				string sNameSpace )
		{
			this.writexml(oWriter, sName, sNameSpace, true);
		}

		public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
				string sName ,
				string sNameSpace ,
				bool sIncludeState )
		{
			// A blank name falls back to the type's own element name.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "WFSDTOOAData.RestrictionsSubstitution";
			}
			oWriter.WriteStartElement( sName);
			// A namespace that begins with the ten-character marker [*:nosend] suppresses the
			// xmlns attribute and loses the marker, so "[*:nosend]GXflow" becomes "GXflow" and the
			// checks below then skip every xmlns.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// Values are right-trimmed before writing, and after each child an xmlns="GXflow"
			// attribute is written whenever the effective namespace is not GXflow.
			oWriter.WriteElement("RestrictionName", StringUtil.RTrim( gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Restrictionname));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("RestrictionValue", StringUtil.RTrim( gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Restrictionvalue));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("SubType", StringUtil.RTrim( gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Subtype));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteElement("SubUser", StringUtil.RTrim( gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Subuser));
			if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "GXflow");
			}
			oWriter.WriteEndElement();
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Adds the four fields as object properties named like their XML elements.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("RestrictionName", gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Restrictionname, false);


			AddObjectProperty("RestrictionValue", gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Restrictionvalue, false);


			AddObjectProperty("SubType", gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Subtype, false);


			AddObjectProperty("SubUser", gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Subuser, false);
			return;
		}

		[SoapElement(ElementName="RestrictionName" )]
		[XmlElement(ElementName="RestrictionName")]
		public string gxTpr_Restrictionname
		{
			get {
				return gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Restrictionname; 
			}
			set {
				gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Restrictionname = value;
			}
		}

	[SoapElement(ElementName="RestrictionValue" )]
	[XmlElement(ElementName="RestrictionValue")]
	public string gxTpr_Restrictionvalue
	{
		get {
			return gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Restrictionvalue; 
		}
		set {
			gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Restrictionvalue = value;
		}
	}

	[SoapElement(ElementName="SubType" )]
	[XmlElement(ElementName="SubType")]
	public string gxTpr_Subtype
	{
		get {
			return gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Subtype; 
		}
		set {
			gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Subtype = value;
		}
	}

	[SoapElement(ElementName="SubUser" )]
	[XmlElement(ElementName="SubUser")]
	public string gxTpr_Subuser
	{
		get {
			return gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Subuser; 
		}
		set {
			gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Subuser = value;
		}
	}



		/// <summary>
		/// Resets the four fields and sTagName to empty strings; the context constructor calls it.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Restrictionname = "";
			gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Restrictionvalue = "";
			gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Subtype = "";
			gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Subuser = "";

			sTagName = "";
			return  ;
		}

		#region Declaration

		/// <summary>
		/// readOk and nOutParmCount hold per-pass and per-call state that readxml sets before use.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;

		protected string gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Restrictionname;
		protected string gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Restrictionvalue;
		protected string gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Subtype;
		protected string gxTv_SdtWFSDTOOAData_RestrictionsSubstitution_Subuser;
		/// <summary>
		/// Name of the element readxml started on, used to detect the end of that element and in
		/// error messages.
		/// </summary>
		protected string sTagName;
		#endregion
	}

	#region Rest interface
	/// <summary>
	/// REST view of the record; its data-contract name matches the XmlType name, so both
	/// serializations call the element WFSDTOOAData.RestrictionsSubstitution.
	/// </summary>
	[DataContractAttribute(Name="WFSDTOOAData.RestrictionsSubstitution", Namespace="GXflow")]
	public class SdtWFSDTOOAData_RestrictionsSubstitution_RESTInterface : GxGenericCollectionItem<SdtWFSDTOOAData_RestrictionsSubstitution>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWFSDTOOAData_RestrictionsSubstitution_RESTInterface( ) : base()
		{	
		}

		public SdtWFSDTOOAData_RestrictionsSubstitution_RESTInterface( SdtWFSDTOOAData_RestrictionsSubstitution psdt ) : base(psdt)
		{	
		}

	#region Rest Properties
		[DataMember(Name="RestrictionName", Order=0)]
		public  string gxTpr_Restrictionname
		{
			get{ 
				// Reads trim trailing blanks, while writes store the text unchanged; the other
				// three properties behave the same way.
				return StringUtil.RTrim(sdt.gxTpr_Restrictionname);
			}
			set{ 
				sdt.gxTpr_Restrictionname = value;
			}
		}

		[DataMember(Name="RestrictionValue", Order=1)]
		public  string gxTpr_Restrictionvalue
		{
			get{ 
				return StringUtil.RTrim(sdt.gxTpr_Restrictionvalue);
			}
			set{ 
				sdt.gxTpr_Restrictionvalue = value;
			}
		}

		[DataMember(Name="SubType", Order=2)]
		public  string gxTpr_Subtype
		{
			get{ 
				return StringUtil.RTrim(sdt.gxTpr_Subtype);
			}
			set{ 
				sdt.gxTpr_Subtype = value;
			}
		}

		[DataMember(Name="SubUser", Order=3)]
		public  string gxTpr_Subuser
		{
			get{ 
				return StringUtil.RTrim(sdt.gxTpr_Subuser);
			}
			set{ 
				sdt.gxTpr_Subuser = value;
			}
		}


		#endregion

		public SdtWFSDTOOAData_RestrictionsSubstitution sdt
		{
			get { 
				return (SdtWFSDTOOAData_RestrictionsSubstitution)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before data-contract members are set, since constructors are skipped, so the
		/// setters have a record to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtWFSDTOOAData_RestrictionsSubstitution() ;
			}
		}
	}
	#endregion
}
