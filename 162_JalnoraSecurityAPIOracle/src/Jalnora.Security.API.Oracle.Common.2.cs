/*
 * Defines the data shapes that a security API exchanges: a web-session login record exposed over
 * REST, and an OpenID authentication settings record holding a Version string and a Timeout
 * number. Each _RESTInterface class wraps its SDT through the base class's Sdt property and
 * forwards every data-contract member to the wrapped object, trimming or converting values on the
 * way. Their OnDeserializing hooks create an empty wrapped object before any member is assigned.
 * SdtAuthenticationOpenIdSDT stores its values in protected gxTv_ fields, reads and writes them
 * node by node through the GeneXus XML reader and writer, and also offers whole-object
 * XmlSerializer and JSON conversion.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Security;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.Xml.Schema;
using System.ServiceModel;
using System.ServiceModel.Channels;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace Jalnora.Security.API
{
   /// <summary>
   /// REST Data interface for SDT: WebSessionLoginSDT
   /// </summary>
   [DataContract(Name = @"WebSessionLoginSDT", Namespace = "jalnora.security")]
   public class SdtWebSessionLoginSDT_RESTInterface : GxGenericCollectionItem<SdtWebSessionLoginSDT>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="SdtWebSessionLoginSDT_RESTInterface"/> class.
      /// </summary>
      public SdtWebSessionLoginSDT_RESTInterface(): base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="SdtWebSessionLoginSDT_RESTInterface"/> class.
      /// </summary>
      /// <param name="psdt">Base GeneXus object</param>
      public SdtWebSessionLoginSDT_RESTInterface( SdtWebSessionLoginSDT psdt ) : base(psdt)
      {        
      }

      /// <summary>
      /// Gets or sets the underlying wrapped GeneXus structured data type object
      /// </summary>
      public SdtWebSessionLoginSDT sdt
      {
         // Casts whatever the base class holds in Sdt to the concrete type; every data member
         // below reads and writes through this property.
         get { 
            return (SdtWebSessionLoginSDT)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// The data contract serializer does not run constructors, so sdt would be null and every
      /// setter below would throw; this hook runs before members are assigned and supplies an empty
      /// object.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWebSessionLoginSDT() ;
         }
      }
      [DataMember( Name = "NeedUserName", Order = 0 )]
      public bool gxTpr_Needusername
      {
         get {
            return sdt.gxTpr_Needusername ;
         }
         set {
            sdt.gxTpr_Needusername = value;
         }
      }

      [DataMember( Name = "NameSpace", Order = 1 )]
      public string gxTpr_Namespace
      {
         get {
            // Trailing spaces are removed on the way out; the setter stores the incoming value
            // untouched.
            return StringUtil.RTrim( sdt.gxTpr_Namespace) ;
         }
         set {
            sdt.gxTpr_Namespace = value;
         }
      }

      [DataMember( Name = "AuthenticationType", Order = 2 )]
      public string gxTpr_Authenticationtype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Authenticationtype) ;
         }
         set {
            sdt.gxTpr_Authenticationtype = value;
         }
      }

      [DataMember( Name = "AuthenticationImpersonate", Order = 3 )]
      public string gxTpr_Authenticationimpersonate
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Authenticationimpersonate) ;
         }
         set {
            sdt.gxTpr_Authenticationimpersonate = value;
         }
      }

      [DataMember( Name = "SessionType", Order = 4 )]
      public Nullable<short> gxTpr_Sessiontype
      {
         get {
            // The property is nullable only in the contract; a null from the client is stored as 0
            // by the setter.
            return sdt.gxTpr_Sessiontype ;
         }
         set {
            sdt.gxTpr_Sessiontype = (short)(value.GetValueOrDefault(0));
         }
      }

      [DataMember( Name = "ApplicationId", Order = 5 )]
      public string gxTpr_Applicationid
      {
         get {
            // ApplicationId travels as text: the long is formatted by Str with length 12 and no
            // decimals, and LTrim drops the left padding, so 42 comes out as "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Applicationid), 12, 0)) ;
         }
         set {
            // Parsed with "." as the decimal separator and cast to long, which truncates toward
            // zero, so "42.9" is stored as 42.
            sdt.gxTpr_Applicationid = (long)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "UserName", Order = 6 )]
      public string gxTpr_Username
      {
         get {
            // UserName, UserExternalId, FromURL, ToExternalServer and ExternalToken pass through
            // without trimming, unlike NameSpace, AuthenticationType, AuthenticationImpersonate
            // and UserGUID.
            return sdt.gxTpr_Username ;
         }
         set {
            sdt.gxTpr_Username = value;
         }
      }

      [DataMember( Name = "UserGUID", Order = 7 )]
      public string gxTpr_Userguid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Userguid) ;
         }
         set {
            sdt.gxTpr_Userguid = value;
         }
      }

      [DataMember( Name = "UserExternalId", Order = 8 )]
      public string gxTpr_Userexternalid
      {
         get {
            return sdt.gxTpr_Userexternalid ;
         }
         set {
            sdt.gxTpr_Userexternalid = value;
         }
      }

      [DataMember( Name = "RememberUser", Order = 9 )]
      public Nullable<short> gxTpr_Rememberuser
      {
         get {
            return sdt.gxTpr_Rememberuser ;
         }
         set {
            // As with SessionType, a null RememberUser becomes 0.
            sdt.gxTpr_Rememberuser = (short)(value.GetValueOrDefault(0));
         }
      }

      [DataMember( Name = "FromURL", Order = 10 )]
      public string gxTpr_Fromurl
      {
         get {
            return sdt.gxTpr_Fromurl ;
         }
         set {
            sdt.gxTpr_Fromurl = value;
         }
      }

      [DataMember( Name = "ToExternalServer", Order = 11 )]
      public string gxTpr_Toexternalserver
      {
         get {
            return sdt.gxTpr_Toexternalserver ;
         }
         set {
            sdt.gxTpr_Toexternalserver = value;
         }
      }

      [DataMember( Name = "ExternalToken", Order = 12 )]
      public string gxTpr_Externaltoken
      {
         get {
            return sdt.gxTpr_Externaltoken ;
         }
         set {
            sdt.gxTpr_Externaltoken = value;
         }
      }

   }
   /// <summary>
   /// Settings record with a Version string and an integer Timeout, serializable through
   /// XmlSerializer, the GeneXus XML reader and writer, and JSON.
   /// </summary>
   [Serializable]
   [XmlType(TypeName = "AuthenticationOpenIdSDT", Namespace = "jalnora.security")]
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "AuthenticationOpenIdSDT")]
   public class SdtAuthenticationOpenIdSDT : GxUserType
   {
      /// <summary>
      /// Parameterless constructor used by XmlSerializer inside FromXml; it sets Version to an
      /// empty string but neither calls initialize nor sets context.
      /// </summary>
      public SdtAuthenticationOpenIdSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtAuthenticationOpenIdSDT_Version = "";

      }

      /// <summary>
      /// Keeps the context that readxml uses to append error text to sSOAPErrMsg.
      /// </summary>
      public SdtAuthenticationOpenIdSDT(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Static, so one table is shared by all instances; it is created on first use, and since no
      /// entries are added here, JsonMap returns null for any value.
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

      /// <summary>
      /// Serializes the whole object with XmlSerializer into memory; includeHeader only decides
      /// whether the XML declaration is written.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXml;
         XmlSerializer oSerializer = new XmlSerializer(this.GetType(), sNameSpace) ;
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         MemoryStream stateStream = stream;
         XmlWriterSettings writerSettings = new XmlWriterSettings() ;
         writerSettings.OmitXmlDeclaration = !includeHeader;
         XmlWriter writer = XmlWriter.Create(stateStream, writerSettings);
         XmlSerializerNamespaces ns= new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes it the default namespace of the output
         // instead of generated prefixes.
         ns.Add(string.Empty, sNameSpace);
         oSerializer.Serialize(writer, this, ns);
         // Rewinds the stream so the reader starts at the first serialized byte rather than at the
         // end.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         StreamReader reader = new StreamReader(stream);
         sXml = reader.ReadToEnd();
         stream.Close();
         return sXml;
      }

      public override void FromXml(string s, string name )
      {
         // Blank or whitespace-only input leaves the object unchanged; a null string throws on
         // Trim.
         if ( s.Trim().Length == 0 )
            return ;
         SdtAuthenticationOpenIdSDT deserialized;
         XmlSerializer oSerializer = new XmlSerializer(this.GetType(), "jalnora.security");
         System.IO.StringReader strReader = new System.IO.StringReader(@s);
         // Deserializes into a separate instance that expects the "jalnora.security" namespace,
         // then copies only Version and Timeout into this one, so this object's context is kept.
         deserialized = (SdtAuthenticationOpenIdSDT)oSerializer.Deserialize(strReader);
         strReader.Close() ;
         this.gxTpr_Version = deserialized.gxTpr_Version;
         this.gxTpr_Timeout = deserialized.gxTpr_Timeout;
      }

      /// <summary>
      /// Reads child elements until the matching close tag and returns 1 on success, a non-positive
      /// value from the reader if reading fails, or a negative count when an element is not
      /// recognized.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         short GXSoapError = 1;
         // Remembers the opening tag name so the loop knows which node ends the element.
         sTagName = oReader.Name;
         // Children are read only when IsSimple is 0; otherwise the method returns 1 without
         // consuming anything.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Loops while the node name differs from the opening tag or the node type is 1, so a
            // same-named node ends the loop only when its type is not 1; a non-positive Read
            // result also stops it.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // Reset on each pass; only consuming a known child sets it back to 1.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "Version") )
               {
                  gxTv_SdtAuthenticationOpenIdSDT_Version = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Checked right after the Version branch, so Version followed by Timeout can both
               // be consumed in a single pass.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Timeout") )
               {
                  // The text is parsed with "." as the decimal separator and cast to int.
                  gxTv_SdtAuthenticationOpenIdSDT_Timeout = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts passes so that a failure can report its position.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  // The message is appended, so errors build up in the context across calls.
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  // An unknown element on the third pass gives -3, and the negative value ends the
                  // loop.
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace ,  bool sIncludeState )
      {
         // An empty or all-space name or namespace falls back to the type's own name and
         // namespace.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "AuthenticationOpenIdSDT";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute on the root element. The marker is then stripped, so
         // "[*:nosend]jalnora.security" becomes "jalnora.security" for the checks below.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Version is written without trailing spaces.
         oWriter.WriteElement("Version", StringUtil.RTrim( gxTv_SdtAuthenticationOpenIdSDT_Version));
         // Each child element gets its own xmlns only when the effective namespace differs from
         // "jalnora.security", so children stay in that namespace even under a foreign root.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // Timeout is formatted by Str with length 5 and no decimals and then trimmed, so 30 is
         // written as "30".
         oWriter.WriteElement("Timeout", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAuthenticationOpenIdSDT_Timeout), 5, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         // The parameterless form passes includeState as true.
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Properties are added through the base class, with Timeout passed as an int rather than
         // text.
         AddObjectProperty("Version", gxTv_SdtAuthenticationOpenIdSDT_Version, false);
         AddObjectProperty("Timeout", gxTv_SdtAuthenticationOpenIdSDT_Timeout, false);
         return;
      }
      [SoapElement(ElementName="Version" )]
      [XmlElement(ElementName="Version"   )]
      public string gxTpr_Version
      {
         get {
            return gxTv_SdtAuthenticationOpenIdSDT_Version ;
         }
         set {
            gxTv_SdtAuthenticationOpenIdSDT_Version = value;
         }
      }
      [SoapElement(ElementName="Timeout" )]
      [XmlElement(ElementName="Timeout"   )]
      public int gxTpr_Timeout
      {
         get {
            return gxTv_SdtAuthenticationOpenIdSDT_Timeout ;
         }
         set {
            gxTv_SdtAuthenticationOpenIdSDT_Timeout = value;
         }
      }
      /// <summary>
      /// Resets Version and sTagName only; Timeout keeps whatever value it already holds.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAuthenticationOpenIdSDT_Version = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// readOk and nOutParmCount are working state for readxml, kept as fields rather than locals.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected int gxTv_SdtAuthenticationOpenIdSDT_Timeout;
      protected string gxTv_SdtAuthenticationOpenIdSDT_Version;
      protected string sTagName;
   }
   /// <summary>
   /// REST Data interface for SDT: AuthenticationOpenIdSDT
   /// </summary>
   [DataContract(Name = @"AuthenticationOpenIdSDT", Namespace = "jalnora.security")]
   public class SdtAuthenticationOpenIdSDT_RESTInterface : GxGenericCollectionItem<SdtAuthenticationOpenIdSDT>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="SdtAuthenticationOpenIdSDT_RESTInterface"/> class.
      /// </summary>
      public SdtAuthenticationOpenIdSDT_RESTInterface(): base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="SdtAuthenticationOpenIdSDT_RESTInterface"/> class.
      /// </summary>
      /// <param name="psdt">Base GeneXus object</param>
      public SdtAuthenticationOpenIdSDT_RESTInterface( SdtAuthenticationOpenIdSDT psdt ) : base(psdt)
      {        
      }

      /// <summary>
      /// Gets or sets the underlying wrapped GeneXus structured data type object
      /// </summary>
      public SdtAuthenticationOpenIdSDT sdt
      {
         get { 
            return (SdtAuthenticationOpenIdSDT)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Same reason as the login wrapper: the serializer bypasses constructors, so the wrapped
      /// object must exist before Version and Timeout setters run.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAuthenticationOpenIdSDT() ;
         }
      }
      [DataMember( Name = "Version", Order = 0 )]
      public string gxTpr_Version
      {
         get {
            // Trailing spaces are trimmed on output only.
            return StringUtil.RTrim( sdt.gxTpr_Version) ;
         }
         set {
            sdt.gxTpr_Version = value;
         }
      }

      [DataMember( Name = "Timeout", Order = 1 )]
      public Nullable<int> gxTpr_Timeout
      {
         get {
            return sdt.gxTpr_Timeout ;
         }
         set {
            // A null Timeout from the client is stored as 0.
            sdt.gxTpr_Timeout = value.GetValueOrDefault(0);
         }
      }

   }
}
