/*
 * Holds a long Total and a collection of SdtWFTaskData_Item entries, and converts them to and from
 * XML and JSON. There are two XML paths. ToXml and FromXml use System.Xml.Serialization, driven by
 * the attributes on the gxTpr_ properties. readxml and writexml walk the GeneXus reader and writer
 * one element at a time. The Items field is created on first use by readxml or by either getter,
 * so callers get an empty collection rather than null unless SetNull has been called; that
 * creation, and readxml's error reporting, use context, which only the one-argument constructor
 * sets.
 */
using System;
using System.Collections;
using System.IO;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
namespace GXflow.Programs {
   [XmlRoot(ElementName="WFTaskData")]
   [XmlInclude(typeof( SdtWFTaskData_Item ))]
   [XmlSerializerFormat]
   [XmlType(TypeName="WFTaskData" , Namespace="GXflow" )]
   [Serializable]
   public class SdtWFTaskData : GxUserType
   {
      public SdtWFTaskData( )
      {
      }

      public SdtWFTaskData( IGxContext context )
      {
         this.context = context;

         initialize();
      }

      static System.Collections.Hashtable mapper;
      /// <summary>
      /// mapper starts empty and nothing in this class adds entries, so the Hashtable lookup
      /// returns null for every key.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value];
      }

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string xml;
         // Using GetType() means a subclass is serialized with its own attributes; sNameSpace
         // becomes the default namespace.
         XmlSerializer sr = new XmlSerializer(this.GetType(), sNameSpace);

         System.IO.MemoryStream ms = new System.IO.MemoryStream();
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = !includeHeader;
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(ms, settings);
         System.Xml.Serialization.XmlSerializerNamespaces xmlnsEmpty =
new System.Xml.Serialization.XmlSerializerNamespaces();
         // Supplying an explicit namespace list stops XmlSerializer from adding its default xsi
         // and xsd prefix declarations.
         xmlnsEmpty.Add(String.Empty, sNameSpace);

         sr.Serialize(writer, this, xmlnsEmpty);
         // The writer leaves the stream position at its end, so it is rewound before the text is
         // read back.
         ms.Seek(0, System.IO.SeekOrigin.Begin);
         System.IO.StreamReader sw = new System.IO.StreamReader(ms);
         xml = sw.ReadToEnd();
         ms.Close();
         return xml;
      }

      public override void FromXml(string s, string name)
      {
          // Empty or whitespace-only input leaves this object unchanged.
          if (s.Trim().Length == 0) return;
         SdtWFTaskData t;
         // The namespace here is fixed to "GXflow", whatever namespace ToXml was given, and the
         // name argument is not used.
         XmlSerializer sr = new XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader st = new System.IO.StringReader(s);
         t = (SdtWFTaskData)sr.Deserialize(st);
         st.Close();
         // Only Total and Items are copied into this instance, and Items takes the deserialized
         // collection's reference.
         this.gxTpr_Total = t.gxTpr_Total;
         this.gxTpr_Items = t.gxTpr_Items;
   }

      public override short readxml(GXXMLReader oReader, string sName )
      {
         // Starting at 1 means an empty (simple) element returns success without reading anything
         // further.
         short GXSoapError = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            GXSoapError = oReader.Read();
            nOutParmCount = 0;
            // The loop runs until the closing tag with the starting name is reached (same name and
            // not NodeType 1, a start element), or until the reader reports an error.
            while ( (( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 )) && ( GXSoapError > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "Total") )
               {
                  // The text is parsed with "." as the decimal separator and then truncated to a
                  // long.
                  gxTv_SdtWFTaskData_Total = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( ( GXSoapError > 0 ) )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Items") )
               {
                  if ( gxTv_SdtWFTaskData_Items == null )
                  {
                     gxTv_SdtWFTaskData_Items = new GxObjectCollection(context, "WFTaskData.Item", "GXflow", "SdtWFTaskData_Item", "GXflow.Programs");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     // Child items are read only when the Items element has content; an empty
                     // Items element still leaves an empty collection in place.
                     GXSoapError = gxTv_SdtWFTaskData_Items.readxmlcollection(oReader, "Items", "Item");
                  }
                  if ( ( GXSoapError > 0 ) )
                  {
                     readOk = 1;
                  }
                  GXSoapError = oReader.Read();
               }
               // nOutParmCount counts the elements visited. When an element is not recognised,
               // readOk stays 0, the raw XML is appended to the error message, and the return
               // value becomes minus that count. For example, an unknown third element gives -3,
               // which also ends the loop.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( ( readOk == 0 ) )
               {
                  context.sSOAPErrMsg += "Error reading " + sTagName + StringUtil.NewLine();
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  GXSoapError = (short)(nOutParmCount*-1);
               }
            }
         }
         return GXSoapError ;
      }

      public override void writexml( GXXMLWriter oWriter, string sName, string sNameSpace )
      {
         this.writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml(GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         string sXmlns;
         // A blank name or namespace falls back to "WFTaskData" and "GXflow".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFTaskData";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace beginning with the 10-character marker "[*:nosend]" suppresses the xmlns
         // attribute, and the marker is stripped. So "[*:nosend]GXflow" becomes "GXflow" for the
         // comparisons that follow.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFTaskData_Total), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         if ( gxTv_SdtWFTaskData_Items != null )
         {
            // When the enclosing namespace is already GXflow, the collection receives the marker
            // form, so it does not write xmlns again.
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sXmlns = "[*:nosend]GXflow";
            }
            else
            {
               sXmlns = "GXflow";
            }
            gxTv_SdtWFTaskData_Items.writexmlcollection(oWriter, "Items", sXmlns, "Item", sXmlns);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // Total is always written; Items is written only when it is not null, and includeState
         // does not change the output.
         AddObjectProperty("Total", gxTv_SdtWFTaskData_Total, false);


         if ( gxTv_SdtWFTaskData_Items != null )
         {
            AddObjectProperty("Items", gxTv_SdtWFTaskData_Items, false);
         }
         return;
      }

      [SoapElement(ElementName="Total" )]
      [XmlElement(ElementName="Total"   )]
      public long gxTpr_Total
      {
         get {
            return gxTv_SdtWFTaskData_Total ;
         }

         set {
            gxTv_SdtWFTaskData_Total = value;
         }

      }
      /// <summary>
      /// This empty subclass lets XmlSerializer accept items named "WFTaskData.Item" as well as
      /// "Item".
      /// </summary>
      public class gxTv_SdtWFTaskData_Items_SdtWFTaskData_Item_80compatibility : GXflow.Programs.SdtWFTaskData_Item
      {}

      /// <summary>
      /// This is the property XmlSerializer binds to. Its getter creates the collection so that
      /// deserialization has one to fill.
      /// </summary>
      [ XmlArray (ElementName="Items"  )]
      [ XmlArrayItemAttribute(Type= typeof( gxTv_SdtWFTaskData_Items_SdtWFTaskData_Item_80compatibility ), ElementName= "WFTaskData.Item"  , IsNullable=false)]
      [SoapElement (ElementName="Items"   )]
      [XmlArrayItem(Type= typeof( SdtWFTaskData_Item ), ElementName= "Item"  , IsNullable=false)]
      public GxObjectCollection gxTpr_Items_GxObjectCollection
      {
         get {
            if ( gxTv_SdtWFTaskData_Items == null )
            {
               gxTv_SdtWFTaskData_Items = new GxObjectCollection(context, "WFTaskData.Item", "GXflow", "SdtWFTaskData_Item", "GXflow.Programs");
            }
            return (GxObjectCollection)gxTv_SdtWFTaskData_Items ;
         }

         set {
            if ( gxTv_SdtWFTaskData_Items == null )
            {
               gxTv_SdtWFTaskData_Items = new GxObjectCollection(context, "WFTaskData.Item", "GXflow", "SdtWFTaskData_Item", "GXflow.Programs");
            }
            gxTv_SdtWFTaskData_Items =  value ;
         }

      }

      /// <summary>
      /// The serializer ignores this property, and its setter stores whatever value it is given,
      /// including null.
      /// </summary>
      [XmlIgnore]
      [ SoapIgnore]
      public IGxCollection gxTpr_Items
      {
         get {
            if ( gxTv_SdtWFTaskData_Items == null )
            {
               gxTv_SdtWFTaskData_Items = new GxObjectCollection(context, "WFTaskData.Item", "GXflow", "SdtWFTaskData_Item", "GXflow.Programs");
            }
            return gxTv_SdtWFTaskData_Items ;
         }

         set {
            gxTv_SdtWFTaskData_Items = value;
         }

      }

      /// <summary>
      /// After SetNull, writexml and ToJSON skip Items until a getter creates a new empty
      /// collection.
      /// </summary>
      public void gxTv_SdtWFTaskData_Items_SetNull()
      {
         gxTv_SdtWFTaskData_Items = null;
         return  ;
      }

      public bool gxTv_SdtWFTaskData_Items_IsNull()
      {
         if ( gxTv_SdtWFTaskData_Items == null )
         {
            return true ;
         }
         return false ;
      }

      public void initialize()
      {
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// readOk, nOutParmCount and sTagName are per-instance working state for readxml, overwritten
      /// on each call.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtWFTaskData_Total;
      protected string sTagName;
      /// <summary>
      /// The attribute records the item type held in the collection.
      /// </summary>
      [ ObjectCollection(ItemType= typeof( SdtWFTaskData_Item ))]
      protected IGxCollection gxTv_SdtWFTaskData_Items=null ;
   }

}
