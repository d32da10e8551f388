/*
 * Holds a pair of strings, Id and Value, and converts it to and from XML and JSON in the GXquerySD
 * namespace. Both constructors run initialize, so the fields start empty rather than null. XML
 * travels two ways: ToXml and FromXml use the .NET XmlSerializer, driven by the XmlElement
 * attributes on the gxTpr properties, while readxml and writexml walk a GXXMLReader or GXXMLWriter
 * one element at a time. ToJSON hands both fields to AddObjectProperty, and the REST wrapper class
 * reaches the same fields through the gxTpr properties.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Procedure;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace Jalnora.GXquery.SD
{
	/// <summary>
	/// SdtLoginExternalAdditionalParameters_Property
	/// </summary>
	[XmlType(TypeName =  "LoginExternalAdditionalParameters.Property" , Namespace = "GXquerySD" )]
	[XmlRoot(ElementName = "LoginExternalAdditionalParameters.Property" )]
	[XmlSerializerFormat]
	[Serializable]
	public class SdtLoginExternalAdditionalParameters_Property : GxUserType
	{
		/// <summary>
		/// Shared by all instances and created lazily by JsonMap; nothing in this class adds
		/// entries to it.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Set by readxml to 1 when the current child element matched a known name and to 0
		/// otherwise.
		/// </summary>
		protected short readOk;
		/// <summary>
		/// Counts the passes readxml makes over child elements; its negation is the error code
		/// returned when a child has an unknown name.
		/// </summary>
		protected short nOutParmCount;
		protected string gxTv_SdtLoginExternalAdditionalParameters_Property_Id ;
		protected string gxTv_SdtLoginExternalAdditionalParameters_Property_Value ;
		protected string sTagName;
		protected System.Reflection.Assembly constructorCallingAssembly;

		public SdtLoginExternalAdditionalParameters_Property( )
		{
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			initialize();
		}

		public SdtLoginExternalAdditionalParameters_Property(IGxContext context)
		{
			// This constructor assigns the context that readxml later appends to through
			// context.sSOAPErrMsg.
			this.context = context;
			constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();	
			initialize();
		}

		/// <summary>
		/// The table is never filled, so the Hashtable indexer returns null for every key passed
		/// in.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Serializes into a memory stream and maps sNameSpace to the empty prefix so elements
		/// carry no prefix; the XML declaration is left out unless includeHeader is true.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			String xml;
			XmlSerializer serializer;
			XmlSerializerNamespaces serNamespace;
			serializer = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, settings );
			serNamespace = new XmlSerializerNamespaces();
			serNamespace.Add(string.Empty, sNameSpace );
			serializer.Serialize(writer, this, serNamespace);
			// Rewinds the stream, because the writer left its position at the end.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			System.IO.StreamReader streamReader = new System.IO.StreamReader(stream);
			xml = streamReader.ReadToEnd();
			stream.Close();
			return xml;
		}

		public override void FromXml(string s, string name)
		{
			// Empty or whitespace-only input leaves the object unchanged.
			if (s.Trim().Length == 0)
				return ;

			XmlSerializer serializer;
			// The namespace is always GXquerySD, whatever name is passed.
			serializer = new XmlSerializer(this.GetType(),"GXquerySD");
			System.IO.StringReader reader = new System.IO.StringReader(s);
			SdtLoginExternalAdditionalParameters_Property deserialized;
			deserialized = (SdtLoginExternalAdditionalParameters_Property)serializer.Deserialize(reader);
			reader.Close();
			SdtLoginExternalAdditionalParameters_Property tmp;
			// Copies the fields onto this instance instead of replacing it, so its context and
			// other state stay as they were.
			tmp = this;
			tmp.gxTpr_Id = deserialized.gxTpr_Id;
		tmp.gxTpr_Value = deserialized.gxTpr_Value;
	}

	/// <summary>
	/// Reads the children of the current element until its end tag and fills Id and Value by local
	/// name. It returns the last Read result, or minus the pass count when a child has an unknown
	/// name; an unexpected first child, for example, returns -1 and appends "Error reading" and the
	/// tag name to context.sSOAPErrMsg.
	/// </summary>
	public override short readxml(GXXMLReader oReader, string sName)
	{
		short E = 1;
		sTagName = oReader.Name;
		// When IsSimple is not 0 the loop is skipped and 1 is returned.
		if ( oReader.IsSimple == 0 )
		{
			E = oReader.Read();
			nOutParmCount = 0;
			// Keeps going until it reaches a node with the opening tag's name that is not a start
			// element (NodeType 1), or until Read returns 0 or less.
			while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( E > 0 ) )
			{
				readOk = 0;
				if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
				{
					gxTv_SdtLoginExternalAdditionalParameters_Property_Id = oReader.Value;
					if (E > 0)
					{
						readOk = 1;
					}
					E = oReader.Read();
				}
				// This test runs after the Id branch has already moved the reader on, so a single
				// pass can take both Id and Value when they follow each other.
				if ( StringUtil.StrCmp2(oReader.LocalName, "Value") )
				{
					gxTv_SdtLoginExternalAdditionalParameters_Property_Value = oReader.Value;
					if (E > 0)
					{
						readOk = 1;
					}
					E = oReader.Read();
				}
				nOutParmCount = (short)(nOutParmCount + 1);
				if ( readOk == 0 )
				{
					context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine();
					return (short)(nOutParmCount*-1);
				}
			}
		}
		return E ;
	}

	public override void writexml(GXXMLWriter oWriter, String sName, string sNameSpace)
	{
		// Defaults to including state.
		writexml(oWriter, sName, sNameSpace, true);
	}

	public override void writexml(GXXMLWriter oWriter, String sName, string sNameSpace, bool sIncludeState)
	{
		// A blank name or namespace falls back to this type's element name and to GXquerySD.
		if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
			sName = "LoginExternalAdditionalParameters.Property";
		if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
			sNameSpace = "GXquerySD";

		oWriter.WriteStartElement(sName);
		// A namespace that starts with the 10-character marker "[*:nosend]" writes no xmlns
		// attribute and loses the marker; "[*:nosend]GXquerySD" (19 characters), for example,
		// keeps its right 9, "GXquerySD".
		if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			oWriter.WriteAttribute("xmlns", sNameSpace);
		else
			sNameSpace = StringUtil.Right(sNameSpace, StringUtil.Len(sNameSpace) - 10);
		// Values are right-trimmed before they are written. When the effective namespace differs
		// from GXquerySD, each child write is followed by an xmlns attribute write with GXquerySD.
		oWriter.WriteElement("Id", StringUtil.RTrim(gxTv_SdtLoginExternalAdditionalParameters_Property_Id));
		if (StringUtil.StrCmp(sNameSpace, "GXquerySD") != 0)
			oWriter.WriteAttribute("xmlns", "GXquerySD");
		oWriter.WriteElement("Value", StringUtil.RTrim(gxTv_SdtLoginExternalAdditionalParameters_Property_Value));
		if (StringUtil.StrCmp(sNameSpace, "GXquerySD") != 0)
			oWriter.WriteAttribute("xmlns", "GXquerySD");
		oWriter.WriteEndElement();
	}

	public override void ToJSON()
	{
		ToJSON(true) ;
		return;
	}

	public override void ToJSON(bool includeState)
	{
			// Both fields are added whatever includeState holds.
			AddObjectProperty("Id", gxTv_SdtLoginExternalAdditionalParameters_Property_Id, false);
			AddObjectProperty("Value", gxTv_SdtLoginExternalAdditionalParameters_Property_Value, false);
		return;
	}
	[SoapElement(ElementName="Id")]
	[XmlElement(ElementName="Id")]
		public string gxTpr_Id
	{
		get { 
			return gxTv_SdtLoginExternalAdditionalParameters_Property_Id; 
		}
		set { 
			gxTv_SdtLoginExternalAdditionalParameters_Property_Id = value;
		}
	}

	/// <summary>
	/// Resets the field to an empty string; the matching IsNull always returns false, so a reset
	/// field cannot be told apart from one set to empty.
	/// </summary>
	public void gxTv_SdtLoginExternalAdditionalParameters_Property_Id_SetNull()
	{
			gxTv_SdtLoginExternalAdditionalParameters_Property_Id = "";
		return  ;
	}

	public bool gxTv_SdtLoginExternalAdditionalParameters_Property_Id_IsNull()
	{
		return false ;
	}
	[SoapElement(ElementName="Value")]
	[XmlElement(ElementName="Value")]
		public string gxTpr_Value
	{
		get { 
			return gxTv_SdtLoginExternalAdditionalParameters_Property_Value; 
		}
		set { 
			gxTv_SdtLoginExternalAdditionalParameters_Property_Value = value;
		}
	}

	public void gxTv_SdtLoginExternalAdditionalParameters_Property_Value_SetNull()
	{
			gxTv_SdtLoginExternalAdditionalParameters_Property_Value = "";
		return  ;
	}

	public bool gxTv_SdtLoginExternalAdditionalParameters_Property_Value_IsNull()
	{
		return false ;
	}

	/// <summary>
	/// Called by both constructors, so every string field is empty rather than null afterwards.
	/// </summary>
	public void initialize( )
	{
		gxTv_SdtLoginExternalAdditionalParameters_Property_Id = "";
		gxTv_SdtLoginExternalAdditionalParameters_Property_Value = "";
		sTagName = "";
		return  ;
	}


}
}    // end of namespace Jalnora.GXquery.SD
