/*
 * Holds a form-parameter payload: a numeric total plus a collection of items, each with a
 * parameter id, a parameter value, an element id, an element version and an element name. The data
 * converts to and from XML in two ways: through XmlSerializer (ToXml/FromXml) and through a
 * streaming reader and writer (readxml/writexml). It also converts to JSON (ToJSON) and to a
 * data-contract REST shape. The parent's readxml and writexml hand the Items subtree to the
 * collection, which calls back into the item class. The REST wrapper classes keep the wrapped
 * object in the base Sdt slot and convert between its typed fields and string or nullable forms.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.WebServices;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Metadata;
using GeneXus.Resources;
using GeneXus.Search;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Data.Common;
namespace GXflow.Programs
{
   [XmlRoot(ElementName="WFDynamicFormParameterData")]
   [XmlType(TypeName="WFDynamicFormParameterData" , Namespace="GXflow" )]
   [XmlInclude( typeof(SdtWFDynamicFormParameterData_Item))]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWFDynamicFormParameterData : GxUserType
   {
      /// <summary>
      /// Static table shared by every instance of this class. It is created on the first JsonMap
      /// call.
      /// </summary>
      private static Hashtable mapper;
      public SdtWFDynamicFormParameterData( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public SdtWFDynamicFormParameterData( )
      {
      }

      /// <summary>
      /// Returns the string mapped to value in the shared table, or null when there is no entry.
      /// The table is created empty if it does not exist yet.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Serializes this object with XmlSerializer into an in-memory stream, then reads the stream
      /// back as text. includeState and name are not consulted.
      /// </summary>
      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string xml;
         XmlSerializer serializer = new XmlSerializer(GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings();

         // The XML declaration is written only when includeHeader is true.
         settings.OmitXmlDeclaration = !includeHeader;
         XmlWriter writer = XmlWriter.Create(stream, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Binds the empty prefix to sNameSpace, so elements land in the default namespace instead
         // of getting a generated prefix.
         ns.Add(string.Empty, sNameSpace);
         serializer.Serialize(writer, this, ns);
         // The writer leaves the stream position at the end, so the stream is rewound before
         // ReadToEnd; without this the result would be empty.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         StreamReader streamReader = new System.IO.StreamReader(stream);
         xml = streamReader.ReadToEnd();
         stream.Close();

         return xml;
      }

      /// <summary>
      /// Input that is empty or only whitespace leaves the object unchanged. Other input is
      /// deserialized against the GXflow namespace into a new instance.
      /// </summary>
      public override void FromXml(string s, string name)
      {
         if (StringUtil.StrCmp(s.Trim(), "") == 0)
            return;
         XmlSerializer serializer = new XmlSerializer(GetType(),"GXflow");
         StringReader dataReader = new StringReader(s);
         SdtWFDynamicFormParameterData serializerInstance = (SdtWFDynamicFormParameterData) serializer.Deserialize(dataReader);
         dataReader.Close();
         // Copies the deserialized values onto this instance, so existing references to it stay
         // valid. Items takes the deserialized collection object itself.
         SdtWFDynamicFormParameterData c = this;
         c.gxTpr_Total = serializerInstance.gxTpr_Total ;
         c.gxTpr_Items = serializerInstance.gxTpr_Items ;
      }

      /// <summary>
      /// Streaming read of this element. It returns 1 for an empty element, a positive reader
      /// result on success, or minus the iteration count at which an unknown child was met.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short result = 1;
         // Remembers the opening tag name so the loop can stop at the matching closing tag.
         sTagName = oReader.Name;
         // A simple (empty) element has no children to read, and the initial result of 1 is
         // returned.
         if ((oReader.IsSimple == 0))
         {
            result = oReader.Read();
            nOutParmCount = 0;
            // Keeps going until the reader reaches a non-element node with the start tag's name,
            // which is the closing tag, or until a read fails. A nested start element with the
            // same name does not end the loop.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( result > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "Total") )
               {
                  // Parses the text with "." as the decimal separator and truncates it to long.
                  gxTv_SdtWFDynamicFormParameterData_Total = (long)(NumberUtil.Val( oReader.Value, ".")) ;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               // Not an else: after Total is consumed, the reader may already sit on Items, which
               // is then handled in the same pass.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Items") )
               {
                  // Creates the collection on demand. An Items element with no children still
                  // leaves a non-null, empty collection.
                  if ( gxTv_SdtWFDynamicFormParameterData_Items == null )
                  {
                     gxTv_SdtWFDynamicFormParameterData_Items = new GxObjectCollection( context, "WFDynamicFormParameterData.Item", "GXflow", "SdtWFDynamicFormParameterData_Item", "GXflow.Programs");
                  }
                  if ( oReader.IsSimple == 0 )
                  {
                     result = gxTv_SdtWFDynamicFormParameterData_Items.readxmlcollection(oReader, "Items", "Item");
                  }
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               // Counts the passes of the loop; the count feeds the negative error code below.
               nOutParmCount = (short)(nOutParmCount + 1);
               // No known child matched in this pass. The raw XML is appended to the context error
               // message and the result turns negative, which ends the loop. For example, an
               // unknown node on the third pass returns -3.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  result = (short)(nOutParmCount*-1);
               }
            }
         }
         return result ;
      }

      /// <summary>
      /// Writes with state included by default.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }
      /// <summary>
      /// sIncludeState is not consulted. An empty name or namespace falls back to the type's
      /// defaults.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         string sDefNSToSend;
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFDynamicFormParameterData";
         }
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "GXflow";
         }
         oWriter.WriteStartElement(sName);
         // A namespace prefixed with the 10-character marker "[*:nosend]" means the caller already
         // declared it. No xmlns is written, and the marker is stripped so the comparisons below
         // use the bare name.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            // Example: "[*:nosend]GXflow" has length 16, so Right keeps the last 6 characters,
            // "GXflow".
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Formats Total to width 10 with no decimals, then trims the padding. For example, 42
         // becomes "42".
         oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynamicFormParameterData_Total), 10, 0)));
         // An xmlns attribute for GXflow is passed to the writer only when the effective namespace
         // is different.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         if ( gxTv_SdtWFDynamicFormParameterData_Items != null )
         {
            // When the outer element is already in GXflow, items get the marked namespace, so they
            // do not repeat the xmlns declaration.
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sDefNSToSend = "[*:nosend]GXflow";
            }
            else
            {
               sDefNSToSend = "GXflow";
            }
            gxTv_SdtWFDynamicFormParameterData_Items.writexmlcollection(oWriter, "Items", sDefNSToSend, "Item", sDefNSToSend);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Total is always added; Items is added only when the collection is non-null, so after
      /// SetNull the key is omitted. includeState is not used.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Total", gxTv_SdtWFDynamicFormParameterData_Total, false);
         if ( gxTv_SdtWFDynamicFormParameterData_Items != null )
         {
            AddObjectProperty("Items", gxTv_SdtWFDynamicFormParameterData_Items, false);
         }
         return  ;
      }

      [SoapElement( ElementName = "Total" )]
      [XmlElement( ElementName = "Total"   )]
      public long gxTpr_Total
      {
         get {
            return gxTv_SdtWFDynamicFormParameterData_Total ;
         }

         set {
            gxTv_SdtWFDynamicFormParameterData_Total = value;
         }

      }

      /// <summary>
      /// View of Items used by XmlSerializer. The getter creates the collection on demand so the
      /// serializer has something to add into. The two array-item mappings accept elements named
      /// either "WFDynamicFormParameterData.Item" or "Item".
      /// </summary>
      [SoapElement( ElementName = "Items" )]
      [XmlArray(ElementName="Items"  )]
      [XmlArrayItemAttribute( Type= typeof( gxTv_SdtWFDynamicFormParameterData_Items_SdtWFDynamicFormParameterData_Item_80compatibility ), ElementName= "WFDynamicFormParameterData.Item"  , IsNullable=false)]
      [XmlArrayItemAttribute( Type= typeof( SdtWFDynamicFormParameterData_Item ), ElementName= "Item"  , IsNullable=false)]
      public GxObjectCollection gxTpr_Items_GxObjectCollection
      {
         get {
            if ( gxTv_SdtWFDynamicFormParameterData_Items == null )
            {
               gxTv_SdtWFDynamicFormParameterData_Items = new GxObjectCollection( context, "WFDynamicFormParameterData.Item", "GXflow", "SdtWFDynamicFormParameterData_Item", "GXflow.Programs");
            }
            return (GxObjectCollection)gxTv_SdtWFDynamicFormParameterData_Items ;
         }

         set {
            if ( gxTv_SdtWFDynamicFormParameterData_Items == null )
            {
               gxTv_SdtWFDynamicFormParameterData_Items = new GxObjectCollection( context, "WFDynamicFormParameterData.Item", "GXflow", "SdtWFDynamicFormParameterData_Item", "GXflow.Programs");
            }
            gxTv_SdtWFDynamicFormParameterData_Items = value;
         }

      }

      /// <summary>
      /// Typed view hidden from XmlSerializer. Its getter creates the collection on demand; its
      /// setter accepts null.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Items
      {
         get {
            if ( gxTv_SdtWFDynamicFormParameterData_Items == null )
            {
               gxTv_SdtWFDynamicFormParameterData_Items = new GxObjectCollection( context, "WFDynamicFormParameterData.Item", "GXflow", "SdtWFDynamicFormParameterData_Item", "GXflow.Programs");
            }
            return gxTv_SdtWFDynamicFormParameterData_Items ;
         }

         set {
            gxTv_SdtWFDynamicFormParameterData_Items = value;
         }

      }

      /// <summary>
      /// Clears the collection. Any later read through either Items property creates a new empty
      /// one.
      /// </summary>
      public void gxTv_SdtWFDynamicFormParameterData_Items_SetNull( )
      {
         gxTv_SdtWFDynamicFormParameterData_Items = null;
         return  ;
      }

      /// <summary>
      /// Reports only the current field. Reading either Items property first makes this return
      /// false.
      /// </summary>
      public bool gxTv_SdtWFDynamicFormParameterData_Items_IsNull( )
      {
         if ( gxTv_SdtWFDynamicFormParameterData_Items == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Resets only the tag name. Total keeps its default of 0, and Items stays null until first
      /// accessed.
      /// </summary>
      public void initialize( )
      {
         sTagName = "";
         return  ;
      }



      /// <summary>
      /// Scratch state for readxml, kept on the instance: readOk flags whether the current pass
      /// matched a child, and nOutParmCount counts passes.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtWFDynamicFormParameterData_Total;
      protected string sTagName;
      [ObjectCollection(ItemType=typeof( SdtWFDynamicFormParameterData_Item ))]
      protected IGxCollection gxTv_SdtWFDynamicFormParameterData_Items=null ;

      /// <summary>
      /// Empty subclass that exists only as a second array-item type, so the older
      /// "WFDynamicFormParameterData.Item" element name maps onto the item class.
      /// </summary>
      public class gxTv_SdtWFDynamicFormParameterData_Items_SdtWFDynamicFormParameterData_Item_80compatibility:SdtWFDynamicFormParameterData_Item
      {}
   }

   /// <summary>
   /// A single parameter entry. Its XML and JSON handling mirrors the parent class, with five
   /// scalar fields and no nested collection.
   /// </summary>
   [XmlRoot(ElementName="WFDynamicFormParameterData.Item")]
   [XmlType(TypeName="WFDynamicFormParameterData.Item" , Namespace="GXflow" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWFDynamicFormParameterData_Item : GxUserType
   {
      private static Hashtable mapper;
      /// <summary>
      /// Used by XmlSerializer and the REST wrapper. No context is set, and sTagName stays null
      /// until readxml assigns it.
      /// </summary>
      public SdtWFDynamicFormParameterData_Item(  )
      {
         /* Constructor for serialization */
         gxTv_SdtWFDynamicFormParameterData_Item_Parametervalue = "";
         gxTv_SdtWFDynamicFormParameterData_Item_Elementname = "";

      }

      /// <summary>
      /// Sets the context, then gives both string fields and the tag name empty defaults.
      /// </summary>
      public SdtWFDynamicFormParameterData_Item( IGxContext context )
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
         return (string)mapper[value]; ;
      }

      public override string ToXml(bool includeHeader, bool includeState, string name, string sNameSpace)
      {
         string xml;
         XmlSerializer serializer = new XmlSerializer(GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         XmlWriterSettings settings = new XmlWriterSettings();

         settings.OmitXmlDeclaration = !includeHeader;
         XmlWriter writer = XmlWriter.Create(stream, settings);
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         ns.Add(string.Empty, sNameSpace);
         serializer.Serialize(writer, this, ns);
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         StreamReader streamReader = new System.IO.StreamReader(stream);
         xml = streamReader.ReadToEnd();
         stream.Close();

         return xml;
      }

      public override void FromXml(string s, string name)
      {
         if (StringUtil.StrCmp(s.Trim(), "") == 0)
            return;
         XmlSerializer serializer = new XmlSerializer(GetType(),"GXflow");
         StringReader dataReader = new StringReader(s);
         SdtWFDynamicFormParameterData_Item serializerInstance = (SdtWFDynamicFormParameterData_Item) serializer.Deserialize(dataReader);
         dataReader.Close();
         // Copies all five values from the deserialized instance onto this one.
         SdtWFDynamicFormParameterData_Item c = this;
         c.gxTpr_Parameterid = serializerInstance.gxTpr_Parameterid ;
         c.gxTpr_Parametervalue = serializerInstance.gxTpr_Parametervalue ;
         c.gxTpr_Elementid = serializerInstance.gxTpr_Elementid ;
         c.gxTpr_Elementversion = serializerInstance.gxTpr_Elementversion ;
         c.gxTpr_Elementname = serializerInstance.gxTpr_Elementname ;
      }

      /// <summary>
      /// Same loop and error protocol as the parent's readxml. The three integer fields are parsed
      /// with "." as the separator and truncated to int, and the two strings are taken as read.
      /// </summary>
      public override short readxml(GeneXus.XML.GXXMLReader oReader, string sName)
      {
         short result = 1;
         sTagName = oReader.Name;
         if ((oReader.IsSimple == 0))
         {
            result = oReader.Read();
            nOutParmCount = 0;
            // Each field test below is independent, so several consecutive known children can be
            // consumed in one pass.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( result > 0 ) )
            {
               readOk = 0;
               if ( StringUtil.StrCmp2(oReader.LocalName, "parameterId") )
               {
                  gxTv_SdtWFDynamicFormParameterData_Item_Parameterid = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "parameterValue") )
               {
                  gxTv_SdtWFDynamicFormParameterData_Item_Parametervalue = oReader.Value;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "elementId") )
               {
                  gxTv_SdtWFDynamicFormParameterData_Item_Elementid = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "elementVersion") )
               {
                  gxTv_SdtWFDynamicFormParameterData_Item_Elementversion = (int)(NumberUtil.Val( oReader.Value, ".")) ;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "elementName") )
               {
                  gxTv_SdtWFDynamicFormParameterData_Item_Elementname = oReader.Value;
                  if ( result > 0 )
                  {
                     readOk = 1;
                  }
                  result = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount + 1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  result = (short)(nOutParmCount*-1);
               }
            }
         }
         return result ;
      }

      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace)
      {
         writexml(oWriter, sName, sNameSpace, true);
      }
      /// <summary>
      /// Unlike the parent, an empty namespace gets no default here. The caller is expected to
      /// supply one, often with the "[*:nosend]" marker.
      /// </summary>
      public override void writexml(GeneXus.XML.GXXMLWriter oWriter, string sName, string sNameSpace, bool sIncludeState)
      {
         if ( string.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFDynamicFormParameterData.Item";
         }
         oWriter.WriteStartElement(sName);
         // Example: the parent passes "[*:nosend]GXflow", so no xmlns is written, the namespace
         // becomes "GXflow", and none of the per-field xmlns attributes below are written either.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Integers are formatted to width 6 with no decimals, then trimmed.
         oWriter.WriteElement("parameterId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynamicFormParameterData_Item_Parameterid), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // Strings are right-trimmed on output, so trailing spaces are not written.
         oWriter.WriteElement("parameterValue", StringUtil.RTrim( gxTv_SdtWFDynamicFormParameterData_Item_Parametervalue));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("elementId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynamicFormParameterData_Item_Elementid), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("elementVersion", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFDynamicFormParameterData_Item_Elementversion), 6, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("elementName", StringUtil.RTrim( gxTv_SdtWFDynamicFormParameterData_Item_Elementname));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Adds all five fields every time. Strings go out as stored, without the right-trim that
      /// writexml applies.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("parameterId", gxTv_SdtWFDynamicFormParameterData_Item_Parameterid, false);
         AddObjectProperty("parameterValue", gxTv_SdtWFDynamicFormParameterData_Item_Parametervalue, false);
         AddObjectProperty("elementId", gxTv_SdtWFDynamicFormParameterData_Item_Elementid, false);
         AddObjectProperty("elementVersion", gxTv_SdtWFDynamicFormParameterData_Item_Elementversion, false);
         AddObjectProperty("elementName", gxTv_SdtWFDynamicFormParameterData_Item_Elementname, false);
         return  ;
      }

      [SoapElement( ElementName = "parameterId" )]
      [XmlElement( ElementName = "parameterId"   )]
      public int gxTpr_Parameterid
      {
         get {
            return gxTv_SdtWFDynamicFormParameterData_Item_Parameterid ;
         }

         set {
            gxTv_SdtWFDynamicFormParameterData_Item_Parameterid = value;
         }

      }

      [SoapElement( ElementName = "parameterValue" )]
      [XmlElement( ElementName = "parameterValue"   )]
      public string gxTpr_Parametervalue
      {
         get {
            return gxTv_SdtWFDynamicFormParameterData_Item_Parametervalue ;
         }

         set {
            gxTv_SdtWFDynamicFormParameterData_Item_Parametervalue = value;
         }

      }

      [SoapElement( ElementName = "elementId" )]
      [XmlElement( ElementName = "elementId"   )]
      public int gxTpr_Elementid
      {
         get {
            return gxTv_SdtWFDynamicFormParameterData_Item_Elementid ;
         }

         set {
            gxTv_SdtWFDynamicFormParameterData_Item_Elementid = value;
         }

      }

      [SoapElement( ElementName = "elementVersion" )]
      [XmlElement( ElementName = "elementVersion"   )]
      public int gxTpr_Elementversion
      {
         get {
            return gxTv_SdtWFDynamicFormParameterData_Item_Elementversion ;
         }

         set {
            gxTv_SdtWFDynamicFormParameterData_Item_Elementversion = value;
         }

      }

      [SoapElement( ElementName = "elementName" )]
      [XmlElement( ElementName = "elementName"   )]
      public string gxTpr_Elementname
      {
         get {
            return gxTv_SdtWFDynamicFormParameterData_Item_Elementname ;
         }

         set {
            gxTv_SdtWFDynamicFormParameterData_Item_Elementname = value;
         }

      }

      /// <summary>
      /// Gives both strings empty defaults so the writers and JSON never see null after
      /// construction with a context.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFDynamicFormParameterData_Item_Parametervalue = "";
         gxTv_SdtWFDynamicFormParameterData_Item_Elementname = "";
         sTagName = "";
         return  ;
      }



      protected short readOk;
      protected short nOutParmCount;
      protected int gxTv_SdtWFDynamicFormParameterData_Item_Parameterid;
      protected int gxTv_SdtWFDynamicFormParameterData_Item_Elementid;
      protected int gxTv_SdtWFDynamicFormParameterData_Item_Elementversion;
      protected string gxTv_SdtWFDynamicFormParameterData_Item_Parametervalue;
      protected string gxTv_SdtWFDynamicFormParameterData_Item_Elementname;
      protected string sTagName;
   }

   /// <summary>
   /// Data-contract wrapper that exposes the parent object for REST. Its properties read and write
   /// through the wrapped object rather than holding their own copies. Implementing
   /// IRequiresSessionState marks it as needing ASP.NET session access.
   /// </summary>
   [DataContract(Name="WFDynamicFormParameterData", Namespace="GXflow")]
   public class SdtWFDynamicFormParameterData_RESTInterface : GxGenericCollectionItem<SdtWFDynamicFormParameterData>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFDynamicFormParameterData_RESTInterface( ) : base()
      {
      }

      public SdtWFDynamicFormParameterData_RESTInterface( SdtWFDynamicFormParameterData psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember(Name="Total", Order=0)]
      public  string gxTpr_Total
      {
         get {
            // Total is sent as text: formatted to width 10, then stripped of leading padding. For
            // example, 15 becomes "15".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0));
         }

         set {
            // Parses with "." as the separator and truncates to long, so "15.9" stores 15.
            sdt.gxTpr_Total = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="Items", Order=1)]
      public GxGenericCollection<SdtWFDynamicFormParameterData_Item_RESTInterface> gxTpr_Items
      {
         get {
            // Builds a new wrapper collection over the model's items on each read. The model's
            // getter creates the collection if it is null.
            return new GxGenericCollection<SdtWFDynamicFormParameterData_Item_RESTInterface>(sdt.gxTpr_Items);
         }

         set {
            // Hands the model's collection, never null here because of its on-demand getter, to
            // the incoming wrapper's LoadCollection.
            value.LoadCollection(sdt.gxTpr_Items);
         }

      }

      #endregion

      #region Properties

      /// <summary>
      /// Typed access to the base Sdt slot. The cast fails if that slot holds another type.
      /// </summary>
      public SdtWFDynamicFormParameterData sdt
      {
         get {
            return (SdtWFDynamicFormParameterData)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer does not run constructors. Without this hook, sdt would still be
      /// null when the member setters run during deserialization. The object created here has no
      /// context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFDynamicFormParameterData() ;
         }
      }
      #endregion
   }

   /// <summary>
   /// Data-contract wrapper for one item. Members are emitted in the fixed order set by the
   /// DataMember attributes.
   /// </summary>
   [DataContract(Name="WFDynamicFormParameterData.Item", Namespace="GXflow")]
   public class SdtWFDynamicFormParameterData_Item_RESTInterface : GxGenericCollectionItem<SdtWFDynamicFormParameterData_Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFDynamicFormParameterData_Item_RESTInterface( ) : base()
      {
      }

      public SdtWFDynamicFormParameterData_Item_RESTInterface( SdtWFDynamicFormParameterData_Item psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember(Name="parameterId", Order=0)]
      public Nullable<int> gxTpr_Parameterid
      {
         get {
            // The stored int is returned as a non-null value, so 0 is sent rather than omitted.
            return sdt.gxTpr_Parameterid ;
         }

         set {
            // A missing or null value from the client is stored as 0.
            sdt.gxTpr_Parameterid = (int)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember(Name="parameterValue", Order=1)]
      public  string gxTpr_Parametervalue
      {
         get {
            // Trailing spaces are trimmed on the way out; the setter stores the incoming text
            // unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Parametervalue);
         }

         set {
            sdt.gxTpr_Parametervalue = value;
         }

      }

      [DataMember(Name="elementId", Order=2)]
      public Nullable<int> gxTpr_Elementid
      {
         get {
            return sdt.gxTpr_Elementid ;
         }

         set {
            // Same null-to-0 rule as parameterId.
            sdt.gxTpr_Elementid = (int)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember(Name="elementVersion", Order=3)]
      public Nullable<int> gxTpr_Elementversion
      {
         get {
            return sdt.gxTpr_Elementversion ;
         }

         set {
            // Same null-to-0 rule as parameterId.
            sdt.gxTpr_Elementversion = (int)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember(Name="elementName", Order=4)]
      public  string gxTpr_Elementname
      {
         get {
            // Trailing spaces are trimmed on the way out, matching writexml, while the setter
            // keeps the text as received.
            return StringUtil.RTrim( sdt.gxTpr_Elementname);
         }

         set {
            sdt.gxTpr_Elementname = value;
         }

      }

      #endregion

      #region Properties

      public SdtWFDynamicFormParameterData_Item sdt
      {
         get {
            return (SdtWFDynamicFormParameterData_Item)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Same purpose as the parent wrapper's hook: gives member setters an empty item to write
      /// into during deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFDynamicFormParameterData_Item() ;
         }
      }
      #endregion
   }

}
