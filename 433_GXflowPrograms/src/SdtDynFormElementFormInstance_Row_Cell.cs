/*
 * Holds one cell of a dynamic-form grid row (an element id, a version, a name and a value) and
 * converts it to and from XML and JSON. ToXml and FromXml use the framework XmlSerializer, which
 * works from the XmlElement attributes on the gxTpr properties. Readxml and writexml instead walk
 * a GXXMLReader or GXXMLWriter by hand, and readxml reports bad input through context.sSOAPErrMsg.
 * ToJSON adds the four values as object properties. A companion REST wrapper forwards the same
 * four values for data-contract serialization, turning null ints into 0 and right-trimming the
 * name on read.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Application;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace GXflow.Programs
{
[XmlType(TypeName =  "DynFormElementFormInstance.Row.Cell" , Namespace =  "GXflow" )]
[XmlRoot(ElementName = "DynFormElementFormInstance.Row.Cell")]
[Serializable]
[System.ServiceModel.XmlSerializerFormatAttribute]
public class SdtDynFormElementFormInstance_Row_Cell : GxUserType
{
	/// <summary>
	/// XmlSerializer needs this parameterless form; it sets both strings to empty so they are not
	/// null, while the ints stay 0 and context is not assigned.
	/// </summary>
	public SdtDynFormElementFormInstance_Row_Cell( )
	{
		/* Constructor for serialization */
		gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementelementname = "";

		gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementvalue = "";

	}

	/// <summary>
	/// Stores context, which readxml writes its error text into, and then calls initialize to clear
	/// the strings and the tag name.
	/// </summary>
	public SdtDynFormElementFormInstance_Row_Cell(IGxContext context )
	{
		this.context = context;
		initialize();
	}
	/// <summary>
	/// The shared table is created on the first call; the lookup returns the mapped string for the
	/// value, or null when the table has no entry for it.
	/// </summary>
	public override string JsonMap(string value)
	{
		if (mapper == null)
		{
			mapper = new Hashtable();

		}
		return (string)mapper[value];
	}

	public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
	{
		String s = "";
		// The serializer is bound to sNameSpace, and the empty prefix is mapped to that namespace
		// below so that elements are written without a prefix.
		System.Xml.Serialization.XmlSerializer xmlserializer = new XmlSerializer(GetType(), sNameSpace);
		System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
		// When includeHeader is false, the XML declaration is left out of the result.
		System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(memoryStream, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
		System.Xml.Serialization.XmlSerializerNamespaces xmlNamespaces = new System.Xml.Serialization.XmlSerializerNamespaces();
		xmlNamespaces.Add(String.Empty, sNameSpace);
		xmlserializer.Serialize(xmlWriter, this, xmlNamespaces);
		// Rewinds the stream so that the reader returns the text from the first byte the
		// serializer wrote.
		memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
		System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
		s = streamReader.ReadToEnd();
		memoryStream.Close();
		return s;
	}

	public override void FromXml(string s, string name)
	{
		// Input that is empty or only whitespace leaves the current values unchanged.
		if (s.Trim().Length == 0)
			return;

		SdtDynFormElementFormInstance_Row_Cell deserialized;
		// The text is deserialized into a separate instance under the fixed GXflow namespace, and
		// the four values are copied over so that this object keeps its identity and context.
		System.Xml.Serialization.XmlSerializer xmlserializer = new XmlSerializer(this.GetType(), "GXflow");
		System.IO.StringReader stringReader = new System.IO.StringReader(s);
		deserialized = (SdtDynFormElementFormInstance_Row_Cell)xmlserializer.Deserialize(stringReader);
		stringReader.Close();

		gxTpr_Dynformsubelementelementid = deserialized.gxTpr_Dynformsubelementelementid;

		gxTpr_Dynformsubelementelementversion = deserialized.gxTpr_Dynformsubelementelementversion;

		gxTpr_Dynformsubelementelementname = deserialized.gxTpr_Dynformsubelementelementname;

		gxTpr_Dynformsubelementvalue = deserialized.gxTpr_Dynformsubelementvalue;
	}
	/// <summary>
	/// Expects oReader to sit on the cell's start tag. It returns 1 for a simple element with no
	/// children. On a normal end it returns the last Read result, which is positive. When an
	/// element is not recognized, it returns the negated pass count.
	/// </summary>
	public override Int16 readxml(GeneXus.XML.GXXMLReader oReader, String sName)
	{
		Int16 whileIndex;
		whileIndex = 1;
		sTagName = oReader.Name;
		if ( oReader.IsSimple == 0 )
		{
			whileIndex = (short)(oReader.Read());
			nOutParmCount = 0;
			// Loops until it reaches a node with the cell's own name that is not node type 1 (the
			// closing tag) or until a Read returns 0 or less; for a tag named Cell it stops at the
			// closing Cell tag.
			while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( whileIndex > 0 ) )
			{
				readOk = 0;
				// The four checks are separate ifs in write order and each match advances the
				// reader, so one pass can consume several elements when they arrive in that order.
				if ( StringUtil.StrCmp2(oReader.LocalName, "DynFormSubElementElementId") )
				{

					// Val parses with '.' as the decimal separator, and the int cast drops any
					// fraction, so "12.9" is stored as 12.
					gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementelementid = (int) NumberUtil.Val( oReader.Value, ".");
					// A match counts as read only if the preceding Read succeeded.
					if ( whileIndex > 0 )
						readOk = 1;
					whileIndex = (short)(oReader.Read());
				}

				if ( StringUtil.StrCmp2(oReader.LocalName, "DynFormSubElementElementVersion") )
				{

					gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementelementversion = (int) NumberUtil.Val( oReader.Value, ".");
					if ( whileIndex > 0 )
						readOk = 1;
					whileIndex = (short)(oReader.Read());
				}

				if ( StringUtil.StrCmp2(oReader.LocalName, "DynFormSubElementElementName") )
				{

					gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementelementname = oReader.Value;
					if ( whileIndex > 0 )
						readOk = 1;
					whileIndex = (short)(oReader.Read());
				}

				if ( StringUtil.StrCmp2(oReader.LocalName, "DynFormSubElementValue") )
				{

					gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementvalue = oReader.Value;
					if ( whileIndex > 0 )
						readOk = 1;
					whileIndex = (short)(oReader.Read());
				}
				
				// Counts passes through the loop, not elements, so the value becomes the negative
				// error code.
				nOutParmCount = (short)(nOutParmCount + 1);
				// No element matched in this pass. The tag name and raw XML are appended to the
				// SOAP error text, and the negated pass count (for example -3 on the third pass)
				// ends the loop and is returned.
				if ( readOk == 0 )
				{
					context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
					context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
					whileIndex = (short)((nOutParmCount*-1));
				}
			}
		}
		return whileIndex ;
	}


	public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
	{
		writexml(oWriter, sName, sNameSpace, true);
	}
	public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
	{

		// A null or blank name falls back to the type's XML name.
		if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
		{
			sName = "DynFormElementFormInstance.Row.Cell";
		}
		oWriter.WriteStartElement(sName);
		// A namespace that starts with the 10-character marker [*:nosend] gets no xmlns attribute
		// and has the marker removed, so [*:nosend]GXflow becomes GXflow for the checks below.
		if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
		{
			oWriter.WriteAttribute("xmlns", sNameSpace);
		}
		else
		{
			sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
		}
		// Each int is formatted by Str with width 6 and 0 decimals and then trimmed, so 42 is
		// written as 42.
		oWriter.WriteElement("DynFormSubElementElementId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementelementid), 6, 0)));
		// When the enclosing namespace is not GXflow, an xmlns="GXflow" attribute is written right
		// after each child element.
		if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
		{
			oWriter.WriteAttribute("xmlns", "GXflow");
		}
		oWriter.WriteElement("DynFormSubElementElementVersion", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementelementversion), 6, 0)));
		if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
		{
			oWriter.WriteAttribute("xmlns", "GXflow");
		}
		// Strings are right-trimmed before they are written, so trailing spaces do not round-trip.
		oWriter.WriteElement("DynFormSubElementElementName", StringUtil.RTrim( gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementelementname));
		if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
		{
			oWriter.WriteAttribute("xmlns", "GXflow");
		}
		oWriter.WriteElement("DynFormSubElementValue", StringUtil.RTrim( gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementvalue));
		if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
		{
			oWriter.WriteAttribute("xmlns", "GXflow");
		}
		oWriter.WriteEndElement();
	}

	public override void ToJSON( )
	{
		ToJSON( true) ;
		return;
	}

	/// <summary>
	/// includeState does not change the output; every property is added with the same false flag.
	/// </summary>
	public override void ToJSON(bool includeState)
	{
		AddObjectProperty("DynFormSubElementElementId", gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementelementid, false);


		AddObjectProperty("DynFormSubElementElementVersion", gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementelementversion, false);


		AddObjectProperty("DynFormSubElementElementName", gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementelementname, false);


		AddObjectProperty("DynFormSubElementValue", gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementvalue, false);
		return;
	}
		/// <summary>
		/// These element names drive the XmlSerializer path in ToXml and FromXml and match the
		/// names that readxml and writexml use by hand.
		/// </summary>
		[SoapElement(ElementName="DynFormSubElementElementId" )]
		[XmlElement(ElementName="DynFormSubElementElementId"   )]
		public int gxTpr_Dynformsubelementelementid
		{
			get {
				return gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementelementid ;
			}
			set {
				gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementelementid = (int)(value);
			}
		}

		[SoapElement(ElementName="DynFormSubElementElementVersion" )]
		[XmlElement(ElementName="DynFormSubElementElementVersion"   )]
		public int gxTpr_Dynformsubelementelementversion
		{
			get {
				return gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementelementversion ;
			}
			set {
				gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementelementversion = (int)(value);
			}
		}

		[SoapElement(ElementName="DynFormSubElementElementName" )]
		[XmlElement(ElementName="DynFormSubElementElementName"   )]
		public string gxTpr_Dynformsubelementelementname
		{
			get {
				return gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementelementname ;
			}
			set {
				gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementelementname = (string)(value);
			}
		}

		[SoapElement(ElementName="DynFormSubElementValue" )]
		[XmlElement(ElementName="DynFormSubElementValue"   )]
		public string gxTpr_Dynformsubelementvalue
		{
			get {
				return gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementvalue ;
			}
			set {
				gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementvalue = (string)(value);
			}
		}

		/// <summary>
		/// Gives the strings and the tag name empty values so that readxml and writexml never see
		/// null; the ints stay at their default of 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementelementname = "";
			gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementvalue = "";
			sTagName = "";
			return  ;
		}



	#region Private fields
	/// <summary>
	/// Static, so every instance shares it; JsonMap creates it on first use.
	/// </summary>
	private static Hashtable mapper;
	/// <summary>
	/// Working state for readxml: readOk marks whether the current pass matched an element, and
	/// nOutParmCount counts the passes.
	/// </summary>
	protected short readOk;
	protected short nOutParmCount;

	protected int gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementelementid;

	protected int gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementelementversion;

	protected string gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementelementname;

	/// <summary>
	/// Name of the element that readxml started on, used to detect the closing tag and in the error
	/// text.
	/// </summary>
	protected string sTagName;

	protected string gxTv_SdtDynFormElementFormInstance_Row_Cell_Dynformsubelementvalue;
	#endregion

}
#region Rest interface
/// <summary>
/// Data-contract wrapper for a cell that forwards the four values to the wrapped
/// SdtDynFormElementFormInstance_Row_Cell held by the base class.
/// </summary>
[DataContract(Name = @"DynFormElementFormInstance.Row.Cell", Namespace = "GXflow")]
public class SdtDynFormElementFormInstance_Row_Cell_RESTInterface : GxGenericCollectionItem<SdtDynFormElementFormInstance_Row_Cell>, System.Web.SessionState.IRequiresSessionState
{
	public SdtDynFormElementFormInstance_Row_Cell_RESTInterface( ) : base()
	{	
	}

	public SdtDynFormElementFormInstance_Row_Cell_RESTInterface( SdtDynFormElementFormInstance_Row_Cell psdt ) : base(psdt)
	{	
	}

	#region Rest Properties
	[DataMember(Name="DynFormSubElementElementId", Order=0)]
	public Nullable<int> gxTpr_Dynformsubelementelementid 
	{
		get { 
			return sdt.gxTpr_Dynformsubelementelementid;
		}
		set { 
			// A null from the client is stored as 0.
			sdt.gxTpr_Dynformsubelementelementid = value.HasValue ? value.Value : 0;
		}
	}

	[DataMember(Name="DynFormSubElementElementVersion", Order=1)]
	public Nullable<int> gxTpr_Dynformsubelementelementversion 
	{
		get { 
			return sdt.gxTpr_Dynformsubelementelementversion;
		}
		set { 
			sdt.gxTpr_Dynformsubelementelementversion = value.HasValue ? value.Value : 0;
		}
	}

	[DataMember(Name="DynFormSubElementElementName", Order=2)]
	public string gxTpr_Dynformsubelementelementname 
	{
		get { 
			// The name is right-trimmed on read, while the value below is passed through
			// untrimmed.
			return StringUtil.RTrim( sdt.gxTpr_Dynformsubelementelementname);
		}
		set { 
			sdt.gxTpr_Dynformsubelementelementname = value;
		}
	}

	[DataMember(Name="DynFormSubElementValue", Order=3)]
	public string gxTpr_Dynformsubelementvalue 
	{
		get { 
			return sdt.gxTpr_Dynformsubelementvalue;
		}
		set { 
			sdt.gxTpr_Dynformsubelementvalue = value;
		}
	}

	#endregion

	/// <summary>
	/// The cast requires the base's Sdt to be a SdtDynFormElementFormInstance_Row_Cell.
	/// </summary>
	public SdtDynFormElementFormInstance_Row_Cell sdt
	{
		get { 
			return (SdtDynFormElementFormInstance_Row_Cell)Sdt;
		}
		set { 
			Sdt = value;
		}
	}

	/// <summary>
	/// Deserialization does not run constructors, so this hook supplies a cell before the member
	/// setters run; otherwise sdt would be null and they would throw.
	/// </summary>
	[OnDeserializing]
	void checkSdt( StreamingContext ctx )
	{
		if ( sdt == null )
		{
			sdt = new SdtDynFormElementFormInstance_Row_Cell() ;
		}
	}
}
#endregion
}
