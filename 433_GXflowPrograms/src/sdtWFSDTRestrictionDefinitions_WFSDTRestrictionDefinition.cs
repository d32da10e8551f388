/*
 * Holds a restriction-definition record of five strings (Code, Description, Type, Manager,
 * ManagerName) and two flags (Propagable, Determinant), and a wrapper that exposes it to
 * data-contract serialization. The record converts in three ways: XmlSerializer text through ToXml
 * and FromXml, element-by-element GeneXus XML through readxml and writexml, and JSON through
 * ToJSON. Every field is held directly, with no lazily created members. readxml needs an instance
 * made with the context-taking constructor, because it reports unreadable input through that
 * context. Flags are read as true only from the texts true or 1, and they are written through
 * StringUtil.BoolToStr.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using System.IO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Xml;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Web.SessionState;
namespace GXflow.Programs
{
   [XmlRoot(ElementName = "WFSDTRestrictionDefinitions.WFSDTRestrictionDefinition")]
   [XmlType(TypeName = "WFSDTRestrictionDefinitions.WFSDTRestrictionDefinition" , Namespace = "GXflow" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition : GxUserType
   {
      /// <summary>
      /// Empties the five strings; the flags keep the default value false, and context is not
      /// assigned, so readxml on such an instance has nowhere to report errors.
      /// </summary>
      public SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Code = "";
         gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Description = "";
         gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Type = "";
         gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Manager = "";
         gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Managername = "";

      }

      /// <summary>
      /// Stores the context used for readxml error text, then empties the strings through
      /// initialize; the flags stay false.
      /// </summary>
      public SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Created empty on first lookup and never filled by this class, so JsonMap returns null for
      /// every name.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      #endregion

      #region Marshaling

      /// <summary>
      /// Serializes the whole record in memory with XmlSerializer and returns the text. When
      /// includeHeader is false the XML declaration is dropped, and sNameSpace is bound to the
      /// empty prefix so it is the default namespace.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string outString = "";

         XmlSerializer xs = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         MemoryStream sw = stream;
         XmlWriter writer;
         XmlSerializerNamespaces xserNs;
         XmlWriterSettings xmlWriterSettings = new XmlWriterSettings { OmitXmlDeclaration = !includeHeader };
         writer = XmlWriter.Create(sw, xmlWriterSettings);
         xserNs = new XmlSerializerNamespaces();
         xserNs.Add(string.Empty, sNameSpace);
         xs.Serialize(writer, this, xserNs);
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);
         outString = sr.ReadToEnd();
         stream.Close();
         return outString;
      }

      /// <summary>
      /// Blank input leaves the record unchanged. Otherwise a new instance is deserialized with
      /// GXflow as default namespace and all seven properties are copied, so an element missing
      /// from the XML resets its field to that instance's default, an empty string or false.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0)
            return;

         XmlSerializer xs = new XmlSerializer(this.GetType(), "GXflow");
         StringReader sr = new StringReader(s);
         SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition deserialized = (SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition)xs.Deserialize(sr);
         sr.Close();
         gxTpr_Code = deserialized.gxTpr_Code;
         gxTpr_Description = deserialized.gxTpr_Description;
         gxTpr_Type = deserialized.gxTpr_Type;
         gxTpr_Manager = deserialized.gxTpr_Manager;
         gxTpr_Managername = deserialized.gxTpr_Managername;
         gxTpr_Propagable = deserialized.gxTpr_Propagable;
         gxTpr_Determinant = deserialized.gxTpr_Determinant;
      }

      /// <summary>
      /// Reads child elements in passes, until a node with the opening tag's name and a node type
      /// other than 1 appears, or a pass fails. Each pass tests the seven names in the fixed order
      /// Code, Description, Type, Manager, ManagerName, Propagable, Determinant and consumes each
      /// match in turn, so elements in another order need extra passes. Example: Description then
      /// Code takes two passes; Description matches in the first and Code in the second, which
      /// leaves nOutParmCount at 2 and returns a positive code.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         // When IsSimple is not 0 the element is not entered, and 1 is returned with the record
         // unchanged.
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = (short)(oReader.Read());
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               // Strings are stored as read, without trimming; trailing spaces are removed only
               // when writexml writes them or when the wrapper returns them.
               if ( StringUtil.StrCmp2( oReader.LocalName, "Code") )
               {
                  gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Code = oReader.Value;
                  // readOk becomes 1 whenever the read before it succeeded, which marks this pass
                  // as having recognised an element.
                  if ( ((GXSoapError>0) || (readOk==1) ) )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Description") )
               {
                  gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Description = oReader.Value;
                  if ( ((GXSoapError>0) || (readOk==1) ) )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Type") )
               {
                  gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Type = oReader.Value;
                  if ( ((GXSoapError>0) || (readOk==1) ) )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Manager") )
               {
                  gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Manager = oReader.Value;
                  if ( ((GXSoapError>0) || (readOk==1) ) )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "ManagerName") )
               {
                  gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Managername = oReader.Value;
                  if ( ((GXSoapError>0) || (readOk==1) ) )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Propagable") )
               {
                  // Only the texts true and 1 give true; any other text, including an empty one,
                  // sets the flag to false.
                  gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Propagable = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0) ? 1 : 0));
                  if ( ((GXSoapError>0) || (readOk==1) ) )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Determinant") )
               {
                  gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Determinant = Convert.ToBoolean(((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0) ? 1 : 0));
                  if ( ((GXSoapError>0) || (readOk==1) ) )
                  {
                     readOk = 1;
                  }
                  GXSoapError = (short)(oReader.Read());
               }
               // Counts passes, and that count becomes the magnitude of the error code.
               nOutParmCount = (short)(nOutParmCount+1);
               // A pass that matched none of the seven names marks failure. With input Code then
               // Foo, the second pass matches nothing, so the tag name and the raw XML are
               // appended to context.sSOAPErrMsg and -2 is returned, which also stops the loop.
               if ( (readOk==0) )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine() ;
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML() ;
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
      /// Writes one element with seven children in a fixed order. Only the element name gets a
      /// default here; the namespace is used as passed. A leading ten-character [*:nosend] marker
      /// suppresses the xmlns attribute and is cut off, so [*:nosend]GXflow becomes GXflow.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFSDTRestrictionDefinitions.WFSDTRestrictionDefinition";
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
         // Strings are right-trimmed on output, so trailing spaces that readxml stored are not
         // written back.
         oWriter.WriteElement("Code", StringUtil.RTrim( gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Code));
         // Each child element is followed by an xmlns attribute for GXflow whenever the effective
         // namespace differs from GXflow, and by none when it is GXflow.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Description));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Type));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Manager", StringUtil.RTrim( gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Manager));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("ManagerName", StringUtil.RTrim( gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Managername));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Flags are written as StringUtil.BoolToStr text; when reading them back, readxml accepts
         // only true or 1 as true.
         oWriter.WriteElement("Propagable", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Propagable)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Determinant", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Determinant)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// All seven properties are always added, and the strings keep any trailing spaces, unlike
      /// the output of writexml.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Code", gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Code, false);


         AddObjectProperty("Description", gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Description, false);


         AddObjectProperty("Type", gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Type, false);


         AddObjectProperty("Manager", gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Manager, false);


         AddObjectProperty("ManagerName", gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Managername, false);


         AddObjectProperty("Propagable", gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Propagable, false);


         AddObjectProperty("Determinant", gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Determinant, false);
         return;
      }

   #endregion

   #region Properties

      /// <summary>
      /// Each property maps its field to the element name that XmlSerializer reads and writes, and
      /// FromXml copies through these properties.
      /// </summary>
      [SoapElement(ElementName = "Code")]
      [XmlElement(ElementName = "Code")]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Code ;
         }

         set {
            gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Code = value;
         }

      }

      [SoapElement(ElementName = "Description")]
      [XmlElement(ElementName = "Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Description ;
         }

         set {
            gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Description = value;
         }

      }

      [SoapElement(ElementName = "Type")]
      [XmlElement(ElementName = "Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Type ;
         }

         set {
            gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Type = value;
         }

      }

      [SoapElement(ElementName = "Manager")]
      [XmlElement(ElementName = "Manager")]
      public string gxTpr_Manager
      {
         get {
            return gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Manager ;
         }

         set {
            gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Manager = value;
         }

      }

      /// <summary>
      /// The element name ManagerName differs in case from the property name gxTpr_Managername; XML
      /// and JSON both use ManagerName.
      /// </summary>
      [SoapElement(ElementName = "ManagerName")]
      [XmlElement(ElementName = "ManagerName")]
      public string gxTpr_Managername
      {
         get {
            return gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Managername ;
         }

         set {
            gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Managername = value;
         }

      }

      [SoapElement(ElementName = "Propagable")]
      [XmlElement(ElementName = "Propagable")]
      public bool gxTpr_Propagable
      {
         get {
            return gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Propagable ;
         }

         set {
            gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Propagable = value;
         }

      }

      [SoapElement(ElementName = "Determinant")]
      [XmlElement(ElementName = "Determinant")]
      public bool gxTpr_Determinant
      {
         get {
            return gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Determinant ;
         }

         set {
            gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Determinant = value;
         }

      }
      #endregion

      #region Initialization

      /// <summary>
      /// Resets the five strings and sTagName to empty strings; the two flags are left as they are.
      /// </summary>
      public void initialize()
      {
         gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Code = "";
         gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Description = "";
         gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Type = "";
         gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Manager = "";
         gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Managername = "";
         sTagName = "";

      }
      #endregion

      #region Declaration

      /// <summary>
      /// readOk, nOutParmCount and sTagName are working state for readxml and are kept per
      /// instance, so two reads running at once on one instance would share them.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Code;
      protected string gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Description;
      protected string gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Type;
      protected string gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Manager;
      protected string gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Managername;

      protected string sTagName;
      /// <summary>
      /// The flags start false and change only through their setters, readxml or FromXml.
      /// </summary>
      protected bool gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Propagable;
      protected bool gxTv_SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_Determinant;

      #endregion
   }
   #region Rest interface
   /// <summary>
   /// Wraps a record for data-contract serialization, with members numbered 0 to 6 in the same
   /// order that writexml uses; each member forwards to the wrapped record.
   /// </summary>
   [DataContract(Name = @"WFSDTRestrictionDefinitions.WFSDTRestrictionDefinition", Namespace = "GXflow")]
   public class SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_RESTInterface : GxGenericCollectionItem<SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition>, IRequiresSessionState
   {
      public SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_RESTInterface( ) : base()
      {
      }

      public SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition_RESTInterface( SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition psdt ) : base(psdt)
      {
      }

      [DataMember(Name="Code", Order=0)]
      public  string gxTpr_Code
      {
         get {
            // String getters trim trailing spaces on output, while setters store values unchanged,
            // so the wrapped record can still hold the spaces.
            return StringUtil.RTrim( sdt.gxTpr_Code) ;
         }

         set {
            sdt.gxTpr_Code = value;
         }

      }

      [DataMember(Name="Description", Order=1)]
      public  string gxTpr_Description
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Description) ;
         }

         set {
            sdt.gxTpr_Description = value;
         }

      }

      [DataMember(Name="Type", Order=2)]
      public  string gxTpr_Type
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Type) ;
         }

         set {
            sdt.gxTpr_Type = value;
         }

      }

      [DataMember(Name="Manager", Order=3)]
      public  string gxTpr_Manager
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Manager) ;
         }

         set {
            sdt.gxTpr_Manager = value;
         }

      }

      [DataMember(Name="ManagerName", Order=4)]
      public  string gxTpr_Managername
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Managername) ;
         }

         set {
            sdt.gxTpr_Managername = value;
         }

      }

      [DataMember(Name="Propagable", Order=5)]
      public  bool gxTpr_Propagable
      {
         get {
            // Flags are forwarded with no conversion in either direction.
            return sdt.gxTpr_Propagable ;
         }

         set {
            sdt.gxTpr_Propagable = value;
         }

      }

      [DataMember(Name="Determinant", Order=6)]
      public  bool gxTpr_Determinant
      {
         get {
            return sdt.gxTpr_Determinant ;
         }

         set {
            sdt.gxTpr_Determinant = value;
         }

      }

      /// <summary>
      /// A typed view of the base class's Sdt object; every wrapper member reads and writes through
      /// it.
      /// </summary>
      public SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition sdt
      {
         get {
            return ( SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition )Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so this method creates the
      /// wrapped record before the member setters forward to it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition() ;
         }
      }

   }
   #endregion
}
