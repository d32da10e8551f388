/*
 * Holds a menu total and a collection of menu items, and converts them to and from XML in two
 * ways, and to JSON. ToXml and FromXml go through the .NET XmlSerializer, which uses the
 * attributed gxTpr_ properties. readxml and writexml walk the GeneXus reader and writer element by
 * element. The Items collection is created on first use by its getters or by readxml, so a null
 * field means it was never touched or was cleared with gxTv_SdtWFBOMenuData_Items_SetNull. readxml
 * keeps its progress in the readOk, nOutParmCount and sTagName fields, so an instance should not
 * be read from two readers at once.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Xml;
using System.Web.Services.Protocols;
using System.Collections;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.SessionState;

namespace GXflow.Programs {
   [XmlRoot(ElementName="WFBOMenuData")]
   [XmlType(TypeName="WFBOMenuData", Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   [XmlInclude( typeof( SdtWFBOMenuData_Item))]
   public class SdtWFBOMenuData : GxUserType
   {
      /// <summary>
      /// Shared by every instance and created empty on the first JsonMap call; a lookup returns the
      /// stored string, or null for a key that is absent.
      /// </summary>
      private static Hashtable mapper;
      public SdtWFBOMenuData( )
      {
      }

      /// <summary>
      /// The stored context is what the Items collection is built with and what readxml appends
      /// error text to.
      /// </summary>
      public SdtWFBOMenuData( IGxContext context )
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
      /// The namespace is registered with an empty prefix, so it becomes the default namespace of
      /// the output; includeHeader only decides whether the XML declaration is written.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string xml;
         XmlSerializer xs = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriter writer = XmlWriter.Create(stream, new XmlWriterSettings {OmitXmlDeclaration = !includeHeader});
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         xs.Serialize(writer, this, ns);
         // Rewind so the reader starts at the first byte that was written rather than at the end
         // of the stream.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream);
         xml = sr.ReadToEnd();
         stream.Close();
         return xml;
      }

      /// <summary>
      /// Blank or whitespace-only input leaves the object unchanged. Otherwise a separate instance
      /// is parsed in the GXflow namespace and its values are copied here, so this object takes
      /// that instance's Items collection reference.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0) return;
         XmlSerializer xs = new XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader sr = new System.IO.StringReader(s);
         var sdt = (SdtWFBOMenuData) (xs.Deserialize(sr));
         sr.Close();
         SdtWFBOMenuData tmp = this;
         tmp.gxTpr_Total = sdt.gxTpr_Total;
         tmp.gxTpr_Items = sdt.gxTpr_Items;
      }

      /// <summary>
      /// Returns 1 for an empty element or a clean read. Each child element read counts once, and
      /// the first child that is neither Total nor Items stops the read with the negated count: an
      /// unknown third child returns -3 and adds the raw XML to the context's SOAP error message.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     string sName            )
      {
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // Loops until it reaches the closing tag whose name matches the opening tag, or until
            // Read reports no more input.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "Total") )
               {
                  // The value is parsed with "." as the decimal separator and then cast to long,
                  // which truncates: "12.7" becomes 12.
                  gxTv_SdtWFBOMenuData_Total = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Items") )
               {
                  if ( gxTv_SdtWFBOMenuData_Items == null )
                  {
                     // The type and namespace names passed here are what readxmlcollection relies
                     // on to build each item it reads.
                     gxTv_SdtWFBOMenuData_Items = new GxObjectCollection( context, "WFBOMenuData.Item", "GXflow", "SdtWFBOMenuData_Item", "GXflow.Programs");
                  }
                  // An empty Items element leaves the collection empty but still counts as read.
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_SdtWFBOMenuData_Items.readxmlcollection(oReader, "Items", "Item");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( )+ "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     string sName            ,
                                     string sNameSpace       )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter,
                                    string sName,
                                    string sNameSpace,
                                    bool sIncludeState)
      {
         if (string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFBOMenuData";
         }
         if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the 10-character marker "[*:nosend]" writes no xmlns
         // attribute; the marker is stripped, so "[*:nosend]GXflow" continues as "GXflow".
         if (StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0)
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Total is formatted with no decimals in a width of 10 and then trimmed.
         oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFBOMenuData_Total), 10, 0)));
         if (StringUtil.StrCmp(sNameSpace, "GXflow") != 0)
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // A null collection writes no Items element at all.
         if (gxTv_SdtWFBOMenuData_Items != null)
         {
            string sNameSpace1;
            // When the parent is already in GXflow, the marker is passed down so that the items do
            // not repeat the namespace declaration.
            if (StringUtil.StrCmp(sNameSpace, "GXflow") == 0)
            {
               sNameSpace1 = "[*:nosend]GXflow";
            }
            else
            {
               sNameSpace1 = "GXflow";
            }
            gxTv_SdtWFBOMenuData_Items.writexmlcollection(oWriter, "Items", sNameSpace1, "Item", sNameSpace1);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Total is always emitted, while Items appears only once the collection exists.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Total", gxTv_SdtWFBOMenuData_Total, false);
         if (gxTv_SdtWFBOMenuData_Items != null)
         {
            AddObjectProperty("Items", gxTv_SdtWFBOMenuData_Items, false);
         }
      }

      [SoapElement(ElementName="Total")]
      [XmlElement(ElementName="Total")]
      public long gxTpr_Total
      {
         get {
            return gxTv_SdtWFBOMenuData_Total ;
         }

         set {
            gxTv_SdtWFBOMenuData_Total = value;
         }

      }

      /// <summary>
      /// XmlSerializer uses this view of Items. It accepts item elements named either "Item" or
      /// "WFBOMenuData.Item", and reading it creates an empty collection.
      /// </summary>
      [XmlArray(ElementName = "Items")]
      [XmlArrayItem(Type=typeof(SdtWFBOMenuData_Item ), ElementName = "Item", IsNullable=false)]
      [XmlArrayItem(Type=typeof( gxTv_SdtWFBOMenuData_Items_SdtWFBOMenuData_Item_80compatibility), ElementName = "WFBOMenuData.Item", IsNullable=false)]
      [SoapElement(ElementName="Items")]
      public GxObjectCollection gxTpr_Items_GxObjectCollection
      {
         get {
            if ( gxTv_SdtWFBOMenuData_Items == null )
            {
               gxTv_SdtWFBOMenuData_Items = new GxObjectCollection( context, "WFBOMenuData.Item", "GXflow", "SdtWFBOMenuData_Item", "GXflow.Programs");
            }
            return (GxObjectCollection)gxTv_SdtWFBOMenuData_Items ;
         }

         set {
            if ( gxTv_SdtWFBOMenuData_Items == null )
            {
               gxTv_SdtWFBOMenuData_Items = new GxObjectCollection( context, "WFBOMenuData.Item", "GXflow", "SdtWFBOMenuData_Item", "GXflow.Programs");
            }
            gxTv_SdtWFBOMenuData_Items = value;
         }

      }

      /// <summary>
      /// Hidden from XML and SOAP so that it is not serialized twice next to the property above;
      /// the getter creates an empty collection, and the setter accepts null.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public IGxCollection gxTpr_Items
      {
         get {
            if ( gxTv_SdtWFBOMenuData_Items == null )
            {
               gxTv_SdtWFBOMenuData_Items = new GxObjectCollection( context, "WFBOMenuData.Item", "GXflow", "SdtWFBOMenuData_Item", "GXflow.Programs");
            }
            return gxTv_SdtWFBOMenuData_Items ;
         }

         set {
            gxTv_SdtWFBOMenuData_Items = value;
         }

      }
      /// <summary>
      /// After this call, writexml and ToJSON omit Items until some getter recreates an empty
      /// collection.
      /// </summary>
      public void gxTv_SdtWFBOMenuData_Items_SetNull( )
      {
         gxTv_SdtWFBOMenuData_Items = null;
         return  ;
      }

      public bool gxTv_SdtWFBOMenuData_Items_IsNull( )
      {
         if ( gxTv_SdtWFBOMenuData_Items == null )
         {
            return true ;
         }
         return false;
      }

      /// <summary>
      /// Only the tag name needs a starting value here; Total defaults to 0 and Items stays null
      /// until first use.
      /// </summary>
      public void initialize( )
      {
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// Per-read state for readxml: readOk marks whether the current child was recognized, and
      /// nOutParmCount counts the children read so far.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtWFBOMenuData_Total;
      protected string sTagName;
      [ObjectCollection(ItemType=typeof( SdtWFBOMenuData_Item))]
      protected IGxCollection gxTv_SdtWFBOMenuData_Items=null ;
      /// <summary>
      /// A subclass with no members of its own, so that XmlSerializer can map elements named
      /// "WFBOMenuData.Item" onto ordinary items.
      /// </summary>
      public class gxTv_SdtWFBOMenuData_Items_SdtWFBOMenuData_Item_80compatibility : SdtWFBOMenuData_Item
      {
         public gxTv_SdtWFBOMenuData_Items_SdtWFBOMenuData_Item_80compatibility( ) : base()
         {}
      }
   }

}
