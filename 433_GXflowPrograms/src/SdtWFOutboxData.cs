/*
 * Holds workflow outbox data, a short Total and a collection of SdtWFOutboxData_Item, and converts
 * it to and from XML and JSON. XML goes two ways: ToXml and FromXml use the .NET XmlSerializer
 * driven by the attributes, while readxml and writexml walk a GeneXus reader and writer by hand.
 * readxml keeps its progress in the sTagName, readOk and nOutParmCount fields, and initialize
 * clears sTagName. Items stays null until an accessor or readxml creates it, and writexml and
 * ToJSON leave it out while it is null.
 */
using System;
using System.Collections;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;

namespace GXflow.Programs {
  [XmlSerializerFormat]
  [Serializable]
  [System.Xml.Serialization.XmlRootAttribute(ElementName = "WFOutboxData")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "WFOutboxData" , Namespace = "GXflow" )]
  [System.Xml.Serialization.XmlInclude(typeof (SdtWFOutboxData_Item))]
  public class SdtWFOutboxData : GxUserType {
    public SdtWFOutboxData( )
    {
    }

    /// <summary>
    /// Keeps the context that later collection creation passes to GxObjectCollection; the
    /// parameterless constructor leaves it unset.
    /// </summary>
    public SdtWFOutboxData( IGxContext context )
    {
      this.context = context;
      initialize();
    }

    protected short gxTv_SdtWFOutboxData_Total ;
    [ObjectCollection(ItemType=typeof( SdtWFOutboxData_Item ))]
    protected IGxCollection gxTv_SdtWFOutboxData_Items=null ;

    [System.Xml.Serialization.SoapElementAttribute(ElementName="Total" )]
    [System.Xml.Serialization.XmlElementAttribute(ElementName="Total"   )]
    public short gxTpr_Total
    {
      get {
        return gxTv_SdtWFOutboxData_Total ;
      }
      set {
        gxTv_SdtWFOutboxData_Total = value;
      }
    }

    /// <summary>
    /// Property used by XmlSerializer, which accepts items named either "WFOutboxData.Item" or
    /// "Item"; reading it creates an empty collection when none exists.
    /// </summary>
    [System.Xml.Serialization.SoapElementAttribute(ElementName="Items" )]
    [System.Xml.Serialization.XmlArrayItemAttribute(Type=typeof(gxTv_SdtWFOutboxData_Items_SdtWFOutboxData_Item_80compatibility ), ElementName="WFOutboxData.Item"  , IsNullable=false)]
    [System.Xml.Serialization.XmlArrayItemAttribute(Type=typeof(SdtWFOutboxData_Item ), ElementName="Item"  , IsNullable=false)]
    [System.Xml.Serialization.XmlArrayAttribute(ElementName="Items"   )]
    public GxObjectCollection gxTpr_Items_GxObjectCollection
    {
      get {
        if ( gxTv_SdtWFOutboxData_Items == null )
        {
          gxTv_SdtWFOutboxData_Items = new GxObjectCollection( context, "WFOutboxData.Item", "GXflow", "SdtWFOutboxData_Item", "GXflow.Programs");
        }
        return (GxObjectCollection)gxTv_SdtWFOutboxData_Items;
      }
      set {
        if ( gxTv_SdtWFOutboxData_Items == null )
        {
          gxTv_SdtWFOutboxData_Items = new GxObjectCollection( context, "WFOutboxData.Item", "GXflow", "SdtWFOutboxData_Item", "GXflow.Programs");
        }
        gxTv_SdtWFOutboxData_Items = (IGxCollection)value;
      }
    }

    [System.Xml.Serialization.SoapIgnore]
    [System.Xml.Serialization.XmlIgnore]
    public IGxCollection gxTpr_Items
    {
      get {
        // Created on first read, so this getter never returns null, unlike what _IsNull below can
        // report.
        if ( gxTv_SdtWFOutboxData_Items == null )
        {
          gxTv_SdtWFOutboxData_Items = new GxObjectCollection( context, "WFOutboxData.Item", "GXflow", "SdtWFOutboxData_Item", "GXflow.Programs");
        }
        return gxTv_SdtWFOutboxData_Items ;
      }
      set {
        gxTv_SdtWFOutboxData_Items = value;
      }
    }

    public void gxTv_SdtWFOutboxData_Items_SetNull()
    {
      gxTv_SdtWFOutboxData_Items = null;
      return  ;
    }

    public bool gxTv_SdtWFOutboxData_Items_IsNull()
    {
      if ( gxTv_SdtWFOutboxData_Items == null )
      {
        return true ;
      }
      return false ;
    }

    /// <summary>
    /// Subtype that lets XmlSerializer map the "WFOutboxData.Item" element name to an item.
    /// </summary>
    public class gxTv_SdtWFOutboxData_Items_SdtWFOutboxData_Item_80compatibility : SdtWFOutboxData_Item {}

    private static Hashtable mapper;
    /// <summary>
    /// The table is created empty and nothing here adds entries, so every lookup returns null.
    /// </summary>
    public override string JsonMap( string value )
    {
      if (mapper == null)
      {
        mapper = new Hashtable();
      }
      return (string)mapper[value];
    }

    public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
    {
      string xml_file;
      // The serializer takes sNameSpace as default namespace, and the empty prefix below is mapped
      // to it so elements are written without a prefix.
      System.Xml.Serialization.XmlSerializer generatedSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
      System.IO.MemoryStream ms = new System.IO.MemoryStream(); 
      // The XML declaration is written only when includeHeader is true.
      System.Xml.XmlWriterSettings ws = new System.Xml.XmlWriterSettings(); ws.OmitXmlDeclaration=!includeHeader; 
      System.Xml.XmlWriter xWriter = System.Xml.XmlWriter.Create(ms,ws); 
      System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
      ns.Add("", sNameSpace ); 
      generatedSerializer.Serialize(xWriter,this, ns); 
      // The stream is rewound first; otherwise ReadToEnd would start at the end and return
      // nothing.
      ms.Seek(0, System.IO.SeekOrigin.Begin); 
      System.IO.StreamReader sReader = new System.IO.StreamReader(ms);
      xml_file = sReader.ReadToEnd(); 
      ms.Close(); 
      return xml_file;
    }

    public override void FromXml( string s, string name)
    {
      // Blank or whitespace-only input leaves the object unchanged.
      if (s.Trim().Length == 0)
      {
        return ;
      }
      System.Xml.Serialization.XmlSerializer generatedSerializer = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
      System.IO.StringReader reader = new System.IO.StringReader(s);
      // Deserializes into a separate instance in the GXflow namespace, then copies Total and the
      // Items reference onto this one so the existing object keeps its identity.
      SdtWFOutboxData deserialized = (SdtWFOutboxData)generatedSerializer.Deserialize(reader);
      reader.Close();
      SdtWFOutboxData sdt;
      sdt = this;
      sdt.gxTpr_Total = deserialized.gxTpr_Total;
      sdt.gxTpr_Items = deserialized.gxTpr_Items;
      return  ;
    }

    public override short readxml( GeneXus.XML.GXXMLReader oReader ,  String sName )
    {
      // Status starts at 1, so a simple element with no children returns success without reading
      // anything.
      short sStatus = 1;
      sTagName = oReader.Name;
      if ( oReader.IsSimple == 0 )
      {
        sStatus = oReader.Read();
        nOutParmCount = 0;
        // Loops over child nodes until the closing tag with the starting name is reached, where
        // NodeType 1 marks an element start, or the reader reports a non-positive status.
        while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( sStatus > 0 ) )
        {
          readOk = 0;
          if ( StringUtil.StrCmp2(oReader.LocalName, "Total"  ) )
          {
            gxTv_SdtWFOutboxData_Total = (short)(NumberUtil.Val( oReader.Value, "."));
            if ( sStatus > 0 )
            {
              readOk = 1;
            }
            sStatus = oReader.Read();
          }
          // Both checks run in the same pass, so after Total is read the reader may already sit on
          // Items.
          if ( StringUtil.StrCmp2(oReader.LocalName, "Items"  ) )
          {
            if ( gxTv_SdtWFOutboxData_Items == null )
            {
              gxTv_SdtWFOutboxData_Items = new GxObjectCollection( context, "WFOutboxData.Item", "GXflow", "SdtWFOutboxData_Item", "GXflow.Programs");
            }
            if ( oReader.IsSimple == 0 )
            {
              // Only a non-simple Items element is read as a collection; a simple one leaves the
              // collection empty but still counts as read.
              sStatus = gxTv_SdtWFOutboxData_Items.readxmlcollection( oReader,  "Items",  "Item");
            }
            if ( sStatus > 0 )
            {
              readOk = 1;
            }
            sStatus = oReader.Read();
          }
          // nOutParmCount counts the children handled so far and sets the error code below.
          nOutParmCount = (short)(nOutParmCount+1);
          // A child matching neither name appends the tag and its raw XML to the SOAP error
          // message and returns the negated count, so an unknown third child yields -3 and ends
          // the loop.
          if ( readOk == 0 )
          {
            context.sSOAPErrMsg = StringUtil.Concat( context.sSOAPErrMsg, "Error reading "+sTagName+"", "", "", "", "", "", "", "", "");
            context.sSOAPErrMsg = StringUtil.Concat( context.sSOAPErrMsg, StringUtil.NewLine( ), "Message: "+oReader.ReadRawXML()+"", "", "", "", "", "", "", "", "");
            sStatus = (short)(nOutParmCount*-1);
          }
        }
      }
      return sStatus ;
    }

    public override void writexml(GeneXus.XML.GXXMLWriter oWriter,  String sName ,  String sNameSpace )
    {
      // Writes with state included.
      writexml(oWriter,sName,sNameSpace, true);
    }

    public override void writexml(GeneXus.XML.GXXMLWriter oWriter,  String sName ,  String sNameSpace ,  bool sIncludeState )
    {
      String GXt_char1;
      // A blank name or namespace falls back to "WFOutboxData" or "GXflow".
      if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
      {
        sName = "WFOutboxData";
      }
      if ( StringUtil.StrCmp(StringUtil.RTrim( sNameSpace), "") == 0 )
      {
        sNameSpace = "GXflow";
      }
      oWriter.WriteStartElement(sName);
      // A namespace starting with the 10-character marker "[*:nosend]" writes no xmlns attribute
      // and is stripped, so "[*:nosend]GXflow" becomes "GXflow".
      if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
      {
        oWriter.WriteAttribute("xmlns", sNameSpace);
      }
      else
      {
        sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
      }
      // Total is formatted in 4 digits with no decimals and trimmed, so 7 is written as "7".
      oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFOutboxData_Total), 4, 0)));
      if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
      {
        oWriter.WriteAttribute("xmlns", "GXflow");
      }
      // A null collection writes no Items element at all; when the namespace is already GXflow the
      // marker stops the items from repeating xmlns.
      if ( gxTv_SdtWFOutboxData_Items != null )
      {
         if ( (StringUtil.StrCmp(sNameSpace, "GXflow")==0) )
         {
            GXt_char1 = "[*:nosend]GXflow" ;
         }
         else
         {
            GXt_char1 = "GXflow" ;
         }
         gxTv_SdtWFOutboxData_Items.writexmlcollection(oWriter, "Items", GXt_char1, "Item", GXt_char1);
      }
      oWriter.WriteEndElement();
      return  ;
    }

    public override void ToJSON( )
    {
      ToJSON( true) ;
      return  ;
    }

    public override void ToJSON(bool includeState)
    {
      AddObjectProperty("Total", gxTv_SdtWFOutboxData_Total, false);
      // Total is always emitted; Items only when the collection exists.
      if (gxTv_SdtWFOutboxData_Items != null)
      {
        AddObjectProperty("Items", gxTv_SdtWFOutboxData_Items, false);
      }
      return;
    }

    public void initialize( )
    {
      sTagName = "";
      return  ;
    }

    /// <summary>
    /// Parse state that readxml carries across loop passes.
    /// </summary>
    protected short readOk;
    protected short nOutParmCount;
    protected String sTagName;
  }
}
