/*
 * Represents a workflow data record and converts it between object, XML and JSON forms. The record
 * holds a numeric Total and a list of items, and each item has an id, name, value and checked
 * flag. There are two XML paths. ToXml and FromXml go through the framework XmlSerializer and the
 * attributed gxTpr properties. readxml and writexml walk GXXMLReader and GXXMLWriter element by
 * element, and the parent hands its Items element to the collection, which reads or writes each
 * SdtWFSimpleData_Item. ToJSON adds properties to the base object, and the two RESTInterface
 * classes wrap an instance as a data contract, forwarding every member to it.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Programs;
namespace GXflow.Programs {
   /// <summary>
   /// Root and type names match the element name writexml uses by default, so both XML paths agree
   /// on WFSimpleData in the GXflow namespace.
   /// </summary>
   [XmlRoot(ElementName="WFSimpleData")]
   [XmlType(TypeName="WFSimpleData" , Namespace="GXflow" )]
   [XmlInclude(typeof(SdtWFSimpleData_Item))]
   [Serializable]
	[XmlSerializerFormat]
   public class SdtWFSimpleData : GxUserType
   {
      /// <summary>
      /// Shared by every instance of this class and created on the first JsonMap call; no code in
      /// this class adds entries to it.
      /// </summary>
      private static Hashtable mapper;
      public SdtWFSimpleData( )
      {
      }

      public SdtWFSimpleData( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override String JsonMap( String value )
      {
         // A Hashtable indexer returns null for a key it does not hold, so an unmapped name yields
         // null.
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

      public override String ToXml( bool includeHeader ,
                                    bool includeState ,
                                    String name ,
                                    String sNameSpace )
      {
         String sXml;
         // Serializes through XmlSerializer with sNameSpace as the default namespace of the
         // output.
         XmlSerializer s = new XmlSerializer(this.GetType(), sNameSpace as String);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.IO.MemoryStream textWriter = stream;
         System.Xml.XmlWriter writer ;
         System.Xml.Serialization.XmlSerializerNamespaces ns;
         System.IO.StreamReader sr;
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();

         // With includeHeader false, the XML declaration is left out of the returned text.
         settings.OmitXmlDeclaration = !includeHeader;
         writer = System.Xml.XmlWriter.Create(textWriter, settings);
         ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         // The empty-prefix entry makes sNameSpace the unprefixed default namespace instead of
         // letting the serializer choose prefixes.
         ns.Add ("", sNameSpace);
         s.Serialize(writer, this, ns);
         // The serializer leaves the stream positioned at its end, so it is rewound before the
         // reader takes the whole document.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         sr = new System.IO.StreamReader(stream);
         sXml = sr.ReadToEnd();
         stream.Close();
         return sXml;
      }

      public override  void FromXml( String s ,
                                     String name )
      {
         // Blank or whitespace-only input leaves the object unchanged.
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         SdtWFSimpleData deserialized;
         // A fresh instance is deserialized in the GXflow namespace, and only Total and Items are
         // copied across; Items is taken by reference, replacing any existing collection rather
         // than merging into it.
         XmlSerializer sr = new XmlSerializer(this.GetType(), "GXflow" as String);
         System.IO.StringReader sw = new System.IO.StringReader( s );
         deserialized  = (SdtWFSimpleData) sr.Deserialize(sw);
         sw.Close();
         this.gxTpr_Total = deserialized.gxTpr_Total;
         this.gxTpr_Items = deserialized.gxTpr_Items;
      }

      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     String sName )
      {
         // The result stays positive while reading succeeds. It is 1 for an element with no
         // content and becomes the negated count of children visited when a child is not
         // recognised.
         short gxTv_AttrAccessLevel_GXValue;
         gxTv_AttrAccessLevel_GXValue = 1;
         // The opening tag's name is kept so the loop can stop at the matching closing tag.
         sTagName = oReader.Name;
         if ( (oReader.IsSimple == 0) )
         {
            gxTv_AttrAccessLevel_GXValue = oReader.Read();
            nOutParmCount = 0;
            // Continues while the current node is not the same-named node with a NodeType other
            // than 1, and while the last read returned a positive value.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( gxTv_AttrAccessLevel_GXValue > 0 ) )
            {
               readOk = 0;
               // These are separate ifs, not else-ifs, so once Total is read and the reader
               // advances, an Items element can be handled in the same pass.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Total") )
               {
                  // Parsed with '.' as the decimal separator and then cast to long, so a
                  // fractional part is dropped: 12.7 becomes 12.
                  this.gxTv_SdtWFSimpleData_Total = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( gxTv_AttrAccessLevel_GXValue > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_AttrAccessLevel_GXValue = oReader.Read();
               }
               if ( (StringUtil.StrCmp2(oReader.LocalName, "Items")) )
               {
                  // Created on demand so an Items element always has a collection to read into,
                  // with the same names the property getters use.
                  if ( gxTv_SdtWFSimpleData_Items == null )
                  {
                     gxTv_SdtWFSimpleData_Items = new GxObjectCollection( context, "WFSimpleData.Item", "GXflow", "SdtWFSimpleData_Item", "GXflow.Programs");
                  }
                  if ( (oReader.IsSimple == 0) )
                  {
                     // The collection reads its own Item children, and its result, cast to short,
                     // decides whether this child counts as read.
                     gxTv_AttrAccessLevel_GXValue = (short)(gxTv_SdtWFSimpleData_Items.readxmlcollection(oReader, "Items", "Item"));
                  }
                  if ( ( gxTv_AttrAccessLevel_GXValue > 0 ) )
                  {
                     readOk = 1;
                  }
                  gxTv_AttrAccessLevel_GXValue = oReader.Read();
               }
               // Counts every child visited, recognised or not, to build the error code below.
               nOutParmCount = (short)(nOutParmCount + 1);
               // No branch matched this node, so the error text and the node's raw XML are
               // appended to context.sSOAPErrMsg and the result turns negative, which ends the
               // loop. If the third child is unknown, nOutParmCount is 3 and readxml returns -3.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  gxTv_AttrAccessLevel_GXValue = (short)(nOutParmCount*-1);
               }
            }
         }
         return gxTv_AttrAccessLevel_GXValue ;
      }

      public override  void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                      String sName ,
                                      String sNameSpace )
      {
         this.writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace ,
                                     bool sIncludeState )
      {
         String sNameSpace1;
         // A blank name or namespace falls back to WFSimpleData and GXflow.
         if (string.IsNullOrEmpty(StringUtil.RTrim( sName))) sName = "WFSimpleData";
         if (string.IsNullOrEmpty(StringUtil.RTrim( sNameSpace))) sNameSpace = "GXflow";
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker [*:nosend] has the marker stripped,
         // and then no xmlns attribute is written. For example, [*:nosend]GXflow has length 16, so
         // Right keeps the last 6 characters, GXflow.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
         {
            sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace)-10));
         }
         else
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         // Total is written as an integer of up to 10 digits with no decimals, trimmed of padding.
         oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.LTrimStr( (decimal)(gxTv_SdtWFSimpleData_Total), 10, 0)));
         // Total is kept in GXflow, so when the outer namespace differs, an xmlns attribute naming
         // GXflow is written right after it.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
         {
         }
         else
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // A null collection produces no Items element at all. Reading gxTpr_Items first creates
         // an empty collection, which is then passed to writexmlcollection.
         if ( gxTv_SdtWFSimpleData_Items != null )
         {
            // When the outer namespace is already GXflow, the marker is prepended so the
            // collection and its items skip declaring it again.
            if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
            {
               sNameSpace1 = "[*:nosend]" + "GXflow";
            }
            else
            {
               sNameSpace1 = "GXflow";
            }
            gxTv_SdtWFSimpleData_Items.writexmlcollection(oWriter, "Items", sNameSpace1, "Item", sNameSpace1);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true);
      }

      public override void ToJSON( bool includeState )
      {
         // Items is left out of the JSON while the collection is null, just as writexml leaves it
         // out.
         AddObjectProperty("Total", gxTv_SdtWFSimpleData_Total, false);
         if ( gxTv_SdtWFSimpleData_Items != null )
         {
            AddObjectProperty("Items", gxTv_SdtWFSimpleData_Items, false);
         }
      }

      /// <summary>
      /// Used by XmlSerializer in ToXml and FromXml.
      /// </summary>
      [ SoapElement( ElementName = "Total" )]
      [ XmlElement( ElementName = "Total" )]
      public long gxTpr_Total
      {
         get {
            return gxTv_SdtWFSimpleData_Total ;
         }

         set {
            gxTv_SdtWFSimpleData_Total = value;
         }

      }

      /// <summary>
      /// This is the XmlSerializer view of the items. Entries are accepted from both Item and
      /// WFSimpleData.Item elements, and the second name maps to the compatibility subclass.
      /// </summary>
      [ SoapElement( ElementName = "Items" )]
      [ XmlArray( ElementName = "Items"  )]
      [ XmlArrayItemAttribute( Type= typeof( SdtWFSimpleData_Item ), ElementName= "Item"  , IsNullable=false)]
      [ XmlArrayItemAttribute( Type= typeof( gxTv_SdtWFSimpleData_Items_SdtWFSimpleData_Item_80compatibility ), ElementName= "WFSimpleData.Item"  , IsNullable=false)]
      public GxObjectCollection gxTpr_Items_GxObjectCollection
      {
         get {
            // Creates the collection on first access so the serializer always gets one. The cast
            // below requires the field to hold a GxObjectCollection.
            if ( gxTv_SdtWFSimpleData_Items == null )
            {
               gxTv_SdtWFSimpleData_Items = new GxObjectCollection( context, "WFSimpleData.Item", "GXflow", "SdtWFSimpleData_Item", "GXflow.Programs");
            }
            return (GxObjectCollection)gxTv_SdtWFSimpleData_Items ;
         }

         set {
            if ( gxTv_SdtWFSimpleData_Items == null )
            {
               gxTv_SdtWFSimpleData_Items = new GxObjectCollection( context, "WFSimpleData.Item", "GXflow", "SdtWFSimpleData_Item", "GXflow.Programs");
            }
            gxTv_SdtWFSimpleData_Items = (GxObjectCollection)value;
         }

      }

      /// <summary>
      /// The program-facing view, hidden from XmlSerializer. The getter creates an empty collection
      /// on demand, and the setter stores the value as given, null included.
      /// </summary>
      [ XmlIgnore]
      [ SoapIgnore]
      public IGxCollection gxTpr_Items
      {
         get {
            if ( gxTv_SdtWFSimpleData_Items == null )
            {
               gxTv_SdtWFSimpleData_Items = new GxObjectCollection( context, "WFSimpleData.Item", "GXflow", "SdtWFSimpleData_Item", "GXflow.Programs");
            }
            return gxTv_SdtWFSimpleData_Items ;
         }

         set {
            gxTv_SdtWFSimpleData_Items = value;
         }

      }

      /// <summary>
      /// After this call, writexml and ToJSON leave Items out until something recreates the
      /// collection, such as the gxTpr_Items getter.
      /// </summary>
      public void gxTv_SdtWFSimpleData_Items_SetNull( )
      {
         gxTv_SdtWFSimpleData_Items = null;
      }

      public bool gxTv_SdtWFSimpleData_Items_IsNull( )
      {
         if ( gxTv_SdtWFSimpleData_Items == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// An empty subclass that lets elements named WFSimpleData.Item deserialize into items.
      /// </summary>
      public class gxTv_SdtWFSimpleData_Items_SdtWFSimpleData_Item_80compatibility : SdtWFSimpleData_Item {}

      /// <summary>
      /// Called by the context constructor; it resets the tag name used by readxml.
      /// </summary>
      public  void initialize( )
      {
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// readOk, nOutParmCount and sTagName are scratch state for readxml and are overwritten on
      /// each call.
      /// </summary>
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtWFSimpleData_Total;
      protected String sTagName;
      /// <summary>
      /// Null until first use, which is what the IsNull check and the null tests in writexml and
      /// ToJSON depend on.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtWFSimpleData_Item ))]
      protected IGxCollection gxTv_SdtWFSimpleData_Items=null ;
   }

   /// <summary>
   /// A single list entry made of three strings and a flag, handled by the same three serialization
   /// paths as its parent.
   /// </summary>
   [XmlRoot(ElementName="WFSimpleData.Item")]
   [XmlType(TypeName="WFSimpleData.Item" , Namespace="GXflow" )]
   [Serializable]
	[XmlSerializerFormat]
   public class SdtWFSimpleData_Item : GxUserType
   {
      private static Hashtable mapper;
      /// <summary>
      /// The parameterless constructor, which XmlSerializer and the REST wrapper's guard both use,
      /// also starts the strings empty rather than null.
      /// </summary>
      public SdtWFSimpleData_Item( )
      {
         gxTv_SdtWFSimpleData_Item_Id = "";

         gxTv_SdtWFSimpleData_Item_Name = "";

         gxTv_SdtWFSimpleData_Item_Value = "";

      }

      public SdtWFSimpleData_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

      public override String ToXml( bool includeHeader ,
                                    bool includeState ,
                                    String name ,
                                    String sNameSpace )
      {
         String sXml;
         XmlSerializer s = new XmlSerializer(this.GetType(), sNameSpace as String);
         System.IO.MemoryStream stream = new System.IO.MemoryStream();
         System.IO.MemoryStream textWriter = stream;
         System.Xml.XmlWriter writer ;
         System.Xml.Serialization.XmlSerializerNamespaces ns;
         System.IO.StreamReader sr;
         System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();

         settings.OmitXmlDeclaration = !includeHeader;
         writer = System.Xml.XmlWriter.Create(textWriter, settings);
         ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add ("", sNameSpace);
         s.Serialize(writer, this, ns);
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         sr = new System.IO.StreamReader(stream);
         sXml = sr.ReadToEnd();
         stream.Close();
         return sXml;
      }

      public override  void FromXml( String s ,
                                     String name )
      {
         // Blank input is ignored; otherwise all four members are copied from the deserialized
         // instance.
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         SdtWFSimpleData_Item deserialized;
         XmlSerializer sr = new XmlSerializer(this.GetType(), "GXflow" as String);
         System.IO.StringReader sw = new System.IO.StringReader( s );
         deserialized  = (SdtWFSimpleData_Item) sr.Deserialize(sw);
         sw.Close();
         this.gxTpr_Id = deserialized.gxTpr_Id;
         this.gxTpr_Name = deserialized.gxTpr_Name;
         this.gxTpr_Value = deserialized.gxTpr_Value;
         this.gxTpr_Checked = deserialized.gxTpr_Checked;
      }

      public override short readxml( GeneXus.XML.GXXMLReader oReader ,
                                     String sName )
      {
         short gxTv_AttrAccessLevel_GXValue;
         gxTv_AttrAccessLevel_GXValue = 1;
         sTagName = oReader.Name;
         // An element with no content returns 1 and keeps every member as it was.
         if ( (oReader.IsSimple == 0) )
         {
            gxTv_AttrAccessLevel_GXValue = oReader.Read();
            nOutParmCount = 0;
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( gxTv_AttrAccessLevel_GXValue > 0 ) )
            {
               readOk = 0;
               // Child names here are lowercase to match writexml. As in the parent, the ifs run
               // in sequence, so several children can be consumed in one pass.
               if ( StringUtil.StrCmp2(oReader.LocalName, "id") )
               {
                  this.gxTv_SdtWFSimpleData_Item_Id = oReader.Value;
                  if ( gxTv_AttrAccessLevel_GXValue > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_AttrAccessLevel_GXValue = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "name") )
               {
                  this.gxTv_SdtWFSimpleData_Item_Name = oReader.Value;
                  if ( gxTv_AttrAccessLevel_GXValue > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_AttrAccessLevel_GXValue = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "value") )
               {
                  this.gxTv_SdtWFSimpleData_Item_Value = oReader.Value;
                  if ( gxTv_AttrAccessLevel_GXValue > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_AttrAccessLevel_GXValue = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "checked") )
               {
                  // Only the texts true and 1 set the flag; anything else, such as yes or an empty
                  // value, clears it.
                  this.gxTv_SdtWFSimpleData_Item_Checked = (bool)((StringUtil.StrCmp(oReader.Value, "true")==0)||(StringUtil.StrCmp(oReader.Value, "1")==0));
                  if ( gxTv_AttrAccessLevel_GXValue > 0 )
                  {
                     readOk = 1;
                  }
                  gxTv_AttrAccessLevel_GXValue = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount + 1);
               // Same error rule as the parent: an unknown child is appended to sSOAPErrMsg and
               // the result becomes the negated child count.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  gxTv_AttrAccessLevel_GXValue = (short)(nOutParmCount*-1);
               }
            }
         }
         return gxTv_AttrAccessLevel_GXValue ;
      }

      public override  void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                      String sName ,
                                      String sNameSpace )
      {
         this.writexml(oWriter, sName, sNameSpace, true);
      }

      public override void writexml( GeneXus.XML.GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace ,
                                     bool sIncludeState )
      {
         // Only the element name has a default here, and the namespace is used as given.
         if (string.IsNullOrEmpty(StringUtil.RTrim( sName))) sName = "WFSimpleData.Item";
         oWriter.WriteStartElement(sName);
         // Same marker rule as the parent: a [*:nosend] prefix is stripped and suppresses the
         // xmlns attribute.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") == 0 )
         {
            sNameSpace = StringUtil.Right(sNameSpace, (short)(StringUtil.Len(sNameSpace)-10));
         }
         else
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         // Strings are right-trimmed on output, so trailing spaces do not survive a round trip
         // through this writer.
         oWriter.WriteElement("id", StringUtil.RTrim( gxTv_SdtWFSimpleData_Item_Id));
         // After each child, xmlns GXflow is written when the outer namespace is not GXflow, which
         // keeps every child element in GXflow.
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
         {
         }
         else
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("name", StringUtil.RTrim( gxTv_SdtWFSimpleData_Item_Name));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
         {
         }
         else
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteElement("value", StringUtil.RTrim( gxTv_SdtWFSimpleData_Item_Value));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
         {
         }
         else
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         // The flag is written through BoolToStr, and readxml accepts either true or 1 when
         // reading it back.
         oWriter.WriteElement("checked", StringUtil.RTrim( StringUtil.BoolToStr( gxTv_SdtWFSimpleData_Item_Checked)));
         if ( StringUtil.StrCmp(sNameSpace, "GXflow") == 0 )
         {
         }
         else
         {
            oWriter.WriteAttribute("xmlns", "GXflow");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON(true);
      }

      public override void ToJSON( bool includeState )
      {
         // The JSON keys match the lowercase XML element names.
         AddObjectProperty("id", gxTv_SdtWFSimpleData_Item_Id, false);
         AddObjectProperty("name", gxTv_SdtWFSimpleData_Item_Name, false);
         AddObjectProperty("value", gxTv_SdtWFSimpleData_Item_Value, false);
         AddObjectProperty("checked", gxTv_SdtWFSimpleData_Item_Checked, false);
      }

      [SoapElement( ElementName = "id" )]
      [XmlElement( ElementName = "id"   )]
      public String gxTpr_Id
      {
         get {
            return gxTv_SdtWFSimpleData_Item_Id ;
         }

         set {
            gxTv_SdtWFSimpleData_Item_Id = value;
         }

      }

      [SoapElement( ElementName = "name" )]
      [XmlElement( ElementName = "name"   )]
      public String gxTpr_Name
      {
         get {
            return gxTv_SdtWFSimpleData_Item_Name ;
         }

         set {
            gxTv_SdtWFSimpleData_Item_Name = value;
         }

      }

      [SoapElement( ElementName = "value" )]
      [XmlElement( ElementName = "value"   )]
      public String gxTpr_Value
      {
         get {
            return gxTv_SdtWFSimpleData_Item_Value ;
         }

         set {
            gxTv_SdtWFSimpleData_Item_Value = value;
         }

      }

      [SoapElement( ElementName = "checked" )]
      [XmlElement( ElementName = "checked"  )]
      public bool gxTpr_Checked
      {
         get {
            return gxTv_SdtWFSimpleData_Item_Checked ;
         }

         set {
            gxTv_SdtWFSimpleData_Item_Checked = value;
         }

      }

      public  void initialize( )
      {
         // Empty strings ensure the serializers never meet null members.
         gxTv_SdtWFSimpleData_Item_Id = "";
         gxTv_SdtWFSimpleData_Item_Name = "";
         gxTv_SdtWFSimpleData_Item_Value = "";
         sTagName = "";
         return  ;
      }

      protected short readOk;
      protected short nOutParmCount;
      protected String gxTv_SdtWFSimpleData_Item_Id;
      protected String gxTv_SdtWFSimpleData_Item_Name;
      protected String gxTv_SdtWFSimpleData_Item_Value;
      protected String sTagName;
      protected bool gxTv_SdtWFSimpleData_Item_Checked;
   }

   /// <summary>
   /// A data contract wrapper around SdtWFSimpleData; each member reads and writes the wrapped
   /// instance.
   /// </summary>
   [DataContract(Name="WFSimpleData", Namespace="GXflow")]
   public class SdtWFSimpleData_RESTInterface : GxGenericCollectionItem<SdtWFSimpleData>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFSimpleData_RESTInterface( ) : base()
      {
      }

      public SdtWFSimpleData_RESTInterface( SdtWFSimpleData psdt ) : base(psdt)
      {
      }

      [DataMember( Name="Total" , Order=0 )]
      public  String gxTpr_Total
      {
         get {
            // Total travels as text, at most 10 digits with no decimals and left-trimmed. The
            // setter parses with '.' and truncates, so 42.9 is stored as 42.
            return StringUtil.LTrimStr( (decimal)(sdt.gxTpr_Total), 10, 0) ;
         }

         set {
            sdt.gxTpr_Total = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name="Items" , Order=1 )]
      public GxGenericCollection<SdtWFSimpleData_Item_RESTInterface> gxTpr_Items
      {
         get {
            // Each get builds a new wrapper collection over the live items, so changes made
            // through it reach the wrapped instance.
            return new GxGenericCollection<SdtWFSimpleData_Item_RESTInterface>(sdt.gxTpr_Items);
         }

         set {
            // Loads the incoming items into the wrapped collection, which the gxTpr_Items getter
            // creates if it is absent.
            value.LoadCollection(sdt.gxTpr_Items);
         }

      }

      public SdtWFSimpleData sdt
      {
         get {
            // Typed access to the base Sdt; the cast throws if an instance of another type was
            // stored there.
            return (SdtWFSimpleData)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so this creates a wrapped instance
      /// before any member setter writes into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSimpleData() ;
         }
      }

   }

   /// <summary>
   /// The item counterpart of the wrapper above: strings are right-trimmed on the way out and
   /// stored as given on the way in.
   /// </summary>
   [DataContract(Name="WFSimpleData.Item", Namespace="GXflow")]
   public class SdtWFSimpleData_Item_RESTInterface : GxGenericCollectionItem<SdtWFSimpleData_Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFSimpleData_Item_RESTInterface( ) : base()
      {
      }

      public SdtWFSimpleData_Item_RESTInterface( SdtWFSimpleData_Item psdt ) : base(psdt)
      {
      }

      [DataMember( Name="id" , Order=0 )]
      public  String gxTpr_Id
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Id) ;
         }

         set {
            sdt.gxTpr_Id = value;
         }

      }

      [DataMember( Name="name" , Order=1 )]
      public  String gxTpr_Name
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Name) ;
         }

         set {
            sdt.gxTpr_Name = value;
         }

      }

      [DataMember( Name="value" , Order=2 )]
      public  String gxTpr_Value
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Value) ;
         }

         set {
            sdt.gxTpr_Value = value;
         }

      }

      [DataMember( Name="checked" , Order=3 )]
      public  bool gxTpr_Checked
      {
         get {
            return sdt.gxTpr_Checked ;
         }

         set {
            sdt.gxTpr_Checked = value;
         }

      }

      public SdtWFSimpleData_Item sdt
      {
         get {
            return (SdtWFSimpleData_Item)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Same guard as the parent wrapper; it creates an item whose strings start empty.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFSimpleData_Item() ;
         }
      }

   }

}
