/*
 * Holds one pool: six text fields, optional node graphics info and a lane collection. The pool can
 * be converted to and from XML in two ways: through XmlSerializer in ToXml/FromXml, and through
 * the element-by-element readxml/writexml pair on the platform reader and writer. It can also be
 * turned into JSON properties. Nested graphics info and lanes stay null until a getter or readxml
 * creates them. writexml and ToJSON skip them while they are null. SdtWFSDTXPDLPool_RESTInterface
 * wraps a pool for DataContract serialization in the same way the lane wrapper does, and presents
 * lanes as a generic collection of lane wrappers.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Mime;
using GeneXus.XML;
using GeneXus.Http.Client;
using System.Runtime.Serialization;
using System.ServiceModel;
using PelnoDor.Programs;
namespace GXflow.Programs
{
   [XmlRoot(ElementName="WFSDTXPDLPool")]
   [XmlInclude(typeof(SdtWFSDTXPDLNodeGraphicsInfo))]
   [XmlInclude(typeof(SdtWFSDTXPDLLane))]
   [XmlType(TypeName="WFSDTXPDLPool" , Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWFSDTXPDLPool : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer and by the REST wrapper's deserialization hook; it sets the strings
      /// to empty but assigns no context, so nested objects created later are built with whatever
      /// context holds.
      /// </summary>
      public SdtWFSDTXPDLPool( )
      {
         /* Constructor for serialization */
         gxTv_SdtWFSDTXPDLPool_Id = "";
         gxTv_SdtWFSDTXPDLPool_Name = "";
         gxTv_SdtWFSDTXPDLPool_Description = "";
         gxTv_SdtWFSDTXPDLPool_Process = "";
         gxTv_SdtWFSDTXPDLPool_Boundaryvisible = "";
         gxTv_SdtWFSDTXPDLPool_Animationid = "";
      }

      /// <summary>
      /// Preferred constructor for runtime use: it stores the context that lazily created graphics
      /// info and lane collections receive.
      /// </summary>
      public SdtWFSDTXPDLPool(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Shared by all instances and created empty on first use; nothing in this class adds
      /// entries.
      /// </summary>
      static Hashtable mapper;
      public override String JsonMap(String value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         // A Hashtable indexer yields null for a missing key, so with the map empty every name
         // maps to null.
         return (String)mapper[value]; ;
      }

      /// <summary>
      /// Serializes the whole object with XmlSerializer, making sNameSpace the default namespace;
      /// includeHeader only decides whether the XML declaration is written.
      /// </summary>
      public override String ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXmlStr;
         

         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);

         MemoryStream memoryStream = new MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         XmlWriter writer= XmlWriter.Create(memoryStream, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         serializer.Serialize(writer, this, ns);

         // The writer leaves the stream position at the end, so it is rewound before the text is
         // read back.
         memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
         StreamReader reader = new StreamReader(memoryStream);
         sXmlStr = reader.ReadToEnd();
         memoryStream.Close();
         
         return sXmlStr;
      }

      /// <summary>
      /// Blank or whitespace-only input returns early and leaves every field as it was.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0)
            return;
         // Always parses against the GXflow namespace, whatever namespace ToXml was given.
         XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");

         SdtWFSDTXPDLPool sObj;

         StringReader reader = new StringReader(s);
         sObj = (SdtWFSDTXPDLPool)serializer.Deserialize(reader);
         reader.Close();

         // Values are copied property by property into this instance, so the graphics info and
         // lane collection become the very objects built by the deserializer.
         SdtWFSDTXPDLPool cast = (SdtWFSDTXPDLPool)(sObj);
         this.gxTpr_Id = cast.gxTpr_Id;
         this.gxTpr_Name = cast.gxTpr_Name;
         this.gxTpr_Description = cast.gxTpr_Description;
         this.gxTpr_Process = cast.gxTpr_Process;
         this.gxTpr_Boundaryvisible = cast.gxTpr_Boundaryvisible;
         this.gxTpr_Nodegraphicsinfo = cast.gxTpr_Nodegraphicsinfo;
         this.gxTpr_Animationid = cast.gxTpr_Animationid;
         this.gxTpr_Lanes = cast.gxTpr_Lanes;
      }

      /// <summary>
      /// Per-iteration flag in readxml: it is set to 1 when at least one known child element was
      /// consumed.
      /// </summary>
      protected short readOk;
      /// <summary>
      /// Reads the element the reader is on into the fields and returns a positive status on
      /// success or a negative one on failure. An empty element (IsSimple not 0) reads nothing and
      /// returns 1.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if (oReader.IsSimple == 0)
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Keeps looping until the closing tag with the starting name is reached or a read
            // fails; an opening element with that same name does not stop the loop.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == GeneXus.XML.GXXMLReader.ELEMENT_NODE ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               // The child checks run in declaration order, and each match advances the reader, so
               // children in this order can all be consumed in one pass of the loop.
               if ( StringUtil.StrCmp2( oReader.LocalName, "Id") )
               {
                  gxTv_SdtWFSDTXPDLPool_Id = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Name") )
               {
                  gxTv_SdtWFSDTXPDLPool_Name = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Description") )
               {
                  gxTv_SdtWFSDTXPDLPool_Description = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Process") )
               {
                  gxTv_SdtWFSDTXPDLPool_Process = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "BoundaryVisible") )
               {
                  gxTv_SdtWFSDTXPDLPool_Boundaryvisible = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "NodeGraphicsInfo") )
               {
                  if ( gxTv_SdtWFSDTXPDLPool_Nodegraphicsinfo == null )
                  {
                     gxTv_SdtWFSDTXPDLPool_Nodegraphicsinfo = new SdtWFSDTXPDLNodeGraphicsInfo(context);
                  }
                  // Nested content is parsed only if the element has children or attributes;
                  // otherwise the newly created empty graphics object is kept.
                  if ( ( oReader.IsSimple == 0 ) || ( oReader.AttributeCount > 0 ) )
                  {
                     GXSoapError = gxTv_SdtWFSDTXPDLPool_Nodegraphicsinfo.readxml(oReader, "NodeGraphicsInfo");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  // Moves past the nested element's end so the following checks see the next
                  // sibling.
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AnimationId") )
               {
                  gxTv_SdtWFSDTXPDLPool_Animationid = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Lanes") )
               {
                  if ( gxTv_SdtWFSDTXPDLPool_Lanes == null )
                  {
                     // The names passed here tell the collection which item type to build for each
                     // entry it reads.
                     gxTv_SdtWFSDTXPDLPool_Lanes = new GxObjectCollection( context, "WFSDTXPDLLane", "GXflow", "SdtWFSDTXPDLLane", "GXflow.Programs");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     // Lane items are expected as Item elements inside Lanes.
                     GXSoapError = gxTv_SdtWFSDTXPDLPool_Lanes.readxmlcollection(oReader, "Lanes", "Item");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // Counts loop passes, which makes the error code show where parsing stopped.
               nOutParmCount = (short)(nOutParmCount+1);
               // No known element matched in this pass. For example, an unknown tag on the third
               // pass gives nOutParmCount 3 and a return of -3, and the negative value ends the
               // loop.
               if ( readOk == 0 )
               {
                  // Appends to the context's message rather than replacing it, so errors from
                  // several reads accumulate.
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine() ;
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         this.writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes the pool as one element. Empty arguments fall back to the default element name and
      /// GXflow.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFSDTXPDLPool";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace prefixed with [*:nosend] suppresses the xmlns attribute. The 10-character
         // prefix is then removed: "[*:nosend]GXflow" has length 16, Right keeps 16 - 10 = 6
         // characters and yields "GXflow".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("Id", StringUtil.RTrim( gxTv_SdtWFSDTXPDLPool_Id));
         // When the effective namespace is not GXflow, xmlns="GXflow" is written after each simple
         // child so those children carry the GXflow namespace; the same check follows every simple
         // child below.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTXPDLPool_Name));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Description", StringUtil.RTrim( gxTv_SdtWFSDTXPDLPool_Description));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Process", StringUtil.RTrim( gxTv_SdtWFSDTXPDLPool_Process));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("BoundaryVisible", StringUtil.RTrim( gxTv_SdtWFSDTXPDLPool_Boundaryvisible));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Skipped while null; reading gxTpr_Nodegraphicsinfo even once creates the object, and
         // from then on it is written.
         if ( gxTv_SdtWFSDTXPDLPool_Nodegraphicsinfo != null )
         {
            string sNameSpace1;
            // Inside a GXflow parent the child gets the nosend form so it does not redeclare the
            // namespace; otherwise it is told to declare GXflow itself.
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXflow";
            }
            else
            {
               sNameSpace1 = "GXflow";
            }
            gxTv_SdtWFSDTXPDLPool_Nodegraphicsinfo.writexml(oWriter, "NodeGraphicsInfo", sNameSpace1);
         }
         oWriter.WriteElement("AnimationId", StringUtil.RTrim( gxTv_SdtWFSDTXPDLPool_Animationid));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         if ( gxTv_SdtWFSDTXPDLPool_Lanes != null )
         {
            string sNameSpace1;
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXflow";
            }
            else
            {
               sNameSpace1 = "GXflow";
            }
            // Each lane is written as an Item element inside Lanes, using the same namespace
            // choice as the graphics info.
            gxTv_SdtWFSDTXPDLPool_Lanes.writexmlcollection(oWriter, "Lanes", sNameSpace1, "Item", sNameSpace1);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// The text fields are always added, even when empty; graphics info and lanes are added only
      /// when they are not null.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Id", gxTv_SdtWFSDTXPDLPool_Id, false);


         AddObjectProperty("Name", gxTv_SdtWFSDTXPDLPool_Name, false);


         AddObjectProperty("Description", gxTv_SdtWFSDTXPDLPool_Description, false);


         AddObjectProperty("Process", gxTv_SdtWFSDTXPDLPool_Process, false);


         AddObjectProperty("BoundaryVisible", gxTv_SdtWFSDTXPDLPool_Boundaryvisible, false);



         if ( gxTv_SdtWFSDTXPDLPool_Nodegraphicsinfo != null)
         {
            AddObjectProperty("NodeGraphicsInfo", gxTv_SdtWFSDTXPDLPool_Nodegraphicsinfo, false);
         }

         AddObjectProperty("AnimationId", gxTv_SdtWFSDTXPDLPool_Animationid, false);

         if (gxTv_SdtWFSDTXPDLPool_Lanes != null)
         {
            AddObjectProperty("Lanes", gxTv_SdtWFSDTXPDLPool_Lanes, false);
         }
      }

      [SoapElement(ElementName="Id")]
      [XmlElement(ElementName="Id")]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtWFSDTXPDLPool_Id; 
         }
         set {
            gxTv_SdtWFSDTXPDLPool_Id = value;
         }
      }

      [SoapElement(ElementName="Name")]
      [XmlElement(ElementName="Name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFSDTXPDLPool_Name; 
         }
         set {
            gxTv_SdtWFSDTXPDLPool_Name = value;
         }
      }

      [SoapElement(ElementName="Description")]
      [XmlElement(ElementName="Description")]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtWFSDTXPDLPool_Description; 
         }
         set {
            gxTv_SdtWFSDTXPDLPool_Description = value;
         }
      }

      [SoapElement(ElementName="Process")]
      [XmlElement(ElementName="Process")]
      public string gxTpr_Process
      {
         get {
            return gxTv_SdtWFSDTXPDLPool_Process; 
         }
         set {
            gxTv_SdtWFSDTXPDLPool_Process = value;
         }
      }

      [SoapElement(ElementName="BoundaryVisible")]
      [XmlElement(ElementName="BoundaryVisible")]
      public string gxTpr_Boundaryvisible
      {
         get {
            return gxTv_SdtWFSDTXPDLPool_Boundaryvisible; 
         }
         set {
            gxTv_SdtWFSDTXPDLPool_Boundaryvisible = value;
         }
      }

      [SoapElement(ElementName="NodeGraphicsInfo")]
      [XmlElement(ElementName="NodeGraphicsInfo")]
      public SdtWFSDTXPDLNodeGraphicsInfo gxTpr_Nodegraphicsinfo
      {
         // Lazy creation means that after any read, the IsNull check reports false and the object
         // appears in XML and JSON output.
         get {
            if ( gxTv_SdtWFSDTXPDLPool_Nodegraphicsinfo == null )
            {
               gxTv_SdtWFSDTXPDLPool_Nodegraphicsinfo = new SdtWFSDTXPDLNodeGraphicsInfo(context);
            }
            return gxTv_SdtWFSDTXPDLPool_Nodegraphicsinfo; 
         }
         set {
            gxTv_SdtWFSDTXPDLPool_Nodegraphicsinfo = value;
         }
      }

      /// <summary>
      /// Resetting to null is the only way to drop graphics info from writexml and ToJSON output
      /// again.
      /// </summary>
      public void gxTv_SdtWFSDTXPDLPool_Nodegraphicsinfo_SetNull()
      {
         gxTv_SdtWFSDTXPDLPool_Nodegraphicsinfo = null;
      }

      public bool gxTv_SdtWFSDTXPDLPool_Nodegraphicsinfo_IsNull()
      {
         if (gxTv_SdtWFSDTXPDLPool_Nodegraphicsinfo == null)
         {
            return true ;
         }
         return false ;
      }

      [SoapElement(ElementName="AnimationId")]
      [XmlElement(ElementName="AnimationId")]
      public string gxTpr_Animationid
      {
         get {
            return gxTv_SdtWFSDTXPDLPool_Animationid; 
         }
         set {
            gxTv_SdtWFSDTXPDLPool_Animationid = value;
         }
      }

      /// <summary>
      /// The property XmlSerializer sees for lanes: entries named Item deserialize as
      /// SdtWFSDTXPDLLane, and entries named WFSDTXPDLLane as the nested compatibility subclass.
      /// </summary>
      [SoapElement(ElementName="Lanes")]
      [XmlArray(ElementName="Lanes")]
      [XmlArrayItem(typeof(SdtWFSDTXPDLLane ), ElementName= "Item"  , Namespace="GXflow"  , IsNullable=false)]
      [XmlArrayItem(typeof(gxTv_SdtWFSDTXPDLPool_Lanes_SdtWFSDTXPDLLane_80compatibility ), ElementName= "WFSDTXPDLLane"  , Namespace="GXflow"  , IsNullable=false)]
      public GxObjectCollection gxTpr_Lanes_GxObjectCollection
      {
         get {
            if ( gxTv_SdtWFSDTXPDLPool_Lanes == null )
            {
               gxTv_SdtWFSDTXPDLPool_Lanes = new GxObjectCollection( context, "WFSDTXPDLLane", "GXflow", "SdtWFSDTXPDLLane", "GXflow.Programs");
            }
            // The cast throws if gxTpr_Lanes was assigned a collection that is not a
            // GxObjectCollection.
            return (GxObjectCollection)gxTv_SdtWFSDTXPDLPool_Lanes ;
         }
         set {
            if ( gxTv_SdtWFSDTXPDLPool_Lanes == null )
            {
               gxTv_SdtWFSDTXPDLPool_Lanes = new GxObjectCollection( context, "WFSDTXPDLLane", "GXflow", "SdtWFSDTXPDLLane", "GXflow.Programs");
            }
            gxTv_SdtWFSDTXPDLPool_Lanes = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Lanes
      {
         get {
            if ( gxTv_SdtWFSDTXPDLPool_Lanes == null )
            {
               gxTv_SdtWFSDTXPDLPool_Lanes = new GxObjectCollection( context, "WFSDTXPDLLane", "GXflow", "SdtWFSDTXPDLLane", "GXflow.Programs");
            }
            return gxTv_SdtWFSDTXPDLPool_Lanes ;
         }
         set {
            gxTv_SdtWFSDTXPDLPool_Lanes = value;
         }
      }

      public void gxTv_SdtWFSDTXPDLPool_Lanes_SetNull()
      {
         gxTv_SdtWFSDTXPDLPool_Lanes = null;
      }

      /// <summary>
      /// True only while no getter, setter or readxml has created the collection.
      /// </summary>
      public bool gxTv_SdtWFSDTXPDLPool_Lanes_IsNull()
      {
         if (gxTv_SdtWFSDTXPDLPool_Lanes == null)
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Resets the text fields and the tag name only; graphics info and lanes keep their current
      /// objects.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFSDTXPDLPool_Id = "";
         gxTv_SdtWFSDTXPDLPool_Name = "";
         gxTv_SdtWFSDTXPDLPool_Description = "";
         gxTv_SdtWFSDTXPDLPool_Process = "";
         gxTv_SdtWFSDTXPDLPool_Boundaryvisible = "";
         gxTv_SdtWFSDTXPDLPool_Animationid = "";
         sTagName = "";
         return  ;
      }



      #region Variables

      /// <summary>
      /// Pass counter used by readxml to build its negative error code.
      /// </summary>
      protected short nOutParmCount;
      protected string gxTv_SdtWFSDTXPDLPool_Id;
      protected string gxTv_SdtWFSDTXPDLPool_Name;
      protected string gxTv_SdtWFSDTXPDLPool_Description;
      protected string gxTv_SdtWFSDTXPDLPool_Process;
      protected string gxTv_SdtWFSDTXPDLPool_Boundaryvisible;
      protected string gxTv_SdtWFSDTXPDLPool_Animationid;
      /// <summary>
      /// Name of the element readxml started on, used to detect its closing tag and in error
      /// messages.
      /// </summary>
      protected string sTagName;
      [ObjectCollection(ItemType=typeof( SdtWFSDTXPDLLane ))]
      protected IGxCollection gxTv_SdtWFSDTXPDLPool_Lanes=null ;
      protected SdtWFSDTXPDLNodeGraphicsInfo gxTv_SdtWFSDTXPDLPool_Nodegraphicsinfo=null ;
      #endregion

      #region Static classes

      /// <summary>
      /// Adds nothing to SdtWFSDTXPDLLane; its type gives XmlSerializer the item element name
      /// WFSDTXPDLLane to accept in a Lanes array.
      /// </summary>
      public class gxTv_SdtWFSDTXPDLPool_Lanes_SdtWFSDTXPDLLane_80compatibility : SdtWFSDTXPDLLane
      {

         public gxTv_SdtWFSDTXPDLPool_Lanes_SdtWFSDTXPDLLane_80compatibility( )
            : base()
         {
         }

      }

      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Same wrapper pattern as the lane wrapper. Member order fixes the JSON field order, and Lanes
   /// comes last.
   /// </summary>
   [DataContract(Name="WFSDTXPDLPool", Namespace="GXflow")]
   public class SdtWFSDTXPDLPool_RESTInterface : GxGenericCollectionItem<SdtWFSDTXPDLPool> , System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFSDTXPDLPool_RESTInterface(): base()
      {      
      }

      public SdtWFSDTXPDLPool_RESTInterface( SdtWFSDTXPDLPool psdt ): base(psdt)
      {      
      }

      #region Rest Properties
      [DataMember(Name="Id", Order=0)]
      public  String gxTpr_Id
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Id);

         }
         set { 
            sdt.gxTpr_Id = value;
         }
      }

      [DataMember(Name="Name", Order=1)]
      public  String gxTpr_Name
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Name);

         }
         set { 
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember(Name="Description", Order=2)]
      public  String gxTpr_Description
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Description);

         }
         set { 
            sdt.gxTpr_Description = value;
         }
      }

      [DataMember(Name="Process", Order=3)]
      public  String gxTpr_Process
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Process);

         }
         set { 
            sdt.gxTpr_Process = value;
         }
      }

      [DataMember(Name="BoundaryVisible", Order=4)]
      public  String gxTpr_Boundaryvisible
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Boundaryvisible);

         }
         set { 
            sdt.gxTpr_Boundaryvisible = value;
         }
      }

      [DataMember(Name="NodeGraphicsInfo", Order=5)]
      public SdtWFSDTXPDLNodeGraphicsInfo_RESTInterface gxTpr_Nodegraphicsinfo
      {
         get {
            // A fresh wrapper is built on every read, and the inner getter creates graphics info
            // if it is missing, so REST output always contains NodeGraphicsInfo.
            return new SdtWFSDTXPDLNodeGraphicsInfo_RESTInterface(sdt.gxTpr_Nodegraphicsinfo) ;
         }
         set {
            sdt.gxTpr_Nodegraphicsinfo = value.sdt;
         }
      }

      [DataMember(Name="AnimationId", Order=6)]
      public  String gxTpr_Animationid
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Animationid);

         }
         set { 
            sdt.gxTpr_Animationid = value;
         }
      }

      [DataMember(Name="Lanes", Order=7)]
      public GxGenericCollection<SdtWFSDTXPDLLane_RESTInterface> gxTpr_Lanes
      {
         get {
            // Wraps the pool's live lane collection, which the inner getter creates if it is null,
            // so Lanes is always present.
            return new GxGenericCollection<SdtWFSDTXPDLLane_RESTInterface>(sdt.gxTpr_Lanes);
         }
         set {
            // Hands the pool's own lane collection to value.LoadCollection instead of assigning a
            // new collection to the pool.
            value.LoadCollection(sdt.gxTpr_Lanes);
         }
      }

      #endregion

      public SdtWFSDTXPDLPool sdt
      {
         get { 
            return (SdtWFSDTXPDLPool)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Needed because DataContractSerializer skips constructors, so sdt would still be null when
      /// the member setters run.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTXPDLPool() ;
         }
      }
   }
   #endregion
}
