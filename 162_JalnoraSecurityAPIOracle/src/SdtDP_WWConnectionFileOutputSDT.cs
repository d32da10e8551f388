/*
 * Defines the data shapes for a connection-file result and the wrappers that expose them over XML,
 * SOAP-style GeneXus XML, JSON and REST. The Connection item holds a name and a type, and the
 * Status type holds a numeric code and a collection of errors. Both Connection and Status can
 * serialize in two ways. The .NET XmlSerializer path (ToXml/FromXml) goes through the gxTpr_
 * properties. The GeneXus reader/writer path (readxml/writexml) works on the protected fields
 * directly and reports parse failures through context.sSOAPErrMsg. Each *_RESTInterface class
 * wraps one underlying object in the base class's Sdt slot: string getters right-trim, setters
 * pass values through, and collection getters build a fresh wrapper around the underlying
 * collection on every call. The OnDeserializing hooks give each wrapper an underlying object
 * before DataContract member setters run.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.XML;
using System.Runtime.Serialization;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Leaf item with two string values, ConnectionName and ConnectionType, serialized under the
   /// "jalnora.security" namespace; both constructors start them as empty strings rather than null.
   /// </summary>
   [XmlRoot(ElementName = "DP_WWConnectionFileOutputSDT.RepConnectionsItem.Connection")]
   [XmlType(TypeName = "DP_WWConnectionFileOutputSDT.RepConnectionsItem.Connection", Namespace = "jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection : GxUserType
   {
      /// <summary>
      /// Static table shared by every instance of this class and created on the first JsonMap call;
      /// a name with no entry maps to null.
      /// </summary>
      private static System.Collections.Hashtable mapper;

      /// <summary>
      /// Used by XmlSerializer and by the REST wrapper's deserialization hook; it sets both strings
      /// to empty but leaves context unassigned, and sTagName is only set by initialize or readxml.
      /// </summary>
      public SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection( )
      {
         /* Constructor for serialization */
         gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_Connectionname = "";

         gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_Connectiontype = "";

      }

      /// <summary>
      /// Context must be stored before anything reads XML through readxml, because a parse failure
      /// appends its message to context.sSOAPErrMsg.
      /// </summary>
      public SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection(IGxContext context)
      {
         this.context = context;
         initialize();
      }



      /// <summary>
      /// Looks up the JSON name for value in the shared table, creating the table if this is the
      /// first call; a missing key gives null.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      /// <summary>
      /// Serializes this object with XmlSerializer into an in-memory stream and returns the text;
      /// the XML declaration is emitted only when includeHeader is true.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         System.Xml.Serialization.XmlSerializer ser;
         ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes it the default namespace, so elements are
         // written without a prefix.
         ns.Add(string.Empty, sNameSpace);
         ser.Serialize(writer, this, ns);
         // The stream is positioned at its end after writing; rewinding is what lets ReadToEnd
         // return the serialized text instead of an empty string.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sreader = new System.IO.StreamReader(stream);
         string xmlString = sreader.ReadToEnd();
         stream.Close();
         return xmlString;
      }

      /// <summary>
      /// An empty or whitespace-only string leaves the object unchanged. Otherwise the text is
      /// deserialized into a temporary instance and its values are copied into this one, so
      /// references already held to this object stay valid.
      /// </summary>
      public override void FromXml( string s, string name )
      {
         if ( s.Trim().Length == 0 )
            return;
         SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection sourceObj;
         System.Xml.Serialization.XmlSerializer ser;
         // Unlike ToXml, this always reads with the fixed "jalnora.security" namespace, whatever
         // namespace the text was written with.
         ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security");
         System.IO.StringReader reader = new System.IO.StringReader( s );
         sourceObj = (SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection)ser.Deserialize( reader );
         reader.Close();
         SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection obj = this;
         // Only these two properties are copied; context and sTagName keep their current values.
         obj.gxTpr_Connectionname = sourceObj.gxTpr_Connectionname;
         obj.gxTpr_Connectiontype = sourceObj.gxTpr_Connectiontype;
      }

      /// <summary>
      /// Reads this element from a GeneXus reader positioned on its start tag and stores the
      /// remembered tag name in sTagName. An element with child content is walked child by child.
      /// The method returns 1 when the element is simple or every child is recognised. When a child
      /// is not recognised, it returns a value of zero or below, for example -3 if the third child
      /// visited is unknown.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short soapError;
         soapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            soapError = oReader.Read();
            nOutParmCount = 0;
            // Keeps going while the current node is not the closing tag of the same name, or while
            // it is a start element (NodeType 1) that happens to share the name; the loop also
            // stops as soon as a Read result drops to zero or below.
            while ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 || ( oReader.NodeType == 1 ) ) && ( soapError > 0 ) )
            {
               // readOk is cleared each pass and set only when a known child matches, so one
               // unmatched node ends the walk with an error.
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "ConnectionName") )
               {
                  gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_Connectionname = oReader.Value;
                  if ( soapError > 0 )
                  {
                     readOk = 1;
                  }
                  soapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "ConnectionType") )
               {
                  gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_Connectiontype = oReader.Value;
                  if ( soapError > 0 )
                  {
                     readOk = 1;
                  }
                  soapError = oReader.Read();
               }
               // nOutParmCount counts passes, not matched fields; it supplies the negative
               // position returned on failure.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  // The error text names the outer tag and then appends the raw XML of the
                  // offending node, accumulating across calls on the same context.
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  soapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return soapError ;
      }

      /// <summary>
      /// The three-argument form always writes with state included.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes this object as an element named sName, falling back to the type name when sName is
      /// null, empty or only spaces; the two child elements always appear, in this order.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "DP_WWConnectionFileOutputSDT.RepConnectionsItem.Connection";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker "[*:nosend]" means the caller has
         // already declared it, so no xmlns attribute is written. The marker is then cut off,
         // leaving the real namespace for the comparisons below; "[*:nosend]jalnora.security"
         // becomes "jalnora.security".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Values are right-trimmed, so trailing spaces stored in the field are not sent.
         oWriter.WriteElement("ConnectionName", StringUtil.RTrim( gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_Connectionname));
         // When the parent namespace differs, the xmlns attribute is attached to the child element
         // just written, which puts ConnectionName back into "jalnora.security".
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("ConnectionType", StringUtil.RTrim( gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_Connectiontype));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Adds both strings as JSON properties under the same names used in XML; the stored values
      /// are sent as is, without the trimming done by writexml.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("ConnectionName", gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_Connectionname, false);
         AddObjectProperty("ConnectionType", gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_Connectiontype, false);
         return  ;
      }

      /// <summary>
      /// The XmlSerializer used by ToXml and FromXml reads and writes through these properties, so
      /// the XmlElement names here must stay in step with the names used by readxml and writexml.
      /// </summary>
      [SoapElement(ElementName="ConnectionName" )]
      [XmlElement(ElementName="ConnectionName")]
      public string gxTpr_Connectionname
      {
         get {
            return gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_Connectionname ;
         }

         set {
            gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_Connectionname = value;
         }

      }

      [SoapElement(ElementName="ConnectionType" )]
      [XmlElement(ElementName="ConnectionType")]
      public string gxTpr_Connectiontype
      {
         get {
            return gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_Connectiontype ;
         }

         set {
            gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_Connectiontype = value;
         }

      }

      /// <summary>
      /// Resets both values and the remembered tag name to empty strings; context is untouched.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_Connectionname = "";
         gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_Connectiontype = "";
         sTagName = "";
         return  ;
      }



      /// <summary>
      /// Set per child node by readxml; zero after a pass means the node was not recognised.
      /// </summary>
      protected short readOk;
      /// <summary>
      /// Number of child nodes visited in the current readxml call, negated to form the error
      /// return.
      /// </summary>
      protected short nOutParmCount;
      protected string gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_Connectionname;
      protected string gxTv_SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_Connectiontype;
      /// <summary>
      /// Name of the element readxml started on, used to detect its closing tag and in error
      /// messages.
      /// </summary>
      protected string sTagName;
   }

   /// <summary>
   /// REST and DataContract view of one Connection item, with members in the order ConnectionName,
   /// ConnectionType.
   /// </summary>
   [DataContract(Name = @"DP_WWConnectionFileOutputSDT.RepConnectionsItem.Connection", Namespace = "jalnora.security")]
   public class SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_RESTInterface : GxGenericCollectionItem<SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_RESTInterface( ) : base()
      {
      }

      public SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_RESTInterface( SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// The getter strips trailing spaces while the setter stores the value unchanged, so setting
      /// "db1  " reads back as "db1".
      /// </summary>
      [DataMember(Name="ConnectionName", Order=0)]
      public  string gxTpr_Connectionname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Connectionname) ;
         }

         set {
            sdt.gxTpr_Connectionname = value;
         }

      }

      [DataMember(Name="ConnectionType", Order=1)]
      public  string gxTpr_Connectiontype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Connectiontype) ;
         }

         set {
            sdt.gxTpr_Connectiontype = value;
         }

      }

      /// <summary>
      /// Typed view of the base class's Sdt slot; the cast throws InvalidCastException if that slot
      /// holds some other type.
      /// </summary>
      public SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection sdt
      {
         get {
            return (SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so without this hook sdt would be null
      /// when the member setters run and they would throw NullReferenceException.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection() ;
         }
      }

   }

   /// <summary>
   /// Result status with a short Code and an Errors collection of Status_Error items; XmlInclude
   /// lets XmlSerializer handle that item type.
   /// </summary>
   [XmlRoot(ElementName = "DP_WWConnectionFileOutputSDT.Status")]
   [XmlType(TypeName = "DP_WWConnectionFileOutputSDT.Status", Namespace = "jalnora.security" )]
   [XmlInclude( typeof(SdtDP_WWConnectionFileOutputSDT_Status_Error))]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDP_WWConnectionFileOutputSDT_Status : GxUserType
   {
      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// Leaves Errors null; it is created lazily by the getters or by readxml.
      /// </summary>
      public SdtDP_WWConnectionFileOutputSDT_Status( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Stores context first, because the Errors collection created later is built with this
      /// context.
      /// </summary>
      public SdtDP_WWConnectionFileOutputSDT_Status(IGxContext context)
      {
         this.context = context;
         initialize();
      }



      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         System.Xml.Serialization.XmlSerializer ser;
         ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, settings);
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add(string.Empty, sNameSpace);
         ser.Serialize(writer, this, ns);
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sreader = new System.IO.StreamReader(stream);
         string xmlString = sreader.ReadToEnd();
         stream.Close();
         return xmlString;
      }

      /// <summary>
      /// Deserializes into a temporary instance and takes its Code and its Errors collection
      /// reference. Because the gxTpr_Errors getter creates a collection when none exists, Errors
      /// is never null after a non-blank call.
      /// </summary>
      public override void FromXml( string s, string name )
      {
         if ( s.Trim().Length == 0 )
            return;
         SdtDP_WWConnectionFileOutputSDT_Status sourceObj;
         System.Xml.Serialization.XmlSerializer ser;
         ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "jalnora.security");
         System.IO.StringReader reader = new System.IO.StringReader( s );
         sourceObj = (SdtDP_WWConnectionFileOutputSDT_Status)ser.Deserialize( reader );
         reader.Close();
         SdtDP_WWConnectionFileOutputSDT_Status obj = this;
         obj.gxTpr_Code = sourceObj.gxTpr_Code;
         obj.gxTpr_Errors = sourceObj.gxTpr_Errors;
      }

      /// <summary>
      /// Works like the Connection readxml but handles a numeric Code and a nested Errors list, and
      /// returns 1 on success or a negative child position on an unknown node.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short soapError;
         soapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            soapError = oReader.Read();
            nOutParmCount = 0;
            while ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 || ( oReader.NodeType == 1 ) ) && ( soapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "Code") )
               {
                  // The text is parsed with "." as the decimal separator and then cast to short,
                  // so "12" becomes 12.
                  gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Code = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( soapError > 0 )
                  {
                     readOk = 1;
                  }
                  soapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Errors") )
               {
                  // The collection is created here, on the first Errors element, when nothing has
                  // set one yet.
                  if ( gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors == null )
                  {
                     gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors = new GxObjectCollection( context, "DP_WWConnectionFileOutputSDT.Status.Error", "", "SdtDP_WWConnectionFileOutputSDT_Status_Error", "Jalnora.Security.API.Oracle");
                  }
                  // A simple Errors element such as <Errors/> leaves the collection empty and
                  // soapError unchanged; otherwise the collection reads its Error items and its
                  // result decides readOk.
                  if ( oReader.IsSimple == 0 )
                  {
                     soapError = gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors.readxmlcollection(oReader, "Errors", "Error");
                  }
                  if ( soapError > 0 )
                  {
                     readOk = 1;
                  }
                  soapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  soapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return soapError ;
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes Code first, then Errors only when the collection exists. The namespace handling
      /// matches the Connection writexml, including the "[*:nosend]" marker.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "DP_WWConnectionFileOutputSDT.Status";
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
         // Code is formatted with a width of 4 and no decimals and then trimmed, so 7 is written
         // as "7".
         oWriter.WriteElement("Code", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Code), 4, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         if ( gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors != null )
         {
            string sNameSpace1 = "";
            // When this element already carries "jalnora.security", the collection gets the nosend
            // marker so it does not repeat the xmlns attribute; otherwise it declares the
            // namespace itself.
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") == 0 )
            {
               sNameSpace1 = "[*:nosend]jalnora.security";
            }
            else
            {
               sNameSpace1 = "jalnora.security";
            }
            gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors.writexmlcollection(oWriter, "Errors", sNameSpace1, "Error", sNameSpace1);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Code is always added; Errors appears in the JSON only when the collection exists.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Code", gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Code, false);
         if ( gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors != null )
         {
            AddObjectProperty("Errors", gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors, false);
         }
         return  ;
      }



      [SoapElement(ElementName="Code" )]
      [XmlElement(ElementName="Code")]
      public short gxTpr_Code
      {
         get {
            return gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Code ;
         }

         set {
            gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Code = value;
         }

      }

      /// <summary>
      /// XmlSerializer-facing form of Errors. Items are accepted under the element name "Error", or
      /// under "DP_WWConnectionFileOutputSDT.Status.Error" through the subclass below. The getter
      /// creates the collection on demand, so it never returns null.
      /// </summary>
      [SoapElement(ElementName="Errors" )]
      [XmlArray(ElementName="Errors" )]
      [XmlArrayItem(Type=typeof(SdtDP_WWConnectionFileOutputSDT_Status.gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors_SdtDP_WWConnectionFileOutputSDT_Status_Error_80compatibility ), ElementName="DP_WWConnectionFileOutputSDT.Status.Error"  , IsNullable=false)]
      [XmlArrayItem(Type=typeof(SdtDP_WWConnectionFileOutputSDT_Status_Error ), ElementName="Error"  , IsNullable=false)]
      public GxObjectCollection gxTpr_Errors_GxObjectCollection
      {
         get {
            if ( gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors == null )
            {
               gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors = new GxObjectCollection( context, "DP_WWConnectionFileOutputSDT.Status.Error", "", "SdtDP_WWConnectionFileOutputSDT_Status_Error", "Jalnora.Security.API.Oracle");
            }
            return (GxObjectCollection)gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors ;
         }

         set {
            if ( gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors == null )
            {
               gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors = new GxObjectCollection( context, "DP_WWConnectionFileOutputSDT.Status.Error", "", "SdtDP_WWConnectionFileOutputSDT_Status_Error", "Jalnora.Security.API.Oracle");
            }
            gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors = value ;
         }

      }

      /// <summary>
      /// Interface-typed access hidden from XmlSerializer; the getter creates the collection on
      /// demand, while the setter stores whatever it is given, including null.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Errors
      {
         get {
            if ( gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors == null )
            {
               gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors = new GxObjectCollection( context, "DP_WWConnectionFileOutputSDT.Status.Error", "", "SdtDP_WWConnectionFileOutputSDT_Status_Error", "Jalnora.Security.API.Oracle");
            }
            return gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors ;
         }

         set {
            gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors = value ;
         }

      }

      /// <summary>
      /// Clears Errors so that writexml and ToJSON leave it out until a getter or readxml creates a
      /// new collection.
      /// </summary>
      public void gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors_SetNull( )
      {
         gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors = null ;
         return  ;
      }

      /// <summary>
      /// True only while no collection exists; any call to either getter makes it false.
      /// </summary>
      public bool gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors_IsNull( )
      {
         if ( gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors == null )
         {
            return true ;
         }
         return false ;
      }

      public void initialize( )
      {
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// Adds no members; the XmlArrayItem on gxTpr_Errors_GxObjectCollection maps the element name
      /// "DP_WWConnectionFileOutputSDT.Status.Error" to this type, so XmlSerializer accepts that
      /// name as well as "Error".
      /// </summary>
      public class gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors_SdtDP_WWConnectionFileOutputSDT_Status_Error_80compatibility : SdtDP_WWConnectionFileOutputSDT_Status_Error
      {
         public gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors_SdtDP_WWConnectionFileOutputSDT_Status_Error_80compatibility( )
         {
         }
      }

      protected short gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Code ;
      protected short readOk;
      protected short nOutParmCount ;
      protected string sTagName;
         /// <summary>
         /// Null until created by a getter or readxml, or assigned through a setter.
         /// </summary>
         [ObjectCollection(ItemType=typeof( SdtDP_WWConnectionFileOutputSDT_Status_Error ))]
      protected IGxCollection gxTv_SdtDP_WWConnectionFileOutputSDT_Status_Errors=null ;
   }

   /// <summary>
   /// REST view of the outer result, exposing Status, ConnectionFileXML and RepConnections in that
   /// order.
   /// </summary>
   [DataContract(Name = @"DP_WWConnectionFileOutputSDT", Namespace = "jalnora.security")]
   public class SdtDP_WWConnectionFileOutputSDT_RESTInterface : GxGenericCollectionItem<SdtDP_WWConnectionFileOutputSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDP_WWConnectionFileOutputSDT_RESTInterface( ) : base()
      {
      }

      public SdtDP_WWConnectionFileOutputSDT_RESTInterface( SdtDP_WWConnectionFileOutputSDT psdt ) : base(psdt)
      {
      }

      [DataMember(Name="Status", Order=0)]
      public SdtDP_WWConnectionFileOutputSDT_Status_RESTInterface gxTpr_Status
      {
         get {
            // Each get wraps the current Status in a new REST object; the setter takes value.sdt,
            // so passing null throws NullReferenceException.
            return new SdtDP_WWConnectionFileOutputSDT_Status_RESTInterface(sdt.gxTpr_Status) ;
         }

         set {
            sdt.gxTpr_Status = value.sdt ;
         }

      }

      [DataMember(Name="ConnectionFileXML", Order=1)]
      public  string gxTpr_Connectionfilexml
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Connectionfilexml) ;
         }

         set {
            sdt.gxTpr_Connectionfilexml = value;
         }

      }

      [DataMember(Name="RepConnections", Order=2)]
      public GxGenericCollection<Jalnora.Security.API.SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_RESTInterface> gxTpr_Repconnections
      {
         get {
            // Each get builds a new wrapper over the underlying RepConnections collection. The
            // setter hands that same underlying collection to value.LoadCollection, so the outer
            // object keeps its own collection instance.
            return new GxGenericCollection<Jalnora.Security.API.SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_RESTInterface>(sdt.gxTpr_Repconnections);
         }

         set {
            value.LoadCollection(sdt.gxTpr_Repconnections);
         }

      }

      public SdtDP_WWConnectionFileOutputSDT sdt
      {
         get {
            return (SdtDP_WWConnectionFileOutputSDT)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Supplies an empty result object before DataContract member setters run, since constructors
      /// are skipped during deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDP_WWConnectionFileOutputSDT() ;
         }
      }

   }

   /// <summary>
   /// REST view of one repository entry, with Repository, RepositoryName and its list of Connection
   /// items.
   /// </summary>
   [DataContract(Name = @"DP_WWConnectionFileOutputSDT.RepConnectionsItem", Namespace = "jalnora.security")]
   public class SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_RESTInterface : GxGenericCollectionItem<SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_RESTInterface( ) : base()
      {
      }

      public SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_RESTInterface( SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem psdt ) : base(psdt)
      {
      }

      [DataMember(Name="Repository", Order=0)]
      public  string gxTpr_Repository
      {
         // As with the other string members, trailing spaces are stripped on read but kept on
         // write.
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repository) ;
         }

         set {
            sdt.gxTpr_Repository = value;
         }

      }

      [DataMember(Name="RepositoryName", Order=1)]
      public  string gxTpr_Repositoryname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repositoryname) ;
         }

         set {
            sdt.gxTpr_Repositoryname = value;
         }

      }

      [DataMember(Name="Connections", Order=2)]
      public GxGenericCollection<Jalnora.Security.API.SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_RESTInterface> gxTpr_Connections
      {
         get {
            // Connections follows the same pattern as RepConnections: a fresh wrapper on each get,
            // and LoadCollection into the existing collection on set.
            return new GxGenericCollection<Jalnora.Security.API.SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem_Connection_RESTInterface>(sdt.gxTpr_Connections);
         }

         set {
            value.LoadCollection(sdt.gxTpr_Connections);
         }

      }

      public SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem sdt
      {
         get {
            return (SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Ensures an underlying item exists before any Repository, RepositoryName or Connections
      /// setter is called during deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDP_WWConnectionFileOutputSDT_RepConnectionsItem() ;
         }
      }

   }

}
