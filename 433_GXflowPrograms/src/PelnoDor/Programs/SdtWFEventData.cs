/*
 * Holds a list of workflow events in two serializable types, a parent with a total and a lazily
 * created collection of items, and an item with an id, type, timestamp, user, source and target.
 * Each type can be turned into XML in two ways. ToXml and FromXml go through XmlSerializer and the
 * attributes on the gxTpr_ properties. readxml and writexml walk the GeneXus XML reader and writer
 * by hand. ToJSON builds properties through AddObjectProperty. DateTime.MinValue stands for an
 * empty timestamp throughout. A data-contract wrapper exposes the parent to WCF/REST clients, with
 * Total as text.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GXflow.Programs;
namespace PelnoDor.Programs {
   [XmlRoot(ElementName="WFEventData")]
   [XmlType(TypeName="WFEventData", Namespace="PelnoDor")]
   [XmlInclude(typeof(SdtWFEventData_Item))]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWFEventData : GxUserType
   {
      /// <summary>
      /// Shared by every instance and created on the first JsonMap call; a key with no entry in the
      /// Hashtable yields null.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor, and FromXml relies on it. This
      /// path sets no context, so a collection created lazily afterwards gets a null context.
      /// </summary>
      public SdtWFEventData( )
      {
      }

      /// <summary>
      /// The usual construction path: keeps the context, which readxml uses for error text and the
      /// collection constructors receive.
      /// </summary>
      public SdtWFEventData( IGxContext context )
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
         return (string)(mapper[value]) ;
      }

      /// <summary>
      /// Serializes through XmlSerializer and the XmlElement/XmlArray attributes below, not through
      /// writexml, so names and order come from the property attributes. The text is buffered in a
      /// MemoryStream and read back.
      /// </summary>
      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         System.Xml.XmlWriterSettings writerSettings = new System.Xml.XmlWriterSettings();
         // With includeHeader false the writer leaves out the XML declaration.
         writerSettings.OmitXmlDeclaration = !includeHeader;
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, writerSettings) ;
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         // Binds the given namespace to the empty prefix so the root carries it as the default
         // xmlns instead of a generated prefix.
         ns.Add("", sNameSpace);
         ser.Serialize(writer, this, ns);
         // Writing leaves the stream at its end; without rewinding, ReadToEnd would return
         // nothing.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream) ;
         string returnValue = sr.ReadToEnd();
         stream.Close();
         return returnValue;
      }

      /// <summary>
      /// Deserializes into a fresh object and copies its values into this one, so this instance
      /// keeps its own context. The Items reference is replaced by the deserialized collection, not
      /// merged. A null s throws at Trim.
      /// </summary>
      public override void FromXml( string s ,
                                    string name )
      {
         // Blank or whitespace-only input leaves the object unchanged instead of failing in the
         // serializer.
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "PelnoDor");
         System.IO.StringReader reader = new System.IO.StringReader(s);
         SdtWFEventData deserialized;
         deserialized = (SdtWFEventData) ser.Deserialize(reader);
         reader.Close();
         SdtWFEventData obj ;
         // Only Total and Items are copied; other state such as sTagName keeps its current value.
         obj = this;
         obj.gxTpr_Total = deserialized.gxTpr_Total;
         obj.gxTpr_Items = deserialized.gxTpr_Items;
      }

      /// <summary>
      /// Hand-written reader. It starts on this element's start tag, stores its name, and walks the
      /// children until it reaches a node of the same name whose type is not 1, or until Read
      /// returns zero or less. On success it returns the last Read result. On an unknown child it
      /// returns the negated pass count, so a failure on the third pass returns -3.
      /// </summary>
      public override short readxml( GXXMLReader oReader ,
                                     string sName )
      {
         short EVENT_ELEM_COUNTER = 1;
         // The element's own name, not the sName argument, decides where the loop stops.
         sTagName = oReader.Name;
         // A simple (empty) element has no children to read, and the initial counter of 1 is
         // returned.
         if ( oReader.IsSimple == 0 )
         {
            EVENT_ELEM_COUNTER = oReader.Read();
            nOutParmCount = 0;
            // A node of type 1 keeps the loop going even when its name equals the outer tag, so
            // only a non-element node with that name ends it.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( EVENT_ELEM_COUNTER > 0 ) )
            {
               readOk = 0;
               // Names are matched on LocalName, so a namespace prefix does not matter. Both
               // checks run in one pass, so Total followed directly by Items is consumed in a
               // single iteration.
               if ( StringUtil.StrCmp2(oReader.LocalName, "Total") )
               {
                  // NumberUtil.Val parses with "." as the decimal separator before the cast to
                  // long.
                  gxTv_SdtWFEventData_Total = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( EVENT_ELEM_COUNTER > 0 )
                  {
                     readOk = 1;
                  }
                  EVENT_ELEM_COUNTER = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "Items") )
               {
                  if ( gxTv_SdtWFEventData_Items == null )
                  {
                     // Created with the same arguments that the property getters use, so a
                     // collection read here matches one created on first access.
                     gxTv_SdtWFEventData_Items = new GxObjectCollection( context, "WFEventData.Item", "PelnoDor", "SdtWFEventData_Item", "PelnoDor.Programs") ;
                  }
                  // An empty <Items/> element adds nothing, and the counter keeps the value of the
                  // previous Read.
                  if ( oReader.IsSimple == 0 )
                  {
                     // The collection reads its own "Item" children up to the closing Items tag;
                     // its return value decides both readOk and whether the loop continues.
                     EVENT_ELEM_COUNTER = gxTv_SdtWFEventData_Items.readxmlcollection(oReader, "Items", "Item");
                  }
                  if ( EVENT_ELEM_COUNTER > 0 )
                  {
                     readOk = 1;
                  }
                  EVENT_ELEM_COUNTER = oReader.Read();
               }
               // Counts passes through the loop; the count becomes the negative result when a pass
               // matches nothing.
               nOutParmCount = (short)(nOutParmCount+1);
               // Neither name matched in this pass. The raw XML of the unexpected node is added to
               // the context's SOAP error text, and the counter turns negative, which ends the
               // loop.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  EVENT_ELEM_COUNTER = (short)(nOutParmCount*-1);
               }
            }
         }
         return EVENT_ELEM_COUNTER ;
      }

      public override void writexml( GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Empty or blank-only name and namespace fall back to "WFEventData" and "PelnoDor". Total is
      /// always written. Items is written only when the collection exists, so a null collection
      /// yields no Items element at all.
      /// </summary>
      public override void writexml( GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFEventData";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sNameSpace)) )
         {
            sNameSpace = "PelnoDor";
         }
         oWriter.WriteStartElement(sName);
         // A namespace starting with the 10-character marker "[*:nosend]" means the parent already
         // declared it. No xmlns attribute is written, and the marker is cut off, leaving
         // "PelnoDor" from "[*:nosend]PelnoDor".
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Str with length 10 and 0 decimals is padded, and Trim strips that padding, so a Total
         // of 42 is written as "42".
         oWriter.WriteElement("Total", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFEventData_Total), 10, 0)));
         // When the element namespace is not PelnoDor, each child written is followed by an
         // explicit PelnoDor xmlns so that the children keep their own namespace.
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         // Reading gxTpr_Items or gxTpr_Items_GxObjectCollection creates the collection, so after
         // such a read an empty Items element is written.
         if ( gxTv_SdtWFEventData_Items != null )
         {
            string sR3c30B0_Ns = "";
            // Items inherit PelnoDor without repeating the declaration when the parent is already
            // in it. Otherwise they declare it themselves.
            if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") == 0 )
            {
               sR3c30B0_Ns = "[*:nosend]PelnoDor";
            }
            else
            {
               sR3c30B0_Ns = "PelnoDor";
            }
            // The same namespace value goes to the collection element and to each Item, so both
            // follow the rule chosen above.
            gxTv_SdtWFEventData_Items.writexmlcollection(oWriter, "Items", sR3c30B0_Ns, "Item", sR3c30B0_Ns);
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Total is always added. Items is added only when non-null, so a JSON consumer sees no Items
      /// key until the collection exists.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Total", gxTv_SdtWFEventData_Total, false);
         if ( gxTv_SdtWFEventData_Items != null )
         {
            AddObjectProperty("Items", gxTv_SdtWFEventData_Items, false);
         }
         return  ;
      }

      /// <summary>
      /// Element name used by XmlSerializer in ToXml/FromXml; it matches the name readxml and
      /// writexml use.
      /// </summary>
      [SoapElement(ElementName="Total")]
      [XmlElement(ElementName="Total")]
      public long gxTpr_Total
      {
         get {
            return gxTv_SdtWFEventData_Total ;
         }

         set {
            gxTv_SdtWFEventData_Total = value;
         }

      }

      /// <summary>
      /// Collection view for XmlSerializer. The two XmlArrayItem entries let it read and write
      /// items named either "Item" or "WFEventData.Item", the second mapped to the empty nested
      /// subclass.
      /// </summary>
      [SoapElement(ElementName="Items")]
      [XmlArray(ElementName="Items"  )]
      [XmlArrayItem(Type= typeof( SdtWFEventData_Item), ElementName="Item"  , IsNullable=false)]
      [XmlArrayItem(Type= typeof( gxTv_SdtWFEventData_Items_SdtWFEventData_Item_80compatibility ), ElementName= "WFEventData.Item" , IsNullable=false)]
      public GxObjectCollection gxTpr_Items_GxObjectCollection
      {
         // Lazy creation means the serializer never sees null and always writes an Items element.
         get {
            if ( gxTv_SdtWFEventData_Items == null )
            {
               gxTv_SdtWFEventData_Items = new GxObjectCollection( context, "WFEventData.Item", "PelnoDor", "SdtWFEventData_Item", "PelnoDor.Programs") ;
            }
            return (GxObjectCollection)(gxTv_SdtWFEventData_Items) ;
         }

         // value is cast to GxObjectCollection, so any other IGxCollection implementation throws
         // InvalidCastException here.
         set {
            if ( gxTv_SdtWFEventData_Items == null )
            {
               gxTv_SdtWFEventData_Items = new GxObjectCollection( context, "WFEventData.Item", "PelnoDor", "SdtWFEventData_Item", "PelnoDor.Programs") ;
            }
            gxTv_SdtWFEventData_Items = (GxObjectCollection)value;
         }

      }

      /// <summary>
      /// Hidden from both serializers. Program code uses this view, and its getter creates the
      /// collection on first read.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public IGxCollection gxTpr_Items
      {
         get {
            if ( gxTv_SdtWFEventData_Items == null )
            {
               gxTv_SdtWFEventData_Items = new GxObjectCollection( context, "WFEventData.Item", "PelnoDor", "SdtWFEventData_Item", "PelnoDor.Programs") ;
            }
            return gxTv_SdtWFEventData_Items ;
         }

         // Null is accepted and gives the same absent state as gxTv_SdtWFEventData_Items_SetNull.
         set {
            gxTv_SdtWFEventData_Items = value;
         }

      }

      /// <summary>
      /// Setting the collection to null makes writexml and ToJSON leave out Items until something
      /// reads the property again.
      /// </summary>
      public void gxTv_SdtWFEventData_Items_SetNull( )
      {
         gxTv_SdtWFEventData_Items = null;
         return  ;
      }

      /// <summary>
      /// Tests the field directly; calling the getter instead would create the collection and
      /// always report it as present.
      /// </summary>
      public bool gxTv_SdtWFEventData_Items_IsNull( )
      {
         if ( gxTv_SdtWFEventData_Items == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Only resets readxml's scratch tag name. Total stays 0 and Items stays null until first
      /// use.
      /// </summary>
      public void initialize( )
      {
         sTagName = "";
         return  ;
      }

      /// <summary>
      /// Has no members of its own. It exists so the XmlArrayItem mapping has a distinct type for
      /// the "WFEventData.Item" element name.
      /// </summary>
      public class gxTv_SdtWFEventData_Items_SdtWFEventData_Item_80compatibility:SdtWFEventData_Item {}
      #pragma warning disable 169
      protected short readOk;
      protected short nOutParmCount;
      /// <summary>
      /// Defaults to 0; writexml and ToJSON always emit it.
      /// </summary>
      protected long gxTv_SdtWFEventData_Total ;
      protected string sTagName;
      /// <summary>
      /// Null means no Items element and no Items JSON key.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtWFEventData_Item ))]
      protected IGxCollection gxTv_SdtWFEventData_Items=null ;
   }

   [XmlRoot(ElementName="WFEventData.Item" )]
   [XmlType(TypeName="WFEventData.Item" , Namespace="PelnoDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWFEventData_Item : GxUserType
   {
      /// <summary>
      /// Created on first JsonMap call and shared by all items; a key with no entry yields null.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Sets every string to empty and the timestamp to the MinValue empty marker. Id keeps the
      /// default of 0 and no context is set.
      /// </summary>
      public SdtWFEventData_Item( )
      {
         gxTv_SdtWFEventData_Item_Type = "";
         gxTv_SdtWFEventData_Item_Timestamp = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFEventData_Item_User = "";
         gxTv_SdtWFEventData_Item_Source = "";
         gxTv_SdtWFEventData_Item_Target = "";
      }

      /// <summary>
      /// initialize applies the same defaults as the parameterless constructor and also clears the
      /// formatting buffers.
      /// </summary>
      public SdtWFEventData_Item( IGxContext context )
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
         return (string)(mapper[value]) ;
      }

      public override string ToXml( bool includeHeader ,
                                    bool includeState ,
                                    string name ,
                                    string sNameSpace )
      {
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), sNameSpace);
         MemoryStream stream = new MemoryStream();
         System.Xml.XmlWriterSettings writerSettings = new System.Xml.XmlWriterSettings();
         writerSettings.OmitXmlDeclaration = !includeHeader;
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, writerSettings) ;
         System.Xml.Serialization.XmlSerializerNamespaces ns = new System.Xml.Serialization.XmlSerializerNamespaces();
         ns.Add("", sNameSpace);
         ser.Serialize(writer, this, ns);
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         StreamReader sr = new StreamReader(stream) ;
         string returnValue = sr.ReadToEnd();
         stream.Close();
         return returnValue;
      }

      /// <summary>
      /// Blank input leaves the item unchanged. Otherwise all six properties are copied from a
      /// freshly deserialized instance, and its timestamp has already passed through
      /// gxTpr_Timestamp_Nullable.
      /// </summary>
      public override void FromXml( string s ,
                                    string name )
      {
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(this.GetType(), "PelnoDor");
         System.IO.StringReader reader = new System.IO.StringReader(s);
         SdtWFEventData_Item deserialized;
         deserialized = (SdtWFEventData_Item) ser.Deserialize(reader);
         reader.Close();
         SdtWFEventData_Item obj ;
         obj = this;
         obj.gxTpr_Id = deserialized.gxTpr_Id;
         obj.gxTpr_Type = deserialized.gxTpr_Type;
         obj.gxTpr_Timestamp = deserialized.gxTpr_Timestamp;
         obj.gxTpr_User = deserialized.gxTpr_User;
         obj.gxTpr_Source = deserialized.gxTpr_Source;
         obj.gxTpr_Target = deserialized.gxTpr_Target;
      }

      /// <summary>
      /// Same loop and error protocol as the parent's readxml: the loop stops at the closing tag or
      /// when Read returns zero or less, and a pass that matches no known child returns the negated
      /// pass count. The six checks run in a fixed order within one pass, so children in that order
      /// are consumed together, and children in another order are picked up on later passes.
      /// </summary>
      public override short readxml( GXXMLReader oReader ,
                                     string sName )
      {
         short EVENT_ELEM_COUNTER = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            EVENT_ELEM_COUNTER = oReader.Read();
            nOutParmCount = 0;
            // Only a non-element node whose name equals the item's own tag ends the loop.
            while ( ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 ) || ( oReader.NodeType == 1 ) ) && ( EVENT_ELEM_COUNTER > 0 ) )
            {
               readOk = 0;
               // Child names are lowercase here, unlike the parent's "Total" and "Items", and
               // match the JSON keys ToJSON writes.
               if ( StringUtil.StrCmp2(oReader.LocalName, "id") )
               {
                  gxTv_SdtWFEventData_Item_Id = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( EVENT_ELEM_COUNTER > 0 )
                  {
                     readOk = 1;
                  }
                  EVENT_ELEM_COUNTER = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "type") )
               {
                  gxTv_SdtWFEventData_Item_Type = oReader.Value;
                  if ( EVENT_ELEM_COUNTER > 0 )
                  {
                     readOk = 1;
                  }
                  EVENT_ELEM_COUNTER = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "timestamp") )
               {
                  // An all-zero date text or an xsi:nil attribute gives the MinValue empty marker.
                  // Any other value is taken as fixed-layout YYYY-MM-DDTHH:MM:SS.
                  if ( ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") != 0 ) && ! ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     // Slices by 1-based position: year from characters 1–4, month 6–7, day 9–10,
                     // hour 12–13, minute 15–16, second 18–19. Anything after the seconds, such as
                     // a fraction or zone suffix, is ignored.
                     gxTv_SdtWFEventData_Item_Timestamp = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), "."))) ;
                  }
                  else
                  {
                     gxTv_SdtWFEventData_Item_Timestamp = (DateTime)(DateTime.MinValue);
                  }
                  if ( EVENT_ELEM_COUNTER > 0 )
                  {
                     readOk = 1;
                  }
                  EVENT_ELEM_COUNTER = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "user") )
               {
                  gxTv_SdtWFEventData_Item_User = oReader.Value;
                  if ( EVENT_ELEM_COUNTER > 0 )
                  {
                     readOk = 1;
                  }
                  EVENT_ELEM_COUNTER = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "source") )
               {
                  gxTv_SdtWFEventData_Item_Source = oReader.Value;
                  if ( EVENT_ELEM_COUNTER > 0 )
                  {
                     readOk = 1;
                  }
                  EVENT_ELEM_COUNTER = oReader.Read();
               }
               if ( StringUtil.StrCmp2(oReader.LocalName, "target") )
               {
                  gxTv_SdtWFEventData_Item_Target = oReader.Value;
                  if ( EVENT_ELEM_COUNTER > 0 )
                  {
                     readOk = 1;
                  }
                  EVENT_ELEM_COUNTER = oReader.Read();
               }
               // Counts passes so that a failed pass can report its position as a negative result.
               nOutParmCount = (short)(nOutParmCount+1);
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( ) ;
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  EVENT_ELEM_COUNTER = (short)(nOutParmCount*-1);
               }
            }
         }
         return EVENT_ELEM_COUNTER ;
      }

      public override void writexml( GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Only the element name gets a default here; the namespace is used as passed, including the
      /// "[*:nosend]" marker the parent supplies.
      /// </summary>
      public override void writexml( GXXMLWriter oWriter ,
                                     string sName ,
                                     string sNameSpace ,
                                     bool sIncludeState )
      {
         if ( String.IsNullOrEmpty(StringUtil.RTrim( sName)) )
         {
            sName = "WFEventData.Item";
         }
         oWriter.WriteStartElement(sName);
         // Same marker rule as the parent: a leading "[*:nosend]" is cut off and no xmlns is
         // written.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // Id is written with the same length-10, zero-decimal formatting as the parent's Total.
         oWriter.WriteElement("id", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtWFEventData_Item_Id), 10, 0)));
         // The same namespace check follows every child element, so each child stays in PelnoDor
         // even when the enclosing element does not.
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         oWriter.WriteElement("type", StringUtil.RTrim( gxTv_SdtWFEventData_Item_Type));
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         // An empty timestamp becomes a nil element that declares the xsi prefix on itself, which
         // readxml turns back into MinValue.
         if ( ( gxTv_SdtWFEventData_Item_Timestamp == DateTime.MinValue) )
         {
            oWriter.WriteStartElement("timestamp");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            // Builds YYYY-MM-DDTHH:MM:SS, the fixed layout that readxml slices by position.
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtWFEventData_Item_Timestamp)), 10, 0));
            // Left-pads with zeros taken from the literal: a year of 987 has length 3, so
            // Substring("0000", 1, 1) adds "0" to give "0987". A month of 3 likewise becomes "03".
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtWFEventData_Item_Timestamp)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtWFEventData_Item_Timestamp)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtWFEventData_Item_Timestamp)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtWFEventData_Item_Timestamp)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv += ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtWFEventData_Item_Timestamp)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            // The namespace check sits inside the non-null branch, so it follows only a timestamp
            // written with a value.
            oWriter.WriteElement("timestamp", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "PelnoDor");
            }
         }
         oWriter.WriteElement("user", StringUtil.RTrim( gxTv_SdtWFEventData_Item_User));
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         oWriter.WriteElement("source", StringUtil.RTrim( gxTv_SdtWFEventData_Item_Source));
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         oWriter.WriteElement("target", StringUtil.RTrim( gxTv_SdtWFEventData_Item_Target));
         if ( StringUtil.StrCmp(sNameSpace, "PelnoDor") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "PelnoDor");
         }
         oWriter.WriteEndElement();
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Always adds all six keys. Strings are passed as stored, without the RTrim that writexml
      /// applies.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("id", gxTv_SdtWFEventData_Item_Id, false);
         AddObjectProperty("type", gxTv_SdtWFEventData_Item_Type, false);
         // The timestamp is copied to the datetime_STZ buffer and formatted from there, with no
         // conversion step in between.
         datetime_STZ = gxTv_SdtWFEventData_Item_Timestamp;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         // Unlike writexml, no empty check comes first: a MinValue timestamp is formatted as year
         // 1, month 1, day 1, giving "0001-01-01T00:00:00" instead of null.
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         // The key gets plain text in YYYY-MM-DDTHH:MM:SS form, not a DateTime object.
         AddObjectProperty("timestamp", sDateCnv, false);
         AddObjectProperty("user", gxTv_SdtWFEventData_Item_User, false);
         AddObjectProperty("source", gxTv_SdtWFEventData_Item_Source, false);
         AddObjectProperty("target", gxTv_SdtWFEventData_Item_Target, false);
         return  ;
      }

      [SoapElement(ElementName="id")]
      [XmlElement(ElementName="id")]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtWFEventData_Item_Id ;
         }

         set {
            gxTv_SdtWFEventData_Item_Id = value;
         }

      }

      [SoapElement(ElementName="type")]
      [XmlElement(ElementName="type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtWFEventData_Item_Type ;
         }

         set {
            gxTv_SdtWFEventData_Item_Type = value;
         }

      }

      /// <summary>
      /// The XmlSerializer view of the timestamp. Returning null for MinValue lets IsNullable=true
      /// write xsi:nil, matching writexml.
      /// </summary>
      [SoapElement(ElementName="timestamp" )]
      [XmlElement(ElementName="timestamp"  , IsNullable=true )]
      public string gxTpr_Timestamp_Nullable
      {
         get {
            if ( gxTv_SdtWFEventData_Item_Timestamp == DateTime.MinValue)
               return null;
            return new GxDatetimeString( gxTv_SdtWFEventData_Item_Timestamp).value ;
         }

         set {
            // Null or GxDatetimeString.NullValue maps back to the MinValue marker. Any other text
            // goes to DateTime.Parse, which follows the current culture and throws FormatException
            // on text it cannot read.
            if (value == null || (string.Compare(value, GxDatetimeString.NullValue)==0) )
               gxTv_SdtWFEventData_Item_Timestamp = DateTime.MinValue;
            else
               gxTv_SdtWFEventData_Item_Timestamp = DateTime.Parse( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Timestamp
      {
         get {
            return gxTv_SdtWFEventData_Item_Timestamp ;
         }

         set {
            gxTv_SdtWFEventData_Item_Timestamp = value;
         }

      }

      [SoapElement(ElementName="user")]
      [XmlElement(ElementName="user")]
      public string gxTpr_User
      {
         get {
            return gxTv_SdtWFEventData_Item_User ;
         }

         set {
            gxTv_SdtWFEventData_Item_User = value;
         }

      }

      [SoapElement(ElementName="source")]
      [XmlElement(ElementName="source")]
      public string gxTpr_Source
      {
         get {
            return gxTv_SdtWFEventData_Item_Source ;
         }

         set {
            gxTv_SdtWFEventData_Item_Source = value;
         }

      }

      [SoapElement(ElementName="target")]
      [XmlElement(ElementName="target")]
      public string gxTpr_Target
      {
         get {
            return gxTv_SdtWFEventData_Item_Target ;
         }

         set {
            gxTv_SdtWFEventData_Item_Target = value;
         }

      }

      /// <summary>
      /// Resets the data fields and the scratch fields used by readxml, writexml and ToJSON; Id is
      /// not reset.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWFEventData_Item_Type = "";
         gxTv_SdtWFEventData_Item_Timestamp = (DateTime)(DateTime.MinValue);
         gxTv_SdtWFEventData_Item_User = "";
         gxTv_SdtWFEventData_Item_Source = "";
         gxTv_SdtWFEventData_Item_Target = "";
         sTagName = "";
         sDateCnv = "";
         sNumToPad = "";
         datetime_STZ = (DateTime)(DateTime.MinValue);
         return  ;
      }

      #pragma warning disable 169
      protected short readOk;
      protected short nOutParmCount;
      protected long gxTv_SdtWFEventData_Item_Id ;
      protected string gxTv_SdtWFEventData_Item_Type ;
      protected string gxTv_SdtWFEventData_Item_User ;
      protected string gxTv_SdtWFEventData_Item_Source ;
      protected string gxTv_SdtWFEventData_Item_Target ;
      protected string sTagName;
      /// <summary>
      /// sDateCnv and sNumToPad are working buffers shared by writexml and ToJSON; after a call
      /// they hold the last formatted timestamp.
      /// </summary>
      protected string sDateCnv;
      protected string sNumToPad;
      protected DateTime gxTv_SdtWFEventData_Item_Timestamp ;
      protected DateTime datetime_STZ;
   }

   /// <summary>
   /// Data-contract wrapper around an SdtWFEventData for WCF/REST. Its properties read and write
   /// the wrapped object through sdt. IRequiresSessionState is the ASP.NET marker that asks for
   /// read-write session state when requests go through this type.
   /// </summary>
   [DataContract(Name="WFEventData", Namespace="PelnoDor")]
   public class SdtWFEventData_RESTInterface : GxGenericCollectionItem<SdtWFEventData>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWFEventData_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing object, so changes made through the properties reach that same instance.
      /// </summary>
      public SdtWFEventData_RESTInterface( SdtWFEventData psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Order 0 and 1 fix Total before Items in the data-contract output.
      /// </summary>
      [DataMember( Name="Total", Order=0 )]
      public  string gxTpr_Total
      {
         // Sent as text: Str with length 10 and 0 decimals, then LTrim strips the leading padding.
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Total), 10, 0)) ;
         }

         set {
            // Parsed with "." as the decimal separator, as in readxml.
            sdt.gxTpr_Total = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name="Items", Order=1 )]
      public GxGenericCollection<SdtWFEventData_Item_RESTInterface> gxTpr_Items
      {
         // Each get builds a new wrapper collection over the wrapped items, and reading
         // gxTpr_Items creates the collection when it is null.
         get {
            return new GxGenericCollection<SdtWFEventData_Item_RESTInterface>(sdt.gxTpr_Items) ;
         }

         set {
            // Loads the incoming items into the wrapped object's collection instead of replacing
            // the collection reference.
            value.LoadCollection(sdt.gxTpr_Items);
         }

      }

      /// <summary>
      /// Typed view of the base class's Sdt value; the cast throws if another type is stored there.
      /// </summary>
      public SdtWFEventData sdt
      {
         get {
            return (SdtWFEventData)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer does not run constructors, so without this hook sdt would be null
      /// when the property setters run. The object created here has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWFEventData() ;
         }
      }

   }

}
