/*
 * Defines the XML- and JSON-serializable data types in the jalnora.security namespace: an address
 * item holding one string, a filter on role, application type and permission type, and REST
 * wrapper classes that expose these and the repository connection type to data-contract
 * serialization. Each data type has two XML paths: whole-object ToXml/FromXml through
 * XmlSerializer, and element-by-element readxml/writexml through the GeneXus reader and writer.
 * readxml reports success as a positive short and failure as a negative count. ToJSON adds each
 * field as an object property. The REST wrappers hold no data of their own; every property reads
 * and writes through to the wrapped instance, converting numbers, dates and nullable ints to the
 * forms the data contract carries.
 */
using System ;
using System.Runtime.Serialization;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Mail;
using System.Web.SessionState;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Xsl ;
using System.Web.Services.Protocols;
using GeneXus.Programs;
using System.ServiceModel;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Http.Client ;
namespace Jalnora.Security.API
{
/// <summary>
/// Holds a single Address string; the XmlType namespace here is the one FromXml hands to
/// XmlSerializer, so the two must stay equal for deserialization to find the element.
/// </summary>
[XmlRoot(ElementName = "RepositoryConnectionSDT.Address" )]
[XmlType(TypeName = "RepositoryConnectionSDT.Address" , Namespace = "jalnora.security" )]
[Serializable]
[XmlSerializerFormat]
public   class SdtRepositoryConnectionSDT_Address : GxUserType
{
   /// <summary>
   /// Used by serializers and the REST wrappers; it sets Address to an empty string but assigns no
   /// context, unlike the overload below.
   /// </summary>
   public SdtRepositoryConnectionSDT_Address( )
   {
      /* Constructor for serialization */
      gxTv_SdtRepositoryConnectionSDT_Address_Address = "";
   }

   /// <summary>
   /// Keeps the context whose sSOAPErrMsg readxml appends to, then resets the fields through
   /// initialize.
   /// </summary>
   public SdtRepositoryConnectionSDT_Address( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   /// <summary>
   /// Lazily created and never given entries anywhere in this class, so JsonMap returns null for
   /// every name.
   /// </summary>
   private static Hashtable mapper;
   public override string JsonMap( string value )
   {
      if ( mapper == null )
      {
         mapper = new Hashtable();
      }
      return (string)mapper[value] ;
   }

   /// <summary>
   /// Serializes the whole object into memory, binding sNameSpace as the default namespace so
   /// elements are written without a prefix; includeHeader false omits the XML declaration. The
   /// stream is rewound so reading starts at the first byte. includeState and name are not
   /// consulted.
   /// </summary>
   public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
   {
      string sXMLSerialized;
      XmlSerializer xmlserializer = new XmlSerializer(this.GetType(), sNameSpace) ;
      MemoryStream memoryStream = new MemoryStream() ;
      XmlWriter xmlWriter = XmlWriter.Create( memoryStream , new  XmlWriterSettings { OmitXmlDeclaration = !includeHeader } );
      XmlSerializerNamespaces ns =  new XmlSerializerNamespaces();
      ns.Add( string.Empty, sNameSpace);
      xmlserializer.Serialize( xmlWriter, this, ns );
      memoryStream.Seek(0, SeekOrigin.Begin);
      StreamReader streamReader = new StreamReader(memoryStream) ;
      sXMLSerialized = streamReader.ReadToEnd() ;
      memoryStream.Close();
      return sXMLSerialized ;
   }

   /// <summary>
   /// A blank or whitespace-only string leaves the object unchanged. Otherwise the text is
   /// deserialized into a new instance and its Address is copied onto this one, so callers holding
   /// this reference see the new value.
   /// </summary>
   public override void FromXml( string s ,  string name )
   {
      if ( s.Trim().Length == 0 )
      {
         return  ;
      }
      XmlSerializer xmlserializer = new XmlSerializer(this.GetType(), "jalnora.security") ;
      StringReader stringReader = new StringReader(s) ;
      SdtRepositoryConnectionSDT_Address new_address = (SdtRepositoryConnectionSDT_Address)(xmlserializer.Deserialize(stringReader)) ;
      stringReader.Close();
      SdtRepositoryConnectionSDT_Address obj;
      obj = this;
      obj.gxTpr_Address = new_address.gxTpr_Address ;
   }

   /// <summary>
   /// Reads the children of the current element up to its end tag. Returns 1 for a simple element,
   /// the last Read result on success, or minus the number of passes made when a child is not
   /// recognised: an unknown second child gives -2, ends the loop and appends the tag name and raw
   /// XML to context.sSOAPErrMsg.
   /// </summary>
   public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
   {
      short GXSoapError = 1;
      // The opening tag name is remembered so the loop can stop at the end tag of the same name.
      sTagName = oReader.Name;

      if ( oReader.IsSimple == 0 )
      {
         GXSoapError = oReader.Read();
         nOutParmCount = (short)(0) ;
         // Continues while the reader is not on a node named like the opening tag, or is on an
         // element node (NodeType 1) of that name, and no read has returned zero or less.
         while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
         {
            readOk = 0;
            if ( StringUtil.StrCmp2( oReader.LocalName, "Address") )
            {
               // The value is stored as read, with no trimming or conversion.
               gxTv_SdtRepositoryConnectionSDT_Address_Address = oReader.Value ;
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            // Each pass counts one child; a pass that matched nothing turns the count negative,
            // which also ends the loop.
            nOutParmCount = (short)(nOutParmCount+1);
            if ( readOk == 0 )
            {
               context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
               context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
               GXSoapError = (short)(nOutParmCount*-1);
            }
         }
      }
      return GXSoapError ;
   }

   public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
   {
      // Passes includeState as true; the four-argument overload does not read that flag.
      writexml( oWriter, sName, sNameSpace, true);
   }

   /// <summary>
   /// Wraps the Address child in an element named sName, which falls back to the type name when
   /// blank. A namespace beginning with the 10-character marker [*:nosend] suppresses the xmlns
   /// attribute on the wrapper and has the marker removed.
   /// </summary>
   public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
   {
      if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
      {
         sName = "RepositoryConnectionSDT.Address";
      }
      oWriter.WriteStartElement(sName);
      if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
      {
         oWriter.WriteAttribute("xmlns", sNameSpace);
      }
      else
      {
         // Keeps the last Len-10 characters: the 26-character "[*:nosend]jalnora.security" becomes
         // the 16-character "jalnora.security", which then matches the type namespace and skips
         // the attribute after the child.
         sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
      }
      // Trailing spaces of the stored value are dropped before writing.
      oWriter.WriteElement("Address", StringUtil.RTrim( gxTv_SdtRepositoryConnectionSDT_Address_Address));
      // When the outer namespace differs from the type's own, the type namespace is written as an
      // attribute so readers resolve the child in "jalnora.security".
      if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "jalnora.security");
      }
      oWriter.WriteEndElement();
   }

   public override void ToJSON( )
   {
      ToJSON( true) ;
   }

   /// <summary>
   /// Emits Address under the same name the XML uses; includeState is not consulted.
   /// </summary>
   public override void ToJSON( bool includeState )
   {
      AddObjectProperty("Address", gxTv_SdtRepositoryConnectionSDT_Address_Address, false);
   }

   /// <summary>
   /// SOAP and XML serialization both map this property to an element named Address; FromXml and
   /// the REST wrapper read and write the field through it.
   /// </summary>
   [SoapElement( ElementName = "Address" )]
   [XmlElement( ElementName = "Address"   )]
   public string gxTpr_Address
   {
      get {
         return gxTv_SdtRepositoryConnectionSDT_Address_Address ;
      }

      set {
         gxTv_SdtRepositoryConnectionSDT_Address_Address = (string)(value);
      }

   }

   /// <summary>
   /// Resets Address and the remembered tag name to empty strings.
   /// </summary>
   public  void initialize( )
   {
      gxTv_SdtRepositoryConnectionSDT_Address_Address = "";
      sTagName = "";
      return  ;
   }

   /// <summary>
   /// Scratch state for readxml: readOk is reset on every pass and nOutParmCount on every call.
   /// </summary>
   protected short readOk;
   protected short nOutParmCount;
   protected string gxTv_SdtRepositoryConnectionSDT_Address_Address;
   protected string sTagName;
}

/// <summary>
/// Data-contract view of an address; the base class keeps the wrapped instance in Sdt.
/// </summary>
[DataContract(Name = @"RepositoryConnectionSDT.Address", Namespace = "jalnora.security")]
public class SdtRepositoryConnectionSDT_Address_RESTInterface : GxGenericCollectionItem<SdtRepositoryConnectionSDT_Address>, System.Web.SessionState.IRequiresSessionState
{
   public SdtRepositoryConnectionSDT_Address_RESTInterface( ) : base()
   {
   }

   public SdtRepositoryConnectionSDT_Address_RESTInterface( SdtRepositoryConnectionSDT_Address psdt ) : base(psdt)
   {
   }
	#region Json
	[DataMember(Name="Address", Order=0)]
	public  string gxTpr_Address
	{
		get { 
			// Trailing spaces are removed on the way out; the setter stores the value unchanged.
			return StringUtil.RTrim( sdt.gxTpr_Address) ;
		}
		set { 
			 sdt.gxTpr_Address = (string)(value);
		}
	}

	#endregion

   /// <summary>
   /// Typed access to the base class's Sdt slot, which every JSON property reads and writes.
   /// </summary>
   public SdtRepositoryConnectionSDT_Address sdt
   {
      get { 
         return (SdtRepositoryConnectionSDT_Address)Sdt;
      }
      set { 
         Sdt = value;
      }
   }

   /// <summary>
   /// DataContractSerializer creates the object without running a constructor, so Sdt is still null
   /// when members are about to be set; this hook creates an empty address first so the property
   /// setters have a target.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtRepositoryConnectionSDT_Address() ;
      }
   }
}
/// <summary>
/// Data-contract view of the repository connection; members are written in their Order values, 0
/// through 12.
/// </summary>
[DataContract(Name = @"RepositoryConnectionSDT", Namespace = "jalnora.security")]
public class SdtRepositoryConnectionSDT_RESTInterface : GxGenericCollectionItem<SdtRepositoryConnectionSDT>, System.Web.SessionState.IRequiresSessionState
{
   public SdtRepositoryConnectionSDT_RESTInterface( ) : base()
   {
   }

   public SdtRepositoryConnectionSDT_RESTInterface( SdtRepositoryConnectionSDT psdt ) : base(psdt)
   {
   }
	#region Json
	[DataMember(Name="Name", Order=0)]
	public  string gxTpr_Name
	{
		get { 
			return StringUtil.RTrim( sdt.gxTpr_Name) ;
		}
		set { 
			 sdt.gxTpr_Name = (string)(value);
		}
	}

	[DataMember(Name="Type", Order=1)]
	public  string gxTpr_Type
	{
		get { 
			return StringUtil.RTrim( sdt.gxTpr_Type) ;
		}
		set { 
			 sdt.gxTpr_Type = (string)(value);
		}
	}

	[DataMember(Name="UserName", Order=2)]
	public  string gxTpr_Username
	{
		get { 
			return StringUtil.RTrim( sdt.gxTpr_Username) ;
		}
		set { 
			 sdt.gxTpr_Username = (string)(value);
		}
	}

	[DataMember(Name="UserPassword", Order=3)]
	public  string gxTpr_Userpassword
	{
		get { 
			return StringUtil.RTrim( sdt.gxTpr_Userpassword) ;
		}
		set { 
			 sdt.gxTpr_Userpassword = (string)(value);
		}
	}

	[DataMember(Name="Language", Order=4)]
	public  string gxTpr_Language
	{
		get { 
			return StringUtil.RTrim( sdt.gxTpr_Language) ;
		}
		set { 
			 sdt.gxTpr_Language = (string)(value);
		}
	}

	[DataMember(Name="Key", Order=5)]
	public  string gxTpr_Key
	{
		get { 
			return StringUtil.RTrim( sdt.gxTpr_Key) ;
		}
		set { 
			 sdt.gxTpr_Key = (string)(value);
		}
	}

	[DataMember(Name="SpecifyServer", Order=6)]
	public  bool gxTpr_Specifyserver
	{
		get { 
			return sdt.gxTpr_Specifyserver ;
		}
		set { 
			 sdt.gxTpr_Specifyserver = value;
		}
	}

	[DataMember(Name="ChallengeExpire", Order=7)]
	public  Nullable<int> gxTpr_Challengeexpire
	{
		get { 
			return sdt.gxTpr_Challengeexpire ;
		}
		set { 
			// A null ChallengeExpire in incoming data is stored as 0.
			sdt.gxTpr_Challengeexpire = (int)(value.HasValue?value.Value:0);
		}
	}

	[DataMember(Name="DateCreated", Order=8)]
	public  string gxTpr_Datecreated
	{
		get {
			// Dates travel as strings formatted by TToC2 and are parsed back by CToT2.
			return DateTimeUtil.TToC2( sdt.gxTpr_Datecreated) ;
		}
		set { 
			sdt.gxTpr_Datecreated = DateTimeUtil.CToT2(value);
		}
	}

	[DataMember(Name="UserCreated", Order=9)]
	public  string gxTpr_Usercreated
	{
		get { 
			// Returned without the RTrim that Name, Type, UserName and the other trimmed strings
			// get.
			return sdt.gxTpr_Usercreated ;
		}
		set { 
			 sdt.gxTpr_Usercreated = (string)(value);
		}
	}

	[DataMember(Name="DateUpdated", Order=10)]
	public  string gxTpr_Dateupdated
	{
		get {
			return DateTimeUtil.TToC2( sdt.gxTpr_Dateupdated) ;
		}
		set { 
			sdt.gxTpr_Dateupdated = DateTimeUtil.CToT2(value);
		}
	}

	[DataMember(Name="UserUpdated", Order=11)]
	public  string gxTpr_Userupdated
	{
		get { 
			return sdt.gxTpr_Userupdated ;
		}
		set { 
			 sdt.gxTpr_Userupdated = (string)(value);
		}
	}

	[DataMember(Name="AddressList", Order=12)]
	public GxGenericCollection<SdtRepositoryConnectionSDT_Address_RESTInterface> gxTpr_Addresslist
	{
		get {
			// Each read builds a new GxGenericCollection from the connection's address list; the
			// setter instead loads the incoming items into that list through LoadCollection.
			return new GxGenericCollection<SdtRepositoryConnectionSDT_Address_RESTInterface>(sdt.gxTpr_Addresslist);
		}
		set { 
			value.LoadCollection(sdt.gxTpr_Addresslist);
		}
	}

	#endregion

   public SdtRepositoryConnectionSDT sdt
   {
      get { 
         return (SdtRepositoryConnectionSDT)Sdt;
      }
      set { 
         Sdt = value;
      }
   }

   /// <summary>
   /// Creates an empty connection before deserialized members are applied, for the same reason as
   /// the address wrapper.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtRepositoryConnectionSDT() ;
      }
   }
}
}
namespace Jalnora.Security.API
{
/// <summary>
/// Filter on a role id, an application type id and a permission type; the two ids are longs written
/// as plain integers.
/// </summary>
[XmlRoot(ElementName = "RoleAppTypePrmFilterSDT" )]
[XmlType(TypeName = "RoleAppTypePrmFilterSDT" , Namespace = "jalnora.security" )]
[Serializable]
[XmlSerializerFormat]
public   class SdtRoleAppTypePrmFilterSDT : GxUserType
{
   /// <summary>
   /// Only PermissionType is set; the two ids keep their default of 0.
   /// </summary>
   public SdtRoleAppTypePrmFilterSDT( )
   {
      /* Constructor for serialization */
      gxTv_SdtRoleAppTypePrmFilterSDT_Permissiontype = "";
   }

   public SdtRoleAppTypePrmFilterSDT( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   private static Hashtable mapper;
   /// <summary>
   /// As with the address type, mapper stays empty, so every lookup yields null.
   /// </summary>
   public override string JsonMap( string value )
   {
      if ( mapper == null )
      {
         mapper = new Hashtable();
      }
      return (string)mapper[value] ;
   }

   /// <summary>
   /// Same whole-object XmlSerializer path as the address type.
   /// </summary>
   public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
   {
      string sXMLSerialized;
      XmlSerializer xmlserializer = new XmlSerializer(this.GetType(), sNameSpace) ;
      MemoryStream memoryStream = new MemoryStream() ;
      XmlWriter xmlWriter = XmlWriter.Create( memoryStream , new  XmlWriterSettings { OmitXmlDeclaration = !includeHeader } );
      XmlSerializerNamespaces ns =  new XmlSerializerNamespaces();
      ns.Add( string.Empty, sNameSpace);
      xmlserializer.Serialize( xmlWriter, this, ns );
      memoryStream.Seek(0, SeekOrigin.Begin);
      StreamReader streamReader = new StreamReader(memoryStream) ;
      sXMLSerialized = streamReader.ReadToEnd() ;
      memoryStream.Close();
      return sXMLSerialized ;
   }

   public override void FromXml( string s ,  string name )
   {
      if ( s.Trim().Length == 0 )
      {
         return  ;
      }
      XmlSerializer xmlserializer = new XmlSerializer(this.GetType(), "jalnora.security") ;
      StringReader stringReader = new StringReader(s) ;
      SdtRoleAppTypePrmFilterSDT new_roleapptypeprmfilter = (SdtRoleAppTypePrmFilterSDT)(xmlserializer.Deserialize(stringReader)) ;
      stringReader.Close();
      SdtRoleAppTypePrmFilterSDT obj;
      obj = this;
      // All three members are copied from the deserialized instance; blank input returns earlier
      // and changes none of them.
      obj.gxTpr_Roleid = new_roleapptypeprmfilter.gxTpr_Roleid ;
      obj.gxTpr_Applicationtypeid = new_roleapptypeprmfilter.gxTpr_Applicationtypeid ;
      obj.gxTpr_Permissiontype = new_roleapptypeprmfilter.gxTpr_Permissiontype ;
   }

   public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
   {
      short GXSoapError = 1;
      sTagName = oReader.Name;

      if ( oReader.IsSimple == 0 )
      {
         GXSoapError = oReader.Read();
         nOutParmCount = (short)(0) ;
         while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
         {
            readOk = 0;
            // The three checks run in sequence within one pass, each testing the reader's position
            // after any earlier match has advanced it, so more than one known child can be
            // consumed in a single pass.
            if ( StringUtil.StrCmp2( oReader.LocalName, "RoleId") )
            {
               // The text is parsed with "." as the decimal separator and the result cast to long.
               gxTv_SdtRoleAppTypePrmFilterSDT_Roleid = (long)(NumberUtil.Val( oReader.Value, "."));
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2( oReader.LocalName, "ApplicationTypeId") )
            {
               gxTv_SdtRoleAppTypePrmFilterSDT_Applicationtypeid = (long)(NumberUtil.Val( oReader.Value, "."));
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2( oReader.LocalName, "PermissionType") )
            {
               gxTv_SdtRoleAppTypePrmFilterSDT_Permissiontype = oReader.Value ;
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            nOutParmCount = (short)(nOutParmCount+1);
            if ( readOk == 0 )
            {
               context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
               context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
               GXSoapError = (short)(nOutParmCount*-1);
            }
         }
      }
      return GXSoapError ;
   }

   public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
   {
      writexml( oWriter, sName, sNameSpace, true);
   }

   public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
   {
      if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
      {
         sName = "RoleAppTypePrmFilterSDT";
      }
      // Unlike the address type, a blank namespace falls back to the type namespace, so the xmlns
      // checks after each child find a match and write nothing.
      if ( StringUtil.StrCmp(StringUtil.RTrim( sNameSpace), "") == 0 )
      {
         sNameSpace = "jalnora.security";
      }
      oWriter.WriteStartElement(sName);
      if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
      {
         oWriter.WriteAttribute("xmlns", sNameSpace);
      }
      else
      {
         sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
      }
      // Str formats the id right-aligned in 12 characters with no decimals, and Trim removes the
      // padding: 42 is written as "42".
      oWriter.WriteElement("RoleId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRoleAppTypePrmFilterSDT_Roleid), 12, 0)));
      if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "jalnora.security");
      }
      oWriter.WriteElement("ApplicationTypeId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRoleAppTypePrmFilterSDT_Applicationtypeid), 12, 0)));
      if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "jalnora.security");
      }
      oWriter.WriteElement("PermissionType", StringUtil.RTrim( gxTv_SdtRoleAppTypePrmFilterSDT_Permissiontype));
      if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "jalnora.security");
      }
      oWriter.WriteEndElement();
   }

   public override void ToJSON( )
   {
      ToJSON( true) ;
   }

   public override void ToJSON( bool includeState )
   {
      // The ids are added as numbers and PermissionType as the stored string.
      AddObjectProperty("RoleId", gxTv_SdtRoleAppTypePrmFilterSDT_Roleid, false);
      AddObjectProperty("ApplicationTypeId", gxTv_SdtRoleAppTypePrmFilterSDT_Applicationtypeid, false);
      AddObjectProperty("PermissionType", gxTv_SdtRoleAppTypePrmFilterSDT_Permissiontype, false);
   }

   [SoapElement( ElementName = "RoleId" )]
   [XmlElement( ElementName = "RoleId" )]
   public long gxTpr_Roleid
   {
      get {
         return gxTv_SdtRoleAppTypePrmFilterSDT_Roleid ;
      }

      set {
         gxTv_SdtRoleAppTypePrmFilterSDT_Roleid = (long)(value);
      }

   }

   [SoapElement( ElementName = "ApplicationTypeId" )]
   [XmlElement( ElementName = "ApplicationTypeId"   )]
   public long gxTpr_Applicationtypeid
   {
      get {
         return gxTv_SdtRoleAppTypePrmFilterSDT_Applicationtypeid ;
      }

      set {
         gxTv_SdtRoleAppTypePrmFilterSDT_Applicationtypeid = (long)(value);
      }

   }

   [SoapElement( ElementName = "PermissionType" )]
   [XmlElement( ElementName = "PermissionType"   )]
   public string gxTpr_Permissiontype
   {
      get {
         return gxTv_SdtRoleAppTypePrmFilterSDT_Permissiontype ;
      }

      set {
         gxTv_SdtRoleAppTypePrmFilterSDT_Permissiontype = (string)(value);
      }

   }

   /// <summary>
   /// Resets PermissionType and the remembered tag name; the ids are left as they are.
   /// </summary>
   public  void initialize( )
   {
      gxTv_SdtRoleAppTypePrmFilterSDT_Permissiontype = "";
      sTagName = "";
      return  ;
   }

   /// <summary>
   /// readOk and nOutParmCount are scratch state for readxml, reset on every pass and every call
   /// respectively.
   /// </summary>
   protected short readOk;
   protected short nOutParmCount;
   protected long gxTv_SdtRoleAppTypePrmFilterSDT_Roleid;
   protected long gxTv_SdtRoleAppTypePrmFilterSDT_Applicationtypeid;
   protected string gxTv_SdtRoleAppTypePrmFilterSDT_Permissiontype;
   protected string sTagName;
}

/// <summary>
/// Data-contract view of the filter; the ids travel as strings rather than numbers.
/// </summary>
[DataContract(Name = @"RoleAppTypePrmFilterSDT", Namespace = "jalnora.security")]
public class SdtRoleAppTypePrmFilterSDT_RESTInterface : GxGenericCollectionItem<SdtRoleAppTypePrmFilterSDT>, System.Web.SessionState.IRequiresSessionState
{
   public SdtRoleAppTypePrmFilterSDT_RESTInterface( ) : base()
   {
   }

   public SdtRoleAppTypePrmFilterSDT_RESTInterface( SdtRoleAppTypePrmFilterSDT psdt ) : base(psdt)
   {
   }
	#region Json
	[DataMember(Name="RoleId", Order=0)]
	public  string gxTpr_Roleid
	{
		get { 
			// LTrim removes the left padding Str adds: a RoleId of 42 becomes "42".
			return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Roleid), 12, 0)) ;
		}
		set { 
			// Incoming text is parsed with "." as the decimal separator and cast to long.
			sdt.gxTpr_Roleid = (long)(NumberUtil.Val( value, "."));
		}
	}

	[DataMember(Name="ApplicationTypeId", Order=1)]
	public  string gxTpr_Applicationtypeid
	{
		get { 
			return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Applicationtypeid), 12, 0)) ;
		}
		set { 
			sdt.gxTpr_Applicationtypeid = (long)(NumberUtil.Val( value, "."));
		}
	}

	[DataMember(Name="PermissionType", Order=2)]
	public  string gxTpr_Permissiontype
	{
		get { 
			// Trailing spaces are removed on the way out; the setter stores the value unchanged.
			return StringUtil.RTrim( sdt.gxTpr_Permissiontype) ;
		}
		set { 
			 sdt.gxTpr_Permissiontype = (string)(value);
		}
	}

	#endregion

   public SdtRoleAppTypePrmFilterSDT sdt
   {
      get { 
         return (SdtRoleAppTypePrmFilterSDT)Sdt;
      }
      set { 
         Sdt = value;
      }
   }

   /// <summary>
   /// Creates an empty filter before deserialized members are applied, as the other wrappers do.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtRoleAppTypePrmFilterSDT() ;
      }
   }
}
}
