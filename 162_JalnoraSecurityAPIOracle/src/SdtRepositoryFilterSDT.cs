/*
 * Carries a repository listing filter made of Id, GUID, Name and NameSpace plus the paging values
 * Start and Limit. It converts the filter to and from XML through XmlSerializer, through the
 * GeneXus XML reader and writer, and to JSON. FromXml deserializes into a separate instance and
 * copies all six values onto this one. The readxml loop tracks the opening tag and a per-pass
 * success flag in instance fields, and reports failure through the context's SOAP error message
 * and a negative return value. SdtRepositoryFilterSDT_RESTInterface wraps the filter for
 * data-contract serialization: it sends Id as text and treats null Start or Limit as zero.
 */
using System;
using System.Collections;
using System.IO;
using GeneXus.Utils;
using System.Xml.Serialization;
using GeneXus.XML;
using System.Runtime.Serialization;
using System.Xml;
using GeneXus.Resources ;
using GeneXus.Application ;
using System.ServiceModel;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Paging filter for listing repositories, serialized as RepositoryFilterSDT in the
   /// jalnora.security namespace.
   /// </summary>
   [XmlRoot(ElementName="RepositoryFilterSDT")]
   [XmlType(TypeName="RepositoryFilterSDT" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtRepositoryFilterSDT : GxUserType
   {
      /// <summary>
      /// Gives the string fields empty values, so an instance created by serialization has no null
      /// strings; Id, Start and Limit start at 0.
      /// </summary>
      public SdtRepositoryFilterSDT( )
      {
         /* Constructor for serialization */
         gxTv_SdtRepositoryFilterSDT_Guid = "";
         gxTv_SdtRepositoryFilterSDT_Name = "";
         gxTv_SdtRepositoryFilterSDT_Namespace = "";
      }

      /// <summary>
      /// With a context, initialize sets the same empty strings and also clears sTagName.
      /// </summary>
      public SdtRepositoryFilterSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Created on first use and shared by all instances; no entries are added here, so JsonMap
      /// returns null for every name.
      /// </summary>
      static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXMLMode;
         // Serializes into a memory buffer, omits the XML declaration unless includeHeader is
         // true, and binds sNameSpace to the empty prefix.
         XmlSerializer s = new XmlSerializer(GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         XmlWriter xmlWriter = XmlWriter.Create(stream, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add(String.Empty, sNameSpace);
         s.Serialize(xmlWriter, this, ns);
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader streamReader = new StreamReader(stream);
         sXMLMode = streamReader.ReadToEnd();
         stream.Close();
         return sXMLMode;
      }

      public override void FromXml(string s, string name)
      {
         // Blank input returns early and keeps the current values.
         if ( s.Trim().Length == 0 )
            return ;
         XmlSerializer s1 = new XmlSerializer(GetType(), "jalnora.security");
         StringReader reader = new StringReader(s);
         SdtRepositoryFilterSDT sdt;
         sdt = (SdtRepositoryFilterSDT)(s1.Deserialize(reader));
         reader.Close();
         SdtRepositoryFilterSDT obj ;
         obj = this;
         // All six values are overwritten, so an element missing from the XML resets that value to
         // the fresh-instance default of "" or 0 instead of keeping the old one.
         obj.gxTpr_Id = sdt.gxTpr_Id;
         obj.gxTpr_Guid = sdt.gxTpr_Guid;
         obj.gxTpr_Name = sdt.gxTpr_Name;
         obj.gxTpr_Namespace = sdt.gxTpr_Namespace;
         obj.gxTpr_Start = sdt.gxTpr_Start;
         obj.gxTpr_Limit = sdt.gxTpr_Limit;
      }


      public override short readxml( GXXMLReader oReader ,
         string sName )
      {
         short GXSoapError = 1;
         // Records the opening element's name so the loop below can recognise its matching end
         // node.
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Continues while the current node is not the end of the opening tag, or is a type-1
            // node, and the last read succeeded.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               // These checks are separate ifs rather than else-ifs, and each successful match
               // advances the reader. Elements that arrive in the order Id, GUID, Name, NameSpace,
               // Start, Limit can therefore all be consumed in a single pass of the loop.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Id") )
               {
                  // Parses the text with "." as the decimal separator and truncates to int, so
                  // "25" becomes 25.
                  gxTv_SdtRepositoryFilterSDT_Id = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // The XML element is named GUID, although the field and property use Guid.
               if ( StringUtil.StrCmp2(oReader.LocalName, "GUID") )
               {
                  gxTv_SdtRepositoryFilterSDT_Guid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Name") )
               {
                  gxTv_SdtRepositoryFilterSDT_Name = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // The element name is NameSpace with a capital S, matching writexml and ToJSON.
               if ( StringUtil.StrCmp2(oReader.LocalName, "NameSpace") )
               {
                  gxTv_SdtRepositoryFilterSDT_Namespace = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Start") )
               {
                  gxTv_SdtRepositoryFilterSDT_Start = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Limit") )
               {
                  gxTv_SdtRepositoryFilterSDT_Limit = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // If no check matched in this pass, the unread XML is appended to the error message
               // and the result becomes minus the pass count, for example -2 on the second pass,
               // which stops the loop.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML( );
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         // Returns 1 for a simple element, otherwise the last read status or the negative pass
         // count.
         return GXSoapError ;
      }

      public override void writexml( GXXMLWriter oWriter ,
         string sName ,
         string sNameSpace )
      {
         // The three-argument form always passes true for sIncludeState.
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GXXMLWriter oWriter ,
         string sName ,
         string sNameSpace ,
         bool sIncludeState )
      {
         // A blank element name falls back to RepositoryFilterSDT, and a blank namespace to
         // jalnora.security.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( sName))) )
         {
            sName = "RepositoryFilterSDT";
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) )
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
            // Drops the 10-character marker: "[*:nosend]jalnora.security" becomes
            // "jalnora.security".
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Str pads Id to width 9 and Trim removes the padding, so 42 is written as "42".
         oWriter.WriteElement("Id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositoryFilterSDT_Id), 9, 0)));
         // Each element gets its own xmlns only when the enclosing namespace differs from
         // jalnora.security.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // String values are right-trimmed when written, so trailing spaces do not survive a round
         // trip.
         oWriter.WriteElement("GUID", StringUtil.RTrim( gxTv_SdtRepositoryFilterSDT_Guid));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtRepositoryFilterSDT_Name));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("NameSpace", StringUtil.RTrim( gxTv_SdtRepositoryFilterSDT_Namespace));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // Start and Limit are formatted to width 6 before trimming, for example 100 becomes
         // "100".
         oWriter.WriteElement("Start", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositoryFilterSDT_Start), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("Limit", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtRepositoryFilterSDT_Limit), 6, 0)));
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
      /// JSON property names match the XML element names, and includeState does not change the
      /// output.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Id", gxTv_SdtRepositoryFilterSDT_Id, false);
         AddObjectProperty("GUID", gxTv_SdtRepositoryFilterSDT_Guid, false);
         AddObjectProperty("Name", gxTv_SdtRepositoryFilterSDT_Name, false);
         AddObjectProperty("NameSpace", gxTv_SdtRepositoryFilterSDT_Namespace, false);
         AddObjectProperty("Start", gxTv_SdtRepositoryFilterSDT_Start, false);
         AddObjectProperty("Limit", gxTv_SdtRepositoryFilterSDT_Limit, false);
      }

      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public int gxTpr_Id
      {
         get {
            return gxTv_SdtRepositoryFilterSDT_Id ;
         }
         set {
            gxTv_SdtRepositoryFilterSDT_Id = (int)(value);
         }
      }

      [SoapElement(ElementName="GUID")]
      [XmlElement(ElementName="GUID")]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtRepositoryFilterSDT_Guid ;
         }
         set {
            gxTv_SdtRepositoryFilterSDT_Guid = (string)(value);
         }
      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtRepositoryFilterSDT_Name ;
         }
         set {
            gxTv_SdtRepositoryFilterSDT_Name = (string)(value);
         }
      }

      [SoapElement(ElementName="NameSpace")]
      [XmlElement(ElementName="NameSpace")]
      public string gxTpr_Namespace
      {
         get {
            return gxTv_SdtRepositoryFilterSDT_Namespace ;
         }
         set {
            gxTv_SdtRepositoryFilterSDT_Namespace = (string)(value);
         }
      }

      [SoapElement(ElementName="Start")]
      [XmlElement(ElementName="Start")]
      public int gxTpr_Start
      {
         get {
            return gxTv_SdtRepositoryFilterSDT_Start ;
         }
         set {
            gxTv_SdtRepositoryFilterSDT_Start = (int)(value);
         }
      }

      [SoapElement(ElementName="Limit")]
      [XmlElement(ElementName="Limit")]
      public int gxTpr_Limit
      {
         get {
            return gxTv_SdtRepositoryFilterSDT_Limit ;
         }
         set {
            gxTv_SdtRepositoryFilterSDT_Limit = (int)(value);
         }
      }

      /// <summary>
      /// Called by the context constructor; it resets the strings to "" and clears the tag name
      /// used by readxml.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRepositoryFilterSDT_Guid = "";
         gxTv_SdtRepositoryFilterSDT_Name = "";
         gxTv_SdtRepositoryFilterSDT_Namespace = "";
         sTagName = "";
      }

      /// <summary>
      /// readOk, nOutParmCount and sTagName are working state for readxml and are overwritten on
      /// each call.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected int gxTv_SdtRepositoryFilterSDT_Id;
      protected int gxTv_SdtRepositoryFilterSDT_Start;
      protected int gxTv_SdtRepositoryFilterSDT_Limit;
      protected string gxTv_SdtRepositoryFilterSDT_Guid;
      protected string gxTv_SdtRepositoryFilterSDT_Name;
      protected string gxTv_SdtRepositoryFilterSDT_Namespace;
      protected string sTagName;
   }

   /// <summary>
   /// Data-contract wrapper that keeps the XML element names GUID and NameSpace and forwards every
   /// value to the wrapped filter.
   /// </summary>
   [DataContract(Name = @"RepositoryFilterSDT", Namespace = "jalnora.security")]
   public class SdtRepositoryFilterSDT_RESTInterface : GxGenericCollectionItem<SdtRepositoryFilterSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtRepositoryFilterSDT_RESTInterface( ) : base()
      {
      }

      public SdtRepositoryFilterSDT_RESTInterface( SdtRepositoryFilterSDT psdt ) : base(psdt)
      {
      }


      [DataMember( Name = "Id" , Order = 0 )]
      public  string gxTpr_Id
      {
         get {
            // Id travels as text: Str pads 42 to width 9 and LTrim removes the leading spaces,
            // giving "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Id), 9, 0));
         }
         set {
            // Incoming Id text is parsed with "." as the decimal separator and truncated to int.
            sdt.gxTpr_Id = (int)(NumberUtil.Val( value, ".")) ;
         }
      }

      [DataMember( Name = "GUID" , Order = 1 )]
      public  string gxTpr_Guid
      {
         get {
            // Trailing spaces are dropped from GUID, Name and NameSpace on output.
            return StringUtil.RTrim( sdt.gxTpr_Guid);
         }
         set {
            sdt.gxTpr_Guid = (string)(value);
         }
      }

      [DataMember( Name = "Name" , Order = 2 )]
      public  string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name);
         }
         set {
            sdt.gxTpr_Name = (string)(value);
         }
      }

      [DataMember( Name = "NameSpace" , Order = 3 )]
      public  string gxTpr_Namespace
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Namespace);
         }
         set {
            sdt.gxTpr_Namespace = (string)(value);
         }
      }

      [DataMember( Name = "Start" , Order = 4 )]
      public  Nullable<int> gxTpr_Start
      {
         get {
            return sdt.gxTpr_Start ;
         }
         set {
            // A null Start in the payload is stored as 0, and Limit below behaves the same way.
            sdt.gxTpr_Start = value.GetValueOrDefault();
         }
      }

      [DataMember( Name = "Limit" , Order = 5 )]
      public  Nullable<int> gxTpr_Limit
      {
         get {
            return sdt.gxTpr_Limit ;
         }
         set {
            sdt.gxTpr_Limit = value.GetValueOrDefault();
         }
      }

      /// <summary>
      /// Typed view of the base class's Sdt object that every member of this wrapper reads and
      /// writes.
      /// </summary>
      public SdtRepositoryFilterSDT sdt
      {
         get {
            return (SdtRepositoryFilterSDT)Sdt ;
         }
         set { 
            Sdt = value ;
         }
      }

      /// <summary>
      /// Creates the wrapped filter before data-contract deserialization sets members, since each
      /// setter writes straight into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtRepositoryFilterSDT() ;
         }
      }
   }
}
