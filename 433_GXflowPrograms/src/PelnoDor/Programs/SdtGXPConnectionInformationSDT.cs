/*
 * Holds a connection-information structure of two strings (UserKey, ExternalKey) and four nested
 * structures (portal data, session data, authentication, database connection), and moves it
 * between memory and XML, JSON and a REST data contract. ToXml and FromXml go through the .NET
 * XmlSerializer, while readxml and writexml walk the GeneXus reader and writer element by element
 * and hand each nested element to that object's own readxml or writexml. The nested objects start
 * as null fields and are created on first read of their property, so getters never return null and
 * the _IsNull methods are the way to test presence. The second class wraps an instance for
 * DataContract serialization and forwards every property to it.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace PelnoDor.Programs {
[XmlRoot(ElementName="GXPConnectionInformationSDT")]
[XmlType(TypeName="GXPConnectionInformationSDT" , Namespace="GXportal" )]
[XmlInclude(typeof(SdtGXPDataSDT))]
[XmlInclude(typeof(SdtGXPSessionSDT))]
[XmlInclude(typeof(SdtGXPConnectionInformationSDT_Authentication))]
[XmlInclude(typeof(SdtGXPConnectionInformationSDT_DBConnection))]
[XmlSerializerFormat]
[Serializable]
public class SdtGXPConnectionInformationSDT : GeneXus.Utils.GxUserType
{
   /// <summary>
   /// Parameterless constructor used by serializers; it sets the two strings to empty but assigns
   /// no context here, so nested objects later created by the getters receive whatever context
   /// holds at that time.
   /// </summary>
   public SdtGXPConnectionInformationSDT( )
   {
      /* Constructor for serialization */
      gxTv_SdtGXPConnectionInformationSDT_Userkey = "";
      gxTv_SdtGXPConnectionInformationSDT_Externalkey = "";
   }

   /// <summary>
   /// Context is stored before initialize runs, and it is the context handed to every nested object
   /// this instance creates lazily.
   /// </summary>
   public SdtGXPConnectionInformationSDT(IGxContext context )
   {
      this.context = context;	
      initialize();
   }

   #region Json

   /// <summary>
   /// Static, so one table is shared by every instance; it is created empty on first use and this
   /// class adds no entries, so JsonMap returns null for every key.
   /// </summary>
   private static Hashtable mapper;
   public override string JsonMap(string value )
   {
      if (mapper == null)
      {
         mapper = new Hashtable();
      }
      return (string)mapper[value]; ;
   }

   /// <summary>
   /// Serializes through XmlSerializer with sNameSpace as the default namespace, both in the
   /// serializer and as the empty-prefix mapping; includeHeader only decides whether the XML
   /// declaration is written.
   /// </summary>
   public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
   {
      string sXML;

      XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), sNameSpace);

      XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
      xmlWriterSettings.OmitXmlDeclaration = !includeHeader;

      System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
      XmlWriter xmlWriter = XmlWriter.Create(memoryStream, xmlWriterSettings);

      XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
      ns.Add(String.Empty, sNameSpace); 

      xmlSerializer.Serialize(xmlWriter, this, ns);

      // The stream is rewound before reading back, because after writing its position is at the
      // end and ReadToEnd would otherwise return nothing.
      memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
      System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
      sXML = streamReader.ReadToEnd();

      memoryStream.Close();

      return sXML;
   }

   /// <summary>
   /// Blank or whitespace-only input returns at once and leaves every field unchanged. Otherwise a
   /// fresh object is deserialized with the fixed GXportal namespace and its six properties are
   /// copied over; since the copy reads through the getters, the four nested fields are all
   /// non-null afterwards, even when the XML lacked those elements.
   /// </summary>
   public override void FromXml(string s, string name)
   {
      XmlSerializer xmlSerializer = new XmlSerializer(this.GetType(), "GXportal");

      if (s.Trim().Length == 0)
         return;

      SdtGXPConnectionInformationSDT obj;
      System.IO.StringReader streamReader = new System.IO.StringReader(s);
      obj = (SdtGXPConnectionInformationSDT)xmlSerializer.Deserialize(streamReader);
      streamReader.Close();

      this.gxTpr_Userkey = obj.gxTpr_Userkey;
      this.gxTpr_Externalkey = obj.gxTpr_Externalkey;
      this.gxTpr_Gxportaldata = obj.gxTpr_Gxportaldata;
      this.gxTpr_Sessiondata = obj.gxTpr_Sessiondata;
      this.gxTpr_Authentication = obj.gxTpr_Authentication;
      this.gxTpr_Dbconnection = obj.gxTpr_Dbconnection;

   }

   /// <summary>
   /// Loads a XML element into the object. Used when the structure is a parameter in the procedure call.
   /// </summary>
   /// <param name="oReader">The reader object, positioned in the element to be read.</param>
   /// <param name="sName">The element name.</param>
   public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
   {
      // Starts at 1, so a simple (empty) element returns success without reading anything.
      // sTagName remembers the outer element so the loop can tell when its closing node is
      // reached.
      short readStatus = 1;
      sTagName = oReader.Name;
      if (oReader.IsSimple == 0)
      {
         readStatus = oReader.Read();
         nOutParmCount = 0;
         // Stops at a node named sTagName whose NodeType isn't 1, or as soon as readStatus is zero
         // or negative. The name checks below are separate ifs, not else-ifs, so after one branch
         // advances the reader, a later check in the same pass can match the next element.
         while ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0 || ( oReader.NodeType == 1 )) && ( readStatus > 0 ) )
         {
            readOk = 0;
            if ( StringUtil.StrCmp2(oReader.LocalName, "UserKey") )
            {
               // Simple values come straight from the reader's Value and are stored untrimmed.
               gxTv_SdtGXPConnectionInformationSDT_Userkey = oReader.Value;
               if ( readStatus > 0 )
               {
                  readOk = 1;
               }
               readStatus = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "ExternalKey") )
            {
               gxTv_SdtGXPConnectionInformationSDT_Externalkey = oReader.Value;
               if ( readStatus > 0 )
               {
                  readOk = 1;
               }
               readStatus = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "GXportalData") )
            {
               // The nested object is created if absent, and its readxml runs only when the
               // element has content or attributes; an empty element with no attributes leaves a
               // default object in place.
               if ( gxTv_SdtGXPConnectionInformationSDT_Gxportaldata == null )
               {
                  gxTv_SdtGXPConnectionInformationSDT_Gxportaldata = new SdtGXPDataSDT(context);
               }
               if ( ((oReader.IsSimple == 0) || (oReader.AttributeCount>0)) )
               {
                  readStatus = gxTv_SdtGXPConnectionInformationSDT_Gxportaldata.readxml(oReader, "GXportalData");
               }
               // A non-positive status from the nested read leaves readOk untouched in this
               // branch, yet the Read that follows overwrites readStatus, so the nested status
               // does not by itself end the loop.
               if ( readStatus > 0 )
               {
                  readOk = 1;
               }
               readStatus = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "SessionData") )
            {
               if ( gxTv_SdtGXPConnectionInformationSDT_Sessiondata == null )
               {
                  gxTv_SdtGXPConnectionInformationSDT_Sessiondata = new SdtGXPSessionSDT(context);
               }
               if ( ((oReader.IsSimple == 0) || (oReader.AttributeCount>0)) )
               {
                  readStatus = gxTv_SdtGXPConnectionInformationSDT_Sessiondata.readxml(oReader, "SessionData");
               }
               if ( readStatus > 0 )
               {
                  readOk = 1;
               }
               readStatus = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "Authentication") )
            {
               if ( gxTv_SdtGXPConnectionInformationSDT_Authentication == null )
               {
                  gxTv_SdtGXPConnectionInformationSDT_Authentication = new SdtGXPConnectionInformationSDT_Authentication(context);
               }
               if ( ((oReader.IsSimple == 0) || (oReader.AttributeCount>0)) )
               {
                  readStatus = gxTv_SdtGXPConnectionInformationSDT_Authentication.readxml(oReader, "Authentication");
               }
               if ( readStatus > 0 )
               {
                  readOk = 1;
               }
               readStatus = oReader.Read();
            }
            if ( StringUtil.StrCmp2(oReader.LocalName, "DBConnection") )
            {
               if ( gxTv_SdtGXPConnectionInformationSDT_Dbconnection == null )
               {
                  gxTv_SdtGXPConnectionInformationSDT_Dbconnection = new SdtGXPConnectionInformationSDT_DBConnection(context);
               }
               if ( ((oReader.IsSimple == 0) || (oReader.AttributeCount>0)) )
               {
                  readStatus = gxTv_SdtGXPConnectionInformationSDT_Dbconnection.readxml(oReader, "DBConnection");
               }
               if ( readStatus > 0 )
               {
                  readOk = 1;
               }
               readStatus = oReader.Read();
            }
            // Counts loop passes; the count becomes the negative error code below.
            nOutParmCount = (short)(nOutParmCount + 1);
            // A pass where no known name matched is an error. The message is appended, not
            // replaced, so failures from several reads collect on the shared context, and the
            // status becomes minus the pass count, which ends the loop; for example, an unknown
            // element met on the third pass returns -3.
            if ( readOk == 0 )
            {
               context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine( ) ;
               context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
               readStatus = (short)((short)(-1*nOutParmCount));
            }
         }
      }
      return readStatus;
   }

   public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
   {
      writexml(oWriter, sName, sNameSpace, true);
   }
   /// <summary>
   /// Blank name or namespace, after right-trimming, fall back to GXPConnectionInformationSDT and
   /// GXportal.
   /// </summary>
   public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
   {
      if (string.IsNullOrEmpty(StringUtil.RTrim( sName)))
      {
         sName = "GXPConnectionInformationSDT";
      }
      if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
      {
         sNameSpace = "GXportal";
      }
      oWriter.WriteStartElement(sName);
      // A namespace prefixed with the ten-character marker suppresses the xmlns attribute, and the
      // marker is cut off: for "[*:nosend]GXportal", length 18, Right keeps 18 - 10 = 8
      // characters, giving "GXportal".
      if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
      {
         oWriter.WriteAttribute("xmlns", sNameSpace);
      }
      else
      {
         sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
      }
      // Strings are right-trimmed on output, and after each simple element an xmlns attribute of
      // GXportal is written whenever the effective namespace differs from GXportal.
      oWriter.WriteElement("UserKey", StringUtil.RTrim( gxTv_SdtGXPConnectionInformationSDT_Userkey));
      if (StringUtil.StrCmp(sNameSpace, "GXportal") != 0)
      {
         oWriter.WriteAttribute("xmlns", "GXportal");
      }
      oWriter.WriteElement("ExternalKey", StringUtil.RTrim( gxTv_SdtGXPConnectionInformationSDT_Externalkey));
      if (StringUtil.StrCmp(sNameSpace, "GXportal") != 0)
      {
         oWriter.WriteAttribute("xmlns", "GXportal");
      }
      // Tests the field, not the property, so writing never creates a default nested object; an
      // absent one produces no element. When this element's namespace isn't GXportal, the child
      // receives the nosend marker, the same prefix convention handled above.
      if ( gxTv_SdtGXPConnectionInformationSDT_Gxportaldata != null )
      {
         string sDataGxportaldataName;
         if (StringUtil.StrCmp(sNameSpace, "GXportal") != 0)
         {
            sDataGxportaldataName = "[*:nosend]GXportal";
         }
         else
         {
            sDataGxportaldataName = "GXportal";
         }
         gxTv_SdtGXPConnectionInformationSDT_Gxportaldata.writexml(oWriter, "GXportalData", sDataGxportaldataName);
      }
      if ( gxTv_SdtGXPConnectionInformationSDT_Sessiondata != null )
      {
         string sDataSessiondataName;
         if (StringUtil.StrCmp(sNameSpace, "GXportal") != 0)
         {
            sDataSessiondataName = "[*:nosend]GXportal";
         }
         else
         {
            sDataSessiondataName = "GXportal";
         }
         gxTv_SdtGXPConnectionInformationSDT_Sessiondata.writexml(oWriter, "SessionData", sDataSessiondataName);
      }
      if ( gxTv_SdtGXPConnectionInformationSDT_Authentication != null )
      {
         string sDataAuthenticationName;
         if (StringUtil.StrCmp(sNameSpace, "GXportal") != 0)
         {
            sDataAuthenticationName = "[*:nosend]GXportal";
         }
         else
         {
            sDataAuthenticationName = "GXportal";
         }
         gxTv_SdtGXPConnectionInformationSDT_Authentication.writexml(oWriter, "Authentication", sDataAuthenticationName);
      }
      if ( gxTv_SdtGXPConnectionInformationSDT_Dbconnection != null )
      {
         string sDataDbconnectionName;
         if (StringUtil.StrCmp(sNameSpace, "GXportal") != 0)
         {
            sDataDbconnectionName = "[*:nosend]GXportal";
         }
         else
         {
            sDataDbconnectionName = "GXportal";
         }
         gxTv_SdtGXPConnectionInformationSDT_Dbconnection.writexml(oWriter, "DBConnection", sDataDbconnectionName);
      }
      oWriter.WriteEndElement();
   }

   public override void ToJSON()
   {
      ToJSON(true) ;
      return;
   }

   /// <summary>
   /// Both strings are always added, untrimmed unlike writexml; nested objects are added only when
   /// their fields are non-null, which again avoids creating defaults through the getters.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("UserKey", gxTv_SdtGXPConnectionInformationSDT_Userkey, false);

      AddObjectProperty("ExternalKey", gxTv_SdtGXPConnectionInformationSDT_Externalkey, false);

      if ( gxTv_SdtGXPConnectionInformationSDT_Gxportaldata != null )
      {
         AddObjectProperty("GXportalData", gxTv_SdtGXPConnectionInformationSDT_Gxportaldata, false);
      }
      if ( gxTv_SdtGXPConnectionInformationSDT_Sessiondata != null )
      {
         AddObjectProperty("SessionData", gxTv_SdtGXPConnectionInformationSDT_Sessiondata, false);
      }
      if ( gxTv_SdtGXPConnectionInformationSDT_Authentication != null )
      {
         AddObjectProperty("Authentication", gxTv_SdtGXPConnectionInformationSDT_Authentication, false);
      }
      if ( gxTv_SdtGXPConnectionInformationSDT_Dbconnection != null )
      {
         AddObjectProperty("DBConnection", gxTv_SdtGXPConnectionInformationSDT_Dbconnection, false);
      }
      return;
   }
   #endregion

   #region Properties

   [SoapElement(ElementName="UserKey")]
   [XmlElement(ElementName="UserKey")]
   public string gxTpr_Userkey
   {
      get {
         return gxTv_SdtGXPConnectionInformationSDT_Userkey ;
      }

      set {
         gxTv_SdtGXPConnectionInformationSDT_Userkey = (string)(value);
      }

   }

   [SoapElement(ElementName="ExternalKey")]
   [XmlElement(ElementName="ExternalKey")]
   public string gxTpr_Externalkey
   {
      get {
         return gxTv_SdtGXPConnectionInformationSDT_Externalkey ;
      }

      set {
         gxTv_SdtGXPConnectionInformationSDT_Externalkey = (string)(value);
      }

   }

   [SoapElement(ElementName="GXportalData")]
   [XmlElement(ElementName="GXportalData")]
   public SdtGXPDataSDT gxTpr_Gxportaldata
   {
      // Reading this property never yields null: a missing object is created with this instance's
      // context and stored, so a later _IsNull call returns false. The setter accepts null.
      get {
         if ( gxTv_SdtGXPConnectionInformationSDT_Gxportaldata == null )
         {
            gxTv_SdtGXPConnectionInformationSDT_Gxportaldata = new SdtGXPDataSDT(context);
         }
         return gxTv_SdtGXPConnectionInformationSDT_Gxportaldata ;
      }

      set {
         gxTv_SdtGXPConnectionInformationSDT_Gxportaldata
 = value;
      }

   }

   /// <summary>
   /// Clears the nested object so that writexml and ToJSON skip it; the next read of the property
   /// creates a new, empty one.
   /// </summary>
   public void gxTv_SdtGXPConnectionInformationSDT_Gxportaldata_SetNull()
   {
      gxTv_SdtGXPConnectionInformationSDT_Gxportaldata = null;
      return  ;
   }

   /// <summary>
   /// Looks at the field directly because going through the property would create the object and
   /// always answer false.
   /// </summary>
   public bool gxTv_SdtGXPConnectionInformationSDT_Gxportaldata_IsNull()
   {
      if (gxTv_SdtGXPConnectionInformationSDT_Gxportaldata == null)
      {
         return true ;
      }
      return false ;
   }

   [SoapElement(ElementName="SessionData")]
   [XmlElement(ElementName="SessionData")]
   public SdtGXPSessionSDT gxTpr_Sessiondata
   {
      get {
         if ( gxTv_SdtGXPConnectionInformationSDT_Sessiondata == null )
         {
            gxTv_SdtGXPConnectionInformationSDT_Sessiondata = new SdtGXPSessionSDT(context);
         }
         return gxTv_SdtGXPConnectionInformationSDT_Sessiondata ;
      }

      set {
         gxTv_SdtGXPConnectionInformationSDT_Sessiondata
 = value;
      }

   }

   public void gxTv_SdtGXPConnectionInformationSDT_Sessiondata_SetNull()
   {
      gxTv_SdtGXPConnectionInformationSDT_Sessiondata = null;
      return  ;
   }

   public bool gxTv_SdtGXPConnectionInformationSDT_Sessiondata_IsNull()
   {
      if (gxTv_SdtGXPConnectionInformationSDT_Sessiondata == null)
      {
         return true ;
      }
      return false ;
   }

   [SoapElement(ElementName="Authentication")]
   [XmlElement(ElementName="Authentication")]
   public SdtGXPConnectionInformationSDT_Authentication gxTpr_Authentication
   {
      get {
         if ( gxTv_SdtGXPConnectionInformationSDT_Authentication == null )
         {
            gxTv_SdtGXPConnectionInformationSDT_Authentication = new SdtGXPConnectionInformationSDT_Authentication(context);
         }
         return gxTv_SdtGXPConnectionInformationSDT_Authentication ;
      }

      set {
         gxTv_SdtGXPConnectionInformationSDT_Authentication
 = value;
      }

   }

   public void gxTv_SdtGXPConnectionInformationSDT_Authentication_SetNull()
   {
      gxTv_SdtGXPConnectionInformationSDT_Authentication = null;
      return  ;
   }

   public bool gxTv_SdtGXPConnectionInformationSDT_Authentication_IsNull()
   {
      if (gxTv_SdtGXPConnectionInformationSDT_Authentication == null)
      {
         return true ;
      }
      return false ;
   }

   [SoapElement(ElementName="DBConnection")]
   [XmlElement(ElementName="DBConnection")]
   public SdtGXPConnectionInformationSDT_DBConnection gxTpr_Dbconnection
   {
      get {
         if ( gxTv_SdtGXPConnectionInformationSDT_Dbconnection == null )
         {
            gxTv_SdtGXPConnectionInformationSDT_Dbconnection = new SdtGXPConnectionInformationSDT_DBConnection(context);
         }
         return gxTv_SdtGXPConnectionInformationSDT_Dbconnection ;
      }

      set {
         gxTv_SdtGXPConnectionInformationSDT_Dbconnection
 = value;
      }

   }

   public void gxTv_SdtGXPConnectionInformationSDT_Dbconnection_SetNull()
   {
      gxTv_SdtGXPConnectionInformationSDT_Dbconnection = null;
      return  ;
   }

   public bool gxTv_SdtGXPConnectionInformationSDT_Dbconnection_IsNull()
   {
      if (gxTv_SdtGXPConnectionInformationSDT_Dbconnection == null)
      {
         return true ;
      }
      return false ;
   }

   #endregion

   #region Initialization

   /// <summary>
   /// Resets the strings and the readxml tag name; the nested objects are left as they are.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtGXPConnectionInformationSDT_Userkey = "";
      gxTv_SdtGXPConnectionInformationSDT_Externalkey = "";
      sTagName = "";
      return  ;
   }

   #endregion

   #region Declaration

   /// <summary>
   /// Per-instance scratch state for readxml: readOk is reset on each pass and nOutParmCount at the
   /// start of each non-simple read.
   /// </summary>
   protected short readOk;
   protected short nOutParmCount;

   
   protected string gxTv_SdtGXPConnectionInformationSDT_Userkey ;
   protected string gxTv_SdtGXPConnectionInformationSDT_Externalkey ;
   protected string sTagName;
   /// <summary>
   /// All four nested fields start null and are filled lazily by their getters or by readxml.
   /// </summary>
   protected SdtGXPConnectionInformationSDT_Authentication gxTv_SdtGXPConnectionInformationSDT_Authentication=null ;
   protected SdtGXPConnectionInformationSDT_DBConnection gxTv_SdtGXPConnectionInformationSDT_Dbconnection=null ;
   protected SdtGXPDataSDT gxTv_SdtGXPConnectionInformationSDT_Gxportaldata=null ;
   protected SdtGXPSessionSDT gxTv_SdtGXPConnectionInformationSDT_Sessiondata=null ;

   #endregion
}
/// <summary>
/// DataContract view of the structure for REST use; it keeps no values of its own, and every member
/// reads or writes the wrapped instance exposed through sdt.
/// </summary>
[DataContract(Name="GXPConnectionInformationSDT", Namespace="GXportal")]
public class SdtGXPConnectionInformationSDT_RESTInterface : GxGenericCollectionItem<SdtGXPConnectionInformationSDT>, System.Web.SessionState.IRequiresSessionState
{
   public SdtGXPConnectionInformationSDT_RESTInterface( ) : base()
   {	
   }

   public SdtGXPConnectionInformationSDT_RESTInterface( SdtGXPConnectionInformationSDT psdt ) : base(psdt)
   {	
   }

   #region Rest Properties

   [DataMember(Name="UserKey", Order=0)]
   public  string gxTpr_Userkey
   {
      get { 
         // Getters right-trim the strings to match the XML output, while setters store the value
         // as given.
         return StringUtil.RTrim( sdt.gxTpr_Userkey) ;
      }

      set { 
         sdt.gxTpr_Userkey = (string)(value);
      }

   }

   [DataMember(Name="ExternalKey", Order=1)]
   public  string gxTpr_Externalkey
   {
      get { 
         return StringUtil.RTrim( sdt.gxTpr_Externalkey) ;
      }

      set { 
         sdt.gxTpr_Externalkey = (string)(value);
      }

   }

   [DataMember(Name="GXportalData", Order=2)]
   public SdtGXPDataSDT_RESTInterface gxTpr_Gxportaldata
   {
      get { 
         // Each read builds a new wrapper around the wrapped object's nested value; since that
         // goes through the lazy getter, REST output always contains this member and reading it
         // also creates the nested object. The setter stores the wrapper's inner object, not the
         // wrapper.
         return new SdtGXPDataSDT_RESTInterface(sdt.gxTpr_Gxportaldata);
      }

      set { 
         sdt.gxTpr_Gxportaldata = value.sdt;
      }

   }

   [DataMember(Name="SessionData", Order=3)]
   public SdtGXPSessionSDT_RESTInterface gxTpr_Sessiondata
   {
      get { 
         return new SdtGXPSessionSDT_RESTInterface(sdt.gxTpr_Sessiondata);
      }

      set { 
         sdt.gxTpr_Sessiondata = value.sdt;
      }

   }

   [DataMember(Name="Authentication", Order=4)]
   public SdtGXPConnectionInformationSDT_Authentication_RESTInterface gxTpr_Authentication
   {
      get { 
         return new SdtGXPConnectionInformationSDT_Authentication_RESTInterface(sdt.gxTpr_Authentication);
      }

      set { 
         sdt.gxTpr_Authentication = value.sdt;
      }

   }

   [DataMember(Name="DBConnection", Order=5)]
   public SdtGXPConnectionInformationSDT_DBConnection_RESTInterface gxTpr_Dbconnection
   {
      get { 
         return new SdtGXPConnectionInformationSDT_DBConnection_RESTInterface(sdt.gxTpr_Dbconnection);
      }

      set { 
         sdt.gxTpr_Dbconnection = value.sdt;
      }

   }

   #endregion

   /// <summary>
   /// Typed view of the base class's Sdt, cast to this structure's type.
   /// </summary>
   public SdtGXPConnectionInformationSDT sdt
   {
      get { 
         return (SdtGXPConnectionInformationSDT)Sdt;
      }

      set { 
         Sdt = value;
      }

   }

   /// <summary>
   /// DataContract deserialization does not run constructors, so the wrapped instance can be
   /// missing when members start being set; one is created here with the parameterless constructor,
   /// so the property setters have something to write into.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtGXPConnectionInformationSDT() ;
      }
   }

}
}
