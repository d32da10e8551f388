/*
 * Holds the parameters of a login request and moves them between objects and XML, SOAP and JSON.
 * Those parameters are the session type, application id, authentication type name, user name,
 * password, remember-user type, an optional collection of SdtPropertySDT items and application
 * data. The main class keeps each value in a protected field behind a gxTpr_ property. FromXml and
 * ToXml go through XmlSerializer, readxml and writexml walk a GXXMLReader or GXXMLWriter element
 * by element, and ToJSON feeds AddObjectProperty. The REST wrapper class exposes the same values
 * as data-contract members that read and write through the wrapped instance, converting numbers
 * and trimming some strings on the way. The CustomParIN collection is created lazily, so null
 * means it was never set, and ToJSON and writexml then leave it out.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.Xml;
using System.Xml.Serialization;

namespace Jalnora.Security.API
{
	/// <summary>
	/// XmlSerializer maps this class to the root and type name GAMAuthenticationLoginParSDT in
	/// namespace jalnora.security, and XmlInclude lets it recognize SdtPropertySDT items inside
	/// CustomParIN.
	/// </summary>
	[Serializable]
	[XmlType(TypeName = @"GAMAuthenticationLoginParSDT", Namespace = "jalnora.security")]
	[XmlRoot(ElementName = "GAMAuthenticationLoginParSDT")]
	[XmlInclude( typeof(SdtPropertySDT)) ]
	[System.ServiceModel.XmlSerializerFormatAttribute()]
	public class SdtGAMAuthenticationLoginParSDT : GxUserType
	{
		/// <summary>
		/// Used by XmlSerializer, by FromXml and by the REST wrapper's deserialization hook; it
		/// sets the four strings to empty so none starts null, but it leaves context null, so a
		/// collection created lazily on such an instance receives a null context.
		/// </summary>
		public SdtGAMAuthenticationLoginParSDT( )
		{
			/* Constructor for serialization */
			gxTv_SdtGAMAuthenticationLoginParSDT_Userauthtypename = "";

			gxTv_SdtGAMAuthenticationLoginParSDT_Username = "";

			gxTv_SdtGAMAuthenticationLoginParSDT_Userpassword = "";

			gxTv_SdtGAMAuthenticationLoginParSDT_Applicationdata = "";

		}

		/// <summary>
		/// Runtime constructor: it stores the context that lazily created collections and readxml's
		/// error reporting use, then initialize() resets the strings and sTagName.
		/// </summary>
		public SdtGAMAuthenticationLoginParSDT( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		#region Json

		private static Hashtable mapper;
		/// <summary>
		/// Looks up a JSON name in the static table shared by all instances, creating the table on
		/// first call; a key with no entry yields null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Emits the properties in declaration order and does not consult includeState. CustomParIN
		/// is added only when the collection exists, so a request whose collection was never
		/// touched has no CustomParIN key.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("SessionType", gxTv_SdtGAMAuthenticationLoginParSDT_Sessiontype, false);


			AddObjectProperty("ApplicationId", gxTv_SdtGAMAuthenticationLoginParSDT_Applicationid, false);


			AddObjectProperty("UserAuthTypeName", gxTv_SdtGAMAuthenticationLoginParSDT_Userauthtypename, false);


			AddObjectProperty("UserName", gxTv_SdtGAMAuthenticationLoginParSDT_Username, false);


			AddObjectProperty("UserPassword", gxTv_SdtGAMAuthenticationLoginParSDT_Userpassword, false);


			AddObjectProperty("RememberUserType", gxTv_SdtGAMAuthenticationLoginParSDT_Rememberusertype, false);

			if (gxTv_SdtGAMAuthenticationLoginParSDT_Customparin != null)
			{
				AddObjectProperty("CustomParIN", gxTv_SdtGAMAuthenticationLoginParSDT_Customparin, false);
			}

			AddObjectProperty("ApplicationData", gxTv_SdtGAMAuthenticationLoginParSDT_Applicationdata, false);

		}
		#endregion

		#region Properties
		[SoapElement(ElementName = "SessionType")]
		[XmlElement(ElementName = "SessionType")]
		public short gxTpr_Sessiontype
		{
			get {
				return gxTv_SdtGAMAuthenticationLoginParSDT_Sessiontype; 
			}
			set {
				gxTv_SdtGAMAuthenticationLoginParSDT_Sessiontype = value;
			}
		}
		[SoapElement(ElementName = "ApplicationId")]
		[XmlElement(ElementName = "ApplicationId")]
		public long gxTpr_Applicationid
		{
			get {
				return gxTv_SdtGAMAuthenticationLoginParSDT_Applicationid; 
			}
			set {
				gxTv_SdtGAMAuthenticationLoginParSDT_Applicationid = value;
			}
		}
		[SoapElement(ElementName = "UserAuthTypeName")]
		[XmlElement(ElementName = "UserAuthTypeName")]
		public string gxTpr_Userauthtypename
		{
			get {
				return gxTv_SdtGAMAuthenticationLoginParSDT_Userauthtypename; 
			}
			set {
				gxTv_SdtGAMAuthenticationLoginParSDT_Userauthtypename = value;
			}
		}
		[SoapElement(ElementName = "UserName")]
		[XmlElement(ElementName = "UserName")]
		public string gxTpr_Username
		{
			get {
				return gxTv_SdtGAMAuthenticationLoginParSDT_Username; 
			}
			set {
				gxTv_SdtGAMAuthenticationLoginParSDT_Username = value;
			}
		}
		[SoapElement(ElementName = "UserPassword")]
		[XmlElement(ElementName = "UserPassword")]
		public string gxTpr_Userpassword
		{
			get {
				return gxTv_SdtGAMAuthenticationLoginParSDT_Userpassword; 
			}
			set {
				gxTv_SdtGAMAuthenticationLoginParSDT_Userpassword = value;
			}
		}
		[SoapElement(ElementName = "RememberUserType")]
		[XmlElement(ElementName = "RememberUserType")]
		public short gxTpr_Rememberusertype
		{
			get {
				return gxTv_SdtGAMAuthenticationLoginParSDT_Rememberusertype; 
			}
			set {
				gxTv_SdtGAMAuthenticationLoginParSDT_Rememberusertype = value;
			}
		}
		/// <summary>
		/// XML-facing view of CustomParIN. Its getter creates an empty collection when none exists,
		/// so the serializer always finds one. The two XmlArrayItem types let items named Item or
		/// PropertySDT both deserialize.
		/// </summary>
		[ SoapElement(ElementName = "CustomParIN" ) ]
       	[ XmlArray(ElementName = "CustomParIN"  )]
       	[ XmlArrayItemAttribute( ElementName= "Item", IsNullable=false , Type= typeof( SdtPropertySDT) , Namespace = "jalnora.security" )]
		[ XmlArrayItemAttribute( Type=typeof(gxTv_SdtGAMAuthenticationLoginParSDT_Customparin_SdtPropertySDT_80compatibility), ElementName = "PropertySDT", IsNullable=false , Namespace = "jalnora.security"  )]
       public GxObjectCollection gxTpr_Customparin_GxObjectCollection{
          get {
				if ( gxTv_SdtGAMAuthenticationLoginParSDT_Customparin == null )
				{
					gxTv_SdtGAMAuthenticationLoginParSDT_Customparin = new GxObjectCollection(context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
				}
				return (GxObjectCollection)gxTv_SdtGAMAuthenticationLoginParSDT_Customparin;
			}

			// The setter creates a collection when the field is null and then overwrites it with
			// the cast value; a value that is not a GxObjectCollection throws
			// InvalidCastException.
			set {
				if ( gxTv_SdtGAMAuthenticationLoginParSDT_Customparin == null )
				{
					gxTv_SdtGAMAuthenticationLoginParSDT_Customparin = new GxObjectCollection(context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
				}
				gxTv_SdtGAMAuthenticationLoginParSDT_Customparin = (GxObjectCollection)value;
			}
		}

		/// <summary>
		/// Code-facing view of the same field, hidden from XML and SOAP. Its getter also creates
		/// the collection lazily, but its setter stores the value exactly as given, so assigning
		/// null makes the _IsNull check true again.
		/// </summary>
		[ SoapIgnore]
       	[ XmlIgnore]
       public GeneXus.Utils.IGxCollection gxTpr_Customparin
       {
          get {
				if ( gxTv_SdtGAMAuthenticationLoginParSDT_Customparin == null )
				{
					gxTv_SdtGAMAuthenticationLoginParSDT_Customparin = new GxObjectCollection(context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
				}
				return gxTv_SdtGAMAuthenticationLoginParSDT_Customparin;
			}

			set {
				gxTv_SdtGAMAuthenticationLoginParSDT_Customparin = value;
			}
		}

		public void gxTv_SdtGAMAuthenticationLoginParSDT_Customparin_SetNull()
		{
			gxTv_SdtGAMAuthenticationLoginParSDT_Customparin = null;
		}

		/// <summary>
		/// Reading gxTpr_Customparin creates the collection, so call this before any getter to tell
		/// an absent collection from an empty one.
		/// </summary>
		public bool gxTv_SdtGAMAuthenticationLoginParSDT_Customparin_IsNull()
		{
			if (gxTv_SdtGAMAuthenticationLoginParSDT_Customparin == null)
			{
				return true ;
			}
			return false ;
		}


		/// <summary>
		/// Adds nothing to SdtPropertySDT; XmlSerializer maps CustomParIN items named PropertySDT
		/// to this type.
		/// </summary>
		public class gxTv_SdtGAMAuthenticationLoginParSDT_Customparin_SdtPropertySDT_80compatibility : SdtPropertySDT
		{
			public gxTv_SdtGAMAuthenticationLoginParSDT_Customparin_SdtPropertySDT_80compatibility()
			{}
		}
		[SoapElement(ElementName = "ApplicationData")]
		[XmlElement(ElementName = "ApplicationData")]
		public string gxTpr_Applicationdata
		{
			get {
				return gxTv_SdtGAMAuthenticationLoginParSDT_Applicationdata; 
			}
			set {
				gxTv_SdtGAMAuthenticationLoginParSDT_Applicationdata = value;
			}
		}

		#endregion

		/// <summary>
		/// Input that is empty or only whitespace leaves the object unchanged. Otherwise
		/// XmlSerializer builds a separate instance and its values are copied onto this one. The
		/// CustomParIN collection object is assigned by reference, not copied item by item, and the
		/// name argument is not used.
		/// </summary>
		public override void FromXml( string s, string name)
		{
		  if (s.Trim() == String.Empty) return;

		  XmlSerializer ser = new XmlSerializer(this.GetType(), "jalnora.security");
		  StringReader sr = new StringReader(s);
		  SdtGAMAuthenticationLoginParSDT currObj = (SdtGAMAuthenticationLoginParSDT)ser.Deserialize(sr);
		  sr.Close();

		  this.gxTpr_Sessiontype = currObj.gxTpr_Sessiontype;
		  this.gxTpr_Applicationid = currObj.gxTpr_Applicationid;
		  this.gxTpr_Userauthtypename = currObj.gxTpr_Userauthtypename;
		  this.gxTpr_Username = currObj.gxTpr_Username;
		  this.gxTpr_Userpassword = currObj.gxTpr_Userpassword;
		  this.gxTpr_Rememberusertype = currObj.gxTpr_Rememberusertype;
		  this.gxTpr_Customparin = currObj.gxTpr_Customparin;
		  this.gxTpr_Applicationdata = currObj.gxTpr_Applicationdata;
		}


		/// <summary>
		/// Serializes the whole object into a memory stream and returns it as a string;
		/// includeState and name are not used, and includeHeader false drops the XML declaration.
		/// </summary>
		public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
		{
			XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
			System.IO.MemoryStream stream = new System.IO.MemoryStream();
			System.IO.StreamReader sreader;
			XmlWriter writer;
			XmlSerializerNamespaces ns; 
			string sXml;
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = !includeHeader;

			writer = XmlWriter.Create(stream, settings);		
			ns = new XmlSerializerNamespaces();

			// Mapping sNameSpace to the empty prefix makes it the default namespace, so elements
			// are written without a prefix.
			ns.Add(String.Empty,sNameSpace);
			ser.Serialize(writer,this, ns);

			// The stream is rewound before reading because writing leaves its position at the end.
			stream.Seek(0, System.IO.SeekOrigin.Begin);
			sreader = new System.IO.StreamReader(stream);
			sXml = sreader.ReadToEnd();
			stream.Close();
			return sXml;
		}

		/// <summary>
		/// Reads child elements from a reader positioned on this object's start tag. It returns a
		/// positive status on success, or a negative value once an element is not recognized. An
		/// element the reader reports as simple is not read into, and the status stays 1.
		/// </summary>
		public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
		{

			short GXSoapError = 1;
			// The opening tag name is kept so the loop can stop at the matching end tag and the
			// error message can name it.
			sTagName = oReader.Name;

			if ( oReader.IsSimple == 0 )
			{
				GXSoapError = oReader.Read();
				nOutParmCount = 0;
				// Loops until the reader sits on an end node with the opening tag's name, or until
				// a Read returns a status of zero or less. Each pass tests the field names in a
				// fixed order, and a matching element advances the reader. This means consecutive
				// elements in that same order can all be consumed in one pass.
				while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
				{
					// Stays 0 only if the current node matched none of the names below; that case
					// is handled after the checks.
					readOk = 0;
					if ( StringUtil.StrCmp2(oReader.LocalName, "SessionType") )
					{
						// Numeric text is parsed with '.' as decimal separator and then cast to
						// the field's type; for example, text 2 gives 2.
						gxTv_SdtGAMAuthenticationLoginParSDT_Sessiontype = (short)(NumberUtil.Val( oReader.Value , "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ApplicationId") )
					{
						gxTv_SdtGAMAuthenticationLoginParSDT_Applicationid = (long)(NumberUtil.Val( oReader.Value , "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserAuthTypeName") )
					{
						gxTv_SdtGAMAuthenticationLoginParSDT_Userauthtypename = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserName") )
					{
						gxTv_SdtGAMAuthenticationLoginParSDT_Username = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "UserPassword") )
					{
						gxTv_SdtGAMAuthenticationLoginParSDT_Userpassword = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "RememberUserType") )
					{
						gxTv_SdtGAMAuthenticationLoginParSDT_Rememberusertype = (short)(NumberUtil.Val( oReader.Value , "."));
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "CustomParIN") )
					{
						if ( gxTv_SdtGAMAuthenticationLoginParSDT_Customparin == null )
						{
							gxTv_SdtGAMAuthenticationLoginParSDT_Customparin = new GxObjectCollection(context, "PropertySDT", "jalnora.security", "SdtPropertySDT", "Jalnora.Security.API.Oracle");
						}
						// When CustomParIN has children, the collection reads its Item elements.
						// An empty CustomParIN element leaves the existing collection, or a new
						// empty one, as it is.
						if (oReader.IsSimple == 0)
						{
							GXSoapError = gxTv_SdtGAMAuthenticationLoginParSDT_Customparin.readxmlcollection(oReader, "CustomParIN", "Item");
						}
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					if ( StringUtil.StrCmp2(oReader.LocalName, "ApplicationData") )
					{
						gxTv_SdtGAMAuthenticationLoginParSDT_Applicationdata = oReader.Value;
						if ( GXSoapError > 0 )
						{
							readOk = 1;
						}
						GXSoapError = oReader.Read();
					}
					// nOutParmCount counts loop passes and sets the size of the negative error
					// code.
					nOutParmCount = (short)(nOutParmCount + 1);
					// An unmatched node appends the tag name and raw XML to context.sSOAPErrMsg
					// and sets a negative status, which ends the loop; for example, an unknown
					// element met on the third pass returns -3.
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



		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
		{
			writexml(oWriter, sName, sNameSpace, true);
		}

		/// <summary>
		/// Writes one element with a child per field. A blank element name or namespace falls back
		/// to GAMAuthenticationLoginParSDT or jalnora.security, and sIncludeState is not used.
		/// </summary>
		public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
		{

			if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
			{
				sName = "GAMAuthenticationLoginParSDT";
			}
			if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
			{
				sNameSpace = "jalnora.security";
			}
			oWriter.WriteStartElement(sName);
			// A namespace starting with the 10-character prefix [*:nosend] is not written as
			// xmlns. The prefix is stripped so the rest still drives the checks below. For
			// example, [*:nosend]jalnora.security becomes jalnora.security, and no child gets an
			// xmlns.
			if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
			{
				oWriter.WriteAttribute("xmlns", sNameSpace);
			}
			else
			{
				 sNameSpace =  StringUtil.Right( sNameSpace, StringUtil.Len( sNameSpace)-10);
			}
			// Numbers are formatted with Str at length 2 for the short fields and 12 for
			// ApplicationId, then trimmed; strings are right-trimmed before writing.
			oWriter.WriteElement("SessionType", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGAMAuthenticationLoginParSDT_Sessiontype), 2, 0)));
			// Each child element carries its own xmlns attribute only when the parent namespace
			// differs, so children stay in "jalnora.security".
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("ApplicationId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGAMAuthenticationLoginParSDT_Applicationid), 12, 0)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserAuthTypeName", StringUtil.RTrim( gxTv_SdtGAMAuthenticationLoginParSDT_Userauthtypename));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserName", StringUtil.RTrim( gxTv_SdtGAMAuthenticationLoginParSDT_Username));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("UserPassword", StringUtil.RTrim( gxTv_SdtGAMAuthenticationLoginParSDT_Userpassword));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteElement("RememberUserType", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtGAMAuthenticationLoginParSDT_Rememberusertype), 2, 0)));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			// The collection is written only when it exists. If the parent is already in
			// jalnora.security, the nosend prefix stops the collection from repeating the xmlns;
			// otherwise the collection declares jalnora.security itself.
			if (gxTv_SdtGAMAuthenticationLoginParSDT_Customparin != null)
			{
				string sNameSpace1;
				if (StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0)
				{
					sNameSpace1 = "[*:nosend]jalnora.security";
				}
				else
				{
					sNameSpace1 = "jalnora.security";
				}
				gxTv_SdtGAMAuthenticationLoginParSDT_Customparin.writexmlcollection(oWriter, "CustomParIN", sNameSpace1, "Item", sNameSpace1);
			}
			oWriter.WriteElement("ApplicationData", StringUtil.RTrim( gxTv_SdtGAMAuthenticationLoginParSDT_Applicationdata));
			if (StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0)
			{
				oWriter.WriteAttribute("xmlns", "jalnora.security");
			}
			oWriter.WriteEndElement();
		}

		/// <summary>
		/// Numeric fields and the collection keep their defaults of 0 and null; only the strings
		/// and sTagName are reset.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtGAMAuthenticationLoginParSDT_Userauthtypename = "";
			gxTv_SdtGAMAuthenticationLoginParSDT_Username = "";
			gxTv_SdtGAMAuthenticationLoginParSDT_Userpassword = "";
			gxTv_SdtGAMAuthenticationLoginParSDT_Applicationdata = "";
			sTagName = "";
			return  ;
		}

		#region Declaration

		/// <summary>
		/// readOk, nOutParmCount and sTagName are scratch state for readxml, kept on the instance
		/// between calls.
		/// </summary>
		protected short readOk;
		protected short nOutParmCount;
		protected short gxTv_SdtGAMAuthenticationLoginParSDT_Sessiontype;
		protected short gxTv_SdtGAMAuthenticationLoginParSDT_Rememberusertype;
		protected long gxTv_SdtGAMAuthenticationLoginParSDT_Applicationid;
		protected string gxTv_SdtGAMAuthenticationLoginParSDT_Userauthtypename;
		protected string gxTv_SdtGAMAuthenticationLoginParSDT_Userpassword;
		protected string sTagName;
		protected string gxTv_SdtGAMAuthenticationLoginParSDT_Applicationdata;
		protected string gxTv_SdtGAMAuthenticationLoginParSDT_Username;
		/// <summary>
		/// Null until it is assigned, read through a getter, or filled by readxml.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtPropertySDT ))]
		protected IGxCollection gxTv_SdtGAMAuthenticationLoginParSDT_Customparin=null ;


		#endregion
	}

	/// <summary>
	/// Data-contract wrapper exposing a SdtGAMAuthenticationLoginParSDT as JSON members ordered 0
	/// to 7. Every property reads and writes straight through to the instance held by the base
	/// class.
	/// </summary>
	[DataContract(Name = @"GAMAuthenticationLoginParSDT", Namespace = "jalnora.security")]
	public class SdtGAMAuthenticationLoginParSDT_RESTInterface : GxGenericCollectionItem<SdtGAMAuthenticationLoginParSDT>, IRequiresSessionState
	{
		public SdtGAMAuthenticationLoginParSDT_RESTInterface() : base()
		{	
		}

		public SdtGAMAuthenticationLoginParSDT_RESTInterface( SdtGAMAuthenticationLoginParSDT psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name="SessionType", Order=0)]
		public Nullable<short> gxTpr_Sessiontype
		{
			get { 
				return sdt.gxTpr_Sessiontype;
			}

			set { 
				// A null JSON value is stored as 0 because the wrapped field is not nullable;
				// RememberUserType does the same.
				sdt.gxTpr_Sessiontype = (short)(value.HasValue ? value.Value : 0);
			}
		}
		[DataMember(Name="ApplicationId", Order=1)]
		public  string gxTpr_Applicationid
		{
			get { 
				// ApplicationId travels as a string. Str at length 12 formats it and LTrim removes
				// any leading spaces, and the setter parses the text back with '.' as separator.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Applicationid), 12, 0));
			}

			set { 
				sdt.gxTpr_Applicationid = (long)(NumberUtil.Val( value, "."));
			}
		}
		[DataMember(Name="UserAuthTypeName", Order=2)]
		public  String gxTpr_Userauthtypename
		{
			get { 
				// UserAuthTypeName and UserPassword are right-trimmed on output, while UserName
				// and ApplicationData are returned as stored.
				return StringUtil.RTrim( sdt.gxTpr_Userauthtypename);
			}

			set { 
				sdt.gxTpr_Userauthtypename = value;
			}
		}
		[DataMember(Name="UserName", Order=3)]
		public  String gxTpr_Username
		{
			get { 
				return sdt.gxTpr_Username;
			}

			set { 
				sdt.gxTpr_Username = value;
			}
		}
		[DataMember(Name="UserPassword", Order=4)]
		public  String gxTpr_Userpassword
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Userpassword);
			}

			set { 
				sdt.gxTpr_Userpassword = value;
			}
		}
		[DataMember(Name="RememberUserType", Order=5)]
		public Nullable<short> gxTpr_Rememberusertype
		{
			get { 
				return sdt.gxTpr_Rememberusertype;
			}

			set { 
				sdt.gxTpr_Rememberusertype = (short)(value.HasValue ? value.Value : 0);
			}
		}
		[DataMember(Name="CustomParIN", Order=6)]
		public GxGenericCollection<SdtPropertySDT_RESTInterface> gxTpr_Customparin
		{
			get {
				// Reading the wrapped collection creates it if absent. The setter loads incoming
				// items into that same collection instead of replacing it.
				return new GxGenericCollection<SdtPropertySDT_RESTInterface>(sdt.gxTpr_Customparin);
			}

			set {
				value.LoadCollection(sdt.gxTpr_Customparin);
			}
		}
		[DataMember(Name="ApplicationData", Order=7)]
		public  String gxTpr_Applicationdata
		{
			get { 
				return sdt.gxTpr_Applicationdata;
			}

			set { 
				sdt.gxTpr_Applicationdata = value;
			}
		}
		#endregion

		public SdtGAMAuthenticationLoginParSDT sdt
		{
			get { 
				return (SdtGAMAuthenticationLoginParSDT)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so this hook supplies a wrapped
		/// instance before any member setter writes through sdt. That instance comes from the
		/// parameterless constructor and has no context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGAMAuthenticationLoginParSDT() ;
			}
		}
	}
}
