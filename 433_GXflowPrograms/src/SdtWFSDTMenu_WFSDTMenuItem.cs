/*
 * Holds one menu item: the same Name, Object and Parms strings as a subitem, plus a Subitems
 * collection of SdtWFSDTMenuSubitem objects, converted to and from XML and JSON. The
 * XmlSerializer-based ToXml and FromXml see the collection through
 * gxTpr_Subitems_GxObjectCollection. readxml and writexml instead hand the Subitems element to the
 * collection's own readxmlcollection and writexmlcollection. The collection field stays null until
 * a getter or readxml creates it, and writexml and ToJSON leave Subitems out while it is null.
 * SdtWFSDTMenu_WFSDTMenuItem_RESTInterface wraps an item and its subitems for data-contract
 * serialization.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.Runtime.Serialization;
using System.ServiceModel;
namespace GXflow.Programs
{
   /// <summary>
   /// XmlInclude makes SdtWFSDTMenuSubitem known to any XmlSerializer built for this type.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "WFSDTMenu.WFSDTMenuItem")]
   [XmlType(TypeName = "WFSDTMenu.WFSDTMenuItem" , Namespace = "GXflow" )]
   [Serializable]
   [XmlInclude(typeof(SdtWFSDTMenuSubitem))]
   public class SdtWFSDTMenu_WFSDTMenuItem : GxUserType
   {
      private static Hashtable mapper;
      protected short readOk;
      protected short nOutParmCount;
      protected string gxTv_SdtWFSDTMenu_WFSDTMenuItem_Name ;
      protected string gxTv_SdtWFSDTMenu_WFSDTMenuItem_Object ;
      protected string gxTv_SdtWFSDTMenu_WFSDTMenuItem_Parms ;
      /// <summary>
      /// Null until first needed; it is then created as a GxObjectCollection that names
      /// SdtWFSDTMenuSubitem in GXflow.Programs as its item type.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtWFSDTMenuSubitem ))]
      protected IGxCollection gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems=null ;
      protected string sTagName;
      /// <summary>
      /// Starts the three strings empty and leaves Subitems null.
      /// </summary>
      public SdtWFSDTMenu_WFSDTMenuItem( )
      {
         gxTv_SdtWFSDTMenu_WFSDTMenuItem_Name = "";
         gxTv_SdtWFSDTMenu_WFSDTMenuItem_Object = "";
         gxTv_SdtWFSDTMenu_WFSDTMenuItem_Parms = "";

      }

      /// <summary>
      /// Keeps the context, which readxml and the lazily created collection use, then resets the
      /// strings through initialize.
      /// </summary>
      public SdtWFSDTMenu_WFSDTMenuItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Creates the shared map on first use; a key with no entry gives null.
      /// </summary>
      public override String JsonMap( string value )
      {
         if (mapper == null) {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Serializes through XmlSerializer with sNameSpace as the unprefixed default namespace;
      /// plain subitems are written as Item elements inside Subitems. The Seek rewinds the stream,
      /// which serializing leaves at its end, before it is read back.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXml;
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream ms = new System.IO.MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         XmlWriter writer = XmlWriter.Create(ms, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         serializer.Serialize(writer, this, ns);
         ms.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sr = new System.IO.StreamReader(ms);
         sXml = sr.ReadToEnd();
         ms.Close();
         return sXml;
      }

      /// <summary>
      /// Blank input leaves the object unchanged. Otherwise the XML is parsed into a temporary item
      /// and its values are copied in. Subitems takes that item's collection object itself, not a
      /// copy of its items.
      /// </summary>
      public override void FromXml( string s, string name)
      {
         if ( s.Trim().Length == 0 )
         {
            return ;
         }
         SdtWFSDTMenu_WFSDTMenuItem deserialized;
         XmlSerializer serializer = new XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         deserialized = (SdtWFSDTMenu_WFSDTMenuItem )(serializer.Deserialize(sr));
         sr.Close();
         SdtWFSDTMenu_WFSDTMenuItem sdt = this;
         sdt.gxTpr_Name = deserialized.gxTpr_Name;
         sdt.gxTpr_Object = deserialized.gxTpr_Object;
         sdt.gxTpr_Parms = deserialized.gxTpr_Parms;
         sdt.gxTpr_Subitems = deserialized.gxTpr_Subitems;
      }

      /// <summary>
      /// Reads the item element the same way as SdtWFSDTMenuSubitem.readxml. It loops until a node
      /// with the saved tag name whose node type is not 1, or until a read fails, and returns the
      /// last status.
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
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               // Each pass tries Name, Object, Parms and Subitems in that order, so adjacent
               // fields can be consumed in a single pass.
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "Name") )
               {
                  gxTv_SdtWFSDTMenu_WFSDTMenuItem_Name = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Object") )
               {
                  gxTv_SdtWFSDTMenu_WFSDTMenuItem_Object = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Parms") )
               {
                  gxTv_SdtWFSDTMenu_WFSDTMenuItem_Parms = oReader.Value;
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // The collection is created before the IsSimple check, so an empty Subitems element
               // still leaves a non-null, empty collection. A non-empty one is parsed by the
               // collection, given Item as the child element name.
               if ( StringUtil.StrCmp2( oReader.LocalName, "Subitems") )
               {
                  if ( gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems == null )
                  {
                     gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems = new GxObjectCollection(context, "WFSDTMenuSubitem", "", "SdtWFSDTMenuSubitem", "GXflow.Programs");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems.readxmlcollection(oReader, "Subitems", "Item");
                  }
                  // The collection's read status decides whether this pass counts as read; the
                  // reader then moves on one node.
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // An unmatched pass adds the tag and the raw XML to context.sSOAPErrMsg and sets
               // the status to minus the pass count, which ends the loop.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Only the element name is defaulted, to WFSDTMenu.WFSDTMenuItem; the namespace is used as
      /// given. A [*:nosend] prefix suppresses the xmlns attribute and is stripped, as in
      /// SdtWFSDTMenuSubitem.writexml. Strings are right-trimmed, and sIncludeState has no effect.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFSDTMenu.WFSDTMenuItem";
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
         oWriter.WriteElement("Name", StringUtil.RTrim( gxTv_SdtWFSDTMenu_WFSDTMenuItem_Name));
         // Outside the GXflow namespace, each string child is followed by an xmlns of GXflow.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Object", StringUtil.RTrim( gxTv_SdtWFSDTMenu_WFSDTMenuItem_Object));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("Parms", StringUtil.RTrim( gxTv_SdtWFSDTMenu_WFSDTMenuItem_Parms));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // A null collection writes no Subitems element.
         if ( gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems != null )
         {
            String GXCCtlgxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems ;
            // When this element is already in GXflow, the subitems get [*:nosend]GXflow, the
            // marker that SdtWFSDTMenuSubitem.writexml strips and answers by skipping xmlns;
            // otherwise plain GXflow is passed. The same value is passed as both the collection's
            // and the items' namespace.
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               GXCCtlgxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems = "[*:nosend]GXflow" ;
            }
            else
            {
               GXCCtlgxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems = "GXflow" ;
            }
            gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems.writexmlcollection(oWriter, "Subitems", GXCCtlgxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems, "Item", GXCCtlgxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds the strings untrimmed and adds Subitems only when the collection exists. Because the
      /// getters create it, reading gxTpr_Subitems before this call makes an empty Subitems
      /// property appear.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Name", gxTv_SdtWFSDTMenu_WFSDTMenuItem_Name, false);

         AddObjectProperty("Object", gxTv_SdtWFSDTMenu_WFSDTMenuItem_Object, false);

         AddObjectProperty("Parms", gxTv_SdtWFSDTMenu_WFSDTMenuItem_Parms, false);

         if ( gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems != null )
         {
            AddObjectProperty("Subitems", gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems, false);
         }
         return  ;
      }

      [SoapElement(ElementName="Name" )]
      [XmlElement(ElementName="Name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtWFSDTMenu_WFSDTMenuItem_Name ;
         }

         set {
            gxTv_SdtWFSDTMenu_WFSDTMenuItem_Name = value;
         }

      }

      [XmlElement(ElementName="Object"   )]
      [SoapElement(ElementName="Object" )]
      public string gxTpr_Object
      {
         get {
            return gxTv_SdtWFSDTMenu_WFSDTMenuItem_Object ;
         }

         set {
            gxTv_SdtWFSDTMenu_WFSDTMenuItem_Object = value;
         }

      }

      [SoapElement(ElementName="Parms" )]
      [XmlElement(ElementName="Parms"   )]
      public string gxTpr_Parms
      {
         get {
            return gxTv_SdtWFSDTMenu_WFSDTMenuItem_Parms ;
         }

         set {
            gxTv_SdtWFSDTMenu_WFSDTMenuItem_Parms = value;
         }

      }

      /// <summary>
      /// XmlSerializer uses this property for subitems: Item elements map to SdtWFSDTMenuSubitem,
      /// and WFSDTMenuSubitem elements map to the nested compatibility subclass. Its casts require
      /// the field to hold a GxObjectCollection; any other IGxCollection assigned through
      /// gxTpr_Subitems makes the getter throw InvalidCastException.
      /// </summary>
      [SoapElement(ElementName="Subitems" )]
      [XmlArray(ElementName="Subitems"  )]
      [XmlArrayItem(Type=typeof( SdtWFSDTMenuSubitem ), ElementName="Item"  , Namespace="GXflow", IsNullable=false)]
      [XmlArrayItem(Type=typeof( gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems_SdtWFSDTMenuSubitem_80compatibility ), ElementName="WFSDTMenuSubitem"  , Namespace="GXflow", IsNullable=false)]
      public GxObjectCollection gxTpr_Subitems_GxObjectCollection
      {
         get {
            if ( gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems == null )
            {
               gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems = new GxObjectCollection(context, "WFSDTMenuSubitem", "", "SdtWFSDTMenuSubitem", "GXflow.Programs");
            }
            return (GxObjectCollection)gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems ;
         }

         set {
            if ( gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems == null )
            {
               gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems = new GxObjectCollection(context, "WFSDTMenuSubitem", "", "SdtWFSDTMenuSubitem", "GXflow.Programs");
            }
            gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems = (GxObjectCollection)value;
         }

      }

      /// <summary>
      /// Code-facing view of the collection, hidden from XmlSerializer. The getter creates an empty
      /// collection when none exists, and setting null leaves it to be created again on the next
      /// get.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Subitems
      {
         get {
            if ( gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems == null )
            {
               gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems = new GxObjectCollection(context, "WFSDTMenuSubitem", "", "SdtWFSDTMenuSubitem", "GXflow.Programs");
            }
            return gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems ;
         }

         set {
            gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems = value;
         }

      }

      /// <summary>
      /// Clears the collection, so IsNull reports true and writexml and ToJSON omit Subitems until
      /// a getter or readxml creates a new one.
      /// </summary>
      public void gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems_SetNull( )
      {
         gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems = null;
         return  ;
      }

      public bool gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems_IsNull( )
      {
         if ( gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Resets the strings and the tag name; Subitems keeps whatever it holds.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFSDTMenu_WFSDTMenuItem_Name = "";
         gxTv_SdtWFSDTMenu_WFSDTMenuItem_Object = "";
         gxTv_SdtWFSDTMenu_WFSDTMenuItem_Parms = "";
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// Adds nothing to SdtWFSDTMenuSubitem; as a distinct type, it lets the XmlArrayItem mapping
      /// read subitems written as WFSDTMenuSubitem elements.
      /// </summary>
      public class gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems_SdtWFSDTMenuSubitem_80compatibility : SdtWFSDTMenuSubitem
      {
         public gxTv_SdtWFSDTMenu_WFSDTMenuItem_Subitems_SdtWFSDTMenuSubitem_80compatibility( )
         {
         }

      }

   }
   /// <summary>
   /// Data-contract wrapper of an item. As in the subitem wrapper, getters right-trim, setters
   /// store values unchanged, and DataMember order fixes the member order, with Subitems last.
   /// </summary>
   [DataContract(Name = @"WFSDTMenu.WFSDTMenuItem", Namespace = "GXflow")]
   public class SdtWFSDTMenu_WFSDTMenuItem_RESTInterface : GxGenericCollectionItem<SdtWFSDTMenu_WFSDTMenuItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFSDTMenu_WFSDTMenuItem_RESTInterface( ) : base()
      {
      }

      public SdtWFSDTMenu_WFSDTMenuItem_RESTInterface( SdtWFSDTMenu_WFSDTMenuItem psdt ) : base(psdt)
      {
      }

      #region Json

      [DataMember(Name="Name", Order=0 )]
      public  string gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = (string)(value);
         }

      }

      [DataMember(Name="Object", Order=1 )]
      public  string gxTpr_Object
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Object) ;
         }

         set {
            sdt.gxTpr_Object = (string)(value);
         }

      }

      [DataMember(Name="Parms", Order=2 )]
      public  string gxTpr_Parms
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Parms) ;
         }

         set {
            sdt.gxTpr_Parms = (string)(value);
         }

      }

      /// <summary>
      /// Each get wraps the item's collection, created if absent, in a new GxGenericCollection of
      /// subitem wrappers. A set loads the incoming wrappers' contents into the item's existing
      /// collection through LoadCollection.
      /// </summary>
      [DataMember(Name="Subitems", Order=3 )]
      public GxGenericCollection<SdtWFSDTMenuSubitem_RESTInterface> gxTpr_Subitems
      {
         get {
            return new GxGenericCollection<SdtWFSDTMenuSubitem_RESTInterface>(sdt.gxTpr_Subitems);
         }

         set {
            value.LoadCollection(sdt.gxTpr_Subitems);
         }

      }


      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt, which holds the wrapped item.
      /// </summary>
      public SdtWFSDTMenu_WFSDTMenuItem sdt
      {
         get {
            return (SdtWFSDTMenu_WFSDTMenuItem)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Deserialization skips constructors, so an empty item is created before the setters write
      /// into it. The Subitems setter depends on this too, since it reads sdt.gxTpr_Subitems.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSDTMenu_WFSDTMenuItem() ;
         }
      }

   }
}
