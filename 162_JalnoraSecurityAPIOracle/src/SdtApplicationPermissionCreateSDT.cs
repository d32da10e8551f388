/*
 * Holds the six text fields of a request to create an application permission, and converts them to
 * and from JSON and XML. Values come in through the gxTpr_ properties, through FromXml or through
 * readxml. FromXml deserializes a whole document with XmlSerializer and copies the result in,
 * while readxml walks a GeneXus reader one element at a time. Values go out through ToJSON, ToXml
 * or writexml. The element names and the jalnora.security namespace are repeated across the class
 * attributes, readxml and writexml, so renaming a field means changing it in all of them.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.Services.Protocols;
using System.IO;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.XML;

namespace Jalnora.Security.API
{
	/// <summary>
	/// These attribute names and this namespace control ToXml and FromXml, which both go through
	/// XmlSerializer; readxml and writexml hard-code the same names themselves.
	/// </summary>
	[XmlRoot(ElementName="ApplicationPermissionCreateSDT")]
	[XmlType(TypeName="ApplicationPermissionCreateSDT" , Namespace="jalnora.security" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtApplicationPermissionCreateSDT : GxUserType
	{
		/// <summary>
		/// Used by serializers: sets all six fields to empty strings but does not set sTagName,
		/// which only initialize resets.
		/// </summary>
		public SdtApplicationPermissionCreateSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtApplicationPermissionCreateSDT_Repositoryguid = "";

			gxTv_SdtApplicationPermissionCreateSDT_Applicationclientid = "";

			gxTv_SdtApplicationPermissionCreateSDT_Guid = "";

			gxTv_SdtApplicationPermissionCreateSDT_Name = "";

			gxTv_SdtApplicationPermissionCreateSDT_Description = "";

			gxTv_SdtApplicationPermissionCreateSDT_Defaulttype = "";

		}

		/// <summary>
		/// Stores the GeneXus context, where readxml writes its error text, and then resets every
		/// field through initialize.
		/// </summary>
		public SdtApplicationPermissionCreateSDT(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by all instances and created on the first JsonMap call; indexing a Hashtable with
		/// a key it does not hold returns null.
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

		public override void ToJSON()
		{
			this.ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Adds each field under its external name, in the same order that writexml and the REST
		/// wrapper use.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("RepositoryGUID", gxTv_SdtApplicationPermissionCreateSDT_Repositoryguid, false);



			AddObjectProperty("ApplicationClientId", gxTv_SdtApplicationPermissionCreateSDT_Applicationclientid, false);



			AddObjectProperty("GUID", gxTv_SdtApplicationPermissionCreateSDT_Guid, false);



			AddObjectProperty("Name", gxTv_SdtApplicationPermissionCreateSDT_Name, false);



			AddObjectProperty("Description", gxTv_SdtApplicationPermissionCreateSDT_Description, false);



			AddObjectProperty("DefaultType", gxTv_SdtApplicationPermissionCreateSDT_Defaulttype, false);


			return;
		}
		#endregion

		#region Xml
		/// <summary>
		/// Serializes through XmlSerializer into memory, so the attributes on the class and its
		/// properties decide the element names. The empty prefix makes sNameSpace the default
		/// namespace, and includeHeader decides whether an XML declaration is written.
		/// </summary>
		public override String ToXml( bool includeHeader, bool includeState, String name, String sNameSpace )
		{
			String result;
			XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
			MemoryStream stream = new MemoryStream();
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;
			XmlWriter writer = XmlWriter.Create(stream, settings);
			XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
			namespaces.Add(String.Empty, sNameSpace);
			serializer.Serialize(writer, this, namespaces);
			// The serializer leaves the stream at its end, so it is rewound before the text is
			// read back.
			stream.Seek(0, SeekOrigin.Begin);
			StreamReader reader = new StreamReader(stream);
			result = reader.ReadToEnd();
			stream.Close();
			return result;
		}

		public override void FromXml( String s, String name )
		{
			// Input that is empty or only whitespace leaves the object unchanged.
			if ( s.Trim().Length == 0 )
				return;
			SdtApplicationPermissionCreateSDT deserialized;
			// The default namespace is fixed to jalnora.security here instead of being taken from
			// a parameter as ToXml does.
			XmlSerializer serializer = new XmlSerializer(this.GetType(), "jalnora.security");
			StringReader stringReader = new StringReader(s);
			XmlReaderSettings readerSettings = new XmlReaderSettings();
			// With DTDs prohibited and no resolver, reading a document that contains a DTD throws,
			// and no external entity is fetched.
			readerSettings.DtdProcessing = DtdProcessing.Prohibit;
			readerSettings.XmlResolver = null;
			using ( XmlReader xmlReader = XmlReader.Create(stringReader, readerSettings) )
			{
				deserialized = (SdtApplicationPermissionCreateSDT)serializer.Deserialize(xmlReader);
			}
			stringReader.Close();
			// Values are copied over from a separate instance. That instance came from the
			// parameterless constructor, so an element missing from s sets its property to an
			// empty string.
			this.gxTpr_Repositoryguid = deserialized.gxTpr_Repositoryguid;
			this.gxTpr_Applicationclientid = deserialized.gxTpr_Applicationclientid;
			this.gxTpr_Guid = deserialized.gxTpr_Guid;
			this.gxTpr_Name = deserialized.gxTpr_Name;
			this.gxTpr_Description = deserialized.gxTpr_Description;
			this.gxTpr_Defaulttype = deserialized.gxTpr_Defaulttype;
		}

		/// <summary>
		/// Reads the children of the current element and stores its name in sTagName so the loop
		/// can stop at the matching end tag. Returns 1 when nothing fails, the result of the failed
		/// Read when reading stops, or a negative pass count when it meets an element it does not
		/// know.
		/// </summary>
		public override short readxml( GXXMLReader oReader, String sName )
		{
			short GXSoapError = 1;
			sTagName = oReader.Name;
			// When IsSimple is nonzero, no children are read and 1 is returned.
			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Keeps looping while the node is not the closing tag named sTagName (or is a
				// start element), and while the last Read returned a positive value.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// These six tests are separate ifs, not else-ifs. After a match the reader has
					// moved on, so the next test looks at the following node, and one pass can
					// take several fields that appear in this order.
					readOk = 0;
					if ( StringUtil.StrCmp2( oReader.LocalName, "RepositoryGUID") )
					{
						gxTv_SdtApplicationPermissionCreateSDT_Repositoryguid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "ApplicationClientId") )
					{
						gxTv_SdtApplicationPermissionCreateSDT_Applicationclientid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "GUID") )
					{
						gxTv_SdtApplicationPermissionCreateSDT_Guid = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Name") )
					{
						gxTv_SdtApplicationPermissionCreateSDT_Name = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "Description") )
					{
						gxTv_SdtApplicationPermissionCreateSDT_Description = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2( oReader.LocalName, "DefaultType") )
					{
						gxTv_SdtApplicationPermissionCreateSDT_Defaulttype = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// Counts passes through the loop; this count becomes the error code below.
					nOutParmCount = (short)(nOutParmCount+1);
					// No field matched on this pass. The tag and the raw XML are added to
					// context.sSOAPErrMsg, and the negated pass count ends the loop; for example,
					// an unknown element met on the third pass returns -3.
					if ( readOk == 0 )
					{
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
						context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
						GXSoapError = (short)(nOutParmCount*-1);
					}
				}
			}
			return GXSoapError ;
		}

		public override void writexml( GXXMLWriter oWriter, String sName, String sNameSpace )
		{
			writexml(oWriter, sName, sNameSpace, true);
			return;
		}

		/// <summary>
		/// Writes the element and its six fields, each right-trimmed, in the same order that
		/// readxml and ToJSON use.
		/// </summary>
		public override void writexml( GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState )
		{
			// A blank or whitespace-only name or namespace falls back to the type's own element
			// name and to jalnora.security.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "ApplicationPermissionCreateSDT";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A namespace that starts with the ten characters [*:nosend] is not written as xmlns.
			// That prefix is cut off and the rest is used in the comparisons below; for example,
			// [*:nosend]jalnora.security becomes jalnora.security, so no child xmlns is written
			// either.
			if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
			}
			// RTrim drops trailing spaces, so a value made only of spaces is written as empty
			// text.
			oWriter.WriteElement("RepositoryGUID", StringUtil.RTrim( gxTv_SdtApplicationPermissionCreateSDT_Repositoryguid));
			// Each child element is given the default namespace again whenever the outer namespace
			// differs, so children stay in jalnora.security.
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ApplicationClientId", StringUtil.RTrim( gxTv_SdtApplicationPermissionCreateSDT_Applicationclientid));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtApplicationPermissionCreateSDT_Guid));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtApplicationPermissionCreateSDT_Name));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtApplicationPermissionCreateSDT_Description));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("DefaultType", StringUtil.RTrim( gxTv_SdtApplicationPermissionCreateSDT_Defaulttype));
			if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
			return;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Each property below is a plain get and set over its backing field, and its SoapElement
		/// and XmlElement names match the ones that readxml and writexml use.
		/// </summary>
		[SoapElement(ElementName="RepositoryGUID" )]
		[XmlElement(ElementName="RepositoryGUID" )]
		public string gxTpr_Repositoryguid
		{
			get {
				return gxTv_SdtApplicationPermissionCreateSDT_Repositoryguid ;
			}
			set {
				gxTv_SdtApplicationPermissionCreateSDT_Repositoryguid = (string)(value);
			}
		}

		[SoapElement(ElementName="ApplicationClientId" )]
		[XmlElement(ElementName="ApplicationClientId" )]
		public string gxTpr_Applicationclientid
		{
			get {
				return gxTv_SdtApplicationPermissionCreateSDT_Applicationclientid ;
			}
			set {
				gxTv_SdtApplicationPermissionCreateSDT_Applicationclientid = (string)(value);
			}
		}

		[SoapElement(ElementName="GUID" )]
		[XmlElement(ElementName="GUID" )]
		public string gxTpr_Guid
		{
			get {
				return gxTv_SdtApplicationPermissionCreateSDT_Guid ;
			}
			set {
				gxTv_SdtApplicationPermissionCreateSDT_Guid = (string)(value);
			}
		}

		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name" )]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtApplicationPermissionCreateSDT_Name ;
			}
			set {
				gxTv_SdtApplicationPermissionCreateSDT_Name = (string)(value);
			}
		}

		[SoapElement(ElementName="Description" )]
		[XmlElement(ElementName="Description" )]
		public string gxTpr_Description
		{
			get {
				return gxTv_SdtApplicationPermissionCreateSDT_Description ;
			}
			set {
				gxTv_SdtApplicationPermissionCreateSDT_Description = (string)(value);
			}
		}

		[SoapElement(ElementName="DefaultType" )]
		[XmlElement(ElementName="DefaultType" )]
		public string gxTpr_Defaulttype
		{
			get {
				return gxTv_SdtApplicationPermissionCreateSDT_Defaulttype ;
			}
			set {
				gxTv_SdtApplicationPermissionCreateSDT_Defaulttype = (string)(value);
			}
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Resets all six fields and sTagName to empty strings; the context constructor calls this.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtApplicationPermissionCreateSDT_Repositoryguid = "";
			gxTv_SdtApplicationPermissionCreateSDT_Applicationclientid = "";
			gxTv_SdtApplicationPermissionCreateSDT_Guid = "";
			gxTv_SdtApplicationPermissionCreateSDT_Name = "";
			gxTv_SdtApplicationPermissionCreateSDT_Description = "";
			gxTv_SdtApplicationPermissionCreateSDT_Defaulttype = "";
			sTagName = "";
		}
		#endregion

		#region Declaration
		/// <summary>
		/// Parse state that readxml writes on the instance: whether the current pass matched a
		/// field, how many passes have run, and the name of the element being read.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected String sTagName;

		/// <summary>
		/// Backing fields for the six properties; both constructors start them as empty strings.
		/// </summary>
		protected string gxTv_SdtApplicationPermissionCreateSDT_Repositoryguid;
		protected string gxTv_SdtApplicationPermissionCreateSDT_Applicationclientid;
		protected string gxTv_SdtApplicationPermissionCreateSDT_Guid;
		protected string gxTv_SdtApplicationPermissionCreateSDT_Name;
		protected string gxTv_SdtApplicationPermissionCreateSDT_Description;
		protected string gxTv_SdtApplicationPermissionCreateSDT_Defaulttype;
		#endregion
	}
}
