/*
 * Holds a count and a list of calendar item records and converts them to and from XML and JSON in
 * the GXflow namespace. There are two XML paths side by side. ToXml and FromXml go through the
 * .NET XmlSerializer using the attributed gxTpr_ properties. readxml and writexml walk the
 * document by hand through the GeneXus reader and writer, and hand the list to the collection's
 * own readxmlcollection and writexmlcollection with SdtWFCalendarData_Item as the element type.
 * Both paths fill the same two backing fields, and the item list is created lazily, so it reports
 * as null until something reads it.
 */
namespace GXflow.Programs {
   using System;
   using System.Collections;
   using System.Xml.Serialization;
   using System.ServiceModel;
   using System.Xml;
   using System.IO;
   using GeneXus.Application;
   using GeneXus.XML;
   using GeneXus.Utils;
   [XmlRoot(ElementName="WFCalendarData")]
   [XmlType(TypeName="WFCalendarData" , Namespace="GXflow" )]
   [Serializable]
   [XmlInclude(typeof(SdtWFCalendarData_Item))]
   [XmlSerializerFormat]
   public class SdtWFCalendarData : GxUserType
   {
      public SdtWFCalendarData( )
      {
      }

      /// <summary>
      /// Only this constructor stores a context and calls initialize. The parameterless one, which
      /// XmlSerializer uses, leaves context unset, and collections created lazily on such an
      /// instance receive that unset context.
      /// </summary>
      public SdtWFCalendarData( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// The table is created empty on first call and nothing in this class adds to it, so the
      /// lookup returns null for every key.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      #endregion

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string sXml;
         // The serializer is built for the runtime type, and sNameSpace becomes the default
         // namespace of the root element.
         XmlSerializer serializer = new XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream memoryStream = new MemoryStream();
         // includeHeader only decides whether the XML declaration is emitted; the text is read
         // back from the start of the in-memory stream after serializing.
         XmlWriter writer = XmlWriter.Create(memoryStream, new XmlWriterSettings { OmitXmlDeclaration = !includeHeader });
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes the serializer write a plain xmlns
         // declaration rather than generated prefixes.
         ns.Add(String.Empty, sNameSpace);
         serializer.Serialize(writer, this, ns);
         memoryStream.Seek(0, SeekOrigin.Begin);
         StreamReader streamReader = new StreamReader(memoryStream);
         sXml = streamReader.ReadToEnd();
         memoryStream.Close();
         return sXml;
      }

      public override void FromXml(string s , string name )
      {
         // Blank or whitespace-only input leaves the object unchanged.
         if ( s.Trim().Length == 0 )
            return;
         SdtWFCalendarData deserialized;
         // Always deserializes against the GXflow namespace, whatever name is passed, then copies
         // the two values into this instance instead of replacing it.
         XmlSerializer deserializer = new XmlSerializer(this.GetType(), "GXflow");
         StringReader reader = new StringReader(s);
         deserialized = (SdtWFCalendarData)deserializer.Deserialize(reader);
         reader.Close();
         SdtWFCalendarData obj;
         obj = this;
         obj.gxTpr_Total = deserialized.gxTpr_Total;
         // Reading gxTpr_Items on the deserialized copy creates an empty collection when the XML
         // had no Items, so afterwards Items is never null and this instance holds the copy's
         // collection object.
         obj.gxTpr_Items = deserialized.gxTpr_Items;
      
      }

      /// <summary>
      /// Reads child elements until it reaches a node with the opening tag's name that is not of
      /// node type 1, returning a positive value on success and a negative one on failure. An
      /// element with IsSimple not 0 is skipped: 1 is returned and nothing changes.
      /// </summary>
      public override short readxml( GXXMLReader oReader ,
                                     string sName )
      {
         short GXSoapError = 1;
         // The opening tag name is kept because the loop condition compares each node against it
         // to find where this element ends.
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0 ;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "Total") )
               {
                  // Total is parsed with a dot as the decimal separator and cast to long; the
                  // value is taken before the reader advances.
                  gxTv_SdtWFCalendarData_Total = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Items") )
               {
                  if ( gxTv_SdtWFCalendarData_Items == null )
                  {
                     // The list must exist before the collection reader can fill it; inside Items,
                     // each entry is read as an Item element.
                     gxTv_SdtWFCalendarData_Items = new GxObjectCollection( context, "WFCalendarData.Item", "GXflow", "SdtWFCalendarData_Item", "GXflow.Programs");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     GXSoapError = gxTv_SdtWFCalendarData_Items.readxmlcollection(oReader, "Items", "Item");
                  }
                  if ( GXSoapError > 0 )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // nOutParmCount counts loop passes, so an unrecognised child on the third pass
               // gives a return value of -3, which also ends the loop.
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  // Error text is appended to the shared context rather than replacing it, so
                  // messages from several failed reads accumulate.
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg += "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace)
      {
         writexml( oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState)
      {
         string sDoc;
         // A blank name or namespace falls back to WFCalendarData and GXflow.
         if (String.IsNullOrEmpty(StringUtil.RTrim( sName)))
         {
            sName = "WFCalendarData";
         }
         if (String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)))
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the ten-character marker [*:nosend] suppresses the xmlns
         // attribute, and the marker is stripped so later comparisons see the bare namespace; for
         // example, [*:nosend]GXflow becomes GXflow.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Total is formatted as a whole number in a ten-character field and then trimmed, so 42
         // is written as 42.
         oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFCalendarData_Total), 10, 0)));
         // An xmlns attribute naming GXflow is written right after the child only when the
         // stripped namespace differs from GXflow.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // A null list writes no Items element at all, whereas an empty list is still passed to
         // the collection writer.
         if ( gxTv_SdtWFCalendarData_Items != null )
         {
            // When the enclosing namespace is already GXflow, the marker prefix is passed on so
            // that, under the same convention as above, the items do not declare it again.
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sDoc = "[*:nosend]GXflow";
            }
            else
            {
               sDoc = "GXflow";
            }
            gxTv_SdtWFCalendarData_Items.writexmlcollection(oWriter, "Items", sDoc, "Item", sDoc);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Total", gxTv_SdtWFCalendarData_Total, false);
         // Items is left out of the JSON object when the list is null; Total is always added.
         if (gxTv_SdtWFCalendarData_Items != null)
         {
            AddObjectProperty("Items", gxTv_SdtWFCalendarData_Items, false);
         }
         return;
      }

      [XmlElement(ElementName="Total")]
      [SoapElement(ElementName="Total")]
      public  long gxTpr_Total
      {
         get {
            return gxTv_SdtWFCalendarData_Total ;
         }

         set {
            gxTv_SdtWFCalendarData_Total = value;

         }
      }

      /// <summary>
      /// XmlSerializer reads and writes the list through this property. Children named Item map to
      /// SdtWFCalendarData_Item, and children named WFCalendarData.Item map to the nested
      /// compatibility subclass, so both element names are accepted on input.
      /// </summary>
      [XmlArray(ElementName="Items")]
      [XmlArrayItem(ElementName="Item", IsNullable=false , Type= typeof( SdtWFCalendarData_Item ))]
      [XmlArrayItem(Type =  typeof(gxTv_SdtWFCalendarData_Items_SdtWFCalendarData_Item_80compatibility), ElementName="WFCalendarData.Item" , IsNullable=false )]
      [SoapElement(ElementName="Items" )]
      public GxObjectCollection gxTpr_Items_GxObjectCollection
      {
         get {
            if ( gxTv_SdtWFCalendarData_Items == null )
            {
               gxTv_SdtWFCalendarData_Items = new GxObjectCollection( context, "WFCalendarData.Item", "GXflow", "SdtWFCalendarData_Item", "GXflow.Programs");
            }
            // The cast requires the stored collection to be a GxObjectCollection.
            return (GxObjectCollection)gxTv_SdtWFCalendarData_Items ;
         }

         set {
            if ( gxTv_SdtWFCalendarData_Items == null )
            {
               gxTv_SdtWFCalendarData_Items = new GxObjectCollection( context, "WFCalendarData.Item", "GXflow", "SdtWFCalendarData_Item", "GXflow.Programs");
            }
            // The incoming value replaces the collection that was just created, so assigning null
            // leaves the field null.
            gxTv_SdtWFCalendarData_Items = value;

         }
      }

      [XmlIgnore]
      [SoapIgnore]
      public  IGxCollection gxTpr_Items
      {
         get {
            if ( gxTv_SdtWFCalendarData_Items == null )
            {
               gxTv_SdtWFCalendarData_Items = new GxObjectCollection( context, "WFCalendarData.Item", "GXflow", "SdtWFCalendarData_Item", "GXflow.Programs");
            }
            return gxTv_SdtWFCalendarData_Items ;
         }

         set {
            gxTv_SdtWFCalendarData_Items = value;

         }
      }

      /// <summary>
      /// Unlike the getters, this leaves the list null, so writexml and ToJSON omit Items entirely.
      /// </summary>
      public void gxTv_SdtWFCalendarData_Items_SetNull()
      {
         gxTv_SdtWFCalendarData_Items = null;
      }

      public bool gxTv_SdtWFCalendarData_Items_IsNull()
      {
         if (gxTv_SdtWFCalendarData_Items == null)
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Resets only the tag name; Total and the list keep their values.
      /// </summary>
      public void initialize( )
      {
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// readOk and nOutParmCount are scratch state for readxml. readOk is reset on every pass and
      /// nOutParmCount on every call.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtWFCalendarData_Total;
      protected String sTagName;
      /// <summary>
      /// Declares SdtWFCalendarData_Item as the item type of the list.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtWFCalendarData_Item ))]
      protected IGxCollection gxTv_SdtWFCalendarData_Items=null ;
      /// <summary>
      /// Adds no members; it gives XmlSerializer a distinct type to bind to the WFCalendarData.Item
      /// element name listed on the Items array.
      /// </summary>
      public class gxTv_SdtWFCalendarData_Items_SdtWFCalendarData_Item_80compatibility : SdtWFCalendarData_Item
      {
         public gxTv_SdtWFCalendarData_Items_SdtWFCalendarData_Item_80compatibility( ) : base()
         {
         }

      }
   }
}
