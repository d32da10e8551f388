/*
 * Holds a form-rule record made of a long Total and a collection of SdtWFDynamicFormRuleData_Item
 * entries, and converts it to and from XML and JSON. ToXml and FromXml use the standard
 * XmlSerializer through the attribute-mapped properties gxTpr_Total and
 * gxTpr_Items_GxObjectCollection. readxml and writexml instead walk the elements by hand with the
 * GeneXus reader and writer, and pass the Items element to the collection's readxmlcollection and
 * writexmlcollection. ToJSON adds the same two values as object properties. The items collection
 * is created lazily by whichever path first needs it, so a null field means the collection has not
 * been read, set or requested.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Metadata;
namespace GXflow.Programs {
[XmlRoot(ElementName="WFDynamicFormRuleData" )]
[XmlType(TypeName="WFDynamicFormRuleData" , Namespace="GXflow" )]
[Serializable]
[XmlSerializerFormat]
[XmlInclude(typeof(SdtWFDynamicFormRuleData_Item))]
public class SdtWFDynamicFormRuleData : GxUserType
{
   /// <summary>
   /// Shared by every instance and created on first use by JsonMap.
   /// </summary>
   private static Hashtable mapper;
   /// <summary>
   /// XmlSerializer needs this constructor; it leaves context unset and skips initialize, so
   /// sTagName stays null until readxml assigns it.
   /// </summary>
   public SdtWFDynamicFormRuleData( )
   {
   }

   public SdtWFDynamicFormRuleData( IGxContext context )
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
      // A Hashtable returns null for a missing key, so any name without an entry maps to null.
      return (string)mapper[value];
   }

   public override string ToXml( bool includeHeader ,
                                 bool includeState ,
                                 string name ,
                                 string sNameSpace )
   {
      String sXml ;
      // The serializer is built with the given namespace as default, so the root and mapped
      // elements are written in it.
      XmlSerializer s = new XmlSerializer(this.GetType(), sNameSpace);
      MemoryStream stream = new MemoryStream() ;
      XmlWriter w;
      XmlWriterSettings ws = new XmlWriterSettings();
      // Passing includeHeader as false drops the XML declaration from the output.
      ws.OmitXmlDeclaration = !includeHeader;
      w = XmlWriter.Create(stream, ws);
      XmlSerializerNamespaces sn = new XmlSerializerNamespaces();
      // Registering the namespace under the empty prefix makes it the default namespace and keeps
      // the serializer from adding its own xsi and xsd declarations.
      sn.Add(string.Empty, sNameSpace);
      s.Serialize(w, this, sn);
      // Rewinds the stream so the reader starts at the first serialized byte.
      stream.Seek(0, SeekOrigin.Begin);
      StreamReader sr = new StreamReader(stream);
      sXml = sr.ReadToEnd() ;
      stream.Close() ;
      return sXml ;
   }
   public override void FromXml(string s, string name)
   {
      // Blank or whitespace-only input leaves the current values unchanged.
      if (s.Trim().Length == 0)
         return;
      SdtWFDynamicFormRuleData sdt;
      XmlSerializer ser = new XmlSerializer(this.GetType(), "GXflow");
      StringReader rdr = new StringReader(s);
      // Deserializes into a separate instance, then copies its values onto this one.
      sdt = (SdtWFDynamicFormRuleData)(ser.Deserialize(rdr));
      rdr.Close();
      this.gxTpr_Total = sdt.gxTpr_Total;
      // Takes the deserialized instance's collection object itself, and that getter creates an
      // empty collection when the XML had no Items.
      this.gxTpr_Items = sdt.gxTpr_Items;
   }

   /// <summary>
   /// readOk marks whether the current loop pass matched a known child element; nOutParmCount
   /// counts the passes and becomes the negative error code.
   /// </summary>
   protected short readOk;
   protected short nOutParmCount;

   public override short readxml( GXXMLReader oReader ,
                                  string sName )
   {
      // Starts at 1, so an element with no children (IsSimple nonzero) returns success without
      // reading any further.
      short GXSoapError = 1;
      // Keeps the opening tag name so the loop can recognise the matching end tag.
      sTagName = oReader.Name;
      if ( oReader.IsSimple == 0 )
      {
         GXSoapError = oReader.Read();
         nOutParmCount = 0;
         // Loops until the reader is on a non-start node with the opening tag's name, which is the
         // closing tag, or until a read returns 0 or less.
         while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
         {
            readOk = 0;
            if ( StringUtil.StrCmp2(oReader.LocalName, "Total") )
            {
               // The text is parsed with '.' as the decimal separator and then cast to long.
               gxTv_SdtWFDynamicFormRuleData_Total = (long)(NumberUtil.Val( oReader.Value, "."));
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            // This runs after the Total branch has already moved the reader on, so a Total
            // followed by Items is consumed in one pass.
            if ( StringUtil.StrCmp2(oReader.LocalName, "Items") )
            {
               // The collection must exist before readxmlcollection can be called on it.
               if ( gxTv_SdtWFDynamicFormRuleData_Items == null )
               {
                  gxTv_SdtWFDynamicFormRuleData_Items = new GxObjectCollection( context, "WFDynamicFormRuleData.Item", "GXflow", "SdtWFDynamicFormRuleData_Item", "GXflow.Programs");
               }
               if ( oReader.IsSimple == 0 )
               {
                  GXSoapError = gxTv_SdtWFDynamicFormRuleData_Items.readxmlcollection(oReader, "Items", "Item");
               }
               if ( GXSoapError > 0 )
               {
                  readOk = 1;
               }
               GXSoapError = oReader.Read();
            }
            nOutParmCount = (short)(nOutParmCount+1);
            // A pass that matched neither child counts as an error. The raw XML is added to
            // context.sSOAPErrMsg and the result becomes minus the pass count; a failure on the
            // third pass returns -3, which also ends the loop.
            if ( readOk == 0 )
            {
               context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
               context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
               GXSoapError = (short)(nOutParmCount*-1);
            }
         }
      }
      return GXSoapError ;
   }

   public override void writexml( GXXMLWriter oWriter ,
                                  string sName ,
                                  string sNameSpace )
   {
      // Defaults to including state.
      writexml(oWriter, sName, sNameSpace, true);
   }

   public override void writexml( GXXMLWriter oWriter ,
                                  string sName ,
                                  string sNameSpace ,
                                  bool sIncludeState )
   {
      string sSOAP_objType ;
      // A blank name or namespace falls back to WFDynamicFormRuleData and GXflow.
      if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
      {
         sName = "WFDynamicFormRuleData" ;
      }
      if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
      {
         sNameSpace = "GXflow" ;
      }
      oWriter.WriteStartElement(sName);
      // A namespace that begins with the 10-character marker [*:nosend] means no xmlns is written
      // here. The marker is then cut off, so [*:nosend]GXflow becomes GXflow for the checks below.
      if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
      {
         oWriter.WriteAttribute("xmlns", sNameSpace);
      }
      else
      {
         sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
      }
      // Total is formatted as a whole number in a 10-wide field and then trimmed, so 42 is written
      // as 42.
      oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynamicFormRuleData_Total), 10, 0)));
      // When the element's namespace is not GXflow, an xmlns of GXflow is written after the Total
      // element.
      if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
      {
         oWriter.WriteAttribute("xmlns", "GXflow");
      }
      // A null collection writes no Items element at all.
      if ( gxTv_SdtWFDynamicFormRuleData_Items != null )
      {
         // When the namespace already matches, the marked form tells the collection not to declare
         // GXflow again.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
         {
            sSOAP_objType = "[*:nosend]GXflow";
         }
         else
         {
            sSOAP_objType = "GXflow";
         }
         gxTv_SdtWFDynamicFormRuleData_Items.writexmlcollection(oWriter, "Items", sSOAP_objType, "Item", sSOAP_objType);
      }
      oWriter.WriteEndElement();
   }

   public override void ToJSON( )
   {
      ToJSON(true) ;
      return  ;
   }

   public override void ToJSON( bool includeState )
   {
      // Total is always added, but Items only when the collection exists, so a null collection and
      // an empty one give different JSON.
      AddObjectProperty("Total", gxTv_SdtWFDynamicFormRuleData_Total, false);
      if ( gxTv_SdtWFDynamicFormRuleData_Items != null )
      {
         AddObjectProperty("Items", gxTv_SdtWFDynamicFormRuleData_Items, false);
      }
   }

   [XmlElement(ElementName="Total"   )]
   [SoapElement( ElementName="Total"  )]
   public long gxTpr_Total
   {
      get {
         return gxTv_SdtWFDynamicFormRuleData_Total ;
      }

      set {
         gxTv_SdtWFDynamicFormRuleData_Total = (long)(value);
      }

   }

   /// <summary>
   /// XmlSerializer reads and writes Items through this property. The two XmlArrayItem entries
   /// accept item elements named either WFDynamicFormRuleData.Item (the nested subclass) or Item
   /// (the item type). The getter creates an empty collection when none exists.
   /// </summary>
   [XmlArray(ElementName="Items"  )]
   [XmlArrayItem(Type = typeof(gxTv_SdtWFDynamicFormRuleData_Items_SdtWFDynamicFormRuleData_Item_80compatibility), ElementName = "WFDynamicFormRuleData.Item", IsNullable = false)]
   [SoapElement( ElementName="Items" )]
   [XmlArrayItem(ElementName="Item", IsNullable=false , Type=typeof( SdtWFDynamicFormRuleData_Item ))]
   public GxObjectCollection gxTpr_Items_GxObjectCollection
   {
      get {
         if ( gxTv_SdtWFDynamicFormRuleData_Items == null )
         {
            gxTv_SdtWFDynamicFormRuleData_Items = new GxObjectCollection( context, "WFDynamicFormRuleData.Item", "GXflow", "SdtWFDynamicFormRuleData_Item", "GXflow.Programs");
         }
         return (GxObjectCollection)gxTv_SdtWFDynamicFormRuleData_Items ;
      }

      set {
         if ( gxTv_SdtWFDynamicFormRuleData_Items == null )
         {
            gxTv_SdtWFDynamicFormRuleData_Items = new GxObjectCollection( context, "WFDynamicFormRuleData.Item", "GXflow", "SdtWFDynamicFormRuleData_Item", "GXflow.Programs");
         }
         gxTv_SdtWFDynamicFormRuleData_Items = value;
      }

   }

   /// <summary>
   /// Hidden from XmlSerializer, which uses gxTpr_Items_GxObjectCollection instead. The getter
   /// replaces a null field with a new empty collection, so it never returns null.
   /// </summary>
   [XmlIgnore]
   [SoapIgnore]
   public IGxCollection gxTpr_Items
   {
      get {
         if ( gxTv_SdtWFDynamicFormRuleData_Items == null )
         {
            gxTv_SdtWFDynamicFormRuleData_Items = new GxObjectCollection( context, "WFDynamicFormRuleData.Item", "GXflow", "SdtWFDynamicFormRuleData_Item", "GXflow.Programs");
         }
         return gxTv_SdtWFDynamicFormRuleData_Items ;
      }

      set {
         gxTv_SdtWFDynamicFormRuleData_Items = value;
      }

   }

   /// <summary>
   /// After this, ToJSON and writexml leave Items out until something reads or sets the collection
   /// again.
   /// </summary>
   public void gxTv_SdtWFDynamicFormRuleData_Items_SetNull( )
   {
      gxTv_SdtWFDynamicFormRuleData_Items = null;
      return  ;
   }

   public bool gxTv_SdtWFDynamicFormRuleData_Items_IsNull( )
   {
      if ( gxTv_SdtWFDynamicFormRuleData_Items == null )
      {
         return true ;
      }
      return false ;
   }

   /// <summary>
   /// Resets only sTagName; Total stays 0 and Items stays null until used.
   /// </summary>
   public void initialize( )
   {
      sTagName = "";
      return  ;
   }

   /// <summary>
   /// Declares no members of its own; it is the type named by the WFDynamicFormRuleData.Item
   /// array-item mapping above.
   /// </summary>
   public class gxTv_SdtWFDynamicFormRuleData_Items_SdtWFDynamicFormRuleData_Item_80compatibility : SdtWFDynamicFormRuleData_Item
   {
      public gxTv_SdtWFDynamicFormRuleData_Items_SdtWFDynamicFormRuleData_Item_80compatibility( )
      {
      }
   }

   protected long gxTv_SdtWFDynamicFormRuleData_Total  ;
   /// <summary>
   /// Names SdtWFDynamicFormRuleData_Item as the element type of this collection.
   /// </summary>
   [ObjectCollection(ItemType=typeof( SdtWFDynamicFormRuleData_Item ))]
   protected IGxCollection gxTv_SdtWFDynamicFormRuleData_Items=null ;
   protected string sTagName ;
}
}
