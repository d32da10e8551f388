/*
 * Holds a set of connection preferences (host, port, base URL, timeouts, anonymous flag,
 * authentication method, user, password, realm) and converts them to and from XML, JSON and a REST
 * data contract. SdtWFSDTPSPreferences keeps the values in protected fields behind gxTpr_
 * properties. ToXml and FromXml go through the standard XmlSerializer. readxml and writexml walk
 * elements by hand with the GeneXus reader and writer, defaulting to the "GXflow" namespace.
 * SdtWFSDTPSPreferences_RESTInterface wraps one instance and passes each property through to it,
 * trimming strings and rendering the two timeouts as text.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.IO;
namespace GXflow.Programs {
/// <summary>
/// GXflow.Programs.SdtWFSDTPSPreferences
/// </summary>
[XmlType(TypeName = "WFSDTPSPreferences", Namespace = "GXflow")]
[Serializable]
[XmlRoot(ElementName = "WFSDTPSPreferences")]
[XmlSerializerFormat]
public class SdtWFSDTPSPreferences : GxUserType
{
   /// <summary>
   /// Parameterless constructor used by XmlSerializer and by the REST wrapper; it sets every string
   /// field to empty so serialization never sees null, while the four numeric fields keep their
   /// default of 0.
   /// </summary>
   public SdtWFSDTPSPreferences( )
   {
      /* Constructor for serialization */
      gxTv_SdtWFSDTPSPreferences_Host = "";
      gxTv_SdtWFSDTPSPreferences_Baseurl = "";
      gxTv_SdtWFSDTPSPreferences_Authenticationmethod = "";
      gxTv_SdtWFSDTPSPreferences_User = "";
      gxTv_SdtWFSDTPSPreferences_Password = "";
      gxTv_SdtWFSDTPSPreferences_Realm = "";
   }

   /// <summary>
   /// Keeps the context, whose sSOAPErrMsg readxml appends to on failure, then resets the fields
   /// through initialize.
   /// </summary>
   public SdtWFSDTPSPreferences(IGxContext context)
   {
      this.context = context;
      initialize();
   }

   #region Json
   /// <summary>
   /// Shared by all instances and created lazily on the first JsonMap call; no entries are added in
   /// this class, so every lookup here returns null.
   /// </summary>
   private static Hashtable mapper;
   /// <summary>
   /// Translates a JSON property name through the shared table; a missing key yields null from
   /// Hashtable rather than an exception.
   /// </summary>
   public override string JsonMap(string value)
   {
      if (mapper == null)
      {
         mapper = new Hashtable();
      }
      return (string)mapper[value]; ;
   }

   /// <summary>
   /// Serializes this object with XmlSerializer into an in-memory stream and returns the text;
   /// includeHeader only controls whether the XML declaration is written.
   /// </summary>
   public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
   {
      string sXml;
      XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
      MemoryStream ms = new MemoryStream();
      XmlWriter writer;
      XmlWriterSettings settings = new XmlWriterSettings();
      settings.OmitXmlDeclaration = !includeHeader;
      writer = XmlWriter.Create(ms, settings);
      XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
      // Maps the empty prefix to the given namespace so elements carry a default xmlns instead of
      // a generated prefix.
      ns.Add(String.Empty, sNameSpace);
      serializer.Serialize(writer, this, ns);
      // The stream position sits at the end after writing, so it must be rewound before the reader
      // can return the written XML.
      ms.Seek(0, System.IO.SeekOrigin.Begin);
      StreamReader sr = new StreamReader(ms);
      sXml = sr.ReadToEnd();
      ms.Close();
      return sXml;
   }

   /// <summary>
   /// Parses XML into a temporary instance and copies each property onto this object, so callers
   /// holding this reference see the new values; a blank or whitespace-only string leaves the
   /// object unchanged, and a null string throws on Trim.
   /// </summary>
   public override void FromXml(string s, string name)
   {
      if (s.Trim().Length == 0) return;
      SdtWFSDTPSPreferences deserialized;
      // Deserialization expects the "GXflow" namespace, whatever namespace ToXml was given.
      XmlSerializer xs = new XmlSerializer(this.GetType(), "GXflow");
      System.IO.StringReader sr = new System.IO.StringReader(s);
      deserialized = (SdtWFSDTPSPreferences)xs.Deserialize(sr);
      sr.Close();

      SdtWFSDTPSPreferences obj = this;
      obj.gxTpr_Host = deserialized.gxTpr_Host;
      obj.gxTpr_Port = deserialized.gxTpr_Port;
      obj.gxTpr_Baseurl = deserialized.gxTpr_Baseurl;
      obj.gxTpr_Connectiontimeout = deserialized.gxTpr_Connectiontimeout;
      obj.gxTpr_Anonymousaccess = deserialized.gxTpr_Anonymousaccess;
      obj.gxTpr_Authenticationmethod = deserialized.gxTpr_Authenticationmethod;
      obj.gxTpr_User = deserialized.gxTpr_User;
      obj.gxTpr_Password = deserialized.gxTpr_Password;
      obj.gxTpr_Realm = deserialized.gxTpr_Realm;
      obj.gxTpr_Sessiontimeout = deserialized.gxTpr_Sessiontimeout;
   }

   /// <summary>
   /// Reads child elements up to the closing tag named when the call started. Returns 1 on success,
   /// or a negative number when a pass of the loop matches no known element. Example: if the third
   /// pass finds an unknown element, nOutParmCount is 3 and the method returns -3 after writing the
   /// raw XML into context.sSOAPErrMsg. Children are read only when IsSimple is nonzero; otherwise
   /// the method returns 1 with nothing changed.
   /// </summary>
   public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
   {
      short GXSoapError = 1;
      // Remembers the opening tag so the loop can recognise its end element.
      sTagName = oReader.Name;
      if ( ! ( oReader.IsSimple == 0 ) )
      {
         GXSoapError = oReader.Read();
         nOutParmCount = (short)(0);
         // Continues while the reader is not on the end of the opening tag (a start element with
         // the same name still counts) and no read has failed.
         while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
         {
            readOk = 0;
            // The checks run in sequence with no else, so one pass can consume several consecutive
            // elements as long as they appear in this order; readOk records whether any of them
            // matched.
            if ( StringUtil.StrCmp2(oReader.LocalName, "Host") )
            {
               gxTv_SdtWFSDTPSPreferences_Host = oReader.Value;
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "Port") )
            {
               // Text is parsed with "." as decimal separator and cast to short; the same pattern
               // feeds the other numeric fields below.
               gxTv_SdtWFSDTPSPreferences_Port = (short)(NumberUtil.Val( oReader.Value, "."));
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "BaseUrl") )
            {
               gxTv_SdtWFSDTPSPreferences_Baseurl = oReader.Value;
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "ConnectionTimeout") )
            {
               gxTv_SdtWFSDTPSPreferences_Connectiontimeout = (long)(NumberUtil.Val( oReader.Value, "."));
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "AnonymousAccess") )
            {
               gxTv_SdtWFSDTPSPreferences_Anonymousaccess = (short)(NumberUtil.Val( oReader.Value, "."));
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "AuthenticationMethod") )
            {
               gxTv_SdtWFSDTPSPreferences_Authenticationmethod = oReader.Value;
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "User") )
            {
               gxTv_SdtWFSDTPSPreferences_User = oReader.Value;
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "Password") )
            {
               gxTv_SdtWFSDTPSPreferences_Password = oReader.Value;
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "Realm") )
            {
               gxTv_SdtWFSDTPSPreferences_Realm = oReader.Value;
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "SessionTimeout") )
            {
               gxTv_SdtWFSDTPSPreferences_Sessiontimeout = (long)(NumberUtil.Val( oReader.Value, "."));
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            // Counts loop passes; the count becomes the magnitude of the error code if this pass
            // matched nothing.
            nOutParmCount = (short)(nOutParmCount+1);
            if ( readOk == 0 )
            {
               context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine( ) ;
               context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
               // A negative value stops the loop through the GXSoapError > 0 condition.
               GXSoapError = (short)(nOutParmCount*-1);
            }
         }
      }
      return GXSoapError ;
   }

   /// <summary>
   /// Writes with state included by delegating to the four-argument overload.
   /// </summary>
   public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
   {
      writexml(oWriter, sName, sNameSpace, true);
   }

   /// <summary>
   /// Writes the object as one element with a child per property, in a fixed order that readxml
   /// expects when it reads them back in a single pass. A blank name or namespace falls back to
   /// "WFSDTPSPreferences" and "GXflow".
   /// </summary>
   public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
   {
      if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
      {
         sName = "WFSDTPSPreferences";
      }
      if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
      {
         sNameSpace = "GXflow";
      }
      oWriter.WriteStartElement(sName);
      // A namespace beginning with the 10-character "[*:nosend]" marker suppresses the root xmlns
      // attribute and is stripped: "[*:nosend]GXflow" has length 16, so Right keeps 6 characters,
      // "GXflow", and the child elements then get no xmlns attribute either.
      if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
      {
         oWriter.WriteAttribute("xmlns", sNameSpace);
      }
      else
      {
         sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
      }
      oWriter.WriteElement("Host", StringUtil.RTrim( gxTv_SdtWFSDTPSPreferences_Host));
      // Only when the effective namespace is not "GXflow" does each child get an xmlns="GXflow"
      // attribute, so children stay in that namespace under a foreign root.
      if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "GXflow");
      }
      // Str formats with width 4 and no decimals, and Trim removes the padding, so port 8080 is
      // written as "8080"; the timeouts use width 10 and AnonymousAccess width 1.
      oWriter.WriteElement("Port", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTPSPreferences_Port), 4, 0)));
      if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "GXflow");
      }
      oWriter.WriteElement("BaseUrl", StringUtil.RTrim( gxTv_SdtWFSDTPSPreferences_Baseurl));
      if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "GXflow");
      }
      oWriter.WriteElement("ConnectionTimeout", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTPSPreferences_Connectiontimeout), 10, 0)));
      if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "GXflow");
      }
      oWriter.WriteElement("AnonymousAccess", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTPSPreferences_Anonymousaccess), 1, 0)));
      if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "GXflow");
      }
      oWriter.WriteElement("AuthenticationMethod", StringUtil.RTrim( gxTv_SdtWFSDTPSPreferences_Authenticationmethod));
      if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "GXflow");
      }
      oWriter.WriteElement("User", StringUtil.RTrim( gxTv_SdtWFSDTPSPreferences_User));
      if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "GXflow");
      }
      oWriter.WriteElement("Password", StringUtil.RTrim( gxTv_SdtWFSDTPSPreferences_Password));
      if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "GXflow");
      }
      oWriter.WriteElement("Realm", StringUtil.RTrim( gxTv_SdtWFSDTPSPreferences_Realm));
      if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "GXflow");
      }
      oWriter.WriteElement("SessionTimeout", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFSDTPSPreferences_Sessiontimeout), 10, 0)));
      if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "GXflow");
      }
      oWriter.WriteEndElement();
   }

   /// <summary>
   /// Builds JSON with state included by delegating to the one-argument overload.
   /// </summary>
   public override void ToJSON()
   {
      ToJSON(true) ;
   }

   /// <summary>
   /// Adds each property under the same names the XML uses, in the same order.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("Host", gxTv_SdtWFSDTPSPreferences_Host, false);
      AddObjectProperty("Port", gxTv_SdtWFSDTPSPreferences_Port, false);
      AddObjectProperty("BaseUrl", gxTv_SdtWFSDTPSPreferences_Baseurl, false);
      AddObjectProperty("ConnectionTimeout", gxTv_SdtWFSDTPSPreferences_Connectiontimeout, false);
      AddObjectProperty("AnonymousAccess", gxTv_SdtWFSDTPSPreferences_Anonymousaccess, false);
      AddObjectProperty("AuthenticationMethod", gxTv_SdtWFSDTPSPreferences_Authenticationmethod, false);
      AddObjectProperty("User", gxTv_SdtWFSDTPSPreferences_User, false);
      AddObjectProperty("Password", gxTv_SdtWFSDTPSPreferences_Password, false);
      AddObjectProperty("Realm", gxTv_SdtWFSDTPSPreferences_Realm, false);
      AddObjectProperty("SessionTimeout", gxTv_SdtWFSDTPSPreferences_Sessiontimeout, false);
   }
   #endregion

   #region Properties

   [SoapElement(ElementName = "Host" )]
   [XmlElement(ElementName = "Host" )]
   public string gxTpr_Host
   {
      get {
         return gxTv_SdtWFSDTPSPreferences_Host ;
      }

      set {
         gxTv_SdtWFSDTPSPreferences_Host = value;
      }
   }

   [SoapElement(ElementName = "Port" )]
   [XmlElement(ElementName = "Port" )]
   public short gxTpr_Port
   {
      get {
         return gxTv_SdtWFSDTPSPreferences_Port ;
      }

      set {
         gxTv_SdtWFSDTPSPreferences_Port = value;
      }
   }

   [SoapElement(ElementName = "BaseUrl" )]
   [XmlElement(ElementName = "BaseUrl" )]
   public string gxTpr_Baseurl
   {
      get {
         return gxTv_SdtWFSDTPSPreferences_Baseurl ;
      }

      set {
         gxTv_SdtWFSDTPSPreferences_Baseurl = value;
      }
   }

   [SoapElement(ElementName = "ConnectionTimeout" )]
   [XmlElement(ElementName = "ConnectionTimeout" )]
   public long gxTpr_Connectiontimeout
   {
      get {
         return gxTv_SdtWFSDTPSPreferences_Connectiontimeout ;
      }

      set {
         gxTv_SdtWFSDTPSPreferences_Connectiontimeout = value;
      }
   }

   [SoapElement(ElementName = "AnonymousAccess" )]
   [XmlElement(ElementName = "AnonymousAccess" )]
   public short gxTpr_Anonymousaccess
   {
      get {
         return gxTv_SdtWFSDTPSPreferences_Anonymousaccess ;
      }

      set {
         gxTv_SdtWFSDTPSPreferences_Anonymousaccess = value;
      }
   }

   [SoapElement(ElementName = "AuthenticationMethod" )]
   [XmlElement(ElementName = "AuthenticationMethod" )]
   public string gxTpr_Authenticationmethod
   {
      get {
         return gxTv_SdtWFSDTPSPreferences_Authenticationmethod ;
      }

      set {
         gxTv_SdtWFSDTPSPreferences_Authenticationmethod = value;
      }
   }

   [SoapElement(ElementName = "User" )]
   [XmlElement(ElementName = "User" )]
   public string gxTpr_User
   {
      get {
         return gxTv_SdtWFSDTPSPreferences_User ;
      }

      set {
         gxTv_SdtWFSDTPSPreferences_User = value;
      }
   }

   [SoapElement(ElementName = "Password" )]
   [XmlElement(ElementName = "Password" )]
   public string gxTpr_Password
   {
      get {
         return gxTv_SdtWFSDTPSPreferences_Password ;
      }

      set {
         gxTv_SdtWFSDTPSPreferences_Password = value;
      }
   }

   [SoapElement(ElementName = "Realm" )]
   [XmlElement(ElementName = "Realm" )]
   public string gxTpr_Realm
   {
      get {
         return gxTv_SdtWFSDTPSPreferences_Realm ;
      }

      set {
         gxTv_SdtWFSDTPSPreferences_Realm = value;
      }
   }

   [SoapElement(ElementName = "SessionTimeout" )]
   [XmlElement(ElementName = "SessionTimeout" )]
   public long gxTpr_Sessiontimeout
   {
      get {
         return gxTv_SdtWFSDTPSPreferences_Sessiontimeout ;
      }

      set {
         gxTv_SdtWFSDTPSPreferences_Sessiontimeout = value;
      }
   }

   #endregion

   /// <summary>
   /// Resets the string fields and the tag read by readxml to empty; numeric fields are not
   /// touched, so their current values survive.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtWFSDTPSPreferences_Host = "";
      gxTv_SdtWFSDTPSPreferences_Baseurl = "";
      gxTv_SdtWFSDTPSPreferences_Authenticationmethod = "";
      gxTv_SdtWFSDTPSPreferences_User = "";
      gxTv_SdtWFSDTPSPreferences_Password = "";
      gxTv_SdtWFSDTPSPreferences_Realm = "";
      sTagName = "";
      return  ;
   }

   #region Declaration

   /// <summary>
   /// Numeric settings: Port and AnonymousAccess are shorts, the two timeouts are longs, and all
   /// are parsed from text with NumberUtil.Val on input.
   /// </summary>
   protected short gxTv_SdtWFSDTPSPreferences_Port;
   protected short gxTv_SdtWFSDTPSPreferences_Anonymousaccess;
   /// <summary>
   /// Scratch state for readxml: readOk flags a match in the current pass, nOutParmCount counts
   /// passes, and sTagName holds the element being read.
   /// </summary>
   protected short readOk;
   protected short nOutParmCount;
   protected long gxTv_SdtWFSDTPSPreferences_Connectiontimeout;
   protected long gxTv_SdtWFSDTPSPreferences_Sessiontimeout;
   protected string gxTv_SdtWFSDTPSPreferences_Host;
   protected string gxTv_SdtWFSDTPSPreferences_Baseurl;
   protected string gxTv_SdtWFSDTPSPreferences_Authenticationmethod;
   protected string gxTv_SdtWFSDTPSPreferences_User;
   protected string gxTv_SdtWFSDTPSPreferences_Password;
   protected string gxTv_SdtWFSDTPSPreferences_Realm;
   protected string sTagName;
   #endregion
}

#region Rest interface
/// <summary>
/// Data-contract view of one SdtWFSDTPSPreferences for REST calls; each property reads and writes
/// the wrapped instance, so changes go straight into it.
/// </summary>
[DataContract(Name = @"WFSDTPSPreferences", Namespace = "GXflow")]
public class SdtWFSDTPSPreferences_RESTInterface : GxGenericCollectionItem<SdtWFSDTPSPreferences>, System.Web.SessionState.IRequiresSessionState
{ 
   public SdtWFSDTPSPreferences_RESTInterface(  ) : base()
   {	
   }

   /// <summary>
   /// Wraps an existing instance without copying it.
   /// </summary>
   public SdtWFSDTPSPreferences_RESTInterface( SdtWFSDTPSPreferences psdt ) : base(psdt)
   {	
   }

   #region Rest Properties
   [DataMember(Name = "Host", Order = 0)]
   public  string gxTpr_Host 
   {
      get {
         // Right-trims on output; the setter stores the value unchanged, so a trailing space sent
         // by a client is kept in the object but not echoed back.
         return StringUtil.RTrim( sdt.gxTpr_Host) ;
      }

      set {
         sdt.gxTpr_Host = (string)(value);
      }
   }

   [DataMember(Name = "Port", Order = 1)]
   public Nullable<short> gxTpr_Port 
   {
      get {
         return sdt.gxTpr_Port ;
      }

      set {
         // A null or missing JSON value is stored as 0.
         sdt.gxTpr_Port = (short)(value.HasValue ? value.Value : 0);
      }
   }

   [DataMember(Name = "BaseUrl", Order = 2)]
   public  string gxTpr_Baseurl 
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Baseurl) ;
      }

      set {
         sdt.gxTpr_Baseurl = (string)(value);
      }
   }

   [DataMember(Name = "ConnectionTimeout", Order = 3)]
   public string gxTpr_Connectiontimeout 
   {
      get {
         // Sent as a string: the value is formatted to width 10 and left-trimmed, so 30 becomes
         // "30"; on input the text is parsed with "." as decimal separator and cast to long.
         return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Connectiontimeout), 10, 0));
      }

      set {
         sdt.gxTpr_Connectiontimeout = (long)(NumberUtil.Val( value, "."));
      }
   }

   [DataMember(Name = "AnonymousAccess", Order = 4)]
   public Nullable<short> gxTpr_Anonymousaccess 
   {
      get {
         return sdt.gxTpr_Anonymousaccess ;
      }

      set {
         sdt.gxTpr_Anonymousaccess = (short)(value.HasValue ? value.Value : 0);
      }
   }

   [DataMember(Name = "AuthenticationMethod", Order = 5)]
   public  string gxTpr_Authenticationmethod 
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Authenticationmethod) ;
      }

      set {
         sdt.gxTpr_Authenticationmethod = (string)(value);
      }
   }

   [DataMember(Name = "User", Order = 6)]
   public  string gxTpr_User 
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_User) ;
      }

      set {
         sdt.gxTpr_User = (string)(value);
      }
   }

   [DataMember(Name = "Password", Order = 7)]
   public  string gxTpr_Password 
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Password) ;
      }

      set {
         sdt.gxTpr_Password = (string)(value);
      }
   }

   [DataMember(Name = "Realm", Order = 8)]
   public  string gxTpr_Realm 
   {
      get {
         return StringUtil.RTrim( sdt.gxTpr_Realm) ;
      }

      set {
         sdt.gxTpr_Realm = (string)(value);
      }
   }

   [DataMember(Name = "SessionTimeout", Order = 9)]	
   public string gxTpr_Sessiontimeout 
   {
      get {
         return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Sessiontimeout), 10, 0));
      }

      set {
         sdt.gxTpr_Sessiontimeout = (long)(NumberUtil.Val( value, "."));
      }
   }

   #endregion

   /// <summary>
   /// Typed access to the wrapped instance held by the base class in Sdt.
   /// </summary>
   public SdtWFSDTPSPreferences sdt
   {
      get {
         return (SdtWFSDTPSPreferences)Sdt;
      }

      set {
         Sdt = value;
      }
   }

   /// <summary>
   /// DataContract deserialization does not run constructors, so without this hook sdt would be
   /// null and the first property setter would throw; it creates an empty instance before members
   /// are assigned.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtWFSDTPSPreferences() ;
      }
   }
}
#endregion
}
