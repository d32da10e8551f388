/*
 * Holds a count and a list of organizational-unit items and converts them between object form, XML
 * and JSON. readxml parses Total as a number and hands the Items element to a collection of
 * SdtWFOrganizationalUnitData_Item objects; writexml goes the other way and omits Items when the
 * collection is null. The collection field is created lazily by readxml and by both Items
 * properties, so reading Items through a property never yields null, while SetNull and IsNull let
 * callers clear it and test for that. SdtWFOrganizationalUnitData_RESTInterface wraps an instance
 * for data-contract serialization, exposing Total as text and Items as a collection of item
 * wrappers.
 */
using System;
using System.Collections;
using System.IO;
using System.ServiceModel;
using System.Web;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using GeneXus.XML;
using System.Xml.Schema;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Http;

namespace GXflow.Programs
{
   [Serializable]
   [XmlRoot(ElementName = "WFOrganizationalUnitData")]
   [XmlType(TypeName = "WFOrganizationalUnitData" , Namespace = "GXflow" )]
   [XmlSerializerFormat]
   [XmlInclude( typeof(SdtWFOrganizationalUnitData_Item))]
   public class SdtWFOrganizationalUnitData : GxUserType
   {
      /// <summary>
      /// Shared by all instances and created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      public SdtWFOrganizationalUnitData( )
      {
      }

      /// <summary>
      /// Only this constructor sets context, which the lazily created Items collection receives and
      /// readxml's error messages use.
      /// </summary>
      public SdtWFOrganizationalUnitData( IGxContext context )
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
         return (string)mapper[value];
      }

      /// <summary>
      /// XmlSerializer writes Total and then the Items array through
      /// gxTpr_Items_GxObjectCollection. That is the only collection property not marked XmlIgnore.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string outString = "";
         XmlSerializer ser = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriter tw;
         XmlWriterSettings settings = new XmlWriterSettings ();
         settings.OmitXmlDeclaration = !includeHeader;

         tw = XmlWriter.Create( stream, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces() ;
         ns.Add(String.Empty, sNameSpace);
         ser.Serialize(tw, this, ns);
         stream.Seek(0, SeekOrigin.Begin);
         StreamReader reader = new StreamReader( stream );
         outString = reader.ReadToEnd();
         stream.Close();
         return outString;
      }

      /// <summary>
      /// Blank input changes nothing. Otherwise Items takes the deserialized object's collection by
      /// reference rather than copying its elements, so this object then holds that collection
      /// instance.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if ( s.Trim().Length == 0 ) return;
         SdtWFOrganizationalUnitData deserialized;
         XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
         StringReader reader = new StringReader(s);
         deserialized = (SdtWFOrganizationalUnitData)ser.Deserialize(reader);
         reader.Close();
         SdtWFOrganizationalUnitData obj = this;
         obj.gxTpr_Total = deserialized.gxTpr_Total;
         obj.gxTpr_Items = deserialized.gxTpr_Items;
      }

      /// <summary>
      /// Uses the same loop, pass counting and negative error codes as the item's readxml, with
      /// Total and Items as the known children.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,  string sName )
      {
         short GXSoapError = 1;
         this.sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, this.sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = (short)(0);
               if ( StringUtil.StrCmp(oReader.LocalName, "Total") == 0 )
               {
                  // Total is parsed with '.' as the decimal separator and then cast to long.
                  gxTv_SdtWFOrganizationalUnitData_Total = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp(oReader.LocalName, "Items") == 0 )
               {
                  // A collection is created only when the field is null; an existing one is passed
                  // on to readxmlcollection as it is.
                  if ( gxTv_SdtWFOrganizationalUnitData_Items == null )
                  {
                     gxTv_SdtWFOrganizationalUnitData_Items = new GxObjectCollection( context, "WFOrganizationalUnitData.Item", "GXflow", "SdtWFOrganizationalUnitData_Item", "GXflow.Programs")  ;
                  }
                  // An empty Items element skips readxmlcollection. GXSoapError then keeps its
                  // previous value, so the element still counts as read.
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_SdtWFOrganizationalUnitData_Items.readxmlcollection( oReader, "Items", "Item");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = (short)(1);
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + this.sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Both sName and sNameSpace fall back to the type's defaults when blank, so a call with
      /// empty strings writes a WFOrganizationalUnitData element in GXflow.
      /// </summary>
      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,  string sName ,  string sNameSpace, bool sIncludeState )
      {
         string sDateCnv;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFOrganizationalUnitData";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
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
         // Total is formatted with width 10 and no decimals, then trimmed of padding, so 42 is
         // written as 42.
         oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFOrganizationalUnitData_Total), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // A null collection writes no Items element, which is how SetNull removes Items from the
         // output. An empty collection is still passed to writexmlcollection.
         if ( gxTv_SdtWFOrganizationalUnitData_Items != null )
         {
            // When the effective namespace is not GXflow, the collection is given
            // [*:nosend]GXflow, the same marker this method handles at its start; otherwise it is
            // given plain GXflow.
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
            {
               sDateCnv = "[*:nosend]" + "GXflow";
            }
            else
            {
               sDateCnv = "" + "GXflow";
            }
            gxTv_SdtWFOrganizationalUnitData_Items.writexmlcollection(oWriter, "Items", sDateCnv, "Item", sDateCnv);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Total", gxTv_SdtWFOrganizationalUnitData_Total, false);

         // Total is always added, but Items is added only when the collection exists.
         if ( gxTv_SdtWFOrganizationalUnitData_Items != null )
         {
            AddObjectProperty("Items", gxTv_SdtWFOrganizationalUnitData_Items, false);
         }
         return;
      }
      [SoapElement(ElementName="Total" )]
      [XmlElement(ElementName="Total"   )]
      public long gxTpr_Total
      {
         get {
            return gxTv_SdtWFOrganizationalUnitData_Total ;
         }

         set {
            gxTv_SdtWFOrganizationalUnitData_Total = value;
         }

      }

      /// <summary>
      /// XmlSerializer's entry point for Items. On reading, it accepts both Item and
      /// WFOrganizationalUnitData.Item child elements, with the second mapped to the nested
      /// subclass. The getter creates an empty collection when needed, so the serializer always has
      /// one to fill.
      /// </summary>
      [SoapElement(ElementName="Items" )]
      [XmlArray(ElementName="Items")]
      [XmlArrayItem(ElementName="Item" , Type= typeof( SdtWFOrganizationalUnitData_Item ), IsNullable=false)]
      [XmlArrayItem(ElementName="WFOrganizationalUnitData.Item" , Type= typeof( SdtWFOrganizationalUnitData.gxTv_SdtWFOrganizationalUnitData_Items_SdtWFOrganizationalUnitData_Item_80compatibility ), IsNullable=false)]
      public GxObjectCollection gxTpr_Items_GxObjectCollection
      {
         get {
            if ( gxTv_SdtWFOrganizationalUnitData_Items == null )
            {
               gxTv_SdtWFOrganizationalUnitData_Items = new GxObjectCollection( context, "WFOrganizationalUnitData.Item", "GXflow", "SdtWFOrganizationalUnitData_Item", "GXflow.Programs")  ;
            }
            return (GxObjectCollection)gxTv_SdtWFOrganizationalUnitData_Items ;
         }

         set {
            if ( gxTv_SdtWFOrganizationalUnitData_Items == null )
            {
               gxTv_SdtWFOrganizationalUnitData_Items = new GxObjectCollection( context, "WFOrganizationalUnitData.Item", "GXflow", "SdtWFOrganizationalUnitData_Item", "GXflow.Programs")  ;
            }
            gxTv_SdtWFOrganizationalUnitData_Items = value;
         }

      }

      /// <summary>
      /// Accessor for ordinary code, hidden from XmlSerializer so that Items is serialized only
      /// once. The getter never returns null, but the setter stores whatever it is given, including
      /// null.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Items
      {
         get {
            if ( gxTv_SdtWFOrganizationalUnitData_Items == null )
            {
               gxTv_SdtWFOrganizationalUnitData_Items = new GxObjectCollection( context, "WFOrganizationalUnitData.Item", "GXflow", "SdtWFOrganizationalUnitData_Item", "GXflow.Programs")  ;
            }
            return gxTv_SdtWFOrganizationalUnitData_Items ;
         }

         set {
            gxTv_SdtWFOrganizationalUnitData_Items = value;
         }

      }

      /// <summary>
      /// After this call, IsNull returns true until an Items getter runs, because each getter
      /// recreates an empty collection.
      /// </summary>
      public void gxTv_SdtWFOrganizationalUnitData_Items_SetNull( )
      {
         gxTv_SdtWFOrganizationalUnitData_Items = null;
         return  ;
      }

      public bool gxTv_SdtWFOrganizationalUnitData_Items_IsNull( )
      {
         if ( gxTv_SdtWFOrganizationalUnitData_Items == null )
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
      /// Adds nothing to the item type. XmlSerializer needs a distinct type for each XmlArrayItem
      /// name, and this subclass lets the alternate element name be read as an item.
      /// </summary>
      public class gxTv_SdtWFOrganizationalUnitData_Items_SdtWFOrganizationalUnitData_Item_80compatibility : SdtWFOrganizationalUnitData_Item
      {
      }
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtWFOrganizationalUnitData_Total ;
      /// <summary>
      /// The attribute records the element type of the untyped collection.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtWFOrganizationalUnitData_Item ))]
      protected IGxCollection gxTv_SdtWFOrganizationalUnitData_Items=null ;
      protected String sTagName;
   }

   /// <summary>
   /// Data-contract view that reads and writes through sdt and keeps no values of its own.
   /// </summary>
   [DataContract(Name = @"WFOrganizationalUnitData", Namespace = "GXflow")]
   public class SdtWFOrganizationalUnitData_RESTInterface : GxGenericCollectionItem<SdtWFOrganizationalUnitData>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFOrganizationalUnitData_RESTInterface( ) : base()
      {
      }

      public SdtWFOrganizationalUnitData_RESTInterface( SdtWFOrganizationalUnitData psdt ) : base(psdt)
      {
      }

      #region Json
      /// <summary>
      /// Total travels as text. The getter formats it with width 10 and no decimals and strips the
      /// leading spaces, so 42 becomes 42; the setter parses it with '.' as the decimal separator.
      /// </summary>
      [DataMember(Name="Total", Order=0)]
      public  string gxTpr_Total
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0)) ;
         }

         set {
            sdt.gxTpr_Total = (long)(NumberUtil.Val( value, "."));
         }

      }

      /// <summary>
      /// The getter builds a new wrapper around the live collection on every call. The setter loads
      /// the incoming items into sdt's collection, which the gxTpr_Items getter creates if it is
      /// null.
      /// </summary>
      [DataMember(Name="Items", Order=1)]
      public GxGenericCollection<SdtWFOrganizationalUnitData_Item_RESTInterface> gxTpr_Items
      {
         get {
            return new GxGenericCollection<SdtWFOrganizationalUnitData_Item_RESTInterface>(sdt.gxTpr_Items);
         }

         set {
            value.LoadCollection(sdt.gxTpr_Items);
         }

      }

      #endregion

      public SdtWFOrganizationalUnitData sdt
      {
         get {
            return (SdtWFOrganizationalUnitData)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// As in the item wrapper, this makes sure sdt exists before the data-contract setters run,
      /// because deserialization skips constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFOrganizationalUnitData() ;
         }
      }

   }

}
