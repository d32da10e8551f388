/*
 * Holds a long total and a collection of item objects, and converts them to and from XML and JSON.
 * ToXml and FromXml go through the .NET XmlSerializer, which uses the public properties
 * gxTpr_Total and gxTpr_Items_GxObjectCollection. The GeneXus reader and writer path (readxml and
 * writexml) walks the elements by hand. The items collection is created lazily, by the property
 * getters or by readxml when it meets an Items element, so it may be null until then. ToJSON and
 * writexml skip it while it is null.
 */
using System;
using System.Collections;
using System.Security.Permissions;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs {
   [XmlRoot(ElementName="WFProcessDefinitionData")]
   [XmlType(TypeName="WFProcessDefinitionData" , Namespace="GXflow" )]
   [XmlInclude(typeof(SdtWFProcessDefinitionData_Item))]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWFProcessDefinitionData : GxUserType
   {
      public SdtWFProcessDefinitionData( )
      {
      }

      /// <summary>
      /// Keeps the context that is later passed to each new items collection and that collects
      /// readxml error messages; the parameterless constructor does not assign it.
      /// </summary>
      public SdtWFProcessDefinitionData( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Static, so shared by all instances; it is created empty on first use, and a Hashtable
      /// lookup for a missing key returns null.
      /// </summary>
      static System.Collections.Hashtable mapper;
      public  override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Serializes into a memory stream and reads the stream back as text; name and includeState
      /// are not used, and includeHeader false omits the XML declaration.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string OutString;
         System.Xml.Serialization.XmlSerializer ser;
         ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream ms = new System.IO.MemoryStream();
         System.Xml.XmlWriter xwriter;
         System.Xml.XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
         xmlWriterSettings.OmitXmlDeclaration = !includeHeader;
         xwriter = System.Xml.XmlWriter.Create(ms, xmlWriterSettings);
         System.Xml.Serialization.XmlSerializerNamespaces nsList = new System.Xml.Serialization.XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes it the default namespace, so elements are
         // written without a prefix.
         nsList.Add(string.Empty, sNameSpace);
         ser.Serialize(xwriter, this, nsList);
         // Rewinds to the start so the reader sees everything that was written.
         ms.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader reader = new System.IO.StreamReader(ms);
         OutString = reader.ReadToEnd();
         ms.Close();
         return OutString;
      }

      /// <summary>
      /// Input that is empty or only whitespace leaves the object unchanged; otherwise a new
      /// instance is deserialized in namespace GXflow and its two values are copied over, so the
      /// items collection reference is taken over as it is.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (s.Trim().Length == 0)
            return;
         SdtWFProcessDefinitionData deserialized;
         System.Xml.Serialization.XmlSerializer ser;
         ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader stringReader = new System.IO.StringReader(s);
         deserialized = (SdtWFProcessDefinitionData)ser.Deserialize(stringReader);
         stringReader.Close();
         this.gxTpr_Total = deserialized.gxTpr_Total;
         this.gxTpr_Items = deserialized.gxTpr_Items;
      }

      public override short readxml(GeneXus.XML.GXXMLReader oReader, String sName)
      {
         // Stays 1 when the element is simple (empty), so nothing is read and success is reported.
         short StateCall = 1;
         sTagName = oReader.Name ;
         if ( oReader.IsSimple == 0 )
         {
            StateCall = oReader.Read();
            nOutParmCount = (short)(0) ;
            // Loops until the closing tag with the start element's name is reached, carrying on
            // past start elements of the same name (NodeType 1), and stops as soon as the reader
            // state is zero or negative.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( StateCall > 0 ) )
            {
               readOk = (short)(0) ;
               if ( StringUtil.StrCmp2(oReader.LocalName, "Total") )
               {
                  // Parsed with "." as the decimal separator, then cast to long.
                  gxTv_SdtWFProcessDefinitionData_Total = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( StateCall > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  StateCall = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Items") )
               {
                  if ( gxTv_SdtWFProcessDefinitionData_Items == null )
                  {
                     gxTv_SdtWFProcessDefinitionData_Items = new GxObjectCollection( context, "WFProcessDefinitionData.Item", "GXflow", "SdtWFProcessDefinitionData_Item", "GXflow.Programs");
                  }
                  // An empty Items element still counts as read and leaves the collection as it
                  // was.
                  if ( oReader.IsSimple == 0 )
                  {
                     StateCall = gxTv_SdtWFProcessDefinitionData_Items.readxmlcollection(oReader, "Items", "Item");
                  }
                  if ( StateCall > 0 )
                  {
                     readOk = (short)(1) ;
                  }
                  StateCall = oReader.Read();
               }
               // Counts the elements handled so far, which sets the size of the negative error
               // code.
               nOutParmCount = (short)(nOutParmCount + 1) ;
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML() ;
                  // A negative state ends the loop; for example, if the third element is neither
                  // Total nor Items, readxml returns -3 after appending the tag name and the raw
                  // XML to sSOAPErrMsg.
                  StateCall = (short)(nOutParmCount*-1) ;
               }
            }
         }
         return StateCall ;
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Blank name and namespace fall back to WFProcessDefinitionData and GXflow. A namespace
      /// starting with "[*:nosend]" suppresses the xmlns attribute and has the marker stripped:
      /// "[*:nosend]GXflow" has length 16, so Right keeps 6 characters, "GXflow".
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, String sName, String sNameSpace, bool sIncludeState)
      {
         string sISOCC;
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFProcessDefinitionData";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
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
         // Written as trimmed text with up to 10 digits and no decimals.
         oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFProcessDefinitionData_Total), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         if ( gxTv_SdtWFProcessDefinitionData_Items != null )
         {
            // When the effective namespace is already GXflow, the nosend marker is passed so the
            // collection does not declare it again; otherwise the collection declares GXflow.
            if (  StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sISOCC = "[*:nosend]GXflow" ;
            }
            else
            {
               sISOCC = "GXflow" ;
            }
            gxTv_SdtWFProcessDefinitionData_Items.writexmlcollection(oWriter, "Items", sISOCC, "Item", sISOCC);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// includeState is not used; Total is always added, and Items only when the collection
      /// exists.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Total", gxTv_SdtWFProcessDefinitionData_Total, false);
         if (gxTv_SdtWFProcessDefinitionData_Items != null)
         {
            AddObjectProperty("Items", gxTv_SdtWFProcessDefinitionData_Items, false);
         }
      }

      [ XmlElement(ElementName="Total")]
      [ SoapElement(ElementName="Total")]
      public long gxTpr_Total
      {
         get {
            return gxTv_SdtWFProcessDefinitionData_Total ;
         }

         set {
            gxTv_SdtWFProcessDefinitionData_Total = value;
         }

      }

      /// <summary>
      /// Used only by XmlSerializer. Items are read from elements named either Item or
      /// WFProcessDefinitionData.Item, and the second name maps to the nested subclass. Because the
      /// getter creates the collection, ToXml always emits an Items element, even when it is empty.
      /// </summary>
      [ SoapElement(ElementName="Items" )]
      [  XmlArray(ElementName="Items"  )]
      [  XmlArrayItem(Type=typeof( SdtWFProcessDefinitionData_Item ), ElementName="Item" , IsNullable=false)]
[  XmlArrayItem(Type=typeof(SdtWFProcessDefinitionData.gxTv_SdtWFProcessDefinitionData_Items_SdtWFProcessDefinitionData_Item_80compatibility ), ElementName="WFProcessDefinitionData.Item", IsNullable=false)]
      public GxObjectCollection gxTpr_Items_GxObjectCollection
      {
         get {
            if ( gxTv_SdtWFProcessDefinitionData_Items == null )
            {
               gxTv_SdtWFProcessDefinitionData_Items = new GxObjectCollection( context, "WFProcessDefinitionData.Item", "GXflow", "SdtWFProcessDefinitionData_Item", "GXflow.Programs");
            }
            return (GxObjectCollection)gxTv_SdtWFProcessDefinitionData_Items ;
         }
         // The collection created here is replaced right away by value.
         set {
            if ( gxTv_SdtWFProcessDefinitionData_Items == null )
            {
               gxTv_SdtWFProcessDefinitionData_Items = new GxObjectCollection( context, "WFProcessDefinitionData.Item", "GXflow", "SdtWFProcessDefinitionData_Item", "GXflow.Programs");
            }
            gxTv_SdtWFProcessDefinitionData_Items = value;
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP serialization; shares the backing field with the property above,
      /// so both see the same items.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GeneXus.Utils.IGxCollection gxTpr_Items
      {
         get {
            if ( gxTv_SdtWFProcessDefinitionData_Items == null )
            {
               gxTv_SdtWFProcessDefinitionData_Items = new GxObjectCollection( context, "WFProcessDefinitionData.Item", "GXflow", "SdtWFProcessDefinitionData_Item", "GXflow.Programs");
            }
            return gxTv_SdtWFProcessDefinitionData_Items ;
         }
         set {
            gxTv_SdtWFProcessDefinitionData_Items = value;
         }
      }

      /// <summary>
      /// After this, writexml and ToJSON omit Items until a getter or readxml creates a new
      /// collection.
      /// </summary>
      public void gxTv_SdtWFProcessDefinitionData_Items_SetNull()
      {
         gxTv_SdtWFProcessDefinitionData_Items = null;
         return  ;
      }

      /// <summary>
      /// Lets callers tell an absent collection from an empty one without triggering the getter's
      /// lazy creation.
      /// </summary>
      public bool gxTv_SdtWFProcessDefinitionData_Items_IsNull()
      {
         if ( gxTv_SdtWFProcessDefinitionData_Items == null )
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
      /// Scratch state for readxml: readOk flags whether the current element was recognised, and
      /// nOutParmCount counts elements for the error code.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtWFProcessDefinitionData_Total;
      protected string sTagName;
      [ObjectCollection(ItemType=typeof( SdtWFProcessDefinitionData_Item ))]
      protected GeneXus.Utils.IGxCollection gxTv_SdtWFProcessDefinitionData_Items=null ;
      /// <summary>
      /// Adds no members; it gives the alternate element name WFProcessDefinitionData.Item a
      /// distinct type that still deserializes as an item.
      /// </summary>
      public class gxTv_SdtWFProcessDefinitionData_Items_SdtWFProcessDefinitionData_Item_80compatibility : GXflow.Programs.SdtWFProcessDefinitionData_Item
      {
         public gxTv_SdtWFProcessDefinitionData_Items_SdtWFProcessDefinitionData_Item_80compatibility( )
         {
         }
      }

   }

}
