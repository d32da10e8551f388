/*
 * Holds one workflow diagram artifact and converts it to and from XML, JSON and a REST data
 * contract. The artifact has an id, a name, a type, a text annotation, an animation id and an
 * optional nested node-graphics record. XML goes out through the framework XmlSerializer (ToXml)
 * or the hand-written writexml, and comes in through FromXml or the streaming readxml. writexml
 * and readxml take the children in the same fixed order and recurse into the graphics record. The
 * REST wrapper holds no data of its own: each member reads or writes straight through to the
 * wrapped artifact, trimming trailing blanks from strings on the way out.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.XML;
using System.ServiceModel;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mime;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using PelnoDor.Programs;
namespace GXflow.Programs
{
   [XmlRoot(ElementName = "WFSDTXPDLArtifact")]
   [XmlType(TypeName =  "WFSDTXPDLArtifact" , Namespace = "GXflow" )]
   [XmlInclude(typeof(SdtWFSDTXPDLNodeGraphicsInfo))]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWFSDTXPDLArtifact : GxUserType
   {
      /// <summary>
      /// Shared by all instances and created lazily by JsonMap on its first call.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// Serializers call this constructor because it takes no arguments; it sets the five strings
      /// to empty but does not assign context, and it leaves the graphics record null.
      /// </summary>
      public SdtWFSDTXPDLArtifact( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFSDTXPDLArtifact_Id = "";
         gxTv_SdtWFSDTXPDLArtifact_Name = "";
         gxTv_SdtWFSDTXPDLArtifact_Type = "";
         gxTv_SdtWFSDTXPDLArtifact_Textannotation = "";
         gxTv_SdtWFSDTXPDLArtifact_Animationid = "";

      }

      /// <summary>
      /// Keeps the given context, which the getter passes on when it creates the graphics record,
      /// then blanks the fields through initialize.
      /// </summary>
      public SdtWFSDTXPDLArtifact( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Looks value up in the shared table and returns the mapped JSON name, or null when the
      /// table has no entry for that key.
      /// </summary>
      public override String JsonMap( String value )
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (String)mapper[value];
      }

      /// <summary>
      /// Serializes this object with the framework XmlSerializer into a memory stream and returns
      /// the text; includeHeader controls whether the XML declaration is written.
      /// </summary>
      public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXml;
         System.Xml.Serialization.XmlSerializer xmlserializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
         System.Xml.XmlWriter xmlWriter;
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();

         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;

         xmlWriter = System.Xml.XmlWriter.Create(memoryStream, settings);
         // An empty prefix makes sNameSpace the default namespace, so elements are written without
         // a prefix.
         ns.Add(String.Empty, sNameSpace);

         xmlserializer.Serialize(xmlWriter, this, ns);

         // After writing, the stream position is at the end, so it is rewound before the text is
         // read back.
         memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader streamReader = new System.IO.StreamReader(memoryStream);
         sXml = streamReader.ReadToEnd();

         memoryStream.Close();
         return sXml;
      }

      /// <summary>
      /// Blank or whitespace-only input leaves the object unchanged. Otherwise the XML is parsed
      /// into a temporary instance in the GXflow namespace, and its six properties are copied onto
      /// this one, so this object keeps its own context.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0) { return ; }
         System.Xml.Serialization.XmlSerializer xmlserializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader stringReader = new System.IO.StringReader(s);
         SdtWFSDTXPDLArtifact sObj;
         sObj = (SdtWFSDTXPDLArtifact)(xmlserializer.Deserialize(stringReader));
         stringReader.Close();
         this.gxTpr_Id = sObj.gxTpr_Id;
         this.gxTpr_Name = sObj.gxTpr_Name;
         this.gxTpr_Type = sObj.gxTpr_Type;
         this.gxTpr_Textannotation = sObj.gxTpr_Textannotation;
         // This reads through the lazy getter, which creates an empty record when the XML had
         // none, so after this call the field is never null.
         this.gxTpr_Nodegraphicsinfo = sObj.gxTpr_Nodegraphicsinfo;
         this.gxTpr_Animationid = sObj.gxTpr_Animationid;
      }

      /// <summary>
      /// Streaming reader: sTagName records the wrapper element, and the loop runs until that
      /// element's end tag or a failed read. An empty wrapper element returns 1 without reading
      /// children; an unrecognised child returns a negative value.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Keeps looping while the name differs or the node is a start tag (NodeType 1), so
            // only the end tag with the wrapper's name stops it; a GXSoapError that is no longer
            // positive also ends the loop.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // The checks below are separate ifs, not else-ifs, and each one advances the
               // reader. Children that arrive in this order (Id, Name, Type, TextAnnotation,
               // NodeGraphicsInfo, AnimationId) can therefore all be consumed in one pass. A pass
               // that matches none of them is an error.
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "Id") )
               {
                  gxTv_SdtWFSDTXPDLArtifact_Id = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Name") )
               {
                  gxTv_SdtWFSDTXPDLArtifact_Name = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Type") )
               {
                  gxTv_SdtWFSDTXPDLArtifact_Type = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "TextAnnotation") )
               {
                  gxTv_SdtWFSDTXPDLArtifact_Textannotation = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "NodeGraphicsInfo") )
               {
                  // Created on demand, so a record that already exists is filled in place rather
                  // than replaced.
                  if ( gxTv_SdtWFSDTXPDLArtifact_Nodegraphicsinfo == null )
                  {
                     gxTv_SdtWFSDTXPDLArtifact_Nodegraphicsinfo = new SdtWFSDTXPDLNodeGraphicsInfo(context);
                  }
                  // Delegates only when the element has content or attributes; an empty element
                  // leaves the record with its current values.
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     GXSoapError = gxTv_SdtWFSDTXPDLArtifact_Nodegraphicsinfo.readxml(oReader, "NodeGraphicsInfo");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  // Moves past the graphics element so that the next check sees the following
                  // sibling.
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AnimationId") )
               {
                  gxTv_SdtWFSDTXPDLArtifact_Animationid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts passes through the loop; the count becomes the error code below.
               nOutParmCount = (short)(nOutParmCount+1);
               // For example, if the third pass meets an unknown element, the raw XML is appended
               // to the context's SOAP error message and GXSoapError becomes -3, which ends the
               // loop.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      /// <summary>
      /// Delegates to the four-argument overload with state included.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         writexml( oWriter,  sName,  sNameSpace, true);
      }

      /// <summary>
      /// Writes the wrapper element and its children in the order readxml expects; a blank name or
      /// namespace falls back to WFSDTXPDLArtifact or GXflow.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         String sNameSpace1;
         if ( String.IsNullOrEmpty( StringUtil.RTrim( sName)) )
         {
            sName = "WFSDTXPDLArtifact";
         }
         if ( String.IsNullOrEmpty( StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the 10-character marker [*:nosend] skips the xmlns
         // attribute and has the marker stripped. For example, [*:nosend]GXflow (16 characters)
         // keeps its right 6 characters, GXflow.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtWFSDTXPDLArtifact_Id));
         // When the effective namespace is not GXflow, each child element is followed by an xmlns
         // attribute naming GXflow.
         if ( ( StringUtil.StrCmp((String)(sNameSpace), "GXflow") != 0 ) )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTXPDLArtifact_Name));
         if ( ( StringUtil.StrCmp((String)(sNameSpace), "GXflow") != 0 ) )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Type", StringUtil.RTrim( gxTv_SdtWFSDTXPDLArtifact_Type));
         if ( ( StringUtil.StrCmp((String)(sNameSpace), "GXflow") != 0 ) )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("TextAnnotation", StringUtil.RTrim( gxTv_SdtWFSDTXPDLArtifact_Textannotation));
         if ( ( StringUtil.StrCmp((String)(sNameSpace), "GXflow") != 0 ) )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Reads the field rather than the getter, so a missing record is left out instead of
         // being created.
         if ( gxTv_SdtWFSDTXPDLArtifact_Nodegraphicsinfo != null )
         {
            // Under a GXflow parent, the marker stops the nested writer from repeating the
            // declaration; under any other namespace it declares GXflow itself.
            if ( StringUtil.StrCmp((String)(sNameSpace), "GXflow") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXflow";
            }
            else
            {
               sNameSpace1 = "GXflow";
            }
            gxTv_SdtWFSDTXPDLArtifact_Nodegraphicsinfo.writexml(oWriter, "NodeGraphicsInfo", sNameSpace1);
         }
         oWriter.WriteElement("AnimationId", StringUtil.RTrim( gxTv_SdtWFSDTXPDLArtifact_Animationid));
         if ( ( StringUtil.StrCmp((String)(sNameSpace), "GXflow") != 0 ) )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds each property in the same order as the XML elements. includeState is not consulted,
      /// and the graphics record appears only when the field is set.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Id", gxTv_SdtWFSDTXPDLArtifact_Id, false);
         AddObjectProperty("Name", gxTv_SdtWFSDTXPDLArtifact_Name, false);
         AddObjectProperty("Type", gxTv_SdtWFSDTXPDLArtifact_Type, false);
         AddObjectProperty("TextAnnotation", gxTv_SdtWFSDTXPDLArtifact_Textannotation, false);
         if ( gxTv_SdtWFSDTXPDLArtifact_Nodegraphicsinfo != null )
         {
            AddObjectProperty("NodeGraphicsInfo", gxTv_SdtWFSDTXPDLArtifact_Nodegraphicsinfo, false);
         }
         AddObjectProperty("AnimationId", gxTv_SdtWFSDTXPDLArtifact_Animationid, false);
      }

      [XmlElement(ElementName = "Id")]
      [SoapElement(ElementName = "Id" )]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtWFSDTXPDLArtifact_Id ;
         }

         set {
            gxTv_SdtWFSDTXPDLArtifact_Id = (string)(value);
         }

      }

      [XmlElement(ElementName = "Name")]
      [SoapElement(ElementName = "Name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFSDTXPDLArtifact_Name ;
         }

         set {
            gxTv_SdtWFSDTXPDLArtifact_Name = (string)(value);
         }

      }

      [XmlElement(ElementName = "Type")]
      [SoapElement(ElementName = "Type" )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtWFSDTXPDLArtifact_Type ;
         }

         set {
            gxTv_SdtWFSDTXPDLArtifact_Type = (string)(value);
         }

      }

      [XmlElement(ElementName = "TextAnnotation")]
      [SoapElement(ElementName = "TextAnnotation" )]
      public string gxTpr_Textannotation
      {
         get {
            return gxTv_SdtWFSDTXPDLArtifact_Textannotation ;
         }

         set {
            gxTv_SdtWFSDTXPDLArtifact_Textannotation = (string)(value);
         }

      }

      /// <summary>
      /// The getter creates an empty record on first access, so it never returns null; the IsNull
      /// method below tests for a record without creating one.
      /// </summary>
      [XmlElement(ElementName = "NodeGraphicsInfo")]
      [SoapElement(ElementName = "NodeGraphicsInfo" )]
      public SdtWFSDTXPDLNodeGraphicsInfo gxTpr_Nodegraphicsinfo
      {
         get {
            if ( gxTv_SdtWFSDTXPDLArtifact_Nodegraphicsinfo == null )
            {
               gxTv_SdtWFSDTXPDLArtifact_Nodegraphicsinfo = new SdtWFSDTXPDLNodeGraphicsInfo(context);
            }
            return gxTv_SdtWFSDTXPDLArtifact_Nodegraphicsinfo ;
         }

         set {
            gxTv_SdtWFSDTXPDLArtifact_Nodegraphicsinfo = value;
         }

      }

      /// <summary>
      /// Once the field is cleared, writexml and ToJSON leave out the NodeGraphicsInfo element.
      /// </summary>
      public void gxTv_SdtWFSDTXPDLArtifact_Nodegraphicsinfo_SetNull( )
      {
         gxTv_SdtWFSDTXPDLArtifact_Nodegraphicsinfo = null;
         return  ;
      }

      public bool gxTv_SdtWFSDTXPDLArtifact_Nodegraphicsinfo_IsNull( )
      {
         if ( gxTv_SdtWFSDTXPDLArtifact_Nodegraphicsinfo == null )
         {
            return true ;
         }
         return false ;
      }

      [XmlElement(ElementName = "AnimationId")]
      [SoapElement(ElementName = "AnimationId" )]
      public string gxTpr_Animationid
      {
         get {
            return gxTv_SdtWFSDTXPDLArtifact_Animationid ;
         }

         set {
            gxTv_SdtWFSDTXPDLArtifact_Animationid = (string)(value);
         }

      }

      /// <summary>
      /// Blanks the five strings and the tag name used by readxml; it does not touch the graphics
      /// record.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFSDTXPDLArtifact_Id = "";
         gxTv_SdtWFSDTXPDLArtifact_Name = "";
         gxTv_SdtWFSDTXPDLArtifact_Type = "";
         gxTv_SdtWFSDTXPDLArtifact_Textannotation = "";
         gxTv_SdtWFSDTXPDLArtifact_Animationid = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// Per-instance working values for readxml: readOk marks whether the current pass matched a
      /// child, and nOutParmCount counts the passes.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtWFSDTXPDLArtifact_Id;
      protected string gxTv_SdtWFSDTXPDLArtifact_Name;
      protected string gxTv_SdtWFSDTXPDLArtifact_Type;
      protected string gxTv_SdtWFSDTXPDLArtifact_Textannotation;
      protected string gxTv_SdtWFSDTXPDLArtifact_Animationid;
      /// <summary>
      /// Name of the element readxml started on; readxml uses it to find the end tag and in error
      /// messages.
      /// </summary>
      protected string sTagName;
      protected SdtWFSDTXPDLNodeGraphicsInfo gxTv_SdtWFSDTXPDLArtifact_Nodegraphicsinfo=null ;
   }

   /// <summary>
   /// REST data contract over an artifact; it holds no fields of its own and forwards every member
   /// to sdt.
   /// </summary>
   [DataContract(Name = @"WFSDTXPDLArtifact", Namespace = "GXflow")]
   public class SdtWFSDTXPDLArtifact_RESTInterface : GxGenericCollectionItem<SdtWFSDTXPDLArtifact>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFSDTXPDLArtifact_RESTInterface( ) : base()
      {
      }

      public SdtWFSDTXPDLArtifact_RESTInterface( SdtWFSDTXPDLArtifact psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "Id", Order = 0 )]
      public string gxTpr_Id
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Id) ;
         }

         set {
            sdt.gxTpr_Id = value;
         }

      }

      [DataMember( Name = "Name", Order = 1 )]
      public string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = value;
         }

      }

      [DataMember( Name = "Type", Order = 2 )]
      public string gxTpr_Type
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Type) ;
         }

         set {
            sdt.gxTpr_Type = value;
         }

      }

      [DataMember( Name = "TextAnnotation", Order = 3 )]
      public string gxTpr_Textannotation
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Textannotation) ;
         }

         set {
            sdt.gxTpr_Textannotation = value;
         }

      }

      /// <summary>
      /// Each read wraps the artifact's graphics record in a new wrapper, and the artifact's getter
      /// creates that record when it is missing. A write stores the incoming wrapper's record
      /// directly into the artifact.
      /// </summary>
      [DataMember( Name = "NodeGraphicsInfo", Order = 4 )]
      public SdtWFSDTXPDLNodeGraphicsInfo_RESTInterface gxTpr_Nodegraphicsinfo
      {
         get {
            return new SdtWFSDTXPDLNodeGraphicsInfo_RESTInterface(sdt.gxTpr_Nodegraphicsinfo) ;
         }

         set {
            sdt.gxTpr_Nodegraphicsinfo = value.sdt;
         }

      }

      [DataMember( Name = "AnimationId", Order = 5 )]
      public string gxTpr_Animationid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Animationid) ;
         }

         set {
            sdt.gxTpr_Animationid = value;
         }

      }

      /// <summary>
      /// Typed view of the base class's Sdt item.
      /// </summary>
      public SdtWFSDTXPDLArtifact sdt
      {
         get {
            return (SdtWFSDTXPDLArtifact)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Data contract deserialization does not run constructors, so an artifact is created here
      /// before the members are set; without it every setter would dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTXPDLArtifact() ;
         }
      }

   }

}
