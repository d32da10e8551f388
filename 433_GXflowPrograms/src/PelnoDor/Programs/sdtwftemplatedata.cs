/*
 * Holds a list of template entries, each with an int id, a name and a description, plus a long
 * Total, and converts it to and from XML, JSON and REST data contracts. SdtWFTemplateData and
 * SdtWFTemplateData_Item each parse XML token by token in readxml and emit it in writexml. The
 * parent hands its Items element to the collection's readxmlcollection and writexmlcollection,
 * which handle the individual Item elements. ToXml and FromXml take a separate route through the
 * .NET XmlSerializer, driven by the attributes on the public properties. The two _RESTInterface
 * classes wrap an instance and expose its fields for data contract serialization, making sure a
 * wrapped object exists before deserialization writes into it.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.SessionState;
using System.ServiceModel;
using System.Web;
namespace PelnoDor.Programs {
   /// <summary>
   /// These attributes make XmlSerializer use "WFTemplateData" in the "PelnoDor" namespace as the
   /// root and type name, and XmlInclude registers the item type with that serializer.
   /// </summary>
   [XmlRoot(ElementName="WFTemplateData")]
   [XmlType(TypeName="WFTemplateData" , Namespace="PelnoDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [XmlInclude(typeof(SdtWFTemplateData_Item))]
   public class SdtWFTemplateData : GxUserType
   {
      /// <summary>
      /// This private static table is created empty on the first JsonMap call and nothing in this
      /// class adds entries, so JsonMap returns null for every name.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// readOk and nOutParmCount are scratch state for readxml: readOk records whether the current
      /// pass matched a known child, and nOutParmCount counts passes so a failure can report which
      /// pass broke.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      /// <summary>
      /// Total is kept as a long but written by writexml with at most 10 integer digits.
      /// </summary>
      protected long gxTv_SdtWFTemplateData_Total ;
      /// <summary>
      /// Items stays null until one of the lazy accessors or readxml creates it; ToJSON and
      /// writexml treat null as "omit the element".
      /// </summary>
      [ObjectCollection(ItemType=typeof( PelnoDor.Programs.SdtWFTemplateData_Item ))]
      protected IGxCollection gxTv_SdtWFTemplateData_Items=null ;
      /// <summary>
      /// Holds the name of the element readxml started on, so the loop can recognise that element's
      /// closing node.
      /// </summary>
      protected string sTagName;

      public SdtWFTemplateData( )
      {
      }

      /// <summary>
      /// Only this constructor sets context, and every lazily created collection is built with
      /// whatever context holds at that moment.
      /// </summary>
      public SdtWFTemplateData( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Serializes through XmlSerializer and the attributed properties, not through writexml; the
      /// namespace is registered with an empty prefix so it becomes the default xmlns, and the XML
      /// declaration is left out when includeHeader is false.
      /// </summary>
      public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
      {
         String sXML;
         XmlSerializer s = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings{ OmitXmlDeclaration = !includeHeader} );
         
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);

         s.Serialize(writer, this, ns);
         // The stream must be rewound after writing, otherwise ReadToEnd starts at the end and
         // returns an empty string.
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader sReader = new StreamReader(stream);
         sXML = sReader.ReadToEnd();
         stream.Close();
         return sXML;
      }
      /// <summary>
      /// Blank or whitespace-only input leaves the object unchanged; otherwise a fresh instance is
      /// deserialized with the namespace fixed to "PelnoDor" and its Total and Items reference are
      /// assigned onto this one.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0) return;
         PelnoDor.Programs.SdtWFTemplateData obj;
         XmlSerializer ss = new XmlSerializer(this.GetType(), "PelnoDor");
         StringReader sr = new StringReader(s);
         obj = (PelnoDor.Programs.SdtWFTemplateData)ss.Deserialize(sr);
         sr.Close();
         this.gxTpr_Total = obj.gxTpr_Total;
         this.gxTpr_Items = obj.gxTpr_Items;
      }

      /// <summary>
      /// Expects the reader on this element's start tag and returns a positive state on success, or
      /// minus the pass count when a pass matches no known child; an element the reader reports as
      /// simple returns 1 without reading further.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                    string sName )
      {
         short StateTaken = 1 ;
         sTagName = oReader.Name;
         if (oReader.IsSimple == 0)
         {
            StateTaken = oReader.Read();
            nOutParmCount = 0;
            // The loop ends on reaching a node named like the opening tag whose NodeType is not 1,
            // or as soon as a read returns zero or less.
            while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1) ) && (StateTaken > 0) )
            {
               readOk = 0;
               // Both ifs run in the same pass, so if the reader lands on Items right after Total,
               // Items is handled in that pass as well.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Total") )
               {
                  // Parses the text with "." as the decimal separator before casting to long.
                  gxTv_SdtWFTemplateData_Total = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( StateTaken > 0 )
                  {
                     readOk = 1;
                  }
                  StateTaken = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Items") )
               {
                  // Created here if absent so readxmlcollection has a target, using the same
                  // constructor arguments as every other lazy creation in this class.
                  if ( gxTv_SdtWFTemplateData_Items == null )
                  {
                     gxTv_SdtWFTemplateData_Items = new GxObjectCollection( context, "WFTemplateData.Item", "PelnoDor", "SdtWFTemplateData_Item", "PelnoDor.Programs");
                  }
                  // An empty Items element skips the collection read but still counts as
                  // recognised, and the reader moves past it.
                  if (oReader.IsSimple == 0)
                  {
                     StateTaken = gxTv_SdtWFTemplateData_Items.readxmlcollection(oReader, "Items", "Item");
                  }
                  if ( StateTaken > 0 )
                  {
                     readOk = 1;
                  }
                  StateTaken = oReader.Read();
               }
               // Counts passes, not fields: a pass that reads both Total and Items adds just one.
               nOutParmCount = (short)(nOutParmCount+1);
               // An unknown child adds its raw XML to context.sSOAPErrMsg, and the negative
               // StateTaken stops the loop, which runs only while StateTaken is above zero; a
               // failure on the second pass returns -2.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  StateTaken = (short)(nOutParmCount*-1);
               }
            }
         }
         return StateTaken;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                    string sName ,
                                    string sNameSpace )
      {
         // Forwards with state included; the four-argument overload is where the work happens.
         this.writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// An empty name falls back to "WFTemplateData" and an empty namespace to "PelnoDor"; a
      /// "[*:nosend]" prefix means the parent already declared the namespace, so no xmlns is
      /// written and the 10-character prefix is removed, for example "[*:nosend]PelnoDor" (18
      /// characters) becomes "PelnoDor" (the right 8).
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                    string sName ,
                                    string sNameSpace ,
                                    bool sIncludeState )
      {
         String sXML;
         if (String.IsNullOrEmpty(StringUtil.RTrim(sName)))
         {
            sName = "WFTemplateData";
         }
         if (String.IsNullOrEmpty(StringUtil.RTrim(sNameSpace)))
         {
            sNameSpace = "PelnoDor";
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
         // Total is written with no decimals and trimmed, so 42 becomes "42".
         oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFTemplateData_Total), 10, 0)));
         // Total is put in the PelnoDor namespace explicitly only when the enclosing namespace
         // differs.
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         if (gxTv_SdtWFTemplateData_Items != null)
         {
            // When this element is already in PelnoDor, the items get the "[*:nosend]" marker so
            // they do not repeat the declaration.
            if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") == 0 )
            {
               sXML = "[*:nosend]PelnoDor";
            }
            else
            {
               sXML = "PelnoDor";
            }
            // The same namespace string, marked or unmarked, is used for the Items wrapper and for
            // each Item element.
            gxTv_SdtWFTemplateData_Items.writexmlcollection(oWriter, "Items", sXML, "Item", sXML);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         // Total is always written, while Items is added only when the collection exists, so an
         // untouched Items never shows up in JSON.
         AddObjectProperty("Total", gxTv_SdtWFTemplateData_Total, false);


         if ( gxTv_SdtWFTemplateData_Items != null)
         {
            AddObjectProperty("Items", gxTv_SdtWFTemplateData_Items, false);

         }
         return;
      }



      [ SoapElement( ElementName = "Total" )]
      [XmlElement( ElementName = "Total"   )]
      public long gxTpr_Total
      {
         get {
            return gxTv_SdtWFTemplateData_Total ;
         }

         set {
            gxTv_SdtWFTemplateData_Total = value;
         }
      }

      /// <summary>
      /// This is the XmlSerializer view of Items: array entries named either "WFTemplateData.Item"
      /// or "Item" are read, each bound to its own type. The getter casts the field, so it only
      /// works while Items holds a GxObjectCollection.
      /// </summary>
      [  SoapElement( ElementName = "Items" )]
      [  XmlArray( ElementName = "Items"  )]
      [  XmlArrayItemAttribute( Type= typeof( PelnoDor.Programs.SdtWFTemplateData.gxTv_SdtWFTemplateData_Items_SdtWFTemplateData_Item_80compatibility) , ElementName = "WFTemplateData.Item"  , IsNullable=false)]
      [  XmlArrayItemAttribute( Type= typeof( PelnoDor.Programs.SdtWFTemplateData_Item) , ElementName = "Item"  , IsNullable=false)]
      public GxObjectCollection gxTpr_Items_GxObjectCollection
      {
         get {
            if ( gxTv_SdtWFTemplateData_Items == null )
            {
               gxTv_SdtWFTemplateData_Items = new GxObjectCollection( context, "WFTemplateData.Item", "PelnoDor", "SdtWFTemplateData_Item", "PelnoDor.Programs");
            }
            return (GxObjectCollection)gxTv_SdtWFTemplateData_Items ;
         }

         set {
            if ( gxTv_SdtWFTemplateData_Items == null )
            {
               gxTv_SdtWFTemplateData_Items = new GxObjectCollection( context, "WFTemplateData.Item", "PelnoDor", "SdtWFTemplateData_Item", "PelnoDor.Programs");
            }
            gxTv_SdtWFTemplateData_Items = value;
         }
      }

      /// <summary>
      /// This is the code-facing accessor, hidden from XML and SOAP. The getter never returns null
      /// because it creates an empty collection, but the setter accepts null, which makes Items
      /// absent again.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Items
      {
         get {
            if ( gxTv_SdtWFTemplateData_Items == null )
            {
               gxTv_SdtWFTemplateData_Items = new GxObjectCollection( context, "WFTemplateData.Item", "PelnoDor", "SdtWFTemplateData_Item", "PelnoDor.Programs");
            }
            return gxTv_SdtWFTemplateData_Items ;
         }

         set {
            gxTv_SdtWFTemplateData_Items = value;
         }
      }

      /// <summary>
      /// After this call, ToJSON and writexml leave Items out until something creates the
      /// collection again.
      /// </summary>
      public void gxTv_SdtWFTemplateData_Items_SetNull( )
      {
         gxTv_SdtWFTemplateData_Items = null;
         return  ;
      }

      /// <summary>
      /// Checks the field directly; calling gxTpr_Items instead would create the collection and
      /// make this report false.
      /// </summary>
      public bool gxTv_SdtWFTemplateData_Items_IsNull( )
      {
         if ( gxTv_SdtWFTemplateData_Items == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Resets only sTagName; Total keeps its default 0 and Items stays null.
      /// </summary>
      public void initialize( )
      {
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// Has no members of its own. As a distinct type, it lets the XmlArrayItem attribute bind the
      /// element name "WFTemplateData.Item", while SdtWFTemplateData_Item binds "Item".
      /// </summary>
      public class gxTv_SdtWFTemplateData_Items_SdtWFTemplateData_Item_80compatibility : SdtWFTemplateData_Item
      {
         public gxTv_SdtWFTemplateData_Items_SdtWFTemplateData_Item_80compatibility( )
         {
         }
      }
   }

   /// <summary>
   /// One entry of the Items list, serialized under "WFTemplateData.Item" in the "PelnoDor"
   /// namespace.
   /// </summary>
   [XmlRoot(ElementName="WFTemplateData.Item")]
   [XmlType(TypeName="WFTemplateData.Item" , Namespace="PelnoDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWFTemplateData_Item : GxUserType
   {
      /// <summary>
      /// The same empty lazy table as the parent's, so JsonMap also returns null for every name
      /// here.
      /// </summary>
      private static Hashtable mapper;
      protected short readOk;
      protected short nOutParmCount;
      /// <summary>
      /// id is an int that writexml formats with at most 6 digits.
      /// </summary>
      protected int gxTv_SdtWFTemplateData_Item_Id ;
      protected string gxTv_SdtWFTemplateData_Item_Name ;
      protected string gxTv_SdtWFTemplateData_Item_Description ;
      protected string sTagName;

      /// <summary>
      /// Name and description start as empty strings, so the RTrim calls in writexml and the REST
      /// wrapper get a value even when nothing was read.
      /// </summary>
      public SdtWFTemplateData_Item( )
      {
         gxTv_SdtWFTemplateData_Item_Name = "";
         gxTv_SdtWFTemplateData_Item_Description = "";
      }

      public SdtWFTemplateData_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Works the same way as the parent's ToXml, applied to the three item fields.
      /// </summary>
      public override string ToXml( bool includeHeader ,  bool includeState ,  string name ,  string sNameSpace )
      {
         String sXML;
         XmlSerializer s = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings{ OmitXmlDeclaration = !includeHeader} );
         
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);

         s.Serialize(writer, this, ns);
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader sReader = new StreamReader(stream);
         sXML = sReader.ReadToEnd();
         stream.Close();
         return sXML;
      }
      /// <summary>
      /// Blank input is ignored; otherwise id, name and description are copied from a freshly
      /// deserialized instance.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0) return;
         PelnoDor.Programs.SdtWFTemplateData_Item obj;
         XmlSerializer ss = new XmlSerializer(this.GetType(), "PelnoDor");
         StringReader sr = new StringReader(s);
         obj = (PelnoDor.Programs.SdtWFTemplateData_Item)ss.Deserialize(sr);
         sr.Close();
         this.gxTpr_Id = obj.gxTpr_Id;
         this.gxTpr_Name = obj.gxTpr_Name;
         this.gxTpr_Description = obj.gxTpr_Description;
      }

      /// <summary>
      /// Matches the lowercase child names "id", "name" and "description" by LocalName, in that
      /// order within each pass; any pass that matches none of them ends the read with minus the
      /// pass number.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                    string sName )
      {
         short StateTaken = 1 ;
         sTagName = oReader.Name;
         if (oReader.IsSimple == 0)
         {
            StateTaken = oReader.Read();
            nOutParmCount = 0;
            while ( ( (StringUtil.StrCmp(oReader.Name, sTagName) != 0) || (oReader.NodeType == 1) ) && (StateTaken > 0) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "id") )
               {
                  // Parsed with "." as the decimal separator and then cast to int.
                  gxTv_SdtWFTemplateData_Item_Id = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( StateTaken > 0 )
                  {
                     readOk = 1;
                  }
                  StateTaken = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "name") )
               {
                  // name and description take the reader's text as given, without trimming.
                  gxTv_SdtWFTemplateData_Item_Name = oReader.Value;
                  if ( StateTaken > 0 )
                  {
                     readOk = 1;
                  }
                  StateTaken = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "description") )
               {
                  gxTv_SdtWFTemplateData_Item_Description = oReader.Value;
                  if ( StateTaken > 0 )
                  {
                     readOk = 1;
                  }
                  StateTaken = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  StateTaken = (short)(nOutParmCount*-1);
               }
            }
         }
         return StateTaken;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                    string sName ,
                                    string sNameSpace )
      {
         this.writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                    string sName ,
                                    string sNameSpace ,
                                    bool sIncludeState )
      {
         // Only the element name gets a default here; the namespace is used as passed, apart from
         // removing a "[*:nosend]" prefix.
         if (String.IsNullOrEmpty(StringUtil.RTrim(sName)))
         {
            sName = "WFTemplateData.Item";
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
         // Each child element gets xmlns="PelnoDor" only when the enclosing namespace differs; id
         // is written without decimals, so 123 becomes "123".
         oWriter.WriteElement("id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFTemplateData_Item_Id), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         // Trailing spaces are removed from name and description on output only; the stored values
         // stay as they are.
         oWriter.WriteElement("name", StringUtil.RTrim( gxTv_SdtWFTemplateData_Item_Name));
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         oWriter.WriteElement("description", StringUtil.RTrim( gxTv_SdtWFTemplateData_Item_Description));
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         // All three fields are always written, including an id of 0 and empty strings.
         AddObjectProperty("id", gxTv_SdtWFTemplateData_Item_Id, false);


         AddObjectProperty("name", gxTv_SdtWFTemplateData_Item_Name, false);


         AddObjectProperty("description", gxTv_SdtWFTemplateData_Item_Description, false);
         return;
      }



      [  XmlElement(ElementName="id"   )]
      [ SoapElement( ElementName = "id" )]
      public int gxTpr_Id
      {
         get {
            return gxTv_SdtWFTemplateData_Item_Id ;
         }

         set {
            gxTv_SdtWFTemplateData_Item_Id = value;
         }
      }

      [  XmlElement(ElementName="name"   )]
      [ SoapElement( ElementName = "name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFTemplateData_Item_Name ;
         }

         set {
            gxTv_SdtWFTemplateData_Item_Name = value;
         }
      }

      [  XmlElement(ElementName="description"   )]
      [ SoapElement( ElementName = "description" )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtWFTemplateData_Item_Description ;
         }

         set {
            gxTv_SdtWFTemplateData_Item_Description = value;
         }
      }

      public void initialize( )
      {
         // Resets the strings to empty, as the parameterless constructor does, and clears the tag
         // name readxml uses.
         gxTv_SdtWFTemplateData_Item_Name = "";
         gxTv_SdtWFTemplateData_Item_Description = "";
         sTagName = "";
         return  ;
      }
   }

   /// <summary>
   /// Data contract wrapper that exposes a SdtWFTemplateData, held in the base class's Sdt, under
   /// the name "WFTemplateData".
   /// </summary>
   [DataContract(Name = @"WFTemplateData", Namespace = "PelnoDor")]
   public class SdtWFTemplateData_RESTInterface : GxGenericCollectionItem<SdtWFTemplateData>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFTemplateData_RESTInterface( ) : base()
      {	
      }

      public SdtWFTemplateData_RESTInterface( SdtWFTemplateData psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      /// <summary>
      /// Total crosses the REST boundary as a string: the getter formats it without decimals and
      /// left-trimmed (42 becomes "42"), and the setter parses it back with "." as the separator.
      /// </summary>
      [DataMember(Name="Total", Order=0)]
      public  String gxTpr_Total
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0));
         }

         set { 
            sdt.gxTpr_Total = (long)(NumberUtil.Val( value, "."));
         }
      }
      /// <summary>
      /// Each get builds a new generic view over sdt.gxTpr_Items, which is created if still null;
      /// set loads the incoming entries into the wrapped collection through LoadCollection rather
      /// than replacing it.
      /// </summary>
      [DataMember(Name="Items", Order=1)]
      public GxGenericCollection<PelnoDor.Programs.SdtWFTemplateData_Item_RESTInterface> gxTpr_Items
      {
         get { 
            return new GxGenericCollection<PelnoDor.Programs.SdtWFTemplateData_Item_RESTInterface>(sdt.gxTpr_Items);
         }

         set { 
            value.LoadCollection(sdt.gxTpr_Items);
         }
      }

   

      #endregion

      /// <summary>
      /// A typed view of the base Sdt; both accessors go straight to the base property.
      /// </summary>
      public SdtWFTemplateData sdt
      {
         get { 
            return (SdtWFTemplateData)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer skips constructors, so without this hook sdt would be null when the
      /// property setters run during deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFTemplateData() ;
         }
      }
   }

   [DataContract(Name = @"WFTemplateData.Item", Namespace = "PelnoDor")]
   public class SdtWFTemplateData_Item_RESTInterface : GxGenericCollectionItem<SdtWFTemplateData_Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFTemplateData_Item_RESTInterface( ) : base()
      {	
      }

      public SdtWFTemplateData_Item_RESTInterface( SdtWFTemplateData_Item psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      /// <summary>
      /// id is nullable on the wire: a null sent in is stored as 0, and the getter always returns a
      /// value.
      /// </summary>
      [DataMember(Name="id", Order=0)]
      public Nullable<int> gxTpr_Id
      {
         get { 
            return sdt.gxTpr_Id;
         }

         set { 
            sdt.gxTpr_Id = (int)(value.HasValue ? value.Value : 0);
         }
      }
      [DataMember(Name="name", Order=1)]
      public  String gxTpr_Name
      {
         // Reads return right-trimmed text, while writes store the incoming string as is, null
         // included.
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Name);
         }

         set { 
            sdt.gxTpr_Name = (string)(value);
         }
      }
      [DataMember(Name="description", Order=2)]
      public  String gxTpr_Description
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Description);
         }

         set { 
            sdt.gxTpr_Description = (string)(value);
         }
      }

   

      #endregion

      public SdtWFTemplateData_Item sdt
      {
         get { 
            return (SdtWFTemplateData_Item)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Same reason as in the parent wrapper: it supplies an empty item before the data contract
      /// setters write into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFTemplateData_Item() ;
         }
      }
   }
}
