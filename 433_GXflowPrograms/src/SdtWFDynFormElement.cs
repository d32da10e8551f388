/*
 * Holds a workflow dynamic-form element and converts it to and from XML and JSON. The element has
 * a numeric Total and a collection of SdtWFDynFormElement_Item entries. There are two XML paths.
 * ToXml and FromXml go through the .NET XmlSerializer, driven by the attributes on the gxTpr
 * properties. readxml and writexml walk the GeneXus reader and writer element by element, and hand
 * the Items part to the collection. The Items field starts null and is created on first access
 * through gxTpr_Items, gxTpr_Items_GxObjectCollection or readxml, so code that must tell an absent
 * collection from an empty one uses the _IsNull and _SetNull methods.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using System.ServiceModel;
using Newtonsoft.Json.Linq;
namespace GXflow.Programs
{
   /// <summary>
   /// These attributes fix the root element name and the GXflow namespace that ToXml and FromXml
   /// use, and XmlInclude lets the serializer handle the item type nested under Items.
   /// </summary>
   [XmlRoot(ElementName = "WFDynFormElement")]
   [XmlType(TypeName = "WFDynFormElement", Namespace = "GXflow" )]
   [Serializable]
   [XmlInclude(typeof(SdtWFDynFormElement_Item))]
   [XmlSerializerFormat]
   public class SdtWFDynFormElement : GxUserType
   {
      public SdtWFDynFormElement( )
      {
      }

      /// <summary>
      /// The context is stored before anything else so that collections created later can be built
      /// with it; the parameterless constructor leaves context unset, and that is the one
      /// XmlSerializer and the REST wrapper use.
      /// </summary>
      public SdtWFDynFormElement( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// The name lookup table is created on first call, and nothing in this class adds entries to
      /// it, so every lookup returns null.
      /// </summary>
      static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Serializes this object into a memory stream, rewinds the stream and reads it back as text.
      /// When includeHeader is false the XML declaration is left out. The includeState and name
      /// parameters are not consulted.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string retString = "";
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         System.IO.MemoryStream stream = new System.IO.MemoryStream() ;

         System.IO.MemoryStream sw = stream;
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
         settings.OmitXmlDeclaration = ! includeHeader;
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(sw, settings);
         System.Xml.Serialization.XmlSerializerNamespaces ns=new System.Xml.Serialization.XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes it the default namespace, so elements are
         // written without a prefix.
         ns.Add(String.Empty, sNameSpace);
         ser.Serialize(writer, this, ns);
		 stream.Seek(0, System.IO.SeekOrigin.Begin);
		 System.IO.StreamReader sr = new System.IO.StreamReader(stream);
         retString = sr.ReadToEnd() ;
		 stream.Close();

         return retString ;
      }

      /// <summary>
      /// Blank or whitespace-only input leaves the object untouched. Otherwise a fresh instance is
      /// deserialized in the GXflow namespace, and its Total and Items are copied onto this one, so
      /// this object keeps its own context. Items is taken over by reference, not copied item by
      /// item.
      /// </summary>
      public override void FromXml(string xmlString, string name)
      {
         if (xmlString.Trim().Length == 0)
            return;
         SdtWFDynFormElement currentObj;
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "GXflow");
         System.IO.StringReader stream = new System.IO.StringReader(xmlString);
         currentObj = (SdtWFDynFormElement) ser.Deserialize(stream);
         stream.Close();
         SdtWFDynFormElement obj;
         obj = this;
         obj.gxTpr_Total=currentObj.gxTpr_Total;
         obj.gxTpr_Items=currentObj.gxTpr_Items;
         return  ;
      }

      /// <summary>
      /// Reads child elements until it reaches the closing tag of the element it started on, or
      /// until the reader returns a status of zero or below. sTagName remembers the opening tag so
      /// the loop can recognise that close. When IsSimple is nonzero the body is skipped, nothing
      /// changes and 1 is returned.
      /// </summary>
      public override short readxml( GeneXus.XML.GXXMLReader oReader ,string sName )
      {
         short status = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            status = oReader.Read();
            nOutParmCount = 0;
            // A node whose name equals sTagName still counts as content while NodeType is 1, so
            // only a non-start node with that name ends the loop.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( status > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "Total") )
               {
                  if ( true )
                  {
                     // Total is parsed with '.' as the decimal separator and then cast to long.
                     gxTv_SdtWFDynFormElement_Total = (long) (NumberUtil.Val( oReader.Value, "."));
                     if ( status <= 0 )
                     {
                        readOk = 1;
                     }
                  }
                  status = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Items") )
               {
               // Creating the collection here lets readxml fill an object whose Items field is
               // still null.
               if ( gxTv_SdtWFDynFormElement_Items == null )
               {
                  gxTv_SdtWFDynFormElement_Items = new GxObjectCollection( context, "WFDynFormElement.Item", "GXflow", "SdtWFDynFormElement_Item", "GXflow.Programs");
               }
               if ( oReader.IsSimple == 0 )
               {
                  // A self-closing Items element skips the collection read.
                  status = gxTv_SdtWFDynFormElement_Items.readxmlcollection( oReader, "Items", "Item");
               }
               if ( status <= 0 )
               {
                  readOk = 1;
               }
                  status = oReader.Read();
               }
               // nOutParmCount counts loop passes. When readOk is still 0, the error text is added
               // to the context's SOAP message and status becomes the negated count (for example
               // -2 on the second pass), which ends the loop because status is no longer positive.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + "" + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML()+"";
                  status = (short)(nOutParmCount*-1);
               }
            }
         }
         return status ;
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,string sName ,string sNameSpace )
      {
         writexml(oWriter,sName,sNameSpace,true);
      }
       /// <summary>
       /// An empty name defaults to WFDynFormElement and an empty namespace to GXflow. A namespace
       /// that begins with the 10-character marker [*:nosend] has the marker stripped and is not
       /// declared, so '[*:nosend]GXflow' becomes 'GXflow' and no xmlns is written. Any other
       /// namespace is written as an xmlns attribute. sIncludeState is not used.
       /// </summary>
       public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,string sName ,string sNameSpace, bool sIncludeState)
      {
         string sNameSpace1;
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFDynFormElement";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         else
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         // Total is formatted as an integer of length 10 with no decimals and trimmed, so 42 is
         // written as '42'.
         oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynFormElement_Total), 10, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // When the collection is null, no Items element is written at all.
         if (gxTv_SdtWFDynFormElement_Items != null)
         {
            // When this element already declared GXflow, the marker variant is passed so the
            // nested elements do not declare it again; otherwise GXflow is passed plain so that it
            // is declared.
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sNameSpace1 = "[*:nosend]GXflow" ;
            }
            else
            {
                sNameSpace1 = "GXflow" ;
            }
            gxTv_SdtWFDynFormElement_Items.writexmlcollection(oWriter, "Items", sNameSpace1, "Item", sNameSpace1);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Total is always added, and Items only when the collection exists, which matches writexml.
      /// includeState is not used.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Total", gxTv_SdtWFDynFormElement_Total, false);
         if (gxTv_SdtWFDynFormElement_Items != null)
         {
            AddObjectProperty("Items", gxTv_SdtWFDynFormElement_Items, false);
         }
         return  ;
      }

      [  SoapElement( ElementName = "Total" )]
      [  XmlElement( ElementName = "Total"   )]
      public long gxTpr_Total
      {
         get {
            return gxTv_SdtWFDynFormElement_Total ;
         }

         set {
            gxTv_SdtWFDynFormElement_Total = value;
         }

      }

      [ SoapElement( ElementName = "Items" )]
      [ XmlArray(  ElementName = "Items") ]
      [ XmlArrayItemAttribute( Type= typeof( SdtWFDynFormElement_Item ), ElementName= "Item", IsNullable=false)]
      [ XmlArrayItemAttribute( Type= typeof( SdtWFDynFormElement.gxTv_SdtWFDynFormElement_Items_SdtWFDynFormElement_Item_80compatibility ), ElementName= "WFDynFormElement.Item", IsNullable=false)]
      public GxObjectCollection gxTpr_Items_GxObjectCollection
      {
         get {
            if ( gxTv_SdtWFDynFormElement_Items == null )
            {
               gxTv_SdtWFDynFormElement_Items = new GxObjectCollection( context, "WFDynFormElement.Item", "GXflow", "SdtWFDynFormElement_Item", "GXflow.Programs");
            }
            return (GxObjectCollection)gxTv_SdtWFDynFormElement_Items ;
         }

         set {
            if ( gxTv_SdtWFDynFormElement_Items == null )
            {
               gxTv_SdtWFDynFormElement_Items = new GxObjectCollection( context, "WFDynFormElement.Item", "GXflow", "SdtWFDynFormElement_Item", "GXflow.Programs");
            }
            gxTv_SdtWFDynFormElement_Items =  value;
         }

      }

      [ XmlIgnore]
       [SoapIgnore]
      public IGxCollection gxTpr_Items
      {
         get {
            if ( gxTv_SdtWFDynFormElement_Items == null )
            {
               gxTv_SdtWFDynFormElement_Items = new GxObjectCollection( context, "WFDynFormElement.Item", "GXflow", "SdtWFDynFormElement_Item", "GXflow.Programs");
            }
            return gxTv_SdtWFDynFormElement_Items ;
         }

         set {
            gxTv_SdtWFDynFormElement_Items = value;
         }

      }

      /// <summary>
      /// Setting the field to null makes writexml and ToJSON leave Items out; the next read of
      /// gxTpr_Items recreates it empty.
      /// </summary>
      public void gxTv_SdtWFDynFormElement_Items_SetNull()
      {
         gxTv_SdtWFDynFormElement_Items = null;
      }

      public bool gxTv_SdtWFDynFormElement_Items_IsNull()
      {
         if (gxTv_SdtWFDynFormElement_Items == null)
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



      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtWFDynFormElement_Total;
      [ObjectCollection(ItemType=typeof( SdtWFDynFormElement_Item ))]
      protected IGxCollection gxTv_SdtWFDynFormElement_Items=null ;
      protected string sTagName;

      /// <summary>
      /// This empty subclass gives the WFDynFormElement.Item array-item mapping its own type,
      /// because XmlSerializer needs a distinct type for each XmlArrayItem attribute on one member.
      /// </summary>
      public class gxTv_SdtWFDynFormElement_Items_SdtWFDynFormElement_Item_80compatibility : SdtWFDynFormElement_Item
      {
      }
   }
}
