/*
 * Holds one authentication web-service descriptor (version, private encrypt key, timeout, package,
 * name, extension, method and an optional nested Server object) and converts it between its
 * in-memory fields and XML, SOAP-style element streams and JSON. The main class keeps every value
 * in protected fields; the gxTpr_ properties, the GeneXus readxml/writexml pair, the
 * XmlSerializer-based ToXml/FromXml pair and ToJSON all read or write those same fields. The
 * nested Server object is created lazily, so a null field means "absent" until some code touches
 * the property. The REST wrapper class exposes the same values through DataContract members and
 * writes straight through to a wrapped instance.
 */
using System;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using System.Runtime.Serialization;
using Jalnora.Security;
namespace Jalnora.Security.API{
   [XmlRoot(ElementName="AuthenticationWebServiceSDT")]
   [XmlType(TypeName="AuthenticationWebServiceSDT" , Namespace="jalnora.security" )]
   [XmlInclude(typeof( SdtAuthenticationWebServiceSDT_Server  ))]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAuthenticationWebServiceSDT : GxUserType
   {
      /// <summary>
      /// Leaves context unset and does not call initialize, so sTagName stays null until readxml
      /// assigns it; only the six string fields are given empty values here, while Timeout keeps 0
      /// and Server stays null.
      /// </summary>
      public SdtAuthenticationWebServiceSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtAuthenticationWebServiceSDT_Version = "";

         gxTv_SdtAuthenticationWebServiceSDT_Privateencryptkey = "";

         gxTv_SdtAuthenticationWebServiceSDT_Package = "";

         gxTv_SdtAuthenticationWebServiceSDT_Name = "";

         gxTv_SdtAuthenticationWebServiceSDT_Extension = "";

         gxTv_SdtAuthenticationWebServiceSDT_Method = "";

      }

      public SdtAuthenticationWebServiceSDT(IGxContext context)
      {
         // Context must be stored before initialize and before any lazy Server creation, because
         // new Server objects are built with this context.
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// One table shared by every instance; JsonMap creates it empty on the first call.
      /// </summary>
      static private System.Collections.Hashtable mapper ;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         // A key missing from the table yields null from the Hashtable indexer.
         return (string)(mapper[value]);
      }

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string xml;
         XmlSerializer sXmlSerializer = new XmlSerializer(this.GetType(),sNameSpace);
         MemoryStream memStream = new MemoryStream();
         XmlWriterSettings sXmlWriterSettings = new XmlWriterSettings();
         // includeHeader false drops the leading XML declaration, true keeps it.
         sXmlWriterSettings.OmitXmlDeclaration = ! (includeHeader);
         XmlWriter xmlwriter = XmlWriter.Create((Stream)memStream,sXmlWriterSettings);

         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add(string.Empty,sNameSpace);
         sXmlSerializer.Serialize(xmlwriter, this, ns);
         memStream.Seek(0, SeekOrigin.Begin);
         StreamReader reader = new StreamReader(memStream);
         xml = reader.ReadToEnd();
         memStream.Close();
         return xml ;
      }

      public  override void FromXml(string s, string name)
      {
       // Empty or whitespace-only input returns at once and leaves every current field unchanged.
       if ( s.Trim().Length == 0 ) return;
       // The namespace is always "jalnora.security" here, whatever the caller passes as name.
       XmlSerializer sXmlSerializer = new XmlSerializer( this.GetType(), "jalnora.security");
       StringReader sStringReader = new StringReader( s) ;
        SdtAuthenticationWebServiceSDT sdt;
        // Parses into a temporary instance and then copies each value onto this object through its
        // setters, so this object keeps its own context.
        sdt = (SdtAuthenticationWebServiceSDT)sXmlSerializer.Deserialize(sStringReader);
       sStringReader.Close();
       SdtAuthenticationWebServiceSDT obj;
       obj = this;
        obj.gxTpr_Version = sdt.gxTpr_Version;
        obj.gxTpr_Privateencryptkey = sdt.gxTpr_Privateencryptkey;
        obj.gxTpr_Timeout = sdt.gxTpr_Timeout;
        obj.gxTpr_Package = sdt.gxTpr_Package;
        obj.gxTpr_Name = sdt.gxTpr_Name;
        obj.gxTpr_Extension = sdt.gxTpr_Extension;
        obj.gxTpr_Method = sdt.gxTpr_Method;
        // Reading sdt.gxTpr_Server creates an empty Server when the parsed XML had none, so after
        // this call this object's Server is never null; the same reference is assigned, not a
        // copy.
        obj.gxTpr_Server = sdt.gxTpr_Server;
      }

      /// <summary>
      /// Returns a positive status on success; on an unrecognised child element it appends to
      /// context.sSOAPErrMsg and returns the negated count of children seen so far, e.g. an unknown
      /// third child gives -3.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
       short gxTv_txt = 1;
         // Remembers the opening element's name so the loop can stop at its matching end node.
         sTagName = oReader.Name;
         // A simple element (no child content) is not entered, and the status 1 is returned with
         // no fields changed.
         if (oReader.IsSimple == 0)
         {
            gxTv_txt = oReader.Read();
            nOutParmCount = 0;
            // Loops until the reader is back on a node named like the opening tag whose node type
            // is not 1, or until a Read returns a non-positive status.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( gxTv_txt > 0 ) )
            {
               // readOk tracks whether any branch consumed a node in this pass; the branches are
               // separate ifs, not else-ifs, so after one element is read and the reader advances,
               // a later branch can consume the next element in the same pass.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "Version") )
               {
                  gxTv_SdtAuthenticationWebServiceSDT_Version = oReader.Value;
                  if ( gxTv_txt > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_txt = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "PrivateEncryptKey") )
               {
                  gxTv_SdtAuthenticationWebServiceSDT_Privateencryptkey = oReader.Value;
                  if ( gxTv_txt > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_txt = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Timeout") )
               {
                  // Parsed with "." as the decimal separator and then cast to int, so "30.9" is
                  // truncated to 30.
                  gxTv_SdtAuthenticationWebServiceSDT_Timeout = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( gxTv_txt > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_txt = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Package") )
               {
                  gxTv_SdtAuthenticationWebServiceSDT_Package = oReader.Value;
                  if ( gxTv_txt > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_txt = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
               {
                  gxTv_SdtAuthenticationWebServiceSDT_Name = oReader.Value;
                  if ( gxTv_txt > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_txt = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Extension") )
               {
                  gxTv_SdtAuthenticationWebServiceSDT_Extension = oReader.Value;
                  if ( gxTv_txt > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_txt = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Method") )
               {
                  gxTv_SdtAuthenticationWebServiceSDT_Method = oReader.Value;
                  if ( gxTv_txt > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_txt = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Server") )
               {
                  // The nested object is built with this object's context the first time a Server
                  // element appears.
                  if ( gxTv_SdtAuthenticationWebServiceSDT_Server == null )
                  {
                     gxTv_SdtAuthenticationWebServiceSDT_Server = new SdtAuthenticationWebServiceSDT_Server(context);
                  }
                  // An empty Server element with no attributes is not passed to the nested reader,
                  // leaving a default Server object in place.
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     gxTv_txt = gxTv_SdtAuthenticationWebServiceSDT_Server.readxml(oReader, "Server");
                  }
                  if ( gxTv_txt > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_txt = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  // The negative status also ends the loop, since the loop requires a positive
                  // status to continue.
                  gxTv_txt = ((short)(nOutParmCount*-1));
               }
            }
         }
         return gxTv_txt ;
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         // Defaults sIncludeState to true.
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         // A blank element name or namespace falls back to the type's own name and
         // "jalnora.security".
         if ( (string.IsNullOrEmpty(StringUtil.RTrim( sName))) )
         {
            sName = "AuthenticationWebServiceSDT";
         }
         if ( (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // A namespace beginning with the 10-character marker "[*:nosend]" has the marker cut off
         // and no xmlns attribute written, e.g. "[*:nosend]jalnora.security" becomes
         // "jalnora.security" and the element inherits its parent's namespace.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         else
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         // String fields are right-trimmed on output, so trailing spaces are not sent.
         oWriter.WriteElement("Version", StringUtil.RTrim( gxTv_SdtAuthenticationWebServiceSDT_Version));
         // WriteAttribute after WriteElement attaches to the element just written, so each field
         // gets its own xmlns only when the enclosing namespace differs from "jalnora.security".
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("PrivateEncryptKey", StringUtil.RTrim( gxTv_SdtAuthenticationWebServiceSDT_Privateencryptkey));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // The timeout is formatted as a whole number in a 5-character field and then trimmed,
         // e.g. 30 is written as "30".
         oWriter.WriteElement("Timeout", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtAuthenticationWebServiceSDT_Timeout), 5, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Package", StringUtil.RTrim( gxTv_SdtAuthenticationWebServiceSDT_Package));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtAuthenticationWebServiceSDT_Name));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Extension", StringUtil.RTrim( gxTv_SdtAuthenticationWebServiceSDT_Extension));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Method", StringUtil.RTrim( gxTv_SdtAuthenticationWebServiceSDT_Method));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // A null Server writes no Server element at all, which readxml reads back as a null
         // field.
         if ( gxTv_SdtAuthenticationWebServiceSDT_Server != null )
         {
            string sNameSpace1;
            // When the child shares this element's namespace, the "[*:nosend]" prefix tells the
            // Server writer to skip a redundant xmlns declaration; otherwise it declares
            // "jalnora.security" itself.
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
               sNameSpace1 = "[*:nosend]jalnora.security";
            }
            else
            {
               sNameSpace1 =  "jalnora.security";
            }
            gxTv_SdtAuthenticationWebServiceSDT_Server.writexml(oWriter, "Server", sNameSpace1);
         }
         oWriter.WriteEndElement();
      }


      public override void ToJSON( )
      {
         // Defaults includeState to true.
         ToJSON( true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         // Seven scalar values are always added, empty strings and zero included.
         AddObjectProperty("Version", gxTv_SdtAuthenticationWebServiceSDT_Version, false);
         AddObjectProperty("PrivateEncryptKey", gxTv_SdtAuthenticationWebServiceSDT_Privateencryptkey, false);
         AddObjectProperty("Timeout", gxTv_SdtAuthenticationWebServiceSDT_Timeout, false);
         AddObjectProperty("Package", gxTv_SdtAuthenticationWebServiceSDT_Package, false);
         AddObjectProperty("Name", gxTv_SdtAuthenticationWebServiceSDT_Name, false);
         AddObjectProperty("Extension", gxTv_SdtAuthenticationWebServiceSDT_Extension, false);
         AddObjectProperty("Method", gxTv_SdtAuthenticationWebServiceSDT_Method, false);
         // Server appears in the JSON only when the field is non-null, so this check reads the
         // field and does not trigger lazy creation.
         if ( gxTv_SdtAuthenticationWebServiceSDT_Server != null )
         {
            AddObjectProperty("Server", gxTv_SdtAuthenticationWebServiceSDT_Server, false);
         }
         return  ;
      }



      /// <summary>
      /// The SoapElement and XmlElement names here fix the element names XmlSerializer uses in
      /// ToXml and FromXml and must match the names readxml and writexml use.
      /// </summary>
      [SoapElement(ElementName="Version" )]
      [XmlElement(ElementName="Version"   )]
      public string gxTpr_Version
      {
         get {
            return gxTv_SdtAuthenticationWebServiceSDT_Version ;
         }

         set {
            gxTv_SdtAuthenticationWebServiceSDT_Version = (string)(value);
         }

      }

      [SoapElement(ElementName="PrivateEncryptKey" )]
      [XmlElement(ElementName="PrivateEncryptKey"   )]
      public string gxTpr_Privateencryptkey
      {
         get {
            return gxTv_SdtAuthenticationWebServiceSDT_Privateencryptkey ;
         }

         set {
            gxTv_SdtAuthenticationWebServiceSDT_Privateencryptkey = (string)(value);
         }

      }

      /// <summary>
      /// Serialized as a number; readxml parses it from text and writexml formats it with no
      /// decimals.
      /// </summary>
      [SoapElement(ElementName="Timeout" )]
      [XmlElement(ElementName="Timeout"   )]
      public int gxTpr_Timeout
      {
         get {
            return gxTv_SdtAuthenticationWebServiceSDT_Timeout ;
         }

         set {
            gxTv_SdtAuthenticationWebServiceSDT_Timeout = (int)(value);
         }

      }

      [SoapElement(ElementName="Package" )]
      [XmlElement(ElementName="Package"   )]
      public string gxTpr_Package
      {
         get {
            return gxTv_SdtAuthenticationWebServiceSDT_Package ;
         }

         set {
            gxTv_SdtAuthenticationWebServiceSDT_Package = (string)(value);
         }

      }

      [SoapElement(ElementName="Name" )]
      [XmlElement(ElementName="Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtAuthenticationWebServiceSDT_Name ;
         }

         set {
            gxTv_SdtAuthenticationWebServiceSDT_Name = (string)(value);
         }

      }

      [SoapElement(ElementName="Extension" )]
      [XmlElement(ElementName="Extension"   )]
      public string gxTpr_Extension
      {
         get {
            return gxTv_SdtAuthenticationWebServiceSDT_Extension ;
         }

         set {
            gxTv_SdtAuthenticationWebServiceSDT_Extension = (string)(value);
         }

      }

      [SoapElement(ElementName="Method" )]
      [XmlElement(ElementName="Method"   )]
      public string gxTpr_Method
      {
         get {
            return gxTv_SdtAuthenticationWebServiceSDT_Method ;
         }

         set {
            gxTv_SdtAuthenticationWebServiceSDT_Method = (string)(value);
         }

      }

      [SoapElement(ElementName="Server" )]
      [XmlElement(ElementName="Server"  )]
      public SdtAuthenticationWebServiceSDT_Server gxTpr_Server
      {
         // Reading this property creates an empty Server when none exists, so after any read
         // through it the IsNull method returns false; code that must tell "absent" apart should
         // call the IsNull method before touching the property.
         get {
            if ( gxTv_SdtAuthenticationWebServiceSDT_Server == null )
            {
               gxTv_SdtAuthenticationWebServiceSDT_Server = new SdtAuthenticationWebServiceSDT_Server(context);
            }
            return gxTv_SdtAuthenticationWebServiceSDT_Server ;
         }

         // Null may be assigned here, which has the same effect as the SetNull method.
         set {
            gxTv_SdtAuthenticationWebServiceSDT_Server = value;
         }

      }

      public void gxTv_SdtAuthenticationWebServiceSDT_Server_SetNull()
      {
         // Makes writexml and ToJSON omit the Server element.
         gxTv_SdtAuthenticationWebServiceSDT_Server = (SdtAuthenticationWebServiceSDT_Server)null;
         return  ;
      }

      public bool gxTv_SdtAuthenticationWebServiceSDT_Server_IsNull()
      {
         if ( gxTv_SdtAuthenticationWebServiceSDT_Server == null )
         {
            return true ;
         }
         return false ;
      }


      /// <summary>
      /// Resets the six strings and sTagName to empty; Timeout and Server are left as they are.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAuthenticationWebServiceSDT_Version = "";
         gxTv_SdtAuthenticationWebServiceSDT_Privateencryptkey = "";
         gxTv_SdtAuthenticationWebServiceSDT_Package = "";
         gxTv_SdtAuthenticationWebServiceSDT_Name = "";
         gxTv_SdtAuthenticationWebServiceSDT_Extension = "";
         gxTv_SdtAuthenticationWebServiceSDT_Method = "";
         sTagName = "";

      }

      /// <summary>
      /// Parse-state fields shared across one readxml call: readOk flags whether the current pass
      /// consumed a node, nOutParmCount counts passes for the negative error status, and sTagName
      /// holds the opening element name.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected int gxTv_SdtAuthenticationWebServiceSDT_Timeout ;
      protected string gxTv_SdtAuthenticationWebServiceSDT_Version ;
      protected string gxTv_SdtAuthenticationWebServiceSDT_Privateencryptkey ;
      protected string gxTv_SdtAuthenticationWebServiceSDT_Package ;
      protected string gxTv_SdtAuthenticationWebServiceSDT_Name ;
      protected string gxTv_SdtAuthenticationWebServiceSDT_Extension ;
      protected string gxTv_SdtAuthenticationWebServiceSDT_Method ;
      protected string sTagName;
      /// <summary>
      /// Null means no Server; it is created lazily by the property getter and by readxml.
      /// </summary>
      protected SdtAuthenticationWebServiceSDT_Server gxTv_SdtAuthenticationWebServiceSDT_Server=null ;
   }

   /// <summary>
   /// The DataContract name and namespace match the XML type name and namespace of the wrapped
   /// class.
   /// </summary>
   [DataContract(Name=@"AuthenticationWebServiceSDT", Namespace="jalnora.security")]
   public class SdtAuthenticationWebServiceSDT_RESTInterface : GxGenericCollectionItem<SdtAuthenticationWebServiceSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAuthenticationWebServiceSDT_RESTInterface() : base()
      {
      }

      public SdtAuthenticationWebServiceSDT_RESTInterface( SdtAuthenticationWebServiceSDT psdt ) : base(psdt)
      {
      }


      [DataMember( Name = "Version" , Order = 0 )]
      public  string gxTpr_Version
      {
         get {
            // Trailing spaces are trimmed on read only; setters store the value unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Version) ;
         }

         set {
            sdt.gxTpr_Version = (string)(value);
         }
      }

      [DataMember( Name = "PrivateEncryptKey" , Order = 1 )]
      public  string gxTpr_Privateencryptkey
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Privateencryptkey) ;
         }

         set {
            sdt.gxTpr_Privateencryptkey = (string)(value);
         }
      }

      [DataMember( Name = "Timeout" , Order = 2 )]
      public Nullable<int> gxTpr_Timeout
      {
         get {
            // Always returns a value, because the wrapped field is a plain int.
            return sdt.gxTpr_Timeout ;
         }

         set {
            // A null from the client is stored as 0.
            sdt.gxTpr_Timeout = (int)value.GetValueOrDefault();
         }
      }

      [DataMember( Name = "Package" , Order = 3 )]
      public  string gxTpr_Package
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Package) ;
         }

         set {
            sdt.gxTpr_Package = (string)(value);
         }
      }

      [DataMember( Name = "Name" , Order = 4 )]
      public  string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = (string)(value);
         }
      }

      [DataMember( Name = "Extension" , Order = 5 )]
      public  string gxTpr_Extension
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Extension) ;
         }

         set {
            sdt.gxTpr_Extension = (string)(value);
         }
      }

      [DataMember( Name = "Method" , Order = 6 )]
      public  string gxTpr_Method
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Method) ;
         }

         set {
            sdt.gxTpr_Method = (string)(value);
         }
      }

      [DataMember( Name = "Server" , Order = 7 )]
      public SdtAuthenticationWebServiceSDT_Server_RESTInterface gxTpr_Server
      {
         get {
            // A new wrapper is built on every read, and reading sdt.gxTpr_Server creates an empty
            // Server when none exists, so serialized output always includes a Server member.
            return new SdtAuthenticationWebServiceSDT_Server_RESTInterface(sdt.gxTpr_Server) ;
         }

         set {
            // Stores the wrapped object of the incoming wrapper by reference.
            sdt.gxTpr_Server = value.sdt;
         }
      }


      /// <summary>
      /// DataContract deserialization does not run the constructors, so this hook creates the
      /// wrapped object before the member setters write through it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAuthenticationWebServiceSDT() ;
         }
      }

      public SdtAuthenticationWebServiceSDT sdt
      {
         get {
            // Casts the untyped object held by the generic base class to this SDT type.
            return (SdtAuthenticationWebServiceSDT)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

   }
}
